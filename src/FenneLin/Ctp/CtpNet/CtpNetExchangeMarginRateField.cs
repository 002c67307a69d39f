/*
 * Holds one set of four margin ratios, long and short by money and by volume, as doubles starting
 * at 0.0. Broker, instrument, exchange and hedge flag properties sit beside them.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetExchangeMarginRateField
    {
        public string BrokerID { get; set; }

        public string InstrumentID { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        public double LongMarginRatioByMoney { get; set; }

        public double LongMarginRatioByVolume { get; set; }

        public double ShortMarginRatioByMoney { get; set; }

        public double ShortMarginRatioByVolume { get; set; }

        public string ExchangeID { get; set; }
    }
}

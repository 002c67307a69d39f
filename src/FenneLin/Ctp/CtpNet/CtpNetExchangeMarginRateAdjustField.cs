/*
 * Holds three parallel sets of long and short margin ratios, each by money and by volume, as
 * doubles that are 0.0 until set. The plain set, the Exch-prefixed set and the No-prefixed set are
 * independent, and nothing here derives one from another.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetExchangeMarginRateAdjustField
    {
        public string BrokerID { get; set; }

        public string InstrumentID { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        public double LongMarginRatioByMoney { get; set; }

        public double LongMarginRatioByVolume { get; set; }

        public double ShortMarginRatioByMoney { get; set; }

        public double ShortMarginRatioByVolume { get; set; }

        public double ExchLongMarginRatioByMoney { get; set; }

        public double ExchLongMarginRatioByVolume { get; set; }

        public double ExchShortMarginRatioByMoney { get; set; }

        public double ExchShortMarginRatioByVolume { get; set; }

        public double NoLongMarginRatioByMoney { get; set; }

        public double NoLongMarginRatioByVolume { get; set; }

        public double NoShortMarginRatioByMoney { get; set; }

        public double NoShortMarginRatioByVolume { get; set; }
    }
}

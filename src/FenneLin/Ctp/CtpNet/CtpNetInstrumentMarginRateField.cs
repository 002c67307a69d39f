/*
 * Mutable holder of one instrument's margin ratios, long and short, each by money and by volume,
 * keyed by instrument, investor range, broker, investor and hedge flag.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInstrumentMarginRateField
    {
        public string InstrumentID { get; set; }

        public CtpNetInvestorRangeType InvestorRange { get; set; }

        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        public double LongMarginRatioByMoney { get; set; }

        public double LongMarginRatioByVolume { get; set; }

        public double ShortMarginRatioByMoney { get; set; }

        public double ShortMarginRatioByVolume { get; set; }

        /// <summary>
        /// An int, so any integer is accepted, not only 0 and 1.
        /// </summary>
        public int IsRelative { get; set; }

        public string ExchangeID { get; set; }

        public string InvestUnitID { get; set; }
    }
}

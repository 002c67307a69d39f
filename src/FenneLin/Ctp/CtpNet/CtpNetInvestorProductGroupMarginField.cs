namespace FenneLin.Ctp.CtpNet
{
    /// <summary>
    /// Mutable holder of twenty-nine margin and cash figures for an investor's product group on a
    /// trading day, with hedge flag, exchange and invest unit after the money fields.
    /// </summary>
    public class CtpNetInvestorProductGroupMarginField
    {
        public string ProductGroupID { get; set; }

        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string TradingDay { get; set; }

        public int SettlementID { get; set; }

        /// <summary>
        /// Each margin comes as a total plus long and short parts; the class stores all three as
        /// given, so values such as 10, 4 and 5 are kept without any check that the parts sum to
        /// the total.
        /// </summary>
        public double FrozenMargin { get; set; }

        public double LongFrozenMargin { get; set; }

        public double ShortFrozenMargin { get; set; }

        public double UseMargin { get; set; }

        public double LongUseMargin { get; set; }

        public double ShortUseMargin { get; set; }

        public double ExchMargin { get; set; }

        public double LongExchMargin { get; set; }

        public double ShortExchMargin { get; set; }

        public double CloseProfit { get; set; }

        public double FrozenCommission { get; set; }

        public double Commission { get; set; }

        public double FrozenCash { get; set; }

        public double CashIn { get; set; }

        public double PositionProfit { get; set; }

        /// <summary>
        /// The offset amounts repeat that total, long and short pattern, once plain and once with
        /// the Exch prefix.
        /// </summary>
        public double OffsetAmount { get; set; }

        public double LongOffsetAmount { get; set; }

        public double ShortOffsetAmount { get; set; }

        public double ExchOffsetAmount { get; set; }

        public double LongExchOffsetAmount { get; set; }

        public double ShortExchOffsetAmount { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        public string ExchangeID { get; set; }

        public string InvestUnitID { get; set; }
    }
}

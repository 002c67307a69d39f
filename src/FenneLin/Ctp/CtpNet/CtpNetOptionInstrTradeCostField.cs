namespace FenneLin.Ctp.CtpNet
{
    /// <summary>
    /// Mutable holder of an option's trading costs per investor and hedge flag: margins, royalty,
    /// exchange margins, exchange and invest unit.
    /// </summary>
    public class CtpNetOptionInstrTradeCostField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InstrumentID { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        /// <summary>
        /// Fixed and minimum margins appear plain and with the Exch prefix as independent doubles.
        /// </summary>
        public double FixedMargin { get; set; }

        public double MiniMargin { get; set; }

        public double Royalty { get; set; }

        public double ExchFixedMargin { get; set; }

        public double ExchMiniMargin { get; set; }

        public string ExchangeID { get; set; }

        public string InvestUnitID { get; set; }
    }
}

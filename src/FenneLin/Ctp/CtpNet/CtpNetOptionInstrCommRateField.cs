namespace FenneLin.Ctp.CtpNet
{
    /// <summary>
    /// Mutable holder of fourteen option commission values: open, close, close-today and strike
    /// ratios, each by money and by volume, keyed by instrument, investor range, broker and
    /// investor, then exchange and invest unit. Nothing is checked.
    /// </summary>
    public class CtpNetOptionInstrCommRateField
    {
        public string InstrumentID { get; set; }

        public CtpNetInvestorRangeType InvestorRange { get; set; }

        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public double OpenRatioByMoney { get; set; }

        public double OpenRatioByVolume { get; set; }

        public double CloseRatioByMoney { get; set; }

        public double CloseRatioByVolume { get; set; }

        public double CloseTodayRatioByMoney { get; set; }

        public double CloseTodayRatioByVolume { get; set; }

        public double StrikeRatioByMoney { get; set; }

        public double StrikeRatioByVolume { get; set; }

        public string ExchangeID { get; set; }

        public string InvestUnitID { get; set; }
    }
}

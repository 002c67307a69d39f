namespace FenneLin.Ctp.CtpNet
{
    /// <summary>
    /// Holds login response values: trading day, login time, identifiers, session numbers,
    /// MaxOrderRef and five time strings. Nothing is validated.
    /// </summary>
    public class CtpNetRspUserLoginField
    {
        public string TradingDay { get; set; }

        public string LoginTime { get; set; }

        public string BrokerID { get; set; }

        public string UserID { get; set; }

        public string SystemName { get; set; }

        public int FrontID { get; set; }

        public int SessionID { get; set; }

        /// <summary>
        /// MaxOrderRef is a string, the same type as OrderRef in the order classes, so it can be
        /// assigned across directly. Any arithmetic on it requires parsing it first.
        /// </summary>
        public string MaxOrderRef { get; set; }

        public string SHFETime { get; set; }

        public string DCETime { get; set; }

        public string CZCETime { get; set; }

        public string FFEXTime { get; set; }

        public string INETime { get; set; }
    }
}

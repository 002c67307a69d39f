/*
 * Mutable holder of seventeen values for an option self-close entry, with no logic; every value is
 * exactly what the caller assigned.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInputOptionSelfCloseField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InstrumentID { get; set; }

        public string OptionSelfCloseRef { get; set; }

        public string UserID { get; set; }

        /// <summary>
        /// A plain int with no range check, so zero or negative volumes are kept unchanged.
        /// </summary>
        public int Volume { get; set; }

        public int RequestID { get; set; }

        public string BusinessUnit { get; set; }

        /// <summary>
        /// Both enum flags read as their type's zero value when never set.
        /// </summary>
        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        public CtpNetOptSelfCloseFlagType OptSelfCloseFlag { get; set; }

        public string ExchangeID { get; set; }

        public string InvestUnitID { get; set; }

        public string AccountID { get; set; }

        public string CurrencyID { get; set; }

        public string ClientID { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }
    }
}

/*
 * Holds an exec order request as settable properties with no behaviour. Every property also
 * appears in the exec order record, which adds the exchange-side and status values.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInputExecOrderField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InstrumentID { get; set; }

        public string ExecOrderRef { get; set; }

        public string UserID { get; set; }

        /// <summary>
        /// Volume and RequestID are ints starting at 0, and no range is enforced.
        /// </summary>
        public int Volume { get; set; }

        public int RequestID { get; set; }

        public string BusinessUnit { get; set; }

        /// <summary>
        /// OffsetFlag, HedgeFlag, ActionType, PosiDirection, ReservePositionFlag and CloseFlag each
        /// start at their enum's zero value.
        /// </summary>
        public CtpNetOffsetFlagType OffsetFlag { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        public CtpNetActionTypeType ActionType { get; set; }

        public CtpNetPosiDirectionType PosiDirection { get; set; }

        public CtpNetExecOrderPositionFlagType ReservePositionFlag { get; set; }

        public CtpNetExecOrderCloseFlagType CloseFlag { get; set; }

        public string ExchangeID { get; set; }

        public string InvestUnitID { get; set; }

        public string AccountID { get; set; }

        public string CurrencyID { get; set; }

        public string ClientID { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }
    }
}

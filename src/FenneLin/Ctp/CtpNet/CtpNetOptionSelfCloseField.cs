/*
 * Mutable holder of forty values for an option self-close entry; it contains every property of
 * CtpNetInputOptionSelfCloseField, the first ten in the same order, with identifiers, timing,
 * sequence numbers, submit status, result and session keys added.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetOptionSelfCloseField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InstrumentID { get; set; }

        public string OptionSelfCloseRef { get; set; }

        public string UserID { get; set; }

        public int Volume { get; set; }

        public int RequestID { get; set; }

        public string BusinessUnit { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        public CtpNetOptSelfCloseFlagType OptSelfCloseFlag { get; set; }

        /// <summary>
        /// From here the order departs from CtpNetInputOptionSelfCloseField, though its remaining
        /// properties still appear later.
        /// </summary>
        public string OptionSelfCloseLocalID { get; set; }

        public string ExchangeID { get; set; }

        public string ParticipantID { get; set; }

        public string ClientID { get; set; }

        public string ExchangeInstID { get; set; }

        public string TraderID { get; set; }

        public int InstallID { get; set; }

        /// <summary>
        /// OrderSubmitStatus and ExecResult are separate enums with no link enforced here.
        /// </summary>
        public CtpNetOrderSubmitStatusType OrderSubmitStatus { get; set; }

        /// <summary>
        /// NotifySequence, SequenceNo and BrokerOptionSelfCloseSeq are independent ints that this
        /// class never orders or compares.
        /// </summary>
        public int NotifySequence { get; set; }

        public string TradingDay { get; set; }

        public int SettlementID { get; set; }

        public string OptionSelfCloseSysID { get; set; }

        /// <summary>
        /// Insert and cancel times are strings; an unset CancelTime is null.
        /// </summary>
        public string InsertDate { get; set; }

        public string InsertTime { get; set; }

        public string CancelTime { get; set; }

        public CtpNetExecResultType ExecResult { get; set; }

        public string ClearingPartID { get; set; }

        public int SequenceNo { get; set; }

        public int FrontID { get; set; }

        public int SessionID { get; set; }

        public string UserProductInfo { get; set; }

        public string StatusMsg { get; set; }

        public string ActiveUserID { get; set; }

        public int BrokerOptionSelfCloseSeq { get; set; }

        public string BranchID { get; set; }

        public string InvestUnitID { get; set; }

        public string AccountID { get; set; }

        public string CurrencyID { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }
    }
}

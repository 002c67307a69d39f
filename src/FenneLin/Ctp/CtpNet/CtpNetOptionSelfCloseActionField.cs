/*
 * Mutable holder of twenty-seven values for an option self-close action with its recorded status;
 * it contains every property of CtpNetInputOptionSelfCloseActionField, the first ten in the same
 * order, and adds timing, trader, local IDs, participant, client, business unit, status and
 * branch.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetOptionSelfCloseActionField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public int OptionSelfCloseActionRef { get; set; }

        public string OptionSelfCloseRef { get; set; }

        public int RequestID { get; set; }

        public int FrontID { get; set; }

        public int SessionID { get; set; }

        public string ExchangeID { get; set; }

        public string OptionSelfCloseSysID { get; set; }

        public CtpNetActionFlagType ActionFlag { get; set; }

        public string ActionDate { get; set; }

        public string ActionTime { get; set; }

        public string TraderID { get; set; }

        public int InstallID { get; set; }

        public string OptionSelfCloseLocalID { get; set; }

        public string ActionLocalID { get; set; }

        public string ParticipantID { get; set; }

        public string ClientID { get; set; }

        public string BusinessUnit { get; set; }

        /// <summary>
        /// The same CtpNetOrderActionStatusType used by CtpNetOrderActionField.
        /// </summary>
        public CtpNetOrderActionStatusType OrderActionStatus { get; set; }

        public string UserID { get; set; }

        /// <summary>
        /// Free text kept beside the status enum; nothing keeps the two in agreement.
        /// </summary>
        public string StatusMsg { get; set; }

        public string InstrumentID { get; set; }

        public string BranchID { get; set; }

        public string InvestUnitID { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }
    }
}

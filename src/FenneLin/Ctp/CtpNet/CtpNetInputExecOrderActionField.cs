/*
 * Holds an exec order action request as settable properties, each also present in the exec order
 * action record. Values are not checked.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInputExecOrderActionField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        /// <summary>
        /// ExecOrderActionRef is an int starting at 0, while ExecOrderRef and ExecOrderSysID are
        /// strings starting at null.
        /// </summary>
        public int ExecOrderActionRef { get; set; }

        public string ExecOrderRef { get; set; }

        public int RequestID { get; set; }

        public int FrontID { get; set; }

        public int SessionID { get; set; }

        public string ExchangeID { get; set; }

        public string ExecOrderSysID { get; set; }

        public CtpNetActionFlagType ActionFlag { get; set; }

        public string UserID { get; set; }

        public string InstrumentID { get; set; }

        public string InvestUnitID { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }
    }
}

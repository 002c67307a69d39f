/*
 * Holds one for-quote record as settable properties with no logic. It contains every property of
 * the input for-quote record, plus exchange-side IDs, insert time, status and sequence values.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetForQuoteField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InstrumentID { get; set; }

        public string ForQuoteRef { get; set; }

        public string UserID { get; set; }

        public string ForQuoteLocalID { get; set; }

        public string ExchangeID { get; set; }

        public string ParticipantID { get; set; }

        public string ClientID { get; set; }

        public string ExchangeInstID { get; set; }

        public string TraderID { get; set; }

        public int InstallID { get; set; }

        public string InsertDate { get; set; }

        public string InsertTime { get; set; }

        /// <summary>
        /// ForQuoteStatus starts at its enum's zero value and StatusMsg at null, and they are
        /// assigned separately.
        /// </summary>
        public CtpNetForQuoteStatusType ForQuoteStatus { get; set; }

        public int FrontID { get; set; }

        public int SessionID { get; set; }

        public string StatusMsg { get; set; }

        public string ActiveUserID { get; set; }

        /// <summary>
        /// BrokerForQutoSeq is an int starting at 0.
        /// </summary>
        public int BrokerForQutoSeq { get; set; }

        public string InvestUnitID { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }
    }
}

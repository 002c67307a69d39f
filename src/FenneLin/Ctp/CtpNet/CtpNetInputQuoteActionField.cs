/*
 * Mutable holder of sixteen values for an action on a quote; it follows the layout of
 * CtpNetInputOrderActionField with quote refs in place of order refs, drops LimitPrice and
 * VolumeChange, and adds ClientID.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInputQuoteActionField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        /// <summary>
        /// An int action ref beside a string QuoteRef, as in the order action types.
        /// </summary>
        public int QuoteActionRef { get; set; }

        public string QuoteRef { get; set; }

        public int RequestID { get; set; }

        public int FrontID { get; set; }

        public int SessionID { get; set; }

        public string ExchangeID { get; set; }

        public string QuoteSysID { get; set; }

        public CtpNetActionFlagType ActionFlag { get; set; }

        public string UserID { get; set; }

        public string InstrumentID { get; set; }

        public string InvestUnitID { get; set; }

        public string ClientID { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }
    }
}

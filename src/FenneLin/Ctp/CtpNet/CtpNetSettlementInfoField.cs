/*
 * Holds settlement information as plain settable properties, with Content as a single string.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetSettlementInfoField
    {
        public string TradingDay { get; set; }

        public int SettlementID { get; set; }

        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        /// <summary>
        /// SequenceNo is a plain int beside Content. This class neither orders nor joins instances
        /// by it.
        /// </summary>
        public int SequenceNo { get; set; }

        public string Content { get; set; }

        public string AccountID { get; set; }

        public string CurrencyID { get; set; }
    }
}

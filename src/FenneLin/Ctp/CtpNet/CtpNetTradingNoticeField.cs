/*
 * Holds one trading notice as handed to RspQryTradingNotice handlers: who it targets, its series
 * and sequence numbers, the send time and the text. SendTime stays an unparsed string.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetTradingNoticeField
    {
        public string BrokerID { get; set; }

        public CtpNetInvestorRangeType InvestorRange { get; set; }

        public string InvestorID { get; set; }

        public short SequenceSeries { get; set; }

        public string UserID { get; set; }

        public string SendTime { get; set; }

        public int SequenceNo { get; set; }

        public string FieldContent { get; set; }

        public string InvestUnitID { get; set; }
    }
}

/*
 * Notice record handed to RtnTradingNotice handlers. Unlike CtpNetTradingNoticeField it has no
 * InvestorRange or UserID, and SendTime stays a string.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetTradingNoticeInfoField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string SendTime { get; set; }

        public string FieldContent { get; set; }

        public short SequenceSeries { get; set; }

        public int SequenceNo { get; set; }

        public string InvestUnitID { get; set; }
    }
}

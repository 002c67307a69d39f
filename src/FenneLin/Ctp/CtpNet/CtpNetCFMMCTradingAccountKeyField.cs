/*
 * Holds three identifier strings, an int KeyID starting at 0, and the CurrentKey string.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetCFMMCTradingAccountKeyField
    {
        public string BrokerID { get; set; }

        public string ParticipantID { get; set; }

        public string AccountID { get; set; }

        public int KeyID { get; set; }

        public string CurrentKey { get; set; }
    }
}

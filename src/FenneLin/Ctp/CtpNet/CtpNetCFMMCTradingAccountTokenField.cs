/*
 * Has the same shape as the key record, but carries a Token string in place of CurrentKey. KeyID
 * starts at 0.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetCFMMCTradingAccountTokenField
    {
        public string BrokerID { get; set; }

        public string ParticipantID { get; set; }

        public string AccountID { get; set; }

        public int KeyID { get; set; }

        public string Token { get; set; }
    }
}

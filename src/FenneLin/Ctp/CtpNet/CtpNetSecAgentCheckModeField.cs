/*
 * Four identifier strings plus CheckSelfAccount, an int rather than a bool, so any integer is kept
 * as given.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetSecAgentCheckModeField
    {
        public string InvestorID { get; set; }

        public string BrokerID { get; set; }

        public string CurrencyID { get; set; }

        public string BrokerSecAgentID { get; set; }

        public int CheckSelfAccount { get; set; }
    }
}

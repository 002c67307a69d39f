/*
 * Five identifier strings, each null until set and none checked.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetSecAgentACIDMapField
    {
        public string BrokerID { get; set; }

        public string UserID { get; set; }

        public string AccountID { get; set; }

        public string CurrencyID { get; set; }

        public string BrokerSecAgentID { get; set; }
    }
}

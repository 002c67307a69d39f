/*
 * Carries a trading-account password change: broker, account and currency IDs with the old and new
 * password. The properties do no checks, and any string left unset reads null.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetTradingAccountPasswordUpdateField
    {
        public string BrokerID { get; set; }

        public string AccountID { get; set; }

        public string OldPassword { get; set; }

        public string NewPassword { get; set; }

        public string CurrencyID { get; set; }
    }
}

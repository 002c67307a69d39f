/*
 * Mutable holder of nine strings naming an invest unit and linking it to an investor, group,
 * commission and margin models, account and currency.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInvestUnitField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InvestUnitID { get; set; }

        public string InvestorUnitName { get; set; }

        public string InvestorGroupID { get; set; }

        public string CommModelID { get; set; }

        public string MarginModelID { get; set; }

        public string AccountID { get; set; }

        public string CurrencyID { get; set; }
    }
}

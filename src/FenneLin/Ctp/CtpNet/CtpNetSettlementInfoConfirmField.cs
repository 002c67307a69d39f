/*
 * Records a confirmation. ConfirmDate and ConfirmTime are unparsed strings, and SettlementID is an
 * int that defaults to 0. No member is validated.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetSettlementInfoConfirmField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string ConfirmDate { get; set; }

        public string ConfirmTime { get; set; }

        public int SettlementID { get; set; }

        public string AccountID { get; set; }

        public string CurrencyID { get; set; }
    }
}

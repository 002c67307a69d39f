/*
 * Holds four strings for a contract bank, all null until assigned and none checked.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetContractBankField
    {
        public string BrokerID { get; set; }

        public string BankID { get; set; }

        public string BankBrchID { get; set; }

        public string BankName { get; set; }
    }
}

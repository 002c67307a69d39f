/*
 * One bank entry for RspQryTransferBank handlers: bank and branch IDs, a name, and IsActive as a
 * plain int.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetTransferBankField
    {
        public string BankID { get; set; }

        public string BankBrchID { get; set; }

        public string BankName { get; set; }

        public int IsActive { get; set; }
    }
}

/*
 * Carries one account-register record as plain settable properties with no checks or behaviour.
 * Until assigned, strings are null, TID is 0 and each enum-typed property holds its type's zero
 * value.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetAccountregisterField
    {
        public string TradeDay { get; set; }

        public string BankID { get; set; }

        public string BankBranchID { get; set; }

        public string BankAccount { get; set; }

        public string BrokerID { get; set; }

        public string BrokerBranchID { get; set; }

        public string AccountID { get; set; }

        public CtpNetIdCardTypeType IdCardType { get; set; }

        public string IdentifiedCardNo { get; set; }

        public string CustomerName { get; set; }

        public string CurrencyID { get; set; }

        public CtpNetOpenOrDestroyType OpenOrDestroy { get; set; }

        /// <summary>
        /// RegDate, OutDate and TradeDay are plain strings, so any text is accepted without a date
        /// format check.
        /// </summary>
        public string RegDate { get; set; }

        public string OutDate { get; set; }

        public int TID { get; set; }

        public CtpNetCustTypeType CustType { get; set; }

        public CtpNetBankAccTypeType BankAccType { get; set; }

        public string LongCustomerName { get; set; }
    }
}

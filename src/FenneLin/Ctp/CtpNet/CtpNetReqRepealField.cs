/*
 * Holds a repeal request. Seven repeal counters, flags and serials come first, followed by the
 * same members, in the same order and with the same types, as CtpNetReqTransferField. The two
 * classes share no base type, so moving data between them means copying each member, and a member
 * added to one must be added to the other by hand. No member is validated.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetReqRepealField
    {
        /// <summary>
        /// RepealTimeInterval and RepealedTimes are ints with no range check, so negative values
        /// are stored as given.
        /// </summary>
        public int RepealTimeInterval { get; set; }

        public int RepealedTimes { get; set; }

        public CtpNetBankRepealFlagType BankRepealFlag { get; set; }

        public CtpNetBrokerRepealFlagType BrokerRepealFlag { get; set; }

        /// <summary>
        /// The repeal serials mix types. PlateRepealSerial and FutureRepealSerial are ints, and
        /// BankRepealSerial is a string, matching the int PlateSerial and FutureSerial and the
        /// string BankSerial below.
        /// </summary>
        public int PlateRepealSerial { get; set; }

        public string BankRepealSerial { get; set; }

        public int FutureRepealSerial { get; set; }

        public string TradeCode { get; set; }

        public string BankID { get; set; }

        public string BankBranchID { get; set; }

        public string BrokerID { get; set; }

        public string BrokerBranchID { get; set; }

        public string TradeDate { get; set; }

        public string TradeTime { get; set; }

        public string BankSerial { get; set; }

        public string TradingDay { get; set; }

        public int PlateSerial { get; set; }

        public CtpNetLastFragmentType LastFragment { get; set; }

        public int SessionID { get; set; }

        public string CustomerName { get; set; }

        public CtpNetIdCardTypeType IdCardType { get; set; }

        public string IdentifiedCardNo { get; set; }

        public CtpNetCustTypeType CustType { get; set; }

        public string BankAccount { get; set; }

        public string BankPassWord { get; set; }

        public string AccountID { get; set; }

        public string Password { get; set; }

        public int InstallID { get; set; }

        public int FutureSerial { get; set; }

        public string UserID { get; set; }

        public CtpNetYesNoIndicatorType VerifyCertNoFlag { get; set; }

        public string CurrencyID { get; set; }

        /// <summary>
        /// TradeAmount, FutureFetchAmount, CustFee and BrokerFee are doubles, so amounts such as
        /// 0.1 are approximate. Summing them can leave tiny rounding residues.
        /// </summary>
        public double TradeAmount { get; set; }

        public double FutureFetchAmount { get; set; }

        public CtpNetFeePayFlagType FeePayFlag { get; set; }

        public double CustFee { get; set; }

        public double BrokerFee { get; set; }

        public string Message { get; set; }

        public string Digest { get; set; }

        public CtpNetBankAccTypeType BankAccType { get; set; }

        public string DeviceID { get; set; }

        public CtpNetBankAccTypeType BankSecuAccType { get; set; }

        public string BrokerIDByBank { get; set; }

        public string BankSecuAcc { get; set; }

        public CtpNetPwdFlagType BankPwdFlag { get; set; }

        public CtpNetPwdFlagType SecuPwdFlag { get; set; }

        public string OperNo { get; set; }

        public int RequestID { get; set; }

        public int TID { get; set; }

        public CtpNetTransferStatusType TransferStatus { get; set; }

        public string LongCustomerName { get; set; }
    }
}

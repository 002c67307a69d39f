// The native CTP record CThostFtdcChangeAccountField, laid out byte for byte as the native API
// declares it (1044 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcChangeAccountField
{
    public fixed sbyte TradeCode[7];
    public fixed sbyte BankID[4];
    public fixed sbyte BankBranchID[5];
    public fixed sbyte BrokerID[11];
    public fixed sbyte BrokerBranchID[31];
    public fixed sbyte TradeDate[9];
    public fixed sbyte TradeTime[9];
    public fixed sbyte BankSerial[13];
    public fixed sbyte TradingDay[9];
    public int PlateSerial;
    public sbyte LastFragment;
    public int SessionID;
    public fixed sbyte CustomerName[51];
    public sbyte IdCardType;
    public fixed sbyte IdentifiedCardNo[51];
    public sbyte Gender;
    public fixed sbyte CountryCode[21];
    public sbyte CustType;
    public fixed sbyte Address[101];
    public fixed sbyte ZipCode[7];
    public fixed sbyte Telephone[41];
    public fixed sbyte MobilePhone[21];
    public fixed sbyte Fax[41];
    public fixed sbyte EMail[41];
    public sbyte MoneyAccountStatus;
    public fixed sbyte BankAccount[41];
    public fixed sbyte BankPassWord[41];
    /// <summary>
    /// The NewBankAccount and NewBankPassWord pair is where this layout parts from the cancel
    /// record's. Their first 491 bytes hold the same fields, but later offsets differ between the
    /// two records.
    /// </summary>
    public fixed sbyte NewBankAccount[41];
    public fixed sbyte NewBankPassWord[41];
    public fixed sbyte AccountID[13];
    public fixed sbyte Password[41];
    public sbyte BankAccType;
    /// <summary>
    /// BankAccType ends at byte 710, so two padding bytes put InstallID at 712.
    /// </summary>
    public int InstallID;
    public sbyte VerifyCertNoFlag;
    public fixed sbyte CurrencyID[4];
    public fixed sbyte BrokerIDByBank[33];
    public sbyte BankPwdFlag;
    public sbyte SecuPwdFlag;
    /// <summary>
    /// After the two flag bytes the offset is already 756, a multiple of four, so TID needs no
    /// padding here.
    /// </summary>
    public int TID;
    public fixed sbyte Digest[36];
    public int ErrorID;
    public fixed sbyte ErrorMsg[81];
    /// <summary>
    /// The fields end at byte 1042, and two tail bytes round the record to 1044.
    /// </summary>
    public fixed sbyte LongCustomerName[161];
}

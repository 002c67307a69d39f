// The native CTP record CThostFtdcReqQueryAccountField, laid out byte for byte as the native API
// declares it (688 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcReqQueryAccountField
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
    /// <summary>
    /// PlateSerial is at 100: the nine text buffers before it end at 98, and the int is aligned to
    /// 4.
    /// </summary>
    public int PlateSerial;
    public sbyte LastFragment;
    public int SessionID;
    public fixed sbyte CustomerName[51];
    public sbyte IdCardType;
    public fixed sbyte IdentifiedCardNo[51];
    public sbyte CustType;
    public fixed sbyte BankAccount[41];
    public fixed sbyte BankPassWord[41];
    public fixed sbyte AccountID[13];
    public fixed sbyte Password[41];
    /// <summary>
    /// FutureSerial comes before InstallID here, the reverse of the transfer and repeal records, as
    /// each record keeps its own native order; Password ends at 352, so no padding precedes it.
    /// </summary>
    public int FutureSerial;
    public int InstallID;
    public fixed sbyte UserID[16];
    public sbyte VerifyCertNoFlag;
    public fixed sbyte CurrencyID[4];
    public fixed sbyte Digest[36];
    public sbyte BankAccType;
    public fixed sbyte DeviceID[3];
    public sbyte BankSecuAccType;
    public fixed sbyte BrokerIDByBank[33];
    public fixed sbyte BankSecuAcc[41];
    public sbyte BankPwdFlag;
    public sbyte SecuPwdFlag;
    public fixed sbyte OperNo[17];
    public int RequestID;
    public int TID;
    /// <summary>
    /// LongCustomerName ends at 685; 4-byte alignment rounds the size to 688.
    /// </summary>
    public fixed sbyte LongCustomerName[161];
}

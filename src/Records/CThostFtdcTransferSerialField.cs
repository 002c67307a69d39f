// The native CTP record CThostFtdcTransferSerialField, laid out byte for byte as the native API
// declares it (416 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcTransferSerialField
{
    public int PlateSerial;
    public fixed sbyte TradeDate[9];
    public fixed sbyte TradingDay[9];
    public fixed sbyte TradeTime[9];
    public fixed sbyte TradeCode[7];
    /// <summary>
    /// SessionID is at 40: the four text buffers after PlateSerial end at 38, and 2 padding bytes
    /// align the int.
    /// </summary>
    public int SessionID;
    public fixed sbyte BankID[4];
    public fixed sbyte BankBranchID[5];
    public sbyte BankAccType;
    public fixed sbyte BankAccount[41];
    public fixed sbyte BankSerial[13];
    public fixed sbyte BrokerID[11];
    public fixed sbyte BrokerBranchID[31];
    public sbyte FutureAccType;
    public fixed sbyte AccountID[13];
    public fixed sbyte InvestorID[13];
    public int FutureSerial;
    public sbyte IdCardType;
    public fixed sbyte IdentifiedCardNo[51];
    public fixed sbyte CurrencyID[4];
    /// <summary>
    /// TradeAmount falls at 240 with no padding, since CurrencyID ends exactly there, a multiple of
    /// 8.
    /// </summary>
    public double TradeAmount;
    public double CustFee;
    public double BrokerFee;
    public sbyte AvailabilityFlag;
    public fixed sbyte OperatorCode[17];
    public fixed sbyte BankNewAccount[41];
    public int ErrorID;
    /// <summary>
    /// ErrorMsg runs from 328 to 409; 8-byte alignment from the doubles rounds the size to 416.
    /// </summary>
    public fixed sbyte ErrorMsg[81];
}

// The native CTP record CThostFtdcAccountregisterField, laid out byte for byte as the native API
// declares it (408 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcAccountregisterField
{
    public fixed sbyte TradeDay[9];
    public fixed sbyte BankID[4];
    public fixed sbyte BankBranchID[5];
    public fixed sbyte BankAccount[41];
    public fixed sbyte BrokerID[11];
    public fixed sbyte BrokerBranchID[31];
    public fixed sbyte AccountID[13];
    public sbyte IdCardType;
    public fixed sbyte IdentifiedCardNo[51];
    public fixed sbyte CustomerName[51];
    public fixed sbyte CurrencyID[4];
    public sbyte OpenOrDestroy;
    public fixed sbyte RegDate[9];
    public fixed sbyte OutDate[9];
    public int TID;
    public sbyte CustType;
    public sbyte BankAccType;
    public fixed sbyte LongCustomerName[161];
}

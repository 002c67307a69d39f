// The native CTP record CThostFtdcInvestorField, laid out byte for byte as the native API
// declares it (396 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInvestorField
{
    public fixed sbyte InvestorID[13];
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorGroupID[13];
    public fixed sbyte InvestorName[81];
    public sbyte IdentifiedCardType;
    public fixed sbyte IdentifiedCardNo[51];
    public int IsActive;
    public fixed sbyte Telephone[41];
    public fixed sbyte Address[101];
    public fixed sbyte OpenDate[9];
    public fixed sbyte Mobile[41];
    public fixed sbyte CommModelID[13];
    public fixed sbyte MarginModelID[13];
}

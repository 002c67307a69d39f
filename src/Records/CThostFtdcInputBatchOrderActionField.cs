// The native CTP record CThostFtdcInputBatchOrderActionField, laid out byte for byte as the native API
// declares it (120 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInputBatchOrderActionField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public int OrderActionRef;
    public int RequestID;
    public int FrontID;
    public int SessionID;
    public fixed sbyte ExchangeID[9];
    public fixed sbyte UserID[16];
    public fixed sbyte InvestUnitID[17];
    public fixed sbyte IPAddress[16];
    public fixed sbyte MacAddress[21];
}

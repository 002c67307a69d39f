// The native CTP record CThostFtdcInputForQuoteField, laid out byte for byte as the native API
// declares it (147 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInputForQuoteField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte InstrumentID[31];
    public fixed sbyte ForQuoteRef[13];
    public fixed sbyte UserID[16];
    public fixed sbyte ExchangeID[9];
    public fixed sbyte InvestUnitID[17];
    public fixed sbyte IPAddress[16];
    public fixed sbyte MacAddress[21];
}

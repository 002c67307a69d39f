// The native CTP record CThostFtdcRemoveParkedOrderField, laid out byte for byte as the native API
// declares it (54 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcRemoveParkedOrderField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte ParkedOrderID[13];
    public fixed sbyte InvestUnitID[17];
}

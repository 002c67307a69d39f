// The native CTP record CThostFtdcRemoveParkedOrderActionField, laid out byte for byte as the native API
// declares it (54 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcRemoveParkedOrderActionField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte ParkedOrderActionID[13];
    public fixed sbyte InvestUnitID[17];
}

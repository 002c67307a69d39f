// The native CTP record CThostFtdcSecAgentACIDMapField, laid out byte for byte as the native API
// declares it (57 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcSecAgentACIDMapField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte UserID[16];
    public fixed sbyte AccountID[13];
    public fixed sbyte CurrencyID[4];
    public fixed sbyte BrokerSecAgentID[13];
}

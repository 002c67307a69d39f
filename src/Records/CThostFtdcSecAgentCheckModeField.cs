// The native CTP record CThostFtdcSecAgentCheckModeField, laid out byte for byte as the native API
// declares it (48 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcSecAgentCheckModeField
{
    public fixed sbyte InvestorID[13];
    public fixed sbyte BrokerID[11];
    public fixed sbyte CurrencyID[4];
    public fixed sbyte BrokerSecAgentID[13];
    public int CheckSelfAccount;
}

// The native CTP record CThostFtdcQueryCFMMCTradingAccountTokenField, laid out byte for byte as the native API
// declares it (41 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcQueryCFMMCTradingAccountTokenField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte InvestUnitID[17];
}

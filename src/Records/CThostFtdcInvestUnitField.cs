// The native CTP record CThostFtdcInvestUnitField, laid out byte for byte as the native API
// declares it (178 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInvestUnitField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte InvestUnitID[17];
    public fixed sbyte InvestorUnitName[81];
    public fixed sbyte InvestorGroupID[13];
    public fixed sbyte CommModelID[13];
    public fixed sbyte MarginModelID[13];
    public fixed sbyte AccountID[13];
    public fixed sbyte CurrencyID[4];
}

// The native CTP record CThostFtdcTradingCodeField, laid out byte for byte as the native API
// declares it (76 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcTradingCodeField
{
    public fixed sbyte InvestorID[13];
    public fixed sbyte BrokerID[11];
    public fixed sbyte ExchangeID[9];
    public fixed sbyte ClientID[11];
    public int IsActive;
    public sbyte ClientIDType;
    public fixed sbyte BranchID[9];
    public sbyte BizType;
    public fixed sbyte InvestUnitID[17];
}

// The native CTP record CThostFtdcOptionInstrTradeCostField, laid out byte for byte as the native API
// declares it (128 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcOptionInstrTradeCostField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte InstrumentID[31];
    public sbyte HedgeFlag;
    public double FixedMargin;
    public double MiniMargin;
    public double Royalty;
    public double ExchFixedMargin;
    public double ExchMiniMargin;
    public fixed sbyte ExchangeID[9];
    public fixed sbyte InvestUnitID[17];
}

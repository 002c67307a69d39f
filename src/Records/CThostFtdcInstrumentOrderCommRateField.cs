// The native CTP record CThostFtdcInstrumentOrderCommRateField, laid out byte for byte as the native API
// declares it (112 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInstrumentOrderCommRateField
{
    public fixed sbyte InstrumentID[31];
    public sbyte InvestorRange;
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public sbyte HedgeFlag;
    public double OrderCommByVolume;
    public double OrderActionCommByVolume;
    public fixed sbyte ExchangeID[9];
    public fixed sbyte InvestUnitID[17];
}

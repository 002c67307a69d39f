// The native CTP record CThostFtdcQueryMaxOrderVolumeField, laid out byte for byte as the native API
// declares it (92 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcQueryMaxOrderVolumeField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte InstrumentID[31];
    public sbyte Direction;
    public sbyte OffsetFlag;
    public sbyte HedgeFlag;
    public int MaxVolume;
    public fixed sbyte ExchangeID[9];
    public fixed sbyte InvestUnitID[17];
}

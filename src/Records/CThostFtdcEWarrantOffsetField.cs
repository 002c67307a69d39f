// The native CTP record CThostFtdcEWarrantOffsetField, laid out byte for byte as the native API
// declares it (100 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcEWarrantOffsetField
{
    public fixed sbyte TradingDay[9];
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte ExchangeID[9];
    public fixed sbyte InstrumentID[31];
    public sbyte Direction;
    public sbyte HedgeFlag;
    public int Volume;
    public fixed sbyte InvestUnitID[17];
}

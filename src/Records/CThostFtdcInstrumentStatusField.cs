// The native CTP record CThostFtdcInstrumentStatusField, laid out byte for byte as the native API
// declares it (100 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInstrumentStatusField
{
    public fixed sbyte ExchangeID[9];
    public fixed sbyte ExchangeInstID[31];
    public fixed sbyte SettlementGroupID[9];
    public fixed sbyte InstrumentID[31];
    public sbyte InstrumentStatus;
    public int TradingSegmentSN;
    public fixed sbyte EnterTime[9];
    public sbyte EnterReason;
}

// The native CTP record CThostFtdcCombInstrumentGuardField, laid out byte for byte as the native API
// declares it (72 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcCombInstrumentGuardField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InstrumentID[31];
    public double GuarantRatio;
    public fixed sbyte ExchangeID[9];
}

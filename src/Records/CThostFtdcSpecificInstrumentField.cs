// The native CTP record CThostFtdcSpecificInstrumentField, laid out byte for byte as the native API
// declares it (31 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcSpecificInstrumentField
{
    public fixed sbyte InstrumentID[31];
}

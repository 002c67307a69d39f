// The native CTP record CThostFtdcProductGroupField, laid out byte for byte as the native API
// declares it (71 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcProductGroupField
{
    public fixed sbyte ProductID[31];
    public fixed sbyte ExchangeID[9];
    public fixed sbyte ProductGroupID[31];
}

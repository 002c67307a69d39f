// The native CTP record CThostFtdcExchangeField, laid out byte for byte as the native API
// declares it (71 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcExchangeField
{
    public fixed sbyte ExchangeID[9];
    public fixed sbyte ExchangeName[61];
    public sbyte ExchangeProperty;
}

// The native CTP record CThostFtdcProductExchRateField, laid out byte for byte as the native API
// declares it (64 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcProductExchRateField
{
    public fixed sbyte ProductID[31];
    public fixed sbyte QuoteCurrencyID[4];
    public double ExchangeRate;
    public fixed sbyte ExchangeID[9];
}

// The native CTP record CThostFtdcExchangeRateField, laid out byte for byte as the native API
// declares it (40 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcExchangeRateField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte FromCurrencyID[4];
    public double FromCurrencyUnit;
    public fixed sbyte ToCurrencyID[4];
    public double ExchangeRate;
}

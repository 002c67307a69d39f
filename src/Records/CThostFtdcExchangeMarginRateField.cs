// The native CTP record CThostFtdcExchangeMarginRateField, laid out byte for byte as the native API
// declares it (96 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcExchangeMarginRateField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InstrumentID[31];
    public sbyte HedgeFlag;
    public double LongMarginRatioByMoney;
    public double LongMarginRatioByVolume;
    public double ShortMarginRatioByMoney;
    public double ShortMarginRatioByVolume;
    public fixed sbyte ExchangeID[9];
}

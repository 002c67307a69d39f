// The native CTP record CThostFtdcExchangeMarginRateAdjustField, laid out byte for byte as the native API
// declares it (144 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcExchangeMarginRateAdjustField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InstrumentID[31];
    public sbyte HedgeFlag;
    public double LongMarginRatioByMoney;
    public double LongMarginRatioByVolume;
    public double ShortMarginRatioByMoney;
    public double ShortMarginRatioByVolume;
    public double ExchLongMarginRatioByMoney;
    public double ExchLongMarginRatioByVolume;
    public double ExchShortMarginRatioByMoney;
    public double ExchShortMarginRatioByVolume;
    public double NoLongMarginRatioByMoney;
    public double NoLongMarginRatioByVolume;
    public double NoShortMarginRatioByMoney;
    public double NoShortMarginRatioByVolume;
}

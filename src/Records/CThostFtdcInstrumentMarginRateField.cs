// The native CTP record CThostFtdcInstrumentMarginRateField, laid out byte for byte as the native API
// declares it (128 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInstrumentMarginRateField
{
    public fixed sbyte InstrumentID[31];
    public sbyte InvestorRange;
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public sbyte HedgeFlag;
    public double LongMarginRatioByMoney;
    public double LongMarginRatioByVolume;
    public double ShortMarginRatioByMoney;
    public double ShortMarginRatioByVolume;
    public int IsRelative;
    public fixed sbyte ExchangeID[9];
    public fixed sbyte InvestUnitID[17];
}

// The native CTP record CThostFtdcOptionInstrCommRateField, laid out byte for byte as the native API
// declares it (152 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcOptionInstrCommRateField
{
    public fixed sbyte InstrumentID[31];
    public sbyte InvestorRange;
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public double OpenRatioByMoney;
    public double OpenRatioByVolume;
    public double CloseRatioByMoney;
    public double CloseRatioByVolume;
    public double CloseTodayRatioByMoney;
    public double CloseTodayRatioByVolume;
    public double StrikeRatioByMoney;
    public double StrikeRatioByVolume;
    public fixed sbyte ExchangeID[9];
    public fixed sbyte InvestUnitID[17];
}

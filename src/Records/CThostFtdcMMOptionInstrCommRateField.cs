// The native CTP record CThostFtdcMMOptionInstrCommRateField, laid out byte for byte as the native API
// declares it (120 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcMMOptionInstrCommRateField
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
}

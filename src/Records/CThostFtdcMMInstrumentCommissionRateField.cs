// The native CTP record CThostFtdcMMInstrumentCommissionRateField, laid out byte for byte as the native API
// declares it (104 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcMMInstrumentCommissionRateField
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
}

// The native CTP record CThostFtdcInvestorPositionCombineDetailField, laid out byte for byte as the native API
// declares it (232 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInvestorPositionCombineDetailField
{
    public fixed sbyte TradingDay[9];
    public fixed sbyte OpenDate[9];
    public fixed sbyte ExchangeID[9];
    public int SettlementID;
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte ComTradeID[21];
    public fixed sbyte TradeID[21];
    public fixed sbyte InstrumentID[31];
    public sbyte HedgeFlag;
    public sbyte Direction;
    public int TotalAmt;
    public double Margin;
    public double ExchMargin;
    public double MarginRateByMoney;
    public double MarginRateByVolume;
    public int LegID;
    public int LegMultiple;
    public fixed sbyte CombInstrumentID[31];
    public int TradeGroupID;
    public fixed sbyte InvestUnitID[17];
}

// The native CTP record CThostFtdcInvestorPositionDetailField, laid out byte for byte as the native API
// declares it (288 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInvestorPositionDetailField
{
    public fixed sbyte InstrumentID[31];
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public sbyte HedgeFlag;
    public sbyte Direction;
    public fixed sbyte OpenDate[9];
    public fixed sbyte TradeID[21];
    /// <summary>
    /// Offset 87 rounds up to 88 for this int. OpenPrice then skips 92–95 and starts at 96.
    /// </summary>
    public int Volume;
    public double OpenPrice;
    public fixed sbyte TradingDay[9];
    public int SettlementID;
    public sbyte TradeType;
    public fixed sbyte CombInstrumentID[31];
    public fixed sbyte ExchangeID[9];
    /// <summary>
    /// Starts at 168 because ExchangeID ends at 160. From here through SettlementPrice, ten doubles
    /// run 168–247 without gaps.
    /// </summary>
    public double CloseProfitByDate;
    public double CloseProfitByTrade;
    public double PositionProfitByDate;
    public double PositionProfitByTrade;
    public double Margin;
    public double ExchMargin;
    public double MarginRateByMoney;
    public double MarginRateByVolume;
    public double LastSettlementPrice;
    public double SettlementPrice;
    public int CloseVolume;
    public double CloseAmount;
    /// <summary>
    /// Occupies 264–280. The size rounds 281 up to 288, a multiple of the 8-byte alignment the
    /// doubles impose.
    /// </summary>
    public fixed sbyte InvestUnitID[17];
}

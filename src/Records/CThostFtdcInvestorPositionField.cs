// The native CTP record CThostFtdcInvestorPositionField, laid out byte for byte as the native API
// declares it (360 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInvestorPositionField
{
    /// <summary>
    /// The three buffers and three one-byte flags fill 0–57. YdPosition is aligned to 60, so bytes
    /// 58–59 are padding.
    /// </summary>
    public fixed sbyte InstrumentID[31];
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public sbyte PosiDirection;
    public sbyte HedgeFlag;
    public sbyte PositionDate;
    public int YdPosition;
    public int Position;
    public int LongFrozen;
    public int ShortFrozen;
    /// <summary>
    /// Pushed from 76 to 80 for 8-byte alignment. Later, OpenAmount through SettlementPrice run
    /// back to back as fourteen doubles at 104–215.
    /// </summary>
    public double LongFrozenAmount;
    public double ShortFrozenAmount;
    public int OpenVolume;
    public int CloseVolume;
    public double OpenAmount;
    public double CloseAmount;
    public double PositionCost;
    public double PreMargin;
    public double UseMargin;
    public double FrozenMargin;
    public double FrozenCash;
    public double FrozenCommission;
    public double CashIn;
    public double Commission;
    public double CloseProfit;
    public double PositionProfit;
    public double PreSettlementPrice;
    public double SettlementPrice;
    public fixed sbyte TradingDay[9];
    public int SettlementID;
    public double OpenCost;
    public double ExchangeMargin;
    public int CombPosition;
    public int CombLongFrozen;
    public int CombShortFrozen;
    /// <summary>
    /// Starts at 264 because CombShortFrozen ends at 259. Later padding also moves
    /// MarginRateByMoney to 288, StrikeFrozenAmount to 312 and YdStrikeFrozen to 336.
    /// </summary>
    public double CloseProfitByDate;
    public double CloseProfitByTrade;
    public int TodayPosition;
    public double MarginRateByMoney;
    public double MarginRateByVolume;
    public int StrikeFrozen;
    public double StrikeFrozenAmount;
    public int AbandonFrozen;
    public fixed sbyte ExchangeID[9];
    public int YdStrikeFrozen;
    /// <summary>
    /// Occupies 340–356, and the size rounds 357 up to 360.
    /// </summary>
    public fixed sbyte InvestUnitID[17];
}

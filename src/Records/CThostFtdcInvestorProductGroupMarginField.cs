// The native CTP record CThostFtdcInvestorProductGroupMarginField, laid out byte for byte as the native API
// declares it (272 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInvestorProductGroupMarginField
{
    public fixed sbyte ProductGroupID[31];
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte TradingDay[9];
    /// <summary>
    /// The four leading buffers total 64 bytes, so SettlementID sits at 64–67 and FrozenMargin is
    /// padded from 68 to 72.
    /// </summary>
    public int SettlementID;
    /// <summary>
    /// First of 21 consecutive doubles covering 72–239. HedgeFlag follows at 240, InvestUnitID ends
    /// at 266, and the struct rounds those 267 used bytes up to 272.
    /// </summary>
    public double FrozenMargin;
    public double LongFrozenMargin;
    public double ShortFrozenMargin;
    public double UseMargin;
    public double LongUseMargin;
    public double ShortUseMargin;
    public double ExchMargin;
    public double LongExchMargin;
    public double ShortExchMargin;
    public double CloseProfit;
    public double FrozenCommission;
    public double Commission;
    public double FrozenCash;
    public double CashIn;
    public double PositionProfit;
    public double OffsetAmount;
    public double LongOffsetAmount;
    public double ShortOffsetAmount;
    public double ExchOffsetAmount;
    public double LongExchOffsetAmount;
    public double ShortExchOffsetAmount;
    public sbyte HedgeFlag;
    public fixed sbyte ExchangeID[9];
    public fixed sbyte InvestUnitID[17];
}

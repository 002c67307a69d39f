// The native CTP record CThostFtdcTradeField, laid out byte for byte as the native API
// declares it (336 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcTradeField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte InstrumentID[31];
    public fixed sbyte OrderRef[13];
    public fixed sbyte UserID[16];
    public fixed sbyte ExchangeID[9];
    public fixed sbyte TradeID[21];
    public sbyte Direction;
    public fixed sbyte OrderSysID[21];
    public fixed sbyte ParticipantID[11];
    public fixed sbyte ClientID[11];
    public sbyte TradingRole;
    public fixed sbyte ExchangeInstID[31];
    public sbyte OffsetFlag;
    public sbyte HedgeFlag;
    /// <summary>
    /// Price lands at 192 with no padding, because the text buffers and one-byte codes before it
    /// add up to exactly 192, a multiple of 8. Adding or resizing an earlier field would insert
    /// padding here and move every later offset.
    /// </summary>
    public double Price;
    public int Volume;
    public fixed sbyte TradeDate[9];
    public fixed sbyte TradeTime[9];
    public sbyte TradeType;
    public sbyte PriceSource;
    public fixed sbyte TraderID[21];
    public fixed sbyte OrderLocalID[13];
    public fixed sbyte ClearingPartID[11];
    public fixed sbyte BusinessUnit[21];
    /// <summary>
    /// SequenceNo is at 292: BusinessUnit ends at 290, so 2 padding bytes align the int.
    /// </summary>
    public int SequenceNo;
    public fixed sbyte TradingDay[9];
    public int SettlementID;
    public int BrokerOrderSeq;
    public sbyte TradeSource;
    /// <summary>
    /// InvestUnitID ends at 334; 8-byte alignment rounds the size to 336.
    /// </summary>
    public fixed sbyte InvestUnitID[17];
}

// The native CTP record CThostFtdcQuoteField, laid out byte for byte as the native API
// declares it (624 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcQuoteField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte InstrumentID[31];
    public fixed sbyte QuoteRef[13];
    public fixed sbyte UserID[16];
    /// <summary>
    /// AskPrice starts at 88: the five text buffers before it end at 84, and a double aligns to 8,
    /// so 4 padding bytes follow UserID. Changing any earlier length shifts this and every later
    /// offset away from the native record.
    /// </summary>
    public double AskPrice;
    public double BidPrice;
    public int AskVolume;
    public int BidVolume;
    public int RequestID;
    public fixed sbyte BusinessUnit[21];
    public sbyte AskOffsetFlag;
    public sbyte BidOffsetFlag;
    public sbyte AskHedgeFlag;
    public sbyte BidHedgeFlag;
    public fixed sbyte QuoteLocalID[13];
    public fixed sbyte ExchangeID[9];
    public fixed sbyte ParticipantID[11];
    public fixed sbyte ClientID[11];
    public fixed sbyte ExchangeInstID[31];
    public fixed sbyte TraderID[21];
    /// <summary>
    /// InstallID is at 240: TraderID ends at 237 and 3 padding bytes bring the int to a multiple of
    /// 4.
    /// </summary>
    public int InstallID;
    public int NotifySequence;
    public sbyte OrderSubmitStatus;
    public fixed sbyte TradingDay[9];
    public int SettlementID;
    public fixed sbyte QuoteSysID[21];
    public fixed sbyte InsertDate[9];
    public fixed sbyte InsertTime[9];
    public fixed sbyte CancelTime[9];
    public sbyte QuoteStatus;
    public fixed sbyte ClearingPartID[11];
    /// <summary>
    /// SequenceNo needs no padding, since ClearingPartID ends at exactly 324.
    /// </summary>
    public int SequenceNo;
    public fixed sbyte AskOrderSysID[21];
    public fixed sbyte BidOrderSysID[21];
    public int FrontID;
    public int SessionID;
    public fixed sbyte UserProductInfo[11];
    public fixed sbyte StatusMsg[81];
    public fixed sbyte ActiveUserID[16];
    public int BrokerQuoteSeq;
    public fixed sbyte AskOrderRef[13];
    public fixed sbyte BidOrderRef[13];
    public fixed sbyte ForQuoteSysID[21];
    public fixed sbyte BranchID[9];
    public fixed sbyte InvestUnitID[17];
    public fixed sbyte AccountID[13];
    public fixed sbyte CurrencyID[4];
    public fixed sbyte IPAddress[16];
    /// <summary>
    /// MacAddress ends at 619; the doubles give the struct 8-byte alignment, which rounds its size
    /// up to 624.
    /// </summary>
    public fixed sbyte MacAddress[21];
}

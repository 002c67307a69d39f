// The native CTP record CThostFtdcCombActionField, laid out byte for byte as the native API
// declares it (408 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcCombActionField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte InstrumentID[31];
    public fixed sbyte CombActionRef[13];
    public fixed sbyte UserID[16];
    public sbyte Direction;
    /// <summary>
    /// Direction leaves the offset at 85, so three padding bytes place Volume at 88.
    /// </summary>
    public int Volume;
    public sbyte CombDirection;
    public sbyte HedgeFlag;
    public fixed sbyte ActionLocalID[13];
    public fixed sbyte ExchangeID[9];
    public fixed sbyte ParticipantID[11];
    public fixed sbyte ClientID[11];
    public fixed sbyte ExchangeInstID[31];
    public fixed sbyte TraderID[21];
    /// <summary>
    /// InstallID, NotifySequence and SettlementID each follow an odd-length run ending at 190, 197
    /// and 213. They are padded up to 192, 200 and 216.
    /// </summary>
    public int InstallID;
    public sbyte ActionStatus;
    public int NotifySequence;
    public fixed sbyte TradingDay[9];
    public int SettlementID;
    public int SequenceNo;
    public int FrontID;
    public int SessionID;
    public fixed sbyte UserProductInfo[11];
    public fixed sbyte StatusMsg[81];
    public fixed sbyte IPAddress[16];
    public fixed sbyte MacAddress[21];
    public fixed sbyte ComTradeID[21];
    public fixed sbyte BranchID[9];
    /// <summary>
    /// InvestUnitID ends exactly at 408, a multiple of four, so the record has no tail padding.
    /// </summary>
    public fixed sbyte InvestUnitID[17];
}

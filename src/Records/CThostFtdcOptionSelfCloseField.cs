// The native CTP record CThostFtdcOptionSelfCloseField, laid out byte for byte as the native API
// declares it (504 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcOptionSelfCloseField
{
    /// <summary>
    /// Offsets 0–114 match CThostFtdcInputOptionSelfCloseField field for field, from BrokerID
    /// through OptSelfCloseFlag, with Volume at 84 and BusinessUnit at 92–112. The layouts diverge
    /// at 115, where OptionSelfCloseLocalID begins.
    /// </summary>
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte InstrumentID[31];
    public fixed sbyte OptionSelfCloseRef[13];
    public fixed sbyte UserID[16];
    public int Volume;
    public int RequestID;
    public fixed sbyte BusinessUnit[21];
    public sbyte HedgeFlag;
    public sbyte OptSelfCloseFlag;
    public fixed sbyte OptionSelfCloseLocalID[13];
    public fixed sbyte ExchangeID[9];
    public fixed sbyte ParticipantID[11];
    public fixed sbyte ClientID[11];
    public fixed sbyte ExchangeInstID[31];
    public fixed sbyte TraderID[21];
    /// <summary>
    /// Padding moves this int from 211 to 212, NotifySequence from 217 to 220 and SettlementID from
    /// 233 to 236.
    /// </summary>
    public int InstallID;
    public sbyte OrderSubmitStatus;
    public int NotifySequence;
    public fixed sbyte TradingDay[9];
    public int SettlementID;
    public fixed sbyte OptionSelfCloseSysID[21];
    public fixed sbyte InsertDate[9];
    public fixed sbyte InsertTime[9];
    public fixed sbyte CancelTime[9];
    public sbyte ExecResult;
    public fixed sbyte ClearingPartID[11];
    public int SequenceNo;
    public int FrontID;
    public int SessionID;
    public fixed sbyte UserProductInfo[11];
    public fixed sbyte StatusMsg[81];
    public fixed sbyte ActiveUserID[16];
    public int BrokerOptionSelfCloseSeq;
    public fixed sbyte BranchID[9];
    public fixed sbyte InvestUnitID[17];
    public fixed sbyte AccountID[13];
    public fixed sbyte CurrencyID[4];
    public fixed sbyte IPAddress[16];
    /// <summary>
    /// Ends at 503, so the used bytes total 504. That is already a multiple of the 4-byte
    /// alignment, so no tail padding is added.
    /// </summary>
    public fixed sbyte MacAddress[21];
}

// The native CTP record CThostFtdcQuoteActionField, laid out byte for byte as the native API
// declares it (396 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcQuoteActionField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public int QuoteActionRef;
    public fixed sbyte QuoteRef[13];
    /// <summary>
    /// RequestID sits at offset 44, not 41: the four fields before it take 11 + 13 + 4 + 13 = 41
    /// bytes, and the int is aligned up to a multiple of 4, leaving 3 padding bytes.
    /// </summary>
    public int RequestID;
    public int FrontID;
    public int SessionID;
    public fixed sbyte ExchangeID[9];
    public fixed sbyte QuoteSysID[21];
    public sbyte ActionFlag;
    public fixed sbyte ActionDate[9];
    public fixed sbyte ActionTime[9];
    public fixed sbyte TraderID[21];
    public int InstallID;
    public fixed sbyte QuoteLocalID[13];
    public fixed sbyte ActionLocalID[13];
    public fixed sbyte ParticipantID[11];
    public fixed sbyte ClientID[11];
    public fixed sbyte BusinessUnit[21];
    public sbyte OrderActionStatus;
    public fixed sbyte UserID[16];
    public fixed sbyte StatusMsg[81];
    public fixed sbyte InstrumentID[31];
    public fixed sbyte BranchID[9];
    public fixed sbyte InvestUnitID[17];
    public fixed sbyte IPAddress[16];
    /// <summary>
    /// MacAddress ends at byte 393; the struct's 4-byte alignment, from its ints, rounds its size
    /// up to 396.
    /// </summary>
    public fixed sbyte MacAddress[21];
}

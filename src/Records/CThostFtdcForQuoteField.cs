// The native CTP record CThostFtdcForQuoteField, laid out byte for byte as the native API
// declares it (372 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcForQuoteField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte InstrumentID[31];
    public fixed sbyte ForQuoteRef[13];
    public fixed sbyte UserID[16];
    public fixed sbyte ForQuoteLocalID[13];
    public fixed sbyte ExchangeID[9];
    public fixed sbyte ParticipantID[11];
    public fixed sbyte ClientID[11];
    public fixed sbyte ExchangeInstID[31];
    public fixed sbyte TraderID[21];
    public int InstallID;
    public fixed sbyte InsertDate[9];
    public fixed sbyte InsertTime[9];
    public sbyte ForQuoteStatus;
    public int FrontID;
    public int SessionID;
    public fixed sbyte StatusMsg[81];
    public fixed sbyte ActiveUserID[16];
    public int BrokerForQutoSeq;
    public fixed sbyte InvestUnitID[17];
    public fixed sbyte IPAddress[16];
    public fixed sbyte MacAddress[21];
}

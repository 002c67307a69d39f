// The native CTP record CThostFtdcInputQuoteField, laid out byte for byte as the native API
// declares it (264 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInputQuoteField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte InstrumentID[31];
    public fixed sbyte QuoteRef[13];
    public fixed sbyte UserID[16];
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
    public fixed sbyte AskOrderRef[13];
    public fixed sbyte BidOrderRef[13];
    public fixed sbyte ForQuoteSysID[21];
    public fixed sbyte ExchangeID[9];
    public fixed sbyte InvestUnitID[17];
    public fixed sbyte ClientID[11];
    public fixed sbyte IPAddress[16];
    public fixed sbyte MacAddress[21];
}

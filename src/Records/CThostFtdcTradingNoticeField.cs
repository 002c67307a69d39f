// The native CTP record CThostFtdcTradingNoticeField, laid out byte for byte as the native API
// declares it (580 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcTradingNoticeField
{
    public fixed sbyte BrokerID[11];
    public sbyte InvestorRange;
    public fixed sbyte InvestorID[13];
    public short SequenceSeries;
    public fixed sbyte UserID[16];
    public fixed sbyte SendTime[9];
    public int SequenceNo;
    public fixed sbyte FieldContent[501];
    public fixed sbyte InvestUnitID[17];
}

// The native CTP record CThostFtdcTradingNoticeInfoField, laid out byte for byte as the native API
// declares it (560 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcTradingNoticeInfoField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte SendTime[9];
    public fixed sbyte FieldContent[501];
    public short SequenceSeries;
    public int SequenceNo;
    public fixed sbyte InvestUnitID[17];
}

// The native CTP record CThostFtdcCFMMCTradingAccountKeyField, laid out byte for byte as the native API
// declares it (64 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcCFMMCTradingAccountKeyField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte ParticipantID[11];
    public fixed sbyte AccountID[13];
    public int KeyID;
    public fixed sbyte CurrentKey[21];
}

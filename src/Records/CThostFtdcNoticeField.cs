// The native CTP record CThostFtdcNoticeField, laid out byte for byte as the native API
// declares it (514 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcNoticeField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte Content[501];
    public fixed sbyte SequenceLabel[2];
}

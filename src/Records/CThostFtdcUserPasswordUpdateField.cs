// The native CTP record CThostFtdcUserPasswordUpdateField, laid out byte for byte as the native API
// declares it (109 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcUserPasswordUpdateField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte UserID[16];
    public fixed sbyte OldPassword[41];
    public fixed sbyte NewPassword[41];
}

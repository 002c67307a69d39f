// The native CTP record CThostFtdcUserLogoutField, laid out byte for byte as the native API
// declares it (27 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcUserLogoutField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte UserID[16];
}

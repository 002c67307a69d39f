// The native CTP record CThostFtdcRspAuthenticateField, laid out byte for byte as the native API
// declares it (72 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcRspAuthenticateField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte UserID[16];
    public fixed sbyte UserProductInfo[11];
    public fixed sbyte AppID[33];
    public sbyte AppType;
}

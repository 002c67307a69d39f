// The native CTP record CThostFtdcRspInfoField, laid out byte for byte as the native API
// declares it (88 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcRspInfoField
{
    public int ErrorID;
    public fixed sbyte ErrorMsg[81];
}

// The native CTP record CThostFtdcTransferBankField, laid out byte for byte as the native API
// declares it (116 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcTransferBankField
{
    public fixed sbyte BankID[4];
    public fixed sbyte BankBrchID[5];
    public fixed sbyte BankName[101];
    public int IsActive;
}

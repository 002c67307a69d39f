// The native CTP record CThostFtdcContractBankField, laid out byte for byte as the native API
// declares it (121 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcContractBankField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte BankID[4];
    public fixed sbyte BankBrchID[5];
    public fixed sbyte BankName[101];
}

// The native CTP record CThostFtdcTradingAccountPasswordUpdateField, laid out byte for byte as the native API
// declares it (110 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcTradingAccountPasswordUpdateField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte AccountID[13];
    public fixed sbyte OldPassword[41];
    public fixed sbyte NewPassword[41];
    public fixed sbyte CurrencyID[4];
}

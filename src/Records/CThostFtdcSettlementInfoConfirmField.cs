// The native CTP record CThostFtdcSettlementInfoConfirmField, laid out byte for byte as the native API
// declares it (68 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcSettlementInfoConfirmField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte ConfirmDate[9];
    public fixed sbyte ConfirmTime[9];
    public int SettlementID;
    public fixed sbyte AccountID[13];
    public fixed sbyte CurrencyID[4];
}

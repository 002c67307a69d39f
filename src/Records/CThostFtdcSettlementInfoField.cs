// The native CTP record CThostFtdcSettlementInfoField, laid out byte for byte as the native API
// declares it (564 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcSettlementInfoField
{
    public fixed sbyte TradingDay[9];
    public int SettlementID;
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public int SequenceNo;
    public fixed sbyte Content[501];
    public fixed sbyte AccountID[13];
    public fixed sbyte CurrencyID[4];
}

// The native CTP record CThostFtdcForQuoteRspField, laid out byte for byte as the native API
// declares it (88 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcForQuoteRspField
{
    public fixed sbyte TradingDay[9];
    public fixed sbyte InstrumentID[31];
    public fixed sbyte ForQuoteSysID[21];
    public fixed sbyte ForQuoteTime[9];
    public fixed sbyte ActionDay[9];
    public fixed sbyte ExchangeID[9];
}

// The native CTP record CThostFtdcBrokerTradingAlgosField, laid out byte for byte as the native API
// declares it (54 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcBrokerTradingAlgosField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte ExchangeID[9];
    public fixed sbyte InstrumentID[31];
    public sbyte HandlePositionAlgoID;
    public sbyte FindMarginRateAlgoID;
    public sbyte HandleTradingAccountAlgoID;
}

// The native CTP record CThostFtdcBrokerTradingParamsField, laid out byte for byte as the native API
// declares it (45 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcBrokerTradingParamsField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public sbyte MarginPriceType;
    public sbyte Algorithm;
    public sbyte AvailIncludeCloseProfit;
    public fixed sbyte CurrencyID[4];
    public sbyte OptionRoyaltyPriceType;
    public fixed sbyte AccountID[13];
}

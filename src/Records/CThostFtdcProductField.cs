// The native CTP record CThostFtdcProductField, laid out byte for byte as the native API
// declares it (144 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcProductField
{
    public fixed sbyte ProductID[31];
    public fixed sbyte ProductName[21];
    public fixed sbyte ExchangeID[9];
    public sbyte ProductClass;
    public int VolumeMultiple;
    public double PriceTick;
    public int MaxMarketOrderVolume;
    public int MinMarketOrderVolume;
    public int MaxLimitOrderVolume;
    public int MinLimitOrderVolume;
    public sbyte PositionType;
    public sbyte PositionDateType;
    public sbyte CloseDealType;
    public fixed sbyte TradeCurrencyID[4];
    public sbyte MortgageFundUseRange;
    public fixed sbyte ExchangeProductID[31];
    public double UnderlyingMultiple;
}

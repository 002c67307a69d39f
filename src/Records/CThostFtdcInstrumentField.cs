// The native CTP record CThostFtdcInstrumentField, laid out byte for byte as the native API
// declares it (296 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInstrumentField
{
    /// <summary>
    /// The five buffers and ProductClass cover 0–123. The seven ints that follow then run 124–151
    /// with no gap, and PriceTick starts at 152, a multiple of 8.
    /// </summary>
    public fixed sbyte InstrumentID[31];
    public fixed sbyte ExchangeID[9];
    public fixed sbyte InstrumentName[21];
    public fixed sbyte ExchangeInstID[31];
    public fixed sbyte ProductID[31];
    public sbyte ProductClass;
    public int DeliveryYear;
    public int DeliveryMonth;
    public int MaxMarketOrderVolume;
    public int MinMarketOrderVolume;
    public int MaxLimitOrderVolume;
    public int MinLimitOrderVolume;
    public int VolumeMultiple;
    public double PriceTick;
    public fixed sbyte CreateDate[9];
    public fixed sbyte OpenDate[9];
    public fixed sbyte ExpireDate[9];
    public fixed sbyte StartDelivDate[9];
    public fixed sbyte EndDelivDate[9];
    /// <summary>
    /// This byte sits at 205. Alignment then pushes IsTrading to 208, LongMarginRatio to 216 and
    /// UnderlyingMultiple to 280. CombinationType sits at 288, and the size rounds 289 up to 296.
    /// </summary>
    public sbyte InstLifePhase;
    public int IsTrading;
    public sbyte PositionType;
    public sbyte PositionDateType;
    public double LongMarginRatio;
    public double ShortMarginRatio;
    public sbyte MaxMarginSideAlgorithm;
    public fixed sbyte UnderlyingInstrID[31];
    public double StrikePrice;
    public sbyte OptionsType;
    public double UnderlyingMultiple;
    public sbyte CombinationType;
}

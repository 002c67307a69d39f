// The native CTP record CThostFtdcInputOrderField, laid out byte for byte as the native API
// declares it (272 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInputOrderField
{
    /// <summary>
    /// Starts at offset 0. The buffers of 11, 13, 31, 13 and 16 bytes and the two one-byte flags
    /// fill offsets 0–85 with no gaps, so resizing any of them shifts every later offset the native
    /// side expects.
    /// </summary>
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte InstrumentID[31];
    public fixed sbyte OrderRef[13];
    public fixed sbyte UserID[16];
    public sbyte OrderPriceType;
    public sbyte Direction;
    public fixed sbyte CombOffsetFlag[5];
    public fixed sbyte CombHedgeFlag[5];
    /// <summary>
    /// Lands at 96, already a multiple of 8, so no padding comes before it. Later, MinVolume is
    /// pushed from 119 to 120 and StopPrice from 125 to 128.
    /// </summary>
    public double LimitPrice;
    public int VolumeTotalOriginal;
    public sbyte TimeCondition;
    public fixed sbyte GTDDate[9];
    public sbyte VolumeCondition;
    public int MinVolume;
    public sbyte ContingentCondition;
    public double StopPrice;
    public sbyte ForceCloseReason;
    public int IsAutoSuspend;
    public fixed sbyte BusinessUnit[21];
    public int RequestID;
    public int UserForceClose;
    public int IsSwapOrder;
    public fixed sbyte ExchangeID[9];
    public fixed sbyte InvestUnitID[17];
    public fixed sbyte AccountID[13];
    public fixed sbyte CurrencyID[4];
    public fixed sbyte ClientID[11];
    public fixed sbyte IPAddress[16];
    public fixed sbyte MacAddress[21];
}

// The native CTP record CThostFtdcParkedOrderField, laid out byte for byte as the native API
// declares it (376 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcParkedOrderField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte InstrumentID[31];
    public fixed sbyte OrderRef[13];
    public fixed sbyte UserID[16];
    public sbyte OrderPriceType;
    public sbyte Direction;
    /// <summary>
    /// The five single flags occupy 86–90, the same bytes as the 5-byte CombOffsetFlag buffer in
    /// CThostFtdcInputOrderField. CombHedgeFlag1–5 likewise cover 91–95, so both layouts stay
    /// identical through UserForceClose at 172–175.
    /// </summary>
    public sbyte CombOffsetFlag1;
    public sbyte CombOffsetFlag2;
    public sbyte CombOffsetFlag3;
    public sbyte CombOffsetFlag4;
    public sbyte CombOffsetFlag5;
    public sbyte CombHedgeFlag1;
    public sbyte CombHedgeFlag2;
    public sbyte CombHedgeFlag3;
    public sbyte CombHedgeFlag4;
    public sbyte CombHedgeFlag5;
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
    public fixed sbyte ExchangeID[9];
    public fixed sbyte ParkedOrderID[13];
    public sbyte UserType;
    public sbyte Status;
    public int ErrorID;
    public fixed sbyte ErrorMsg[81];
    /// <summary>
    /// Offset 285 rounds up to 288 because ErrorMsg ends at 284.
    /// </summary>
    public int IsSwapOrder;
    public fixed sbyte AccountID[13];
    public fixed sbyte CurrencyID[4];
    public fixed sbyte ClientID[11];
    public fixed sbyte InvestUnitID[17];
    public fixed sbyte IPAddress[16];
    /// <summary>
    /// Ends at 373. The size rounds 374 up to 376 for the 8-byte alignment that LimitPrice and
    /// StopPrice impose.
    /// </summary>
    public fixed sbyte MacAddress[21];
}

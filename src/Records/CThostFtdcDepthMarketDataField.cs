// The native CTP record CThostFtdcDepthMarketDataField, laid out byte for byte as the native API
// declares it (408 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcDepthMarketDataField
{
    public fixed sbyte TradingDay[9];
    public fixed sbyte InstrumentID[31];
    public fixed sbyte ExchangeID[9];
    public fixed sbyte ExchangeInstID[31];
    /// <summary>
    /// The four leading char arrays total 80 bytes, which is already 8-aligned, so LastPrice starts
    /// at 80 with no padding.
    /// </summary>
    public double LastPrice;
    public double PreSettlementPrice;
    public double PreClosePrice;
    public double PreOpenInterest;
    public double OpenPrice;
    public double HighestPrice;
    public double LowestPrice;
    public int Volume;
    /// <summary>
    /// Volume ends at 140, so Turnover, a double, is padded to 144.
    /// </summary>
    public double Turnover;
    public double OpenInterest;
    public double ClosePrice;
    public double SettlementPrice;
    public double UpperLimitPrice;
    public double LowerLimitPrice;
    public double PreDelta;
    public double CurrDelta;
    public fixed sbyte UpdateTime[9];
    public int UpdateMillisec;
    /// <summary>
    /// Each int volume is followed by a double, so every price and volume pair takes 16 bytes. For
    /// example, BidPrice1 sits at 224 and BidVolume1 at 232, then four padding bytes come before
    /// AskPrice1 at 240.
    /// </summary>
    public double BidPrice1;
    public int BidVolume1;
    public double AskPrice1;
    public int AskVolume1;
    public double BidPrice2;
    public int BidVolume2;
    public double AskPrice2;
    public int AskVolume2;
    public double BidPrice3;
    public int BidVolume3;
    public double AskPrice3;
    public int AskVolume3;
    public double BidPrice4;
    public int BidVolume4;
    public double AskPrice4;
    public int AskVolume4;
    public double BidPrice5;
    public int BidVolume5;
    public double AskPrice5;
    public int AskVolume5;
    public double AveragePrice;
    /// <summary>
    /// ActionDay ends at 401, and the 8-byte alignment of the doubles rounds the record up to 408.
    /// </summary>
    public fixed sbyte ActionDay[9];
}

// The native CTP record CThostFtdcBulletinField, laid out byte for byte as the native API
// declares it (876 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcBulletinField
{
    public fixed sbyte ExchangeID[9];
    public fixed sbyte TradingDay[9];
    public int BulletinID;
    public int SequenceNo;
    public fixed sbyte NewsType[3];
    public sbyte NewsUrgency;
    public fixed sbyte SendTime[9];
    public fixed sbyte Abstract[81];
    public fixed sbyte ComeFrom[21];
    public fixed sbyte Content[501];
    public fixed sbyte URLLink[201];
    public fixed sbyte MarketID[31];
}

// The native CTP record CThostFtdcRspUserLoginField, laid out byte for byte as the native API
// declares it (156 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcRspUserLoginField
{
    public fixed sbyte TradingDay[9];
    public fixed sbyte LoginTime[9];
    public fixed sbyte BrokerID[11];
    public fixed sbyte UserID[16];
    public fixed sbyte SystemName[41];
    public int FrontID;
    public int SessionID;
    public fixed sbyte MaxOrderRef[13];
    public fixed sbyte SHFETime[9];
    public fixed sbyte DCETime[9];
    public fixed sbyte CZCETime[9];
    public fixed sbyte FFEXTime[9];
    public fixed sbyte INETime[9];
}

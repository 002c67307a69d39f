// The native CTP record CThostFtdcInputCombActionField, laid out byte for byte as the native API
// declares it (160 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInputCombActionField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte InstrumentID[31];
    public fixed sbyte CombActionRef[13];
    public fixed sbyte UserID[16];
    public sbyte Direction;
    public int Volume;
    public sbyte CombDirection;
    public sbyte HedgeFlag;
    public fixed sbyte ExchangeID[9];
    public fixed sbyte IPAddress[16];
    public fixed sbyte MacAddress[21];
    public fixed sbyte InvestUnitID[17];
}

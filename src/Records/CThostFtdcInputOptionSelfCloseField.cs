// The native CTP record CThostFtdcInputOptionSelfCloseField, laid out byte for byte as the native API
// declares it (208 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInputOptionSelfCloseField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public fixed sbyte InstrumentID[31];
    public fixed sbyte OptionSelfCloseRef[13];
    public fixed sbyte UserID[16];
    public int Volume;
    public int RequestID;
    public fixed sbyte BusinessUnit[21];
    public sbyte HedgeFlag;
    public sbyte OptSelfCloseFlag;
    public fixed sbyte ExchangeID[9];
    public fixed sbyte InvestUnitID[17];
    public fixed sbyte AccountID[13];
    public fixed sbyte CurrencyID[4];
    public fixed sbyte ClientID[11];
    public fixed sbyte IPAddress[16];
    public fixed sbyte MacAddress[21];
}

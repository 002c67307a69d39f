// The native CTP record CThostFtdcInputOptionSelfCloseActionField, laid out byte for byte as the native API
// declares it (188 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcInputOptionSelfCloseActionField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte InvestorID[13];
    public int OptionSelfCloseActionRef;
    public fixed sbyte OptionSelfCloseRef[13];
    public int RequestID;
    public int FrontID;
    public int SessionID;
    public fixed sbyte ExchangeID[9];
    public fixed sbyte OptionSelfCloseSysID[21];
    public sbyte ActionFlag;
    public fixed sbyte UserID[16];
    public fixed sbyte InstrumentID[31];
    public fixed sbyte InvestUnitID[17];
    public fixed sbyte IPAddress[16];
    public fixed sbyte MacAddress[21];
}

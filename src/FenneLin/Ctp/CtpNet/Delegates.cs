namespace FenneLin.Ctp.CtpNet
{
    public delegate void FrontConnected();

    public delegate void FrontDisconnected(int nReason);

    public delegate void HeartBeatWarning(int nTimeLapse);

    public delegate void RspUserLogin(CtpNetRspUserLoginField pRspUserLogin, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspUserLogout(CtpNetUserLogoutField pUserLogout, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspError(CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspSubMarketData(CtpNetSpecificInstrumentField pSpecificInstrument, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspUnSubMarketData(CtpNetSpecificInstrumentField pSpecificInstrument, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspSubForQuoteRsp(CtpNetSpecificInstrumentField pSpecificInstrument, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspUnSubForQuoteRsp(CtpNetSpecificInstrumentField pSpecificInstrument, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RtnDepthMarketData(CtpNetDepthMarketDataField pDepthMarketData);

    public delegate void RtnForQuoteRsp(CtpNetForQuoteRspField pForQuoteRsp);

    public delegate void RspAuthenticate(CtpNetRspAuthenticateField pRspAuthenticateField, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RtnOpenAccountByBank(CtpNetOpenAccountField pOpenAccount);

    public delegate void RtnCancelAccountByBank(CtpNetCancelAccountField pCancelAccount);

    public delegate void RtnChangeAccountByBank(CtpNetChangeAccountField pChangeAccount);
}

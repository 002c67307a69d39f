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

    public delegate void RtnTradingNotice(CtpNetTradingNoticeInfoField pTradingNoticeInfo);

    public delegate void RtnErrorConditionalOrder(CtpNetErrorConditionalOrderField pErrorConditionalOrder);

    public delegate void RtnExecOrder(CtpNetExecOrderField pExecOrder);

    public delegate void ErrRtnExecOrderInsert(CtpNetInputExecOrderField pInputExecOrder, CtpNetRspInfoField pRspInfo);

    public delegate void ErrRtnExecOrderAction(CtpNetExecOrderActionField pExecOrderAction, CtpNetRspInfoField pRspInfo);

    public delegate void RtnOrder(CtpNetOrderField pOrder);

    public delegate void RtnTrade(CtpNetTradeField pTrade);

    public delegate void ErrRtnOrderInsert(CtpNetInputOrderField pInputOrder, CtpNetRspInfoField pRspInfo);

    public delegate void ErrRtnOrderAction(CtpNetOrderActionField pOrderAction, CtpNetRspInfoField pRspInfo);

    public delegate void RtnInstrumentStatus(CtpNetInstrumentStatusField pInstrumentStatus);

    public delegate void RtnBulletin(CtpNetBulletinField pBulletin);

    public delegate void RspUserPasswordUpdate(CtpNetUserPasswordUpdateField pUserPasswordUpdate, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspTradingAccountPasswordUpdate(CtpNetTradingAccountPasswordUpdateField pTradingAccountPasswordUpdate, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspOrderInsert(CtpNetInputOrderField pInputOrder, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspParkedOrderInsert(CtpNetParkedOrderField pParkedOrder, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspParkedOrderAction(CtpNetParkedOrderActionField pParkedOrderAction, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspOrderAction(CtpNetInputOrderActionField pInputOrderAction, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQueryMaxOrderVolume(CtpNetQueryMaxOrderVolumeField pQueryMaxOrderVolume, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspSettlementInfoConfirm(CtpNetSettlementInfoConfirmField pSettlementInfoConfirm, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspRemoveParkedOrder(CtpNetRemoveParkedOrderField pRemoveParkedOrder, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspRemoveParkedOrderAction(CtpNetRemoveParkedOrderActionField pRemoveParkedOrderAction, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);
}

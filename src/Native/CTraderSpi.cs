namespace Native
{
    /// <summary>
    /// The trading spi as the native API sees it: a 4-byte slot at 0 (where the native vtable
    /// pointer sat) and TraderAdapter's handle slot at 4. It lives in unmanaged memory; each CTP
    /// callback hands the spi and its arguments to its Module1 handler.
    /// </summary>
    internal unsafe struct CTraderSpi
    {
        private int vtable;

        internal j Adapter;

        internal static CTraderSpi* New(FenneLin.Ctp.CtpProxy.TraderAdapter adapter)
        {
            CTraderSpi* spi = (CTraderSpi*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(CTraderSpi));
            *spi = default(CTraderSpi);
            Module1.SetTraderAdapter(Module1.AllocTraderAdapterRoot(&spi->Adapter), adapter);
            return spi;
        }

        internal static void Delete(CTraderSpi* spi)
        {
            Module1.FreeTraderAdapterHandle(&spi->Adapter);
            System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)spi);
        }

        public void OnFrontConnected()
        {
            fixed (CTraderSpi* self = &this) Module1.OnTraderFrontConnected(self);
        }

        public void OnFrontDisconnected(int nReason)
        {
            fixed (CTraderSpi* self = &this) Module1.OnTraderFrontDisconnected(self, nReason);
        }

        public void OnHeartBeatWarning(int nTimeLapse)
        {
            fixed (CTraderSpi* self = &this) Module1.OnTraderHeartBeatWarning(self, nTimeLapse);
        }

        public void OnRspAuthenticate(CThostFtdcRspAuthenticateField* pRspAuthenticateField, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnTraderRspAuthenticate(self, pRspAuthenticateField, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspUserLogin(CThostFtdcRspUserLoginField* pRspUserLogin, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnTraderRspUserLogin(self, pRspUserLogin, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspUserLogout(CThostFtdcUserLogoutField* pUserLogout, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnTraderRspUserLogout(self, pUserLogout, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRtnOpenAccountByBank(CThostFtdcOpenAccountField* pOpenAccount)
        {
            fixed (CTraderSpi* self = &this) Module1.RaiseOpenAccountByBank(self, pOpenAccount);
        }

        public void OnRtnCancelAccountByBank(CThostFtdcCancelAccountField* pCancelAccount)
        {
            fixed (CTraderSpi* self = &this) Module1.RaiseCancelAccountByBank(self, pCancelAccount);
        }

        public void OnRtnChangeAccountByBank(CThostFtdcChangeAccountField* pChangeAccount)
        {
            fixed (CTraderSpi* self = &this) Module1.RaiseChangeAccountByBank(self, pChangeAccount);
        }

        public void OnErrRtnRepealBankToFutureByFutureManual(CThostFtdcReqRepealField* pReqRepeal, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.gr(self, pReqRepeal, pRspInfo);
        }

        public void OnErrRtnRepealFutureToBankByFutureManual(CThostFtdcReqRepealField* pReqRepeal, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.gs(self, pReqRepeal, pRspInfo);
        }

        public void OnErrRtnQueryBankBalanceByFuture(CThostFtdcReqQueryAccountField* pReqQueryAccount, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.gt(self, pReqQueryAccount, pRspInfo);
        }

        public void OnRtnRepealFromBankToFutureByFuture(CThostFtdcRspRepealField* pRspRepeal)
        {
            fixed (CTraderSpi* self = &this) Module1.gu(self, pRspRepeal);
        }

        public void OnRtnRepealFromFutureToBankByFuture(CThostFtdcRspRepealField* pRspRepeal)
        {
            fixed (CTraderSpi* self = &this) Module1.gv(self, pRspRepeal);
        }

        public void OnRspFromBankToFutureByFuture(CThostFtdcReqTransferField* pReqTransfer, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.gw(self, pReqTransfer, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspFromFutureToBankByFuture(CThostFtdcReqTransferField* pReqTransfer, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.gx(self, pReqTransfer, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQueryBankAccountMoneyByFuture(CThostFtdcReqQueryAccountField* pReqQueryAccount, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.gy(self, pReqQueryAccount, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRtnRepealFromFutureToBankByFutureManual(CThostFtdcRspRepealField* pRspRepeal)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnRepealFromFutureToBankByFutureManual(self, pRspRepeal);
        }

        public void OnRtnQueryBankBalanceByFuture(CThostFtdcNotifyQueryAccountField* pNotifyQueryAccount)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnQueryBankBalanceByFuture(self, pNotifyQueryAccount);
        }

        public void OnErrRtnBankToFutureByFuture(CThostFtdcReqTransferField* pReqTransfer, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnBankToFutureByFuture(self, pReqTransfer, pRspInfo);
        }

        public void OnErrRtnFutureToBankByFuture(CThostFtdcReqTransferField* pReqTransfer, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnFutureToBankByFuture(self, pReqTransfer, pRspInfo);
        }

        public void OnRtnFromBankToFutureByFuture(CThostFtdcRspTransferField* pRspTransfer)
        {
            fixed (CTraderSpi* self = &this) Module1.gk(self, pRspTransfer);
        }

        public void OnRtnFromFutureToBankByFuture(CThostFtdcRspTransferField* pRspTransfer)
        {
            fixed (CTraderSpi* self = &this) Module1.gl(self, pRspTransfer);
        }

        public void OnRtnRepealFromBankToFutureByFutureManual(CThostFtdcRspRepealField* pRspRepeal)
        {
            fixed (CTraderSpi* self = &this) Module1.gm(self, pRspRepeal);
        }

        public void OnRtnRepealFromBankToFutureByBank(CThostFtdcRspRepealField* pRspRepeal)
        {
            fixed (CTraderSpi* self = &this) Module1.pf_OnRtnRepealFromBankToFutureByBank(self, pRspRepeal);
        }

        public void OnRtnRepealFromFutureToBankByBank(CThostFtdcRspRepealField* pRspRepeal)
        {
            fixed (CTraderSpi* self = &this) Module1.pf_OnRtnRepealFromFutureToBankByBank(self, pRspRepeal);
        }

        public void OnRtnFromFutureToBankByBank(CThostFtdcRspTransferField* pRspTransfer)
        {
            fixed (CTraderSpi* self = &this) Module1.pf_OnRtnFromFutureToBankByBank(self, pRspTransfer);
        }

        public void OnRspQryParkedOrder(CThostFtdcParkedOrderField* pParkedOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.ga(self, pParkedOrder, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryParkedOrderAction(CThostFtdcParkedOrderActionField* pParkedOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.gb(self, pParkedOrderAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryTradingNotice(CThostFtdcTradingNoticeField* pTradingNotice, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.gc(self, pTradingNotice, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryBrokerTradingParams(CThostFtdcBrokerTradingParamsField* pBrokerTradingParams, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.gd(self, pBrokerTradingParams, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryBrokerTradingAlgos(CThostFtdcBrokerTradingAlgosField* pBrokerTradingAlgos, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.ge(self, pBrokerTradingAlgos, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQueryCFMMCTradingAccountToken(CThostFtdcQueryCFMMCTradingAccountTokenField* pQueryCFMMCTradingAccountToken, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.gf(self, pQueryCFMMCTradingAccountToken, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRtnFromBankToFutureByBank(CThostFtdcRspTransferField* pRspTransfer)
        {
            fixed (CTraderSpi* self = &this) Module1.gg(self, pRspTransfer);
        }

        public void OnRspQryOptionSelfClose(CThostFtdcOptionSelfCloseField* pOptionSelfClose, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.HandleRspQryOptionSelfClose(self, pOptionSelfClose, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInvestUnit(CThostFtdcInvestUnitField* pInvestUnit, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.HandleRspQryInvestUnit(self, pInvestUnit, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryCombInstrumentGuard(CThostFtdcCombInstrumentGuardField* pCombInstrumentGuard, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.HandleRspQryCombInstrumentGuard(self, pCombInstrumentGuard, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryCombAction(CThostFtdcCombActionField* pCombAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.HandleRspQryCombAction(self, pCombAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryTransferSerial(CThostFtdcTransferSerialField* pTransferSerial, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.HandleRspQryTransferSerial(self, pTransferSerial, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryAccountregister(CThostFtdcAccountregisterField* pAccountregister, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.HandleRspQryAccountregister(self, pAccountregister, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspError(CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.HandleRspError(self, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQrySecAgentTradingAccount(CThostFtdcTradingAccountField* pTradingAccount, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQrySecAgentTradingAccountThunk(self, pTradingAccount, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQrySecAgentCheckMode(CThostFtdcSecAgentCheckModeField* pSecAgentCheckMode, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQrySecAgentCheckModeThunk(self, pSecAgentCheckMode, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryOptionInstrTradeCost(CThostFtdcOptionInstrTradeCostField* pOptionInstrTradeCost, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryOptionInstrTradeCostThunk(self, pOptionInstrTradeCost, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryOptionInstrCommRate(CThostFtdcOptionInstrCommRateField* pOptionInstrCommRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryOptionInstrCommRateThunk(self, pOptionInstrCommRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryExecOrder(CThostFtdcExecOrderField* pExecOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryExecOrderThunk(self, pExecOrder, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryForQuote(CThostFtdcForQuoteField* pForQuote, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryForQuoteThunk(self, pForQuote, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryQuote(CThostFtdcQuoteField* pQuote, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryQuoteThunk(self, pQuote, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInvestorPositionCombineDetail(CThostFtdcInvestorPositionCombineDetailField* pInvestorPositionCombineDetail, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.eb(self, pInvestorPositionCombineDetail, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryCFMMCTradingAccountKey(CThostFtdcCFMMCTradingAccountKeyField* pCFMMCTradingAccountKey, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.ec(self, pCFMMCTradingAccountKey, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryEWarrantOffset(CThostFtdcEWarrantOffsetField* pEWarrantOffset, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.ed(self, pEWarrantOffset, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInvestorProductGroupMargin(CThostFtdcInvestorProductGroupMarginField* pInvestorProductGroupMargin, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.ee(self, pInvestorProductGroupMargin, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryExchangeMarginRate(CThostFtdcExchangeMarginRateField* pExchangeMarginRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.ef(self, pExchangeMarginRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryExchangeMarginRateAdjust(CThostFtdcExchangeMarginRateAdjustField* pExchangeMarginRateAdjust, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.eg(self, pExchangeMarginRateAdjust, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryExchangeRate(CThostFtdcExchangeRateField* pExchangeRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.eh(self, pExchangeRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQrySecAgentACIDMap(CThostFtdcSecAgentACIDMapField* pSecAgentACIDMap, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.ei(self, pSecAgentACIDMap, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryProductExchRate(CThostFtdcProductExchRateField* pProductExchRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.ej(self, pProductExchRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryProductGroup(CThostFtdcProductGroupField* pProductGroup, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.ek(self, pProductGroup, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryMMInstrumentCommissionRate(CThostFtdcMMInstrumentCommissionRateField* pMMInstrumentCommissionRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.el(self, pMMInstrumentCommissionRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryMMOptionInstrCommRate(CThostFtdcMMOptionInstrCommRateField* pMMOptionInstrCommRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.em(self, pMMOptionInstrCommRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInstrumentOrderCommRate(CThostFtdcInstrumentOrderCommRateField* pInstrumentOrderCommRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.en(self, pInstrumentOrderCommRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInstrumentMarginRate(CThostFtdcInstrumentMarginRateField* pInstrumentMarginRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.dq(self, pInstrumentMarginRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInstrumentCommissionRate(CThostFtdcInstrumentCommissionRateField* pInstrumentCommissionRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.dr(self, pInstrumentCommissionRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryExchange(CThostFtdcExchangeField* pExchange, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.ds(self, pExchange, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryProduct(CThostFtdcProductField* pProduct, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.dt(self, pProduct, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInstrument(CThostFtdcInstrumentField* pInstrument, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.du(self, pInstrument, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryDepthMarketData(CThostFtdcDepthMarketDataField* pDepthMarketData, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.dv(self, pDepthMarketData, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQrySettlementInfo(CThostFtdcSettlementInfoField* pSettlementInfo, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.dw(self, pSettlementInfo, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryTransferBank(CThostFtdcTransferBankField* pTransferBank, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.dx(self, pTransferBank, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInvestorPositionDetail(CThostFtdcInvestorPositionDetailField* pInvestorPositionDetail, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.dy(self, pInvestorPositionDetail, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryNotice(CThostFtdcNoticeField* pNotice, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.dz(self, pNotice, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQrySettlementInfoConfirm(CThostFtdcSettlementInfoConfirmField* pSettlementInfoConfirm, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.ea(self, pSettlementInfoConfirm, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryOrder(CThostFtdcOrderField* pOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.CTraderSpi_OnRspQryOrder(self, pOrder, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryTrade(CThostFtdcTradeField* pTrade, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.CTraderSpi_OnRspQryTrade(self, pTrade, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInvestorPosition(CThostFtdcInvestorPositionField* pInvestorPosition, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.CTraderSpi_OnRspQryInvestorPosition(self, pInvestorPosition, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryTradingAccount(CThostFtdcTradingAccountField* pTradingAccount, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.CTraderSpi_OnRspQryTradingAccount(self, pTradingAccount, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInvestor(CThostFtdcInvestorField* pInvestor, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.CTraderSpi_OnRspQryInvestor(self, pInvestor, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryTradingCode(CThostFtdcTradingCodeField* pTradingCode, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.CTraderSpi_OnRspQryTradingCode(self, pTradingCode, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRtnOptionSelfClose(CThostFtdcOptionSelfCloseField* pOptionSelfClose)
        {
            fixed (CTraderSpi* self = &this) Module1.fu(self, pOptionSelfClose);
        }

        public void OnErrRtnOptionSelfCloseInsert(CThostFtdcInputOptionSelfCloseField* pInputOptionSelfClose, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.fv(self, pInputOptionSelfClose, pRspInfo);
        }

        public void OnErrRtnOptionSelfCloseAction(CThostFtdcOptionSelfCloseActionField* pOptionSelfCloseAction, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.fw(self, pOptionSelfCloseAction, pRspInfo);
        }

        public void OnRtnCombAction(CThostFtdcCombActionField* pCombAction)
        {
            fixed (CTraderSpi* self = &this) Module1.fx(self, pCombAction);
        }

        public void OnErrRtnCombActionInsert(CThostFtdcInputCombActionField* pInputCombAction, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.fy(self, pInputCombAction, pRspInfo);
        }

        public void OnRspQryContractBank(CThostFtdcContractBankField* pContractBank, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.fz(self, pContractBank, pRspInfo, nRequestID, bIsLast);
        }

        public void OnErrRtnForQuoteInsert(CThostFtdcInputForQuoteField* pInputForQuote, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.fn(self, pInputForQuote, pRspInfo);
        }

        public void OnRtnQuote(CThostFtdcQuoteField* pQuote)
        {
            fixed (CTraderSpi* self = &this) Module1.fo(self, pQuote);
        }

        public void OnErrRtnQuoteInsert(CThostFtdcInputQuoteField* pInputQuote, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.fp(self, pInputQuote, pRspInfo);
        }

        public void OnErrRtnQuoteAction(CThostFtdcQuoteActionField* pQuoteAction, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.fq(self, pQuoteAction, pRspInfo);
        }

        public void OnRtnForQuoteRsp(CThostFtdcForQuoteRspField* pForQuoteRsp)
        {
            fixed (CTraderSpi* self = &this) Module1.fr(self, pForQuoteRsp);
        }

        public void OnRtnCFMMCTradingAccountToken(CThostFtdcCFMMCTradingAccountTokenField* pCFMMCTradingAccountToken)
        {
            fixed (CTraderSpi* self = &this) Module1.fs(self, pCFMMCTradingAccountToken);
        }

        public void OnErrRtnBatchOrderAction(CThostFtdcBatchOrderActionField* pBatchOrderAction, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.ft(self, pBatchOrderAction, pRspInfo);
        }

        public void OnRspExecOrderInsert(CThostFtdcInputExecOrderField* pInputExecOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.da(self, pInputExecOrder, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspExecOrderAction(CThostFtdcInputExecOrderActionField* pInputExecOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.db(self, pInputExecOrderAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspForQuoteInsert(CThostFtdcInputForQuoteField* pInputForQuote, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.dc(self, pInputForQuote, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQuoteInsert(CThostFtdcInputQuoteField* pInputQuote, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.dd(self, pInputQuote, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQuoteAction(CThostFtdcInputQuoteActionField* pInputQuoteAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.de(self, pInputQuoteAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspBatchOrderAction(CThostFtdcInputBatchOrderActionField* pInputBatchOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.df(self, pInputBatchOrderAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspOptionSelfCloseInsert(CThostFtdcInputOptionSelfCloseField* pInputOptionSelfClose, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.dg(self, pInputOptionSelfClose, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspOptionSelfCloseAction(CThostFtdcInputOptionSelfCloseActionField* pInputOptionSelfCloseAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.dh(self, pInputOptionSelfCloseAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspCombActionInsert(CThostFtdcInputCombActionField* pInputCombAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.di(self, pInputCombAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRtnTradingNotice(CThostFtdcTradingNoticeInfoField* pTradingNoticeInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.fi(self, pTradingNoticeInfo);
        }

        public void OnRtnErrorConditionalOrder(CThostFtdcErrorConditionalOrderField* pErrorConditionalOrder)
        {
            fixed (CTraderSpi* self = &this) Module1.fj(self, pErrorConditionalOrder);
        }

        public void OnRtnExecOrder(CThostFtdcExecOrderField* pExecOrder)
        {
            fixed (CTraderSpi* self = &this) Module1.fk(self, pExecOrder);
        }

        public void OnErrRtnExecOrderInsert(CThostFtdcInputExecOrderField* pInputExecOrder, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.fl(self, pInputExecOrder, pRspInfo);
        }

        public void OnErrRtnExecOrderAction(CThostFtdcExecOrderActionField* pExecOrderAction, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.fm(self, pExecOrderAction, pRspInfo);
        }

        public void OnRtnOrder(CThostFtdcOrderField* pOrder)
        {
            fixed (CTraderSpi* self = &this) Module1.fc(self, pOrder);
        }

        public void OnRtnTrade(CThostFtdcTradeField* pTrade)
        {
            fixed (CTraderSpi* self = &this) Module1.fd(self, pTrade);
        }

        public void OnErrRtnOrderInsert(CThostFtdcInputOrderField* pInputOrder, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.fe(self, pInputOrder, pRspInfo);
        }

        public void OnErrRtnOrderAction(CThostFtdcOrderActionField* pOrderAction, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.ff(self, pOrderAction, pRspInfo);
        }

        public void OnRtnInstrumentStatus(CThostFtdcInstrumentStatusField* pInstrumentStatus)
        {
            fixed (CTraderSpi* self = &this) Module1.fg(self, pInstrumentStatus);
        }

        public void OnRtnBulletin(CThostFtdcBulletinField* pBulletin)
        {
            fixed (CTraderSpi* self = &this) Module1.fh(self, pBulletin);
        }

        public void OnRspUserPasswordUpdate(CThostFtdcUserPasswordUpdateField* pUserPasswordUpdate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.cq(self, pUserPasswordUpdate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspTradingAccountPasswordUpdate(CThostFtdcTradingAccountPasswordUpdateField* pTradingAccountPasswordUpdate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.cr(self, pTradingAccountPasswordUpdate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspOrderInsert(CThostFtdcInputOrderField* pInputOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.cs(self, pInputOrder, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspParkedOrderInsert(CThostFtdcParkedOrderField* pParkedOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.ct(self, pParkedOrder, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspParkedOrderAction(CThostFtdcParkedOrderActionField* pParkedOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.cu(self, pParkedOrderAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspOrderAction(CThostFtdcInputOrderActionField* pInputOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.cv(self, pInputOrderAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQueryMaxOrderVolume(CThostFtdcQueryMaxOrderVolumeField* pQueryMaxOrderVolume, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.cw(self, pQueryMaxOrderVolume, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspSettlementInfoConfirm(CThostFtdcSettlementInfoConfirmField* pSettlementInfoConfirm, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.cx(self, pSettlementInfoConfirm, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspRemoveParkedOrder(CThostFtdcRemoveParkedOrderField* pRemoveParkedOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.cy(self, pRemoveParkedOrder, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspRemoveParkedOrderAction(CThostFtdcRemoveParkedOrderActionField* pRemoveParkedOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.cz(self, pRemoveParkedOrderAction, pRspInfo, nRequestID, bIsLast);
        }
    }
}

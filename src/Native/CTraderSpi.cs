/*
 * Gives the trading API an unmanaged callback object, laid out like CMdSpi but holding a
 * TraderAdapter handle, with one method per trading callback. New and Delete use the same order as
 * CMdSpi: allocate, zero and attach on the way in, detach and free on the way out. TraderAdapter's
 * constructor calls New and registers the result with the API. Release tells the API to drop the
 * spi before calling Delete, so the registration is cleared before the memory goes. Each callback
 * takes its own address under fixed and forwards it, with all arguments unchanged, to exactly one
 * Module1 handler; no method here inspects or copies an argument.
 */
namespace Native
{
    /// <summary>
    /// The trading spi as the native API sees it: a 4-byte slot at 0 (where the native vtable
    /// pointer sat) and TraderAdapter's handle slot at 4. It lives in unmanaged memory; each CTP
    /// callback hands the spi and its arguments to its Module1 handler.
    /// </summary>
    internal unsafe struct CTraderSpi
    {
        /// <summary>
        /// This field stays zero from New onward, and nothing here writes it. It keeps Adapter in
        /// the second int slot, so its size and position must not change.
        /// </summary>
        private int vtable;

        internal TraderAdapterRoot Adapter;

        internal static CTraderSpi* New(FenneLin.Ctp.CtpProxy.TraderAdapter adapter)
        {
            // This is the same allocation as in CMdSpi.New. AllocHGlobal returns uncleared memory,
            // so the block is zeroed before AllocTraderAdapterRoot receives the address of its
            // handle slot.
            CTraderSpi* spi = (CTraderSpi*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(CTraderSpi));
            *spi = default(CTraderSpi);
            // The allocating call here is AllocTraderAdapterRoot, while Delete releases through
            // FreeTraderAdapterHandle. The two must stay paired if either one is renamed or
            // changed.
            Module1.SetTraderAdapter(Module1.AllocTraderAdapterRoot(&spi->Adapter), adapter);
            return spi;
        }

        internal static void Delete(CTraderSpi* spi)
        {
            // The handle is freed first and the memory second, because the slot is part of the
            // block being freed. Delete expects a pointer from New. TraderAdapter.Release clears
            // its own field after the call, so it never passes the same pointer twice.
            Module1.FreeTraderAdapterHandle(&spi->Adapter);
            System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)spi);
        }

        public void OnFrontConnected()
        {
            // fixed is what lets a struct method take &this. The block never moves, so self is the
            // same pointer New returned and RegisterSpi handed to the API.
            fixed (CTraderSpi* self = &this) Module1.OnTraderFrontConnected(self);
        }

        public void OnFrontDisconnected(int nReason)
        {
            // nReason here and nTimeLapse below are plain ints copied as received. This file gives
            // their values no meaning.
            fixed (CTraderSpi* self = &this) Module1.OnTraderFrontDisconnected(self, nReason);
        }

        public void OnHeartBeatWarning(int nTimeLapse)
        {
            fixed (CTraderSpi* self = &this) Module1.OnTraderHeartBeatWarning(self, nTimeLapse);
        }

        public void OnRspAuthenticate(CThostFtdcRspAuthenticateField* pRspAuthenticateField, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // Reply callbacks like this one carry a result record, pRspInfo, nRequestID and
            // bIsLast, and all four are passed on untouched. Matching a reply to its request and
            // spotting the final record of a series is left to the handler.
            fixed (CTraderSpi* self = &this) Module1.OnTraderRspAuthenticate(self, pRspAuthenticateField, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspUserLogin(CThostFtdcRspUserLoginField* pRspUserLogin, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // The trading login reply goes to OnTraderRspUserLogin, not to CMdSpi's
            // OnMdRspUserLogin, because each handler takes its own spi type. No callback that
            // appears in both spi types forwards to the same Module1 name.
            fixed (CTraderSpi* self = &this) Module1.OnTraderRspUserLogin(self, pRspUserLogin, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspUserLogout(CThostFtdcUserLogoutField* pUserLogout, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnTraderRspUserLogout(self, pUserLogout, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRtnOpenAccountByBank(CThostFtdcOpenAccountField* pOpenAccount)
        {
            // These three account notices forward to Raise-prefixed handlers, so each handler's
            // name differs from the callback's own name.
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
            // ErrRtn callbacks carry a record and pRspInfo but no request id or last flag. Only
            // the record's own fields can link the error to anything earlier.
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnRepealBankToFutureByFutureManual(self, pReqRepeal, pRspInfo);
        }

        public void OnErrRtnRepealFutureToBankByFutureManual(CThostFtdcReqRepealField* pReqRepeal, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnRepealFutureToBankByFutureManual(self, pReqRepeal, pRspInfo);
        }

        public void OnErrRtnQueryBankBalanceByFuture(CThostFtdcReqQueryAccountField* pReqQueryAccount, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnQueryBankBalanceByFuture(self, pReqQueryAccount, pRspInfo);
        }

        public void OnRtnRepealFromBankToFutureByFuture(CThostFtdcRspRepealField* pRspRepeal)
        {
            // Rtn callbacks deliver one record with no pRspInfo and no request id, so the handler
            // receives just the spi and that pointer.
            fixed (CTraderSpi* self = &this) Module1.OnRtnRepealFromBankToFutureByFuture(self, pRspRepeal);
        }

        public void OnRtnRepealFromFutureToBankByFuture(CThostFtdcRspRepealField* pRspRepeal)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnRepealFromFutureToBankByFuture(self, pRspRepeal);
        }

        public void OnRspFromBankToFutureByFuture(CThostFtdcReqTransferField* pReqTransfer, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // The transfer replies in both directions keep the request-side type,
            // CThostFtdcReqTransferField. The completed-transfer Rtn notices further down take
            // CThostFtdcRspTransferField instead.
            fixed (CTraderSpi* self = &this) Module1.OnRspFromBankToFutureByFuture(self, pReqTransfer, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspFromFutureToBankByFuture(CThostFtdcReqTransferField* pReqTransfer, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspFromFutureToBankByFuture(self, pReqTransfer, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQueryBankAccountMoneyByFuture(CThostFtdcReqQueryAccountField* pReqQueryAccount, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // The balance query reply and its error notice share CThostFtdcReqQueryAccountField.
            // The pushed balance notice below uses CThostFtdcNotifyQueryAccountField.
            fixed (CTraderSpi* self = &this) Module1.OnRspQueryBankAccountMoneyByFuture(self, pReqQueryAccount, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRtnRepealFromFutureToBankByFutureManual(CThostFtdcRspRepealField* pRspRepeal)
        {
            // There are six repeal notices: ByFuture, ByFutureManual and ByBank for each
            // direction, each with its own handler. All six take CThostFtdcRspRepealField, so
            // wiring one to a sibling's handler would still compile; only the handler name keeps
            // them apart.
            fixed (CTraderSpi* self = &this) Module1.OnRtnRepealFromFutureToBankByFutureManual(self, pRspRepeal);
        }

        public void OnRtnQueryBankBalanceByFuture(CThostFtdcNotifyQueryAccountField* pNotifyQueryAccount)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnQueryBankBalanceByFuture(self, pNotifyQueryAccount);
        }

        public void OnErrRtnBankToFutureByFuture(CThostFtdcReqTransferField* pReqTransfer, CThostFtdcRspInfoField* pRspInfo)
        {
            // The two transfer error notices share one signature, a CThostFtdcReqTransferField and
            // pRspInfo, so the handler name is the only thing that separates the directions.
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnBankToFutureByFuture(self, pReqTransfer, pRspInfo);
        }

        public void OnErrRtnFutureToBankByFuture(CThostFtdcReqTransferField* pReqTransfer, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnFutureToBankByFuture(self, pReqTransfer, pRspInfo);
        }

        public void OnRtnFromBankToFutureByFuture(CThostFtdcRspTransferField* pRspTransfer)
        {
            // The four completed-transfer notices (ByFuture and ByBank, in each direction) all
            // take CThostFtdcRspTransferField and forward to handlers with the same names as the
            // callbacks.
            fixed (CTraderSpi* self = &this) Module1.OnRtnFromBankToFutureByFuture(self, pRspTransfer);
        }

        public void OnRtnFromFutureToBankByFuture(CThostFtdcRspTransferField* pRspTransfer)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnFromFutureToBankByFuture(self, pRspTransfer);
        }

        public void OnRtnRepealFromBankToFutureByFutureManual(CThostFtdcRspRepealField* pRspRepeal)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnRepealFromBankToFutureByFutureManual(self, pRspRepeal);
        }

        public void OnRtnRepealFromBankToFutureByBank(CThostFtdcRspRepealField* pRspRepeal)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnRepealFromBankToFutureByBank(self, pRspRepeal);
        }

        public void OnRtnRepealFromFutureToBankByBank(CThostFtdcRspRepealField* pRspRepeal)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnRepealFromFutureToBankByBank(self, pRspRepeal);
        }

        public void OnRtnFromFutureToBankByBank(CThostFtdcRspTransferField* pRspTransfer)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnFromFutureToBankByBank(self, pRspTransfer);
        }

        public void OnRspQryParkedOrder(CThostFtdcParkedOrderField* pParkedOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // The parked-order query reply passes CThostFtdcParkedOrderField, the same type that
            // OnRspParkedOrderInsert uses near the end. The action variants likewise share
            // CThostFtdcParkedOrderActionField.
            fixed (CTraderSpi* self = &this) Module1.OnRspQryParkedOrder(self, pParkedOrder, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryParkedOrderAction(CThostFtdcParkedOrderActionField* pParkedOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryParkedOrderAction(self, pParkedOrderAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryTradingNotice(CThostFtdcTradingNoticeField* pTradingNotice, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // The notice query reply takes CThostFtdcTradingNoticeField. The pushed notice,
            // OnRtnTradingNotice, uses a different type.
            fixed (CTraderSpi* self = &this) Module1.OnRspQryTradingNotice(self, pTradingNotice, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryBrokerTradingParams(CThostFtdcBrokerTradingParamsField* pBrokerTradingParams, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryBrokerTradingParams(self, pBrokerTradingParams, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryBrokerTradingAlgos(CThostFtdcBrokerTradingAlgosField* pBrokerTradingAlgos, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryBrokerTradingAlgos(self, pBrokerTradingAlgos, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQueryCFMMCTradingAccountToken(CThostFtdcQueryCFMMCTradingAccountTokenField* pQueryCFMMCTradingAccountToken, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // The token query reply takes CThostFtdcQueryCFMMCTradingAccountTokenField. The pushed
            // token arrives separately through OnRtnCFMMCTradingAccountToken with
            // CThostFtdcCFMMCTradingAccountTokenField.
            fixed (CTraderSpi* self = &this) Module1.OnRspQueryCFMMCTradingAccountToken(self, pQueryCFMMCTradingAccountToken, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRtnFromBankToFutureByBank(CThostFtdcRspTransferField* pRspTransfer)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnFromBankToFutureByBank(self, pRspTransfer);
        }

        public void OnRspQryOptionSelfClose(CThostFtdcOptionSelfCloseField* pOptionSelfClose, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // The run of six query replies starting here forwards to Handle-prefixed names, and
            // OnRspError below does the same, so searching for On-prefixed handlers misses them.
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
            // OnRspError has no result record. pRspInfo is its only payload, alongside nRequestID
            // and bIsLast.
            fixed (CTraderSpi* self = &this) Module1.HandleRspError(self, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQrySecAgentTradingAccount(CThostFtdcTradingAccountField* pTradingAccount, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // The next seven replies go to handlers ending in Thunk, with arguments in the same
            // order the callback receives them. This one takes the same
            // CThostFtdcTradingAccountField as OnRspQryTradingAccount but reaches a different
            // handler, so the two replies stay distinct.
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
            // CThostFtdcExecOrderField is also what OnRtnExecOrder pushes later. Only the handler
            // reached shows whether a record answered a query or was pushed.
            fixed (CTraderSpi* self = &this) Module1.OnRspQryExecOrderThunk(self, pExecOrder, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryForQuote(CThostFtdcForQuoteField* pForQuote, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryForQuoteThunk(self, pForQuote, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryQuote(CThostFtdcQuoteField* pQuote, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // OnRtnQuote below takes the same CThostFtdcQuoteField. This reply also carries
            // pRspInfo, nRequestID and bIsLast; the push does not.
            fixed (CTraderSpi* self = &this) Module1.OnRspQryQuoteThunk(self, pQuote, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInvestorPositionCombineDetail(CThostFtdcInvestorPositionCombineDetailField* pInvestorPositionCombineDetail, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // From this reply down to OnRspQrySettlementInfoConfirm, each handler has exactly the
            // callback's name. OnRspQryOrder is where the CTraderSpi_ prefix starts.
            fixed (CTraderSpi* self = &this) Module1.OnRspQryInvestorPositionCombineDetail(self, pInvestorPositionCombineDetail, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryCFMMCTradingAccountKey(CThostFtdcCFMMCTradingAccountKeyField* pCFMMCTradingAccountKey, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryCFMMCTradingAccountKey(self, pCFMMCTradingAccountKey, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryEWarrantOffset(CThostFtdcEWarrantOffsetField* pEWarrantOffset, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryEWarrantOffset(self, pEWarrantOffset, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInvestorProductGroupMargin(CThostFtdcInvestorProductGroupMarginField* pInvestorProductGroupMargin, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryInvestorProductGroupMargin(self, pInvestorProductGroupMargin, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryExchangeMarginRate(CThostFtdcExchangeMarginRateField* pExchangeMarginRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryExchangeMarginRate(self, pExchangeMarginRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryExchangeMarginRateAdjust(CThostFtdcExchangeMarginRateAdjustField* pExchangeMarginRateAdjust, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // The ordinary and adjusted exchange margin replies use separate field types, so a
            // handler written for one will not compile against the other.
            fixed (CTraderSpi* self = &this) Module1.OnRspQryExchangeMarginRateAdjust(self, pExchangeMarginRateAdjust, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryExchangeRate(CThostFtdcExchangeRateField* pExchangeRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryExchangeRate(self, pExchangeRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQrySecAgentACIDMap(CThostFtdcSecAgentACIDMapField* pSecAgentACIDMap, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQrySecAgentACIDMap(self, pSecAgentACIDMap, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryProductExchRate(CThostFtdcProductExchRateField* pProductExchRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryProductExchRate(self, pProductExchRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryProductGroup(CThostFtdcProductGroupField* pProductGroup, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryProductGroup(self, pProductGroup, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryMMInstrumentCommissionRate(CThostFtdcMMInstrumentCommissionRateField* pMMInstrumentCommissionRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // The market-maker commission replies have their own field types, distinct from the
            // instrument commission replies further down, so neither can be passed to the other's
            // handler.
            fixed (CTraderSpi* self = &this) Module1.OnRspQryMMInstrumentCommissionRate(self, pMMInstrumentCommissionRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryMMOptionInstrCommRate(CThostFtdcMMOptionInstrCommRateField* pMMOptionInstrCommRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryMMOptionInstrCommRate(self, pMMOptionInstrCommRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInstrumentOrderCommRate(CThostFtdcInstrumentOrderCommRateField* pInstrumentOrderCommRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryInstrumentOrderCommRate(self, pInstrumentOrderCommRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInstrumentMarginRate(CThostFtdcInstrumentMarginRateField* pInstrumentMarginRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryInstrumentMarginRate(self, pInstrumentMarginRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInstrumentCommissionRate(CThostFtdcInstrumentCommissionRateField* pInstrumentCommissionRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryInstrumentCommissionRate(self, pInstrumentCommissionRate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryExchange(CThostFtdcExchangeField* pExchange, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryExchange(self, pExchange, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryProduct(CThostFtdcProductField* pProduct, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryProduct(self, pProduct, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInstrument(CThostFtdcInstrumentField* pInstrument, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryInstrument(self, pInstrument, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryDepthMarketData(CThostFtdcDepthMarketDataField* pDepthMarketData, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // This reply shares CThostFtdcDepthMarketDataField with CMdSpi's pushed quote. Here it
            // comes with the usual reply arguments and goes to a trading-side handler.
            fixed (CTraderSpi* self = &this) Module1.OnRspQryDepthMarketData(self, pDepthMarketData, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQrySettlementInfo(CThostFtdcSettlementInfoField* pSettlementInfo, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQrySettlementInfo(self, pSettlementInfo, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryTransferBank(CThostFtdcTransferBankField* pTransferBank, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryTransferBank(self, pTransferBank, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryInvestorPositionDetail(CThostFtdcInvestorPositionDetailField* pInvestorPositionDetail, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryInvestorPositionDetail(self, pInvestorPositionDetail, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryNotice(CThostFtdcNoticeField* pNotice, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryNotice(self, pNotice, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQrySettlementInfoConfirm(CThostFtdcSettlementInfoConfirmField* pSettlementInfoConfirm, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // CThostFtdcSettlementInfoConfirmField serves both this query reply and
            // OnRspSettlementInfoConfirm near the end, and each goes to its own handler.
            fixed (CTraderSpi* self = &this) Module1.OnRspQrySettlementInfoConfirm(self, pSettlementInfoConfirm, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryOrder(CThostFtdcOrderField* pOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // The six query replies from here through OnRspQryTradingCode forward to handlers
            // prefixed CTraderSpi_.
            fixed (CTraderSpi* self = &this) Module1.CTraderSpi_OnRspQryOrder(self, pOrder, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQryTrade(CThostFtdcTradeField* pTrade, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // CThostFtdcTradeField and CThostFtdcOrderField are also the types that OnRtnTrade and
            // OnRtnOrder push, so query results and live updates share one record layout.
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
            // The trading-code reply ends the CTraderSpi_ run. The callbacks after it return to
            // handlers named as the callbacks are.
            fixed (CTraderSpi* self = &this) Module1.CTraderSpi_OnRspQryTradingCode(self, pTradingCode, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRtnOptionSelfClose(CThostFtdcOptionSelfCloseField* pOptionSelfClose)
        {
            // OnRtnOptionSelfClose shares CThostFtdcOptionSelfCloseField with the self-close query
            // reply above. The insert error below carries the Input record type instead.
            fixed (CTraderSpi* self = &this) Module1.OnRtnOptionSelfClose(self, pOptionSelfClose);
        }

        public void OnErrRtnOptionSelfCloseInsert(CThostFtdcInputOptionSelfCloseField* pInputOptionSelfClose, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnOptionSelfCloseInsert(self, pInputOptionSelfClose, pRspInfo);
        }

        public void OnErrRtnOptionSelfCloseAction(CThostFtdcOptionSelfCloseActionField* pOptionSelfCloseAction, CThostFtdcRspInfoField* pRspInfo)
        {
            // The action error takes CThostFtdcOptionSelfCloseActionField, while the reply
            // OnRspOptionSelfCloseAction takes the Input variant, so each handler must stay on its
            // own type.
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnOptionSelfCloseAction(self, pOptionSelfCloseAction, pRspInfo);
        }

        public void OnRtnCombAction(CThostFtdcCombActionField* pCombAction)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnCombAction(self, pCombAction);
        }

        public void OnErrRtnCombActionInsert(CThostFtdcInputCombActionField* pInputCombAction, CThostFtdcRspInfoField* pRspInfo)
        {
            // The insert error and OnRspCombActionInsert share CThostFtdcInputCombActionField;
            // only the error lacks a request id and last flag.
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnCombActionInsert(self, pInputCombAction, pRspInfo);
        }

        public void OnRspQryContractBank(CThostFtdcContractBankField* pContractBank, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQryContractBank(self, pContractBank, pRspInfo, nRequestID, bIsLast);
        }

        public void OnErrRtnForQuoteInsert(CThostFtdcInputForQuoteField* pInputForQuote, CThostFtdcRspInfoField* pRspInfo)
        {
            // CThostFtdcInputForQuoteField is used here and by OnRspForQuoteInsert. Insert errors
            // and insert replies share the Input type throughout this struct.
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnForQuoteInsert(self, pInputForQuote, pRspInfo);
        }

        public void OnRtnQuote(CThostFtdcQuoteField* pQuote)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnQuote(self, pQuote);
        }

        public void OnErrRtnQuoteInsert(CThostFtdcInputQuoteField* pInputQuote, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnQuoteInsert(self, pInputQuote, pRspInfo);
        }

        public void OnErrRtnQuoteAction(CThostFtdcQuoteActionField* pQuoteAction, CThostFtdcRspInfoField* pRspInfo)
        {
            // Every action callback in this struct splits its types the same way. The ErrRtn form
            // takes the plain action type, here CThostFtdcQuoteActionField, while the Rsp form,
            // OnRspQuoteAction, takes the Input action type. Order, exec order, batch and
            // self-close actions follow the same pattern.
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnQuoteAction(self, pQuoteAction, pRspInfo);
        }

        public void OnRtnForQuoteRsp(CThostFtdcForQuoteRspField* pForQuoteRsp)
        {
            // Both spi types have OnRtnForQuoteRsp with the same field type. This one reaches
            // Module1.OnRtnForQuoteRsp, while CMdSpi's version reaches OnMdRtnForQuoteRsp.
            fixed (CTraderSpi* self = &this) Module1.OnRtnForQuoteRsp(self, pForQuoteRsp);
        }

        public void OnRtnCFMMCTradingAccountToken(CThostFtdcCFMMCTradingAccountTokenField* pCFMMCTradingAccountToken)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnCFMMCTradingAccountToken(self, pCFMMCTradingAccountToken);
        }

        public void OnErrRtnBatchOrderAction(CThostFtdcBatchOrderActionField* pBatchOrderAction, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnBatchOrderAction(self, pBatchOrderAction, pRspInfo);
        }

        public void OnRspExecOrderInsert(CThostFtdcInputExecOrderField* pInputExecOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // Insert replies pass the Input record together with pRspInfo, nRequestID and bIsLast,
            // in the same order as the query replies.
            fixed (CTraderSpi* self = &this) Module1.OnRspExecOrderInsert(self, pInputExecOrder, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspExecOrderAction(CThostFtdcInputExecOrderActionField* pInputExecOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspExecOrderAction(self, pInputExecOrderAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspForQuoteInsert(CThostFtdcInputForQuoteField* pInputForQuote, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspForQuoteInsert(self, pInputForQuote, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQuoteInsert(CThostFtdcInputQuoteField* pInputQuote, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQuoteInsert(self, pInputQuote, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQuoteAction(CThostFtdcInputQuoteActionField* pInputQuoteAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspQuoteAction(self, pInputQuoteAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspBatchOrderAction(CThostFtdcInputBatchOrderActionField* pInputBatchOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspBatchOrderAction(self, pInputBatchOrderAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspOptionSelfCloseInsert(CThostFtdcInputOptionSelfCloseField* pInputOptionSelfClose, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspOptionSelfCloseInsert(self, pInputOptionSelfClose, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspOptionSelfCloseAction(CThostFtdcInputOptionSelfCloseActionField* pInputOptionSelfCloseAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspOptionSelfCloseAction(self, pInputOptionSelfCloseAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspCombActionInsert(CThostFtdcInputCombActionField* pInputCombAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspCombActionInsert(self, pInputCombAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRtnTradingNotice(CThostFtdcTradingNoticeInfoField* pTradingNoticeInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnTradingNotice(self, pTradingNoticeInfo);
        }

        public void OnRtnErrorConditionalOrder(CThostFtdcErrorConditionalOrderField* pErrorConditionalOrder)
        {
            // A failed conditional order arrives as a pushed record of its own type, with no
            // separate pRspInfo argument.
            fixed (CTraderSpi* self = &this) Module1.OnRtnErrorConditionalOrder(self, pErrorConditionalOrder);
        }

        public void OnRtnExecOrder(CThostFtdcExecOrderField* pExecOrder)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnExecOrder(self, pExecOrder);
        }

        public void OnErrRtnExecOrderInsert(CThostFtdcInputExecOrderField* pInputExecOrder, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnExecOrderInsert(self, pInputExecOrder, pRspInfo);
        }

        public void OnErrRtnExecOrderAction(CThostFtdcExecOrderActionField* pExecOrderAction, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnExecOrderAction(self, pExecOrderAction, pRspInfo);
        }

        public void OnRtnOrder(CThostFtdcOrderField* pOrder)
        {
            // Order and trade pushes carry no request id, so the handler has only the record's own
            // fields to relate a push to an earlier request.
            fixed (CTraderSpi* self = &this) Module1.OnRtnOrder(self, pOrder);
        }

        public void OnRtnTrade(CThostFtdcTradeField* pTrade)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnTrade(self, pTrade);
        }

        public void OnErrRtnOrderInsert(CThostFtdcInputOrderField* pInputOrder, CThostFtdcRspInfoField* pRspInfo)
        {
            // The order insert error uses CThostFtdcInputOrderField, as OnRspOrderInsert does. The
            // action error below uses CThostFtdcOrderActionField, following the action pattern
            // noted above.
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnOrderInsert(self, pInputOrder, pRspInfo);
        }

        public void OnErrRtnOrderAction(CThostFtdcOrderActionField* pOrderAction, CThostFtdcRspInfoField* pRspInfo)
        {
            fixed (CTraderSpi* self = &this) Module1.OnErrRtnOrderAction(self, pOrderAction, pRspInfo);
        }

        public void OnRtnInstrumentStatus(CThostFtdcInstrumentStatusField* pInstrumentStatus)
        {
            // Instrument status changes and bulletins are single pushed records, with no error
            // info or request id.
            fixed (CTraderSpi* self = &this) Module1.OnRtnInstrumentStatus(self, pInstrumentStatus);
        }

        public void OnRtnBulletin(CThostFtdcBulletinField* pBulletin)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRtnBulletin(self, pBulletin);
        }

        public void OnRspUserPasswordUpdate(CThostFtdcUserPasswordUpdateField* pUserPasswordUpdate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // The user password and trading account password replies have separate field types and
            // separate handlers.
            fixed (CTraderSpi* self = &this) Module1.OnRspUserPasswordUpdate(self, pUserPasswordUpdate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspTradingAccountPasswordUpdate(CThostFtdcTradingAccountPasswordUpdateField* pTradingAccountPasswordUpdate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspTradingAccountPasswordUpdate(self, pTradingAccountPasswordUpdate, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspOrderInsert(CThostFtdcInputOrderField* pInputOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspOrderInsert(self, pInputOrder, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspParkedOrderInsert(CThostFtdcParkedOrderField* pParkedOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // This reply shares CThostFtdcParkedOrderField with OnRspQryParkedOrder but goes to a
            // handler of its own.
            fixed (CTraderSpi* self = &this) Module1.OnRspParkedOrderInsert(self, pParkedOrder, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspParkedOrderAction(CThostFtdcParkedOrderActionField* pParkedOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspParkedOrderAction(self, pParkedOrderAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspOrderAction(CThostFtdcInputOrderActionField* pInputOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspOrderAction(self, pInputOrderAction, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspQueryMaxOrderVolume(CThostFtdcQueryMaxOrderVolumeField* pQueryMaxOrderVolume, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // The callback says Query rather than Qry, and its handler keeps that spelling.
            fixed (CTraderSpi* self = &this) Module1.OnRspQueryMaxOrderVolume(self, pQueryMaxOrderVolume, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspSettlementInfoConfirm(CThostFtdcSettlementInfoConfirmField* pSettlementInfoConfirm, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspSettlementInfoConfirm(self, pSettlementInfoConfirm, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspRemoveParkedOrder(CThostFtdcRemoveParkedOrderField* pRemoveParkedOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CTraderSpi* self = &this) Module1.OnRspRemoveParkedOrder(self, pRemoveParkedOrder, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspRemoveParkedOrderAction(CThostFtdcRemoveParkedOrderActionField* pRemoveParkedOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            // The remove-parked-order replies take their own field types and follow the same
            // forward-only body. A callback added to this struct would take the same
            // fixed-and-forward form, with a Module1 handler whose first parameter is CTraderSpi*.
            fixed (CTraderSpi* self = &this) Module1.OnRspRemoveParkedOrderAction(self, pRemoveParkedOrderAction, pRspInfo, nRequestID, bIsLast);
        }
    }
}

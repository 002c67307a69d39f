/*
 * Declares the callback signatures used as event types, for example by TraderAdapter. They come in
 * five shapes: no arguments; a single int; one record (Rtn pushes); a record plus
 * CtpNetRspInfoField (ErrRtn failures); and a record plus CtpNetRspInfoField, request ID and last
 * flag (Rsp replies). RspError alone drops the record. Every delegate returns void, so a handler
 * cannot send a result back to whoever raises it. Each delegate is a distinct type, so one method
 * can be attached to two events with matching signatures, but a delegate instance of one type
 * cannot be added to an event of another type.
 */
namespace FenneLin.Ctp.CtpNet
{
    /// <summary>
    /// Takes nothing, so a handler learns only that the callback fired; any connection state has to
    /// be tracked by the handler or read elsewhere.
    /// </summary>
    public delegate void FrontConnected();

    /// <summary>
    /// nReason arrives as a bare int. Nothing here maps it to a meaning, so handlers can only log
    /// it or compare the raw number.
    /// </summary>
    public delegate void FrontDisconnected(int nReason);

    /// <summary>
    /// nTimeLapse is an int handed over unchanged. No unit, threshold or rate limit is attached to
    /// it by this signature.
    /// </summary>
    public delegate void HeartBeatWarning(int nTimeLapse);

    /// <summary>
    /// Reply shape: a record, the status info, the request ID the reply belongs to, and a last
    /// flag. A handler that gathers a reply spread over several calls keys it by nRequestID and
    /// stops at the call where bIsLast is true.
    /// </summary>
    public delegate void RspUserLogin(CtpNetRspUserLoginField pRspUserLogin, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// Same reply shape, but the record is CtpNetUserLogoutField, which carries only BrokerID and
    /// UserID.
    /// </summary>
    public delegate void RspUserLogout(CtpNetUserLogoutField pUserLogout, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// The only reply shape with no record: handlers get just status info, request ID and last
    /// flag. A failure therefore has to be tied to its request through nRequestID alone.
    /// </summary>
    public delegate void RspError(CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// The four subscribe and unsubscribe replies all carry CtpNetSpecificInstrumentField. Because
    /// they are four delegate types, one handler method serves all four only if it is attached to
    /// each separately.
    /// </summary>
    public delegate void RspSubMarketData(CtpNetSpecificInstrumentField pSpecificInstrument, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspUnSubMarketData(CtpNetSpecificInstrumentField pSpecificInstrument, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspSubForQuoteRsp(CtpNetSpecificInstrumentField pSpecificInstrument, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspUnSubForQuoteRsp(CtpNetSpecificInstrumentField pSpecificInstrument, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// Push shape: one record and no request ID, so nothing in the arguments ties the call to an
    /// earlier request. The same record type also comes back in RspQryDepthMarketData replies.
    /// </summary>
    public delegate void RtnDepthMarketData(CtpNetDepthMarketDataField pDepthMarketData);

    /// <summary>
    /// Push of CtpNetForQuoteRspField. Unlike the RspSubForQuoteRsp reply, it carries no
    /// CtpNetRspInfoField, so any error detail must come from the record.
    /// </summary>
    public delegate void RtnForQuoteRsp(CtpNetForQuoteRspField pForQuoteRsp);

    /// <summary>
    /// The record parameter is named pRspAuthenticateField, unlike the p-plus-type names elsewhere,
    /// but the shape is the standard four-part reply.
    /// </summary>
    public delegate void RspAuthenticate(CtpNetRspAuthenticateField pRspAuthenticateField, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// The open, cancel and change account pushes each take their own record type and no status
    /// info, so success or failure can only be read from the record.
    /// </summary>
    public delegate void RtnOpenAccountByBank(CtpNetOpenAccountField pOpenAccount);

    public delegate void RtnCancelAccountByBank(CtpNetCancelAccountField pCancelAccount);

    public delegate void RtnChangeAccountByBank(CtpNetChangeAccountField pChangeAccount);

    /// <summary>
    /// Failure-push shape: the request record plus CtpNetRspInfoField, with no request ID or last
    /// flag. A handler matches it to its request through fields inside the record.
    /// </summary>
    public delegate void ErrRtnRepealBankToFutureByFutureManual(CtpNetReqRepealField pReqRepeal, CtpNetRspInfoField pRspInfo);

    public delegate void ErrRtnRepealFutureToBankByFutureManual(CtpNetReqRepealField pReqRepeal, CtpNetRspInfoField pRspInfo);

    /// <summary>
    /// Carries CtpNetReqQueryAccountField, the same type the RspQueryBankAccountMoneyByFuture reply
    /// uses, so both handlers can share the code that reads it.
    /// </summary>
    public delegate void ErrRtnQueryBankBalanceByFuture(CtpNetReqQueryAccountField pReqQueryAccount, CtpNetRspInfoField pRspInfo);

    /// <summary>
    /// Repeal pushes take CtpNetRspRepealField, while the ErrRtn repeal failures take
    /// CtpNetReqRepealField. The two are separate classes and a handler for one cannot accept the
    /// other.
    /// </summary>
    public delegate void RtnRepealFromBankToFutureByFuture(CtpNetRspRepealField pRspRepeal);

    public delegate void RtnRepealFromFutureToBankByFuture(CtpNetRspRepealField pRspRepeal);

    /// <summary>
    /// Both transfer-direction replies carry the request-side CtpNetReqTransferField, whereas the
    /// matching Rtn pushes carry CtpNetRspTransferField.
    /// </summary>
    public delegate void RspFromBankToFutureByFuture(CtpNetReqTransferField pReqTransfer, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspFromFutureToBankByFuture(CtpNetReqTransferField pReqTransfer, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQueryBankAccountMoneyByFuture(CtpNetReqQueryAccountField pReqQueryAccount, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RtnRepealFromFutureToBankByFutureManual(CtpNetRspRepealField pRspRepeal);

    /// <summary>
    /// The balance push delivers CtpNetNotifyQueryAccountField, a different type from the
    /// CtpNetReqQueryAccountField in the reply and failure callbacks.
    /// </summary>
    public delegate void RtnQueryBankBalanceByFuture(CtpNetNotifyQueryAccountField pNotifyQueryAccount);

    /// <summary>
    /// Transfer failures reuse the request-side CtpNetReqTransferField and add status info, but
    /// carry no request ID.
    /// </summary>
    public delegate void ErrRtnBankToFutureByFuture(CtpNetReqTransferField pReqTransfer, CtpNetRspInfoField pRspInfo);

    public delegate void ErrRtnFutureToBankByFuture(CtpNetReqTransferField pReqTransfer, CtpNetRspInfoField pRspInfo);

    public delegate void RtnFromBankToFutureByFuture(CtpNetRspTransferField pRspTransfer);

    public delegate void RtnFromFutureToBankByFuture(CtpNetRspTransferField pRspTransfer);

    public delegate void RtnRepealFromBankToFutureByFutureManual(CtpNetRspRepealField pRspRepeal);

    public delegate void RtnRepealFromBankToFutureByBank(CtpNetRspRepealField pRspRepeal);

    public delegate void RtnRepealFromFutureToBankByBank(CtpNetRspRepealField pRspRepeal);

    public delegate void RtnFromFutureToBankByBank(CtpNetRspTransferField pRspTransfer);

    /// <summary>
    /// Parked order queries return CtpNetParkedOrderField, the same record RspParkedOrderInsert
    /// delivers.
    /// </summary>
    public delegate void RspQryParkedOrder(CtpNetParkedOrderField pParkedOrder, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryParkedOrderAction(CtpNetParkedOrderActionField pParkedOrderAction, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// Query replies use CtpNetTradingNoticeField, which has InvestorRange and UserID. The
    /// RtnTradingNotice push uses CtpNetTradingNoticeInfoField, which lacks both.
    /// </summary>
    public delegate void RspQryTradingNotice(CtpNetTradingNoticeField pTradingNotice, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryBrokerTradingParams(CtpNetBrokerTradingParamsField pBrokerTradingParams, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryBrokerTradingAlgos(CtpNetBrokerTradingAlgosField pBrokerTradingAlgos, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// The name starts with RspQuery rather than RspQry, but the parameters follow the same
    /// four-part reply shape.
    /// </summary>
    public delegate void RspQueryCFMMCTradingAccountToken(CtpNetQueryCFMMCTradingAccountTokenField pQueryCFMMCTradingAccountToken, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RtnFromBankToFutureByBank(CtpNetRspTransferField pRspTransfer);

    public delegate void RspQryOptionSelfClose(CtpNetOptionSelfCloseField pOptionSelfClose, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryInvestUnit(CtpNetInvestUnitField pInvestUnit, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryCombInstrumentGuard(CtpNetCombInstrumentGuardField pCombInstrumentGuard, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryCombAction(CtpNetCombActionField pCombAction, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// Each call hands over one CtpNetTransferSerialField. That record holds its own ErrorID and
    /// ErrorMsg, separate from pRspInfo.
    /// </summary>
    public delegate void RspQryTransferSerial(CtpNetTransferSerialField pTransferSerial, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryAccountregister(CtpNetAccountregisterField pAccountregister, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// Reuses CtpNetTradingAccountField, the record of RspQryTradingAccount, so one method can be
    /// attached to both events, though through two delegate instances.
    /// </summary>
    public delegate void RspQrySecAgentTradingAccount(CtpNetTradingAccountField pTradingAccount, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQrySecAgentCheckMode(CtpNetSecAgentCheckModeField pSecAgentCheckMode, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryOptionInstrTradeCost(CtpNetOptionInstrTradeCostField pOptionInstrTradeCost, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryOptionInstrCommRate(CtpNetOptionInstrCommRateField pOptionInstrCommRate, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// Exec order query replies and RtnExecOrder pushes share CtpNetExecOrderField.
    /// </summary>
    public delegate void RspQryExecOrder(CtpNetExecOrderField pExecOrder, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryForQuote(CtpNetForQuoteField pForQuote, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// CtpNetQuoteField appears both here and in the RtnQuote push.
    /// </summary>
    public delegate void RspQryQuote(CtpNetQuoteField pQuote, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryInvestorPositionCombineDetail(CtpNetInvestorPositionCombineDetailField pInvestorPositionCombineDetail, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryCFMMCTradingAccountKey(CtpNetCFMMCTradingAccountKeyField pCFMMCTradingAccountKey, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryEWarrantOffset(CtpNetEWarrantOffsetField pEWarrantOffset, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryInvestorProductGroupMargin(CtpNetInvestorProductGroupMarginField pInvestorProductGroupMargin, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryExchangeMarginRate(CtpNetExchangeMarginRateField pExchangeMarginRate, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryExchangeMarginRateAdjust(CtpNetExchangeMarginRateAdjustField pExchangeMarginRateAdjust, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryExchangeRate(CtpNetExchangeRateField pExchangeRate, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQrySecAgentACIDMap(CtpNetSecAgentACIDMapField pSecAgentACIDMap, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryProductExchRate(CtpNetProductExchRateField pProductExchRate, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryProductGroup(CtpNetProductGroupField pProductGroup, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryMMInstrumentCommissionRate(CtpNetMMInstrumentCommissionRateField pMMInstrumentCommissionRate, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryMMOptionInstrCommRate(CtpNetMMOptionInstrCommRateField pMMOptionInstrCommRate, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryInstrumentOrderCommRate(CtpNetInstrumentOrderCommRateField pInstrumentOrderCommRate, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryInstrumentMarginRate(CtpNetInstrumentMarginRateField pInstrumentMarginRate, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryInstrumentCommissionRate(CtpNetInstrumentCommissionRateField pInstrumentCommissionRate, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryExchange(CtpNetExchangeField pExchange, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryProduct(CtpNetProductField pProduct, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// Query replies take a single record, never a collection. A result of N rows can therefore
    /// only reach a handler as N separate calls.
    /// </summary>
    public delegate void RspQryInstrument(CtpNetInstrumentField pInstrument, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryDepthMarketData(CtpNetDepthMarketDataField pDepthMarketData, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQrySettlementInfo(CtpNetSettlementInfoField pSettlementInfo, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// Each call carries one CtpNetTransferBankField, whose IsActive is a plain int that the
    /// signature leaves uninterpreted.
    /// </summary>
    public delegate void RspQryTransferBank(CtpNetTransferBankField pTransferBank, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryInvestorPositionDetail(CtpNetInvestorPositionDetailField pInvestorPositionDetail, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryNotice(CtpNetNoticeField pNotice, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// The query result and the RspSettlementInfoConfirm reply share
    /// CtpNetSettlementInfoConfirmField.
    /// </summary>
    public delegate void RspQrySettlementInfoConfirm(CtpNetSettlementInfoConfirmField pSettlementInfoConfirm, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// CtpNetOrderField is shared with the RtnOrder push, so query results and live updates can run
    /// through the same handler code.
    /// </summary>
    public delegate void RspQryOrder(CtpNetOrderField pOrder, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// CtpNetTradeField is shared with the RtnTrade push.
    /// </summary>
    public delegate void RspQryTrade(CtpNetTradeField pTrade, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryInvestorPosition(CtpNetInvestorPositionField pInvestorPosition, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryTradingAccount(CtpNetTradingAccountField pTradingAccount, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQryInvestor(CtpNetInvestorField pInvestor, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// Delivers CtpNetTradingCodeField, whose ClientIDType and BizType are byte-backed enums.
    /// </summary>
    public delegate void RspQryTradingCode(CtpNetTradingCodeField pTradingCode, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RtnOptionSelfClose(CtpNetOptionSelfCloseField pOptionSelfClose);

    /// <summary>
    /// Insert failures take the input record CtpNetInputOptionSelfCloseField, the same one the
    /// RspOptionSelfCloseInsert reply carries.
    /// </summary>
    public delegate void ErrRtnOptionSelfCloseInsert(CtpNetInputOptionSelfCloseField pInputOptionSelfClose, CtpNetRspInfoField pRspInfo);

    /// <summary>
    /// Action failures take CtpNetOptionSelfCloseActionField, while the RspOptionSelfCloseAction
    /// reply takes CtpNetInputOptionSelfCloseActionField, so handlers for the two cannot share a
    /// record parameter type.
    /// </summary>
    public delegate void ErrRtnOptionSelfCloseAction(CtpNetOptionSelfCloseActionField pOptionSelfCloseAction, CtpNetRspInfoField pRspInfo);

    public delegate void RtnCombAction(CtpNetCombActionField pCombAction);

    public delegate void ErrRtnCombActionInsert(CtpNetInputCombActionField pInputCombAction, CtpNetRspInfoField pRspInfo);

    public delegate void RspQryContractBank(CtpNetContractBankField pContractBank, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void ErrRtnForQuoteInsert(CtpNetInputForQuoteField pInputForQuote, CtpNetRspInfoField pRspInfo);

    public delegate void RtnQuote(CtpNetQuoteField pQuote);

    public delegate void ErrRtnQuoteInsert(CtpNetInputQuoteField pInputQuote, CtpNetRspInfoField pRspInfo);

    public delegate void ErrRtnQuoteAction(CtpNetQuoteActionField pQuoteAction, CtpNetRspInfoField pRspInfo);

    public delegate void RtnCFMMCTradingAccountToken(CtpNetCFMMCTradingAccountTokenField pCFMMCTradingAccountToken);

    /// <summary>
    /// The batch action failure carries CtpNetBatchOrderActionField, not the
    /// CtpNetInputBatchOrderActionField of RspBatchOrderAction.
    /// </summary>
    public delegate void ErrRtnBatchOrderAction(CtpNetBatchOrderActionField pBatchOrderAction, CtpNetRspInfoField pRspInfo);

    public delegate void RspExecOrderInsert(CtpNetInputExecOrderField pInputExecOrder, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspExecOrderAction(CtpNetInputExecOrderActionField pInputExecOrderAction, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspForQuoteInsert(CtpNetInputForQuoteField pInputForQuote, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQuoteInsert(CtpNetInputQuoteField pInputQuote, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQuoteAction(CtpNetInputQuoteActionField pInputQuoteAction, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspBatchOrderAction(CtpNetInputBatchOrderActionField pInputBatchOrderAction, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspOptionSelfCloseInsert(CtpNetInputOptionSelfCloseField pInputOptionSelfClose, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspOptionSelfCloseAction(CtpNetInputOptionSelfCloseActionField pInputOptionSelfCloseAction, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspCombActionInsert(CtpNetInputCombActionField pInputCombAction, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// Push of CtpNetTradingNoticeInfoField, the smaller notice record without InvestorRange or
    /// UserID.
    /// </summary>
    public delegate void RtnTradingNotice(CtpNetTradingNoticeInfoField pTradingNoticeInfo);

    /// <summary>
    /// Push only; there is no status info parameter, so any error detail has to come from the
    /// record itself.
    /// </summary>
    public delegate void RtnErrorConditionalOrder(CtpNetErrorConditionalOrderField pErrorConditionalOrder);

    public delegate void RtnExecOrder(CtpNetExecOrderField pExecOrder);

    public delegate void ErrRtnExecOrderInsert(CtpNetInputExecOrderField pInputExecOrder, CtpNetRspInfoField pRspInfo);

    public delegate void ErrRtnExecOrderAction(CtpNetExecOrderActionField pExecOrderAction, CtpNetRspInfoField pRspInfo);

    /// <summary>
    /// Order status push taking the same CtpNetOrderField as RspQryOrder.
    /// </summary>
    public delegate void RtnOrder(CtpNetOrderField pOrder);

    public delegate void RtnTrade(CtpNetTradeField pTrade);

    /// <summary>
    /// The order insert failure shares CtpNetInputOrderField with the RspOrderInsert reply.
    /// </summary>
    public delegate void ErrRtnOrderInsert(CtpNetInputOrderField pInputOrder, CtpNetRspInfoField pRspInfo);

    /// <summary>
    /// The order action failure takes CtpNetOrderActionField, whereas RspOrderAction takes
    /// CtpNetInputOrderActionField.
    /// </summary>
    public delegate void ErrRtnOrderAction(CtpNetOrderActionField pOrderAction, CtpNetRspInfoField pRspInfo);

    public delegate void RtnInstrumentStatus(CtpNetInstrumentStatusField pInstrumentStatus);

    public delegate void RtnBulletin(CtpNetBulletinField pBulletin);

    /// <summary>
    /// The password change reply carries CtpNetUserPasswordUpdateField, including both the old and
    /// new password strings.
    /// </summary>
    public delegate void RspUserPasswordUpdate(CtpNetUserPasswordUpdateField pUserPasswordUpdate, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// The trading-account variant's record adds AccountID and CurrencyID on top of the two
    /// passwords.
    /// </summary>
    public delegate void RspTradingAccountPasswordUpdate(CtpNetTradingAccountPasswordUpdateField pTradingAccountPasswordUpdate, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspOrderInsert(CtpNetInputOrderField pInputOrder, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// The parked order insert reply reuses CtpNetParkedOrderField.
    /// </summary>
    public delegate void RspParkedOrderInsert(CtpNetParkedOrderField pParkedOrder, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspParkedOrderAction(CtpNetParkedOrderActionField pParkedOrderAction, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspOrderAction(CtpNetInputOrderActionField pInputOrderAction, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspQueryMaxOrderVolume(CtpNetQueryMaxOrderVolumeField pQueryMaxOrderVolume, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// The settlement confirm reply and its query counterpart share a record type, so one reader
    /// method fits both.
    /// </summary>
    public delegate void RspSettlementInfoConfirm(CtpNetSettlementInfoConfirmField pSettlementInfoConfirm, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    public delegate void RspRemoveParkedOrder(CtpNetRemoveParkedOrderField pRemoveParkedOrder, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);

    /// <summary>
    /// Last reply delegate. Like every Rsp shape it returns void and leaves any grouping by
    /// nRequestID to the handler.
    /// </summary>
    public delegate void RspRemoveParkedOrderAction(CtpNetRemoveParkedOrderActionField pRemoveParkedOrderAction, CtpNetRspInfoField pRspInfo, int nRequestID, bool bIsLast);
}

/*
 * Exposes each trader callback as a public event backed by an internal delegate field, plus an
 * internal raise_ method that fires it. Subscribing or unsubscribing rewrites the field with
 * Delegate.Combine or Delegate.Remove. A raise_ method copies the field into a local, returns when
 * no handler is attached, and otherwise runs every handler in subscription order on the calling
 * thread. It passes the arguments through untouched: nothing here filters, converts or null-checks
 * records, request IDs or last flags. The events are independent of one another, and a handler
 * that throws ends the raise, skipping the handlers after it.
 */
namespace FenneLin.Ctp.CtpProxy {
    public partial class TraderAdapter {
        /// <summary>
        /// Holds the whole invocation list for OnFrontConnected and is null while nobody is
        /// subscribed. Being internal, it can be assigned directly by other code in the assembly,
        /// which replaces every handler at once without passing through the event accessors.
        /// </summary>
        internal FenneLin.Ctp.CtpNet.FrontConnected OnFrontConnected_delegate;

        /// <summary>
        /// Backing list for OnFrontDisconnected. Its null state is what lets
        /// raise_OnFrontDisconnected skip the call when no one listens.
        /// </summary>
        internal FenneLin.Ctp.CtpNet.FrontDisconnected OnFrontDisconnected_delegate;

        internal FenneLin.Ctp.CtpNet.HeartBeatWarning OnHeartBeatWarning_delegate;

        /// <summary>
        /// Each field here pairs with exactly one event and holds a multicast delegate of that
        /// event's own type, so one event's handler list can never be stored in another event's
        /// field.
        /// </summary>
        internal FenneLin.Ctp.CtpNet.RspAuthenticate OnRspAuthenticate_delegate;

        internal FenneLin.Ctp.CtpNet.RspUserLogin OnRspUserLogin_delegate;

        internal FenneLin.Ctp.CtpNet.RspUserLogout OnRspUserLogout_delegate;

        internal FenneLin.Ctp.CtpNet.RtnOpenAccountByBank OnRtnOpenAccountByBank_delegate;

        internal FenneLin.Ctp.CtpNet.RtnCancelAccountByBank OnRtnCancelAccountByBank_delegate;

        internal FenneLin.Ctp.CtpNet.RtnChangeAccountByBank OnRtnChangeAccountByBank_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnRepealBankToFutureByFutureManual OnErrRtnRepealBankToFutureByFutureManual_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnRepealFutureToBankByFutureManual OnErrRtnRepealFutureToBankByFutureManual_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnQueryBankBalanceByFuture OnErrRtnQueryBankBalanceByFuture_delegate;

        internal FenneLin.Ctp.CtpNet.RtnRepealFromBankToFutureByFuture OnRtnRepealFromBankToFutureByFuture_delegate;

        internal FenneLin.Ctp.CtpNet.RtnRepealFromFutureToBankByFuture OnRtnRepealFromFutureToBankByFuture_delegate;

        internal FenneLin.Ctp.CtpNet.RspFromBankToFutureByFuture OnRspFromBankToFutureByFuture_delegate;

        internal FenneLin.Ctp.CtpNet.RspFromFutureToBankByFuture OnRspFromFutureToBankByFuture_delegate;

        internal FenneLin.Ctp.CtpNet.RspQueryBankAccountMoneyByFuture OnRspQueryBankAccountMoneyByFuture_delegate;

        internal FenneLin.Ctp.CtpNet.RtnRepealFromFutureToBankByFutureManual OnRtnRepealFromFutureToBankByFutureManual_delegate;

        internal FenneLin.Ctp.CtpNet.RtnQueryBankBalanceByFuture OnRtnQueryBankBalanceByFuture_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnBankToFutureByFuture OnErrRtnBankToFutureByFuture_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnFutureToBankByFuture OnErrRtnFutureToBankByFuture_delegate;

        internal FenneLin.Ctp.CtpNet.RtnFromBankToFutureByFuture OnRtnFromBankToFutureByFuture_delegate;

        internal FenneLin.Ctp.CtpNet.RtnFromFutureToBankByFuture OnRtnFromFutureToBankByFuture_delegate;

        internal FenneLin.Ctp.CtpNet.RtnRepealFromBankToFutureByFutureManual OnRtnRepealFromBankToFutureByFutureManual_delegate;

        internal FenneLin.Ctp.CtpNet.RtnRepealFromBankToFutureByBank OnRtnRepealFromBankToFutureByBank_delegate;

        internal FenneLin.Ctp.CtpNet.RtnRepealFromFutureToBankByBank OnRtnRepealFromFutureToBankByBank_delegate;

        internal FenneLin.Ctp.CtpNet.RtnFromFutureToBankByBank OnRtnFromFutureToBankByBank_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryParkedOrder OnRspQryParkedOrder_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryParkedOrderAction OnRspQryParkedOrderAction_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryTradingNotice OnRspQryTradingNotice_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryBrokerTradingParams OnRspQryBrokerTradingParams_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryBrokerTradingAlgos OnRspQryBrokerTradingAlgos_delegate;

        internal FenneLin.Ctp.CtpNet.RspQueryCFMMCTradingAccountToken OnRspQueryCFMMCTradingAccountToken_delegate;

        internal FenneLin.Ctp.CtpNet.RtnFromBankToFutureByBank OnRtnFromBankToFutureByBank_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryOptionSelfClose OnRspQryOptionSelfClose_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryInvestUnit OnRspQryInvestUnit_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryCombInstrumentGuard OnRspQryCombInstrumentGuard_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryCombAction OnRspQryCombAction_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryTransferSerial OnRspQryTransferSerial_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryAccountregister OnRspQryAccountregister_delegate;

        /// <summary>
        /// Backing list for OnRspError, whose delegate is the only reply type without a record
        /// parameter.
        /// </summary>
        internal FenneLin.Ctp.CtpNet.RspError OnRspError_delegate;

        /// <summary>
        /// Typed RspQrySecAgentTradingAccount although its record is CtpNetTradingAccountField, the
        /// same as OnRspQryTradingAccount_delegate carries. The two lists stay separate.
        /// </summary>
        internal FenneLin.Ctp.CtpNet.RspQrySecAgentTradingAccount OnRspQrySecAgentTradingAccount_delegate;

        internal FenneLin.Ctp.CtpNet.RspQrySecAgentCheckMode OnRspQrySecAgentCheckMode_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryOptionInstrTradeCost OnRspQryOptionInstrTradeCost_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryOptionInstrCommRate OnRspQryOptionInstrCommRate_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryExecOrder OnRspQryExecOrder_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryForQuote OnRspQryForQuote_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryQuote OnRspQryQuote_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryInvestorPositionCombineDetail OnRspQryInvestorPositionCombineDetail_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryCFMMCTradingAccountKey OnRspQryCFMMCTradingAccountKey_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryEWarrantOffset OnRspQryEWarrantOffset_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryInvestorProductGroupMargin OnRspQryInvestorProductGroupMargin_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryExchangeMarginRate OnRspQryExchangeMarginRate_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryExchangeMarginRateAdjust OnRspQryExchangeMarginRateAdjust_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryExchangeRate OnRspQryExchangeRate_delegate;

        internal FenneLin.Ctp.CtpNet.RspQrySecAgentACIDMap OnRspQrySecAgentACIDMap_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryProductExchRate OnRspQryProductExchRate_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryProductGroup OnRspQryProductGroup_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryMMInstrumentCommissionRate OnRspQryMMInstrumentCommissionRate_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryMMOptionInstrCommRate OnRspQryMMOptionInstrCommRate_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryInstrumentOrderCommRate OnRspQryInstrumentOrderCommRate_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryInstrumentMarginRate OnRspQryInstrumentMarginRate_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryInstrumentCommissionRate OnRspQryInstrumentCommissionRate_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryExchange OnRspQryExchange_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryProduct OnRspQryProduct_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryInstrument OnRspQryInstrument_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryDepthMarketData OnRspQryDepthMarketData_delegate;

        internal FenneLin.Ctp.CtpNet.RspQrySettlementInfo OnRspQrySettlementInfo_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryTransferBank OnRspQryTransferBank_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryInvestorPositionDetail OnRspQryInvestorPositionDetail_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryNotice OnRspQryNotice_delegate;

        internal FenneLin.Ctp.CtpNet.RspQrySettlementInfoConfirm OnRspQrySettlementInfoConfirm_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryOrder OnRspQryOrder_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryTrade OnRspQryTrade_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryInvestorPosition OnRspQryInvestorPosition_delegate;

        /// <summary>
        /// Holds the OnRspQryTradingAccount handlers. It is distinct from the sec-agent list even
        /// though both deliver CtpNetTradingAccountField.
        /// </summary>
        internal FenneLin.Ctp.CtpNet.RspQryTradingAccount OnRspQryTradingAccount_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryInvestor OnRspQryInvestor_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryTradingCode OnRspQryTradingCode_delegate;

        internal FenneLin.Ctp.CtpNet.RtnOptionSelfClose OnRtnOptionSelfClose_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseInsert OnErrRtnOptionSelfCloseInsert_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseAction OnErrRtnOptionSelfCloseAction_delegate;

        internal FenneLin.Ctp.CtpNet.RtnCombAction OnRtnCombAction_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnCombActionInsert OnErrRtnCombActionInsert_delegate;

        internal FenneLin.Ctp.CtpNet.RspQryContractBank OnRspQryContractBank_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnForQuoteInsert OnErrRtnForQuoteInsert_delegate;

        internal FenneLin.Ctp.CtpNet.RtnQuote OnRtnQuote_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnQuoteInsert OnErrRtnQuoteInsert_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnQuoteAction OnErrRtnQuoteAction_delegate;

        /// <summary>
        /// Backing list for OnRtnForQuoteRsp, whose delegate is a push with no status info.
        /// </summary>
        internal FenneLin.Ctp.CtpNet.RtnForQuoteRsp OnRtnForQuoteRsp_delegate;

        internal FenneLin.Ctp.CtpNet.RtnCFMMCTradingAccountToken OnRtnCFMMCTradingAccountToken_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnBatchOrderAction OnErrRtnBatchOrderAction_delegate;

        internal FenneLin.Ctp.CtpNet.RspExecOrderInsert OnRspExecOrderInsert_delegate;

        internal FenneLin.Ctp.CtpNet.RspExecOrderAction OnRspExecOrderAction_delegate;

        internal FenneLin.Ctp.CtpNet.RspForQuoteInsert OnRspForQuoteInsert_delegate;

        internal FenneLin.Ctp.CtpNet.RspQuoteInsert OnRspQuoteInsert_delegate;

        internal FenneLin.Ctp.CtpNet.RspQuoteAction OnRspQuoteAction_delegate;

        internal FenneLin.Ctp.CtpNet.RspBatchOrderAction OnRspBatchOrderAction_delegate;

        internal FenneLin.Ctp.CtpNet.RspOptionSelfCloseInsert OnRspOptionSelfCloseInsert_delegate;

        internal FenneLin.Ctp.CtpNet.RspOptionSelfCloseAction OnRspOptionSelfCloseAction_delegate;

        internal FenneLin.Ctp.CtpNet.RspCombActionInsert OnRspCombActionInsert_delegate;

        internal FenneLin.Ctp.CtpNet.RtnTradingNotice OnRtnTradingNotice_delegate;

        internal FenneLin.Ctp.CtpNet.RtnErrorConditionalOrder OnRtnErrorConditionalOrder_delegate;

        internal FenneLin.Ctp.CtpNet.RtnExecOrder OnRtnExecOrder_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnExecOrderInsert OnErrRtnExecOrderInsert_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnExecOrderAction OnErrRtnExecOrderAction_delegate;

        /// <summary>
        /// Backing list for order status pushes. OnRspQryOrder_delegate keeps a separate list for
        /// the same CtpNetOrderField.
        /// </summary>
        internal FenneLin.Ctp.CtpNet.RtnOrder OnRtnOrder_delegate;

        /// <summary>
        /// Trade push handlers; attaching here does not also subscribe to OnRspQryTrade replies.
        /// </summary>
        internal FenneLin.Ctp.CtpNet.RtnTrade OnRtnTrade_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnOrderInsert OnErrRtnOrderInsert_delegate;

        internal FenneLin.Ctp.CtpNet.ErrRtnOrderAction OnErrRtnOrderAction_delegate;

        internal FenneLin.Ctp.CtpNet.RtnInstrumentStatus OnRtnInstrumentStatus_delegate;

        internal FenneLin.Ctp.CtpNet.RtnBulletin OnRtnBulletin_delegate;

        internal FenneLin.Ctp.CtpNet.RspUserPasswordUpdate OnRspUserPasswordUpdate_delegate;

        internal FenneLin.Ctp.CtpNet.RspTradingAccountPasswordUpdate OnRspTradingAccountPasswordUpdate_delegate;

        internal FenneLin.Ctp.CtpNet.RspOrderInsert OnRspOrderInsert_delegate;

        internal FenneLin.Ctp.CtpNet.RspParkedOrderInsert OnRspParkedOrderInsert_delegate;

        internal FenneLin.Ctp.CtpNet.RspParkedOrderAction OnRspParkedOrderAction_delegate;

        internal FenneLin.Ctp.CtpNet.RspOrderAction OnRspOrderAction_delegate;

        internal FenneLin.Ctp.CtpNet.RspQueryMaxOrderVolume OnRspQueryMaxOrderVolume_delegate;

        internal FenneLin.Ctp.CtpNet.RspSettlementInfoConfirm OnRspSettlementInfoConfirm_delegate;

        internal FenneLin.Ctp.CtpNet.RspRemoveParkedOrder OnRspRemoveParkedOrder_delegate;

        /// <summary>
        /// Last backing field. The events below are declared in a different order from these
        /// fields, which has no effect because each accessor names its own field.
        /// </summary>
        internal FenneLin.Ctp.CtpNet.RspRemoveParkedOrderAction OnRspRemoveParkedOrderAction_delegate;

        /// <summary>
        /// Public face of OnFrontConnected_delegate. Outside the assembly, code can only add or
        /// remove handlers, never invoke the list or clear it in one step.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.FrontConnected OnFrontConnected {
            add {
                // Combine builds a new delegate with value appended, and the assignment stores it;
                // the old delegate is immutable and untouched. Combine(null, h) yields h and
                // Combine(list, null) yields the list, so subscribing null does nothing.
                // Subscribing the same handler twice stores it twice, and it then runs twice per
                // raise.
                OnFrontConnected_delegate = ((FenneLin.Ctp.CtpNet.FrontConnected)(System.Delegate.Combine(OnFrontConnected_delegate, value)));
            }
            remove {
                // Remove drops the last occurrence of value: with A, B, A subscribed, removing A
                // leaves A, B. Removing a handler that is not present changes nothing, and
                // removing the only handler sets the field back to null.
                OnFrontConnected_delegate = ((FenneLin.Ctp.CtpNet.FrontConnected)(System.Delegate.Remove(OnFrontConnected_delegate, value)));
            }
        }

        /// <summary>
        /// SpecialName flags the method name as special in metadata. Being internal, it can be
        /// called only from inside the assembly, so subscribers cannot fire the event themselves.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnFrontConnected() {
            // Copying to a local means an unsubscribe on another thread, between the null check
            // and the call, cannot turn the field null mid-raise. The snapshot runs in full, so a
            // handler removed during a raise may still be called once, and one added during it
            // waits for the next raise.
            FenneLin.Ctp.CtpNet.FrontConnected invoker = OnFrontConnected_delegate;
            // With no subscribers the field is null, and the raise returns quietly instead of
            // throwing NullReferenceException.
            if (invoker != null) {
                // Calls every handler in the snapshot, one after another, in the order they were
                // attached. If one throws, the later ones are skipped and the exception reaches
                // whoever called this method.
                invoker();
            }
        }

        /// <summary>
        /// Handlers take a single int. A method also written for OnHeartBeatWarning fits both
        /// events, but each event needs its own delegate instance of its own type.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.FrontDisconnected OnFrontDisconnected {
            add {
                // Equality for Remove compares target and method, so a handler attached as a
                // method group can be detached with the same method group. A lambda written out
                // again at the removal site is a different delegate and stays attached.
                OnFrontDisconnected_delegate = ((FenneLin.Ctp.CtpNet.FrontDisconnected)(System.Delegate.Combine(OnFrontDisconnected_delegate, value)));
            }
            remove {
                OnFrontDisconnected_delegate = ((FenneLin.Ctp.CtpNet.FrontDisconnected)(System.Delegate.Remove(OnFrontDisconnected_delegate, value)));
            }
        }

        /// <summary>
        /// Hands nReason to each subscriber unchanged after the snapshot and null check. With
        /// nobody subscribed, the reason is simply dropped and nowhere recorded.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnFrontDisconnected(int nReason) {
            FenneLin.Ctp.CtpNet.FrontDisconnected invoker = OnFrontDisconnected_delegate;
            if (invoker != null) {
                invoker(nReason);
            }
        }

        /// <summary>
        /// Subscribers get nTimeLapse as a raw int on every raise; no rate limit or threshold sits
        /// between the raiser and them.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.HeartBeatWarning OnHeartBeatWarning {
            add {
                OnHeartBeatWarning_delegate = ((FenneLin.Ctp.CtpNet.HeartBeatWarning)(System.Delegate.Combine(OnHeartBeatWarning_delegate, value)));
            }
            remove {
                OnHeartBeatWarning_delegate = ((FenneLin.Ctp.CtpNet.HeartBeatWarning)(System.Delegate.Remove(OnHeartBeatWarning_delegate, value)));
            }
        }

        /// <summary>
        /// Same snapshot-and-check pattern as the other raise methods, with nTimeLapse passed to
        /// each handler in the order attached. A slow handler delays all the ones after it.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnHeartBeatWarning(int nTimeLapse) {
            FenneLin.Ctp.CtpNet.HeartBeatWarning invoker = OnHeartBeatWarning_delegate;
            if (invoker != null) {
                invoker(nTimeLapse);
            }
        }

        /// <summary>
        /// Reply-style event carrying the authenticate record, status info, request ID and last
        /// flag.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspAuthenticate OnRspAuthenticate {
            add {
                // The cast back to RspAuthenticate is needed because Combine returns plain
                // System.Delegate. It always succeeds here, since both operands are already of
                // this type.
                OnRspAuthenticate_delegate = ((FenneLin.Ctp.CtpNet.RspAuthenticate)(System.Delegate.Combine(OnRspAuthenticate_delegate, value)));
            }
            remove {
                OnRspAuthenticate_delegate = ((FenneLin.Ctp.CtpNet.RspAuthenticate)(System.Delegate.Remove(OnRspAuthenticate_delegate, value)));
            }
        }

        /// <summary>
        /// MarshalAs U1 makes bIsLast a one-byte value (0 or 1) whenever this method is called
        /// across a native boundary, instead of the four-byte default for bool. A plain managed
        /// call ignores the attribute. All four arguments go to handlers as given, with no null
        /// check on either record.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspAuthenticate(FenneLin.Ctp.CtpNet.CtpNetRspAuthenticateField pRspAuthenticateField, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspAuthenticate invoker = OnRspAuthenticate_delegate;
            if (invoker != null) {
                invoker(pRspAuthenticateField, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Handlers attached before a login request see its reply in the order they were attached,
        /// because the add accessor appends.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspUserLogin OnRspUserLogin {
            add {
                OnRspUserLogin_delegate = ((FenneLin.Ctp.CtpNet.RspUserLogin)(System.Delegate.Combine(OnRspUserLogin_delegate, value)));
            }
            remove {
                OnRspUserLogin_delegate = ((FenneLin.Ctp.CtpNet.RspUserLogin)(System.Delegate.Remove(OnRspUserLogin_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pRspUserLogin and pRspInfo without looking at them. Whether login succeeded has
        /// to be read from pRspInfo by each handler, since nothing here inspects it.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspUserLogin(FenneLin.Ctp.CtpNet.CtpNetRspUserLoginField pRspUserLogin, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspUserLogin invoker = OnRspUserLogin_delegate;
            if (invoker != null) {
                invoker(pRspUserLogin, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Delivers CtpNetUserLogoutField, which carries only BrokerID and UserID, along with the
        /// usual reply metadata.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspUserLogout OnRspUserLogout {
            add {
                OnRspUserLogout_delegate = ((FenneLin.Ctp.CtpNet.RspUserLogout)(System.Delegate.Combine(OnRspUserLogout_delegate, value)));
            }
            remove {
                OnRspUserLogout_delegate = ((FenneLin.Ctp.CtpNet.RspUserLogout)(System.Delegate.Remove(OnRspUserLogout_delegate, value)));
            }
        }

        /// <summary>
        /// Passes the logout record, status info, nRequestID and bIsLast through. A null
        /// pUserLogout would reach handlers as null, since there is no guard.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspUserLogout(FenneLin.Ctp.CtpNet.CtpNetUserLogoutField pUserLogout, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspUserLogout invoker = OnRspUserLogout_delegate;
            if (invoker != null) {
                invoker(pUserLogout, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Push event for accounts opened from the bank side, one CtpNetOpenAccountField per raise
        /// and no status info.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnOpenAccountByBank OnRtnOpenAccountByBank {
            add {
                OnRtnOpenAccountByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnOpenAccountByBank)(System.Delegate.Combine(OnRtnOpenAccountByBank_delegate, value)));
            }
            remove {
                OnRtnOpenAccountByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnOpenAccountByBank)(System.Delegate.Remove(OnRtnOpenAccountByBank_delegate, value)));
            }
        }

        /// <summary>
        /// Single-argument push with no request ID, so a handler must identify the account from the
        /// fields of pOpenAccount.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnOpenAccountByBank(FenneLin.Ctp.CtpNet.CtpNetOpenAccountField pOpenAccount) {
            FenneLin.Ctp.CtpNet.RtnOpenAccountByBank invoker = OnRtnOpenAccountByBank_delegate;
            if (invoker != null) {
                invoker(pOpenAccount);
            }
        }

        /// <summary>
        /// Push for account cancellation, carrying CtpNetCancelAccountField and nothing else.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnCancelAccountByBank OnRtnCancelAccountByBank {
            add {
                OnRtnCancelAccountByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnCancelAccountByBank)(System.Delegate.Combine(OnRtnCancelAccountByBank_delegate, value)));
            }
            remove {
                OnRtnCancelAccountByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnCancelAccountByBank)(System.Delegate.Remove(OnRtnCancelAccountByBank_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pCancelAccount to the snapshot of handlers. Handlers of the open and change
        /// events are not called.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnCancelAccountByBank(FenneLin.Ctp.CtpNet.CtpNetCancelAccountField pCancelAccount) {
            FenneLin.Ctp.CtpNet.RtnCancelAccountByBank invoker = OnRtnCancelAccountByBank_delegate;
            if (invoker != null) {
                invoker(pCancelAccount);
            }
        }

        /// <summary>
        /// Push for account changes, carrying CtpNetChangeAccountField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnChangeAccountByBank OnRtnChangeAccountByBank {
            add {
                OnRtnChangeAccountByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnChangeAccountByBank)(System.Delegate.Combine(OnRtnChangeAccountByBank_delegate, value)));
            }
            remove {
                OnRtnChangeAccountByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnChangeAccountByBank)(System.Delegate.Remove(OnRtnChangeAccountByBank_delegate, value)));
            }
        }

        /// <summary>
        /// pChangeAccount reaches each handler in subscription order. Every handler receives the
        /// same object reference, so a change made by one is visible to the next.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnChangeAccountByBank(FenneLin.Ctp.CtpNet.CtpNetChangeAccountField pChangeAccount) {
            FenneLin.Ctp.CtpNet.RtnChangeAccountByBank invoker = OnRtnChangeAccountByBank_delegate;
            if (invoker != null) {
                invoker(pChangeAccount);
            }
        }

        /// <summary>
        /// Failure push for a manual bank-to-future repeal: the request record plus status info,
        /// with no request ID or last flag.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnRepealBankToFutureByFutureManual OnErrRtnRepealBankToFutureByFutureManual {
            add {
                OnErrRtnRepealBankToFutureByFutureManual_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnRepealBankToFutureByFutureManual)(System.Delegate.Combine(OnErrRtnRepealBankToFutureByFutureManual_delegate, value)));
            }
            remove {
                OnErrRtnRepealBankToFutureByFutureManual_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnRepealBankToFutureByFutureManual)(System.Delegate.Remove(OnErrRtnRepealBankToFutureByFutureManual_delegate, value)));
            }
        }

        /// <summary>
        /// Passes pReqRepeal and pRspInfo through. With no nRequestID given, handlers must match
        /// the failure to its request through fields of pReqRepeal.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnRepealBankToFutureByFutureManual(FenneLin.Ctp.CtpNet.CtpNetReqRepealField pReqRepeal, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnRepealBankToFutureByFutureManual invoker = OnErrRtnRepealBankToFutureByFutureManual_delegate;
            if (invoker != null) {
                invoker(pReqRepeal, pRspInfo);
            }
        }

        /// <summary>
        /// Future-to-bank counterpart of the manual repeal failure, with the same two parameter
        /// types.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnRepealFutureToBankByFutureManual OnErrRtnRepealFutureToBankByFutureManual {
            add {
                OnErrRtnRepealFutureToBankByFutureManual_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnRepealFutureToBankByFutureManual)(System.Delegate.Combine(OnErrRtnRepealFutureToBankByFutureManual_delegate, value)));
            }
            remove {
                OnErrRtnRepealFutureToBankByFutureManual_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnRepealFutureToBankByFutureManual)(System.Delegate.Remove(OnErrRtnRepealFutureToBankByFutureManual_delegate, value)));
            }
        }

        /// <summary>
        /// Raises with CtpNetReqRepealField, the request side, not the CtpNetRspRepealField that
        /// the repeal success pushes deliver, so separate handler signatures are needed.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnRepealFutureToBankByFutureManual(FenneLin.Ctp.CtpNet.CtpNetReqRepealField pReqRepeal, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnRepealFutureToBankByFutureManual invoker = OnErrRtnRepealFutureToBankByFutureManual_delegate;
            if (invoker != null) {
                invoker(pReqRepeal, pRspInfo);
            }
        }

        /// <summary>
        /// Failure push for a bank balance query. It carries CtpNetReqQueryAccountField, which the
        /// RspQueryBankAccountMoneyByFuture reply also uses.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnQueryBankBalanceByFuture OnErrRtnQueryBankBalanceByFuture {
            add {
                OnErrRtnQueryBankBalanceByFuture_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnQueryBankBalanceByFuture)(System.Delegate.Combine(OnErrRtnQueryBankBalanceByFuture_delegate, value)));
            }
            remove {
                OnErrRtnQueryBankBalanceByFuture_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnQueryBankBalanceByFuture)(System.Delegate.Remove(OnErrRtnQueryBankBalanceByFuture_delegate, value)));
            }
        }

        /// <summary>
        /// Because the record type matches the balance query reply, handlers for both can share the
        /// code that reads the account fields; only the error path differs.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnQueryBankBalanceByFuture(FenneLin.Ctp.CtpNet.CtpNetReqQueryAccountField pReqQueryAccount, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnQueryBankBalanceByFuture invoker = OnErrRtnQueryBankBalanceByFuture_delegate;
            if (invoker != null) {
                invoker(pReqQueryAccount, pRspInfo);
            }
        }

        /// <summary>
        /// Success push for a bank-to-future repeal, carrying CtpNetRspRepealField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnRepealFromBankToFutureByFuture OnRtnRepealFromBankToFutureByFuture {
            add {
                OnRtnRepealFromBankToFutureByFuture_delegate = ((FenneLin.Ctp.CtpNet.RtnRepealFromBankToFutureByFuture)(System.Delegate.Combine(OnRtnRepealFromBankToFutureByFuture_delegate, value)));
            }
            remove {
                OnRtnRepealFromBankToFutureByFuture_delegate = ((FenneLin.Ctp.CtpNet.RtnRepealFromBankToFutureByFuture)(System.Delegate.Remove(OnRtnRepealFromBankToFutureByFuture_delegate, value)));
            }
        }

        /// <summary>
        /// One argument only. The repeal record goes to every handler in the snapshot, and none of
        /// them gets a request ID.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnRepealFromBankToFutureByFuture(FenneLin.Ctp.CtpNet.CtpNetRspRepealField pRspRepeal) {
            FenneLin.Ctp.CtpNet.RtnRepealFromBankToFutureByFuture invoker = OnRtnRepealFromBankToFutureByFuture_delegate;
            if (invoker != null) {
                invoker(pRspRepeal);
            }
        }

        /// <summary>
        /// Future-to-bank counterpart of the previous repeal push, using the same record type.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnRepealFromFutureToBankByFuture OnRtnRepealFromFutureToBankByFuture {
            add {
                OnRtnRepealFromFutureToBankByFuture_delegate = ((FenneLin.Ctp.CtpNet.RtnRepealFromFutureToBankByFuture)(System.Delegate.Combine(OnRtnRepealFromFutureToBankByFuture_delegate, value)));
            }
            remove {
                OnRtnRepealFromFutureToBankByFuture_delegate = ((FenneLin.Ctp.CtpNet.RtnRepealFromFutureToBankByFuture)(System.Delegate.Remove(OnRtnRepealFromFutureToBankByFuture_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pRspRepeal unchanged. Six repeal push events share CtpNetRspRepealField, so one
        /// method can be attached to all six, each through its own delegate instance.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnRepealFromFutureToBankByFuture(FenneLin.Ctp.CtpNet.CtpNetRspRepealField pRspRepeal) {
            FenneLin.Ctp.CtpNet.RtnRepealFromFutureToBankByFuture invoker = OnRtnRepealFromFutureToBankByFuture_delegate;
            if (invoker != null) {
                invoker(pRspRepeal);
            }
        }

        /// <summary>
        /// Reply to a bank-to-future transfer request: CtpNetReqTransferField, status info, request
        /// ID and last flag.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspFromBankToFutureByFuture OnRspFromBankToFutureByFuture {
            add {
                OnRspFromBankToFutureByFuture_delegate = ((FenneLin.Ctp.CtpNet.RspFromBankToFutureByFuture)(System.Delegate.Combine(OnRspFromBankToFutureByFuture_delegate, value)));
            }
            remove {
                OnRspFromBankToFutureByFuture_delegate = ((FenneLin.Ctp.CtpNet.RspFromBankToFutureByFuture)(System.Delegate.Remove(OnRspFromBankToFutureByFuture_delegate, value)));
            }
        }

        /// <summary>
        /// The transfer record and status info are forwarded without checks, and bIsLast keeps its
        /// one-byte marshaling when the call crosses from native code.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspFromBankToFutureByFuture(FenneLin.Ctp.CtpNet.CtpNetReqTransferField pReqTransfer, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspFromBankToFutureByFuture invoker = OnRspFromBankToFutureByFuture_delegate;
            if (invoker != null) {
                invoker(pReqTransfer, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Reply to a future-to-bank transfer, with the same four-parameter shape as the
        /// bank-to-future reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspFromFutureToBankByFuture OnRspFromFutureToBankByFuture {
            add {
                OnRspFromFutureToBankByFuture_delegate = ((FenneLin.Ctp.CtpNet.RspFromFutureToBankByFuture)(System.Delegate.Combine(OnRspFromFutureToBankByFuture_delegate, value)));
            }
            remove {
                OnRspFromFutureToBankByFuture_delegate = ((FenneLin.Ctp.CtpNet.RspFromFutureToBankByFuture)(System.Delegate.Remove(OnRspFromFutureToBankByFuture_delegate, value)));
            }
        }

        /// <summary>
        /// Nothing here tells a rejected transfer from an accepted one. Handlers decide from
        /// pRspInfo and, if needed, from the record.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspFromFutureToBankByFuture(FenneLin.Ctp.CtpNet.CtpNetReqTransferField pReqTransfer, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspFromFutureToBankByFuture invoker = OnRspFromFutureToBankByFuture_delegate;
            if (invoker != null) {
                invoker(pReqTransfer, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Reply to a bank balance query, whose record is the request-side
        /// CtpNetReqQueryAccountField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQueryBankAccountMoneyByFuture OnRspQueryBankAccountMoneyByFuture {
            add {
                OnRspQueryBankAccountMoneyByFuture_delegate = ((FenneLin.Ctp.CtpNet.RspQueryBankAccountMoneyByFuture)(System.Delegate.Combine(OnRspQueryBankAccountMoneyByFuture_delegate, value)));
            }
            remove {
                OnRspQueryBankAccountMoneyByFuture_delegate = ((FenneLin.Ctp.CtpNet.RspQueryBankAccountMoneyByFuture)(System.Delegate.Remove(OnRspQueryBankAccountMoneyByFuture_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards all four arguments. The balance push OnRtnQueryBankBalanceByFuture carries
        /// CtpNetNotifyQueryAccountField instead, so the two need different handler signatures.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQueryBankAccountMoneyByFuture(FenneLin.Ctp.CtpNet.CtpNetReqQueryAccountField pReqQueryAccount, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQueryBankAccountMoneyByFuture invoker = OnRspQueryBankAccountMoneyByFuture_delegate;
            if (invoker != null) {
                invoker(pReqQueryAccount, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Repeal success push for the manual future-to-bank case.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnRepealFromFutureToBankByFutureManual OnRtnRepealFromFutureToBankByFutureManual {
            add {
                OnRtnRepealFromFutureToBankByFutureManual_delegate = ((FenneLin.Ctp.CtpNet.RtnRepealFromFutureToBankByFutureManual)(System.Delegate.Combine(OnRtnRepealFromFutureToBankByFutureManual_delegate, value)));
            }
            remove {
                OnRtnRepealFromFutureToBankByFutureManual_delegate = ((FenneLin.Ctp.CtpNet.RtnRepealFromFutureToBankByFutureManual)(System.Delegate.Remove(OnRtnRepealFromFutureToBankByFutureManual_delegate, value)));
            }
        }

        /// <summary>
        /// Passes pRspRepeal to each subscriber of this event only; handlers attached to the other
        /// five repeal events are not called.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnRepealFromFutureToBankByFutureManual(FenneLin.Ctp.CtpNet.CtpNetRspRepealField pRspRepeal) {
            FenneLin.Ctp.CtpNet.RtnRepealFromFutureToBankByFutureManual invoker = OnRtnRepealFromFutureToBankByFutureManual_delegate;
            if (invoker != null) {
                invoker(pRspRepeal);
            }
        }

        /// <summary>
        /// Push carrying CtpNetNotifyQueryAccountField, the only event here with that record type.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnQueryBankBalanceByFuture OnRtnQueryBankBalanceByFuture {
            add {
                OnRtnQueryBankBalanceByFuture_delegate = ((FenneLin.Ctp.CtpNet.RtnQueryBankBalanceByFuture)(System.Delegate.Combine(OnRtnQueryBankBalanceByFuture_delegate, value)));
            }
            remove {
                OnRtnQueryBankBalanceByFuture_delegate = ((FenneLin.Ctp.CtpNet.RtnQueryBankBalanceByFuture)(System.Delegate.Remove(OnRtnQueryBankBalanceByFuture_delegate, value)));
            }
        }

        /// <summary>
        /// Single record and no status info, so handlers read any outcome from pNotifyQueryAccount
        /// itself.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnQueryBankBalanceByFuture(FenneLin.Ctp.CtpNet.CtpNetNotifyQueryAccountField pNotifyQueryAccount) {
            FenneLin.Ctp.CtpNet.RtnQueryBankBalanceByFuture invoker = OnRtnQueryBankBalanceByFuture_delegate;
            if (invoker != null) {
                invoker(pNotifyQueryAccount);
            }
        }

        /// <summary>
        /// Failure push for a bank-to-future transfer: the request record plus status info.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnBankToFutureByFuture OnErrRtnBankToFutureByFuture {
            add {
                OnErrRtnBankToFutureByFuture_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnBankToFutureByFuture)(System.Delegate.Combine(OnErrRtnBankToFutureByFuture_delegate, value)));
            }
            remove {
                OnErrRtnBankToFutureByFuture_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnBankToFutureByFuture)(System.Delegate.Remove(OnErrRtnBankToFutureByFuture_delegate, value)));
            }
        }

        /// <summary>
        /// Raises with the request-side CtpNetReqTransferField, the same type
        /// OnRspFromBankToFutureByFuture delivers, so reply and failure handlers can share
        /// record-reading code.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnBankToFutureByFuture(FenneLin.Ctp.CtpNet.CtpNetReqTransferField pReqTransfer, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnBankToFutureByFuture invoker = OnErrRtnBankToFutureByFuture_delegate;
            if (invoker != null) {
                invoker(pReqTransfer, pRspInfo);
            }
        }

        /// <summary>
        /// Future-to-bank transfer failure, with the same shape as the bank-to-future one.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnFutureToBankByFuture OnErrRtnFutureToBankByFuture {
            add {
                OnErrRtnFutureToBankByFuture_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnFutureToBankByFuture)(System.Delegate.Combine(OnErrRtnFutureToBankByFuture_delegate, value)));
            }
            remove {
                OnErrRtnFutureToBankByFuture_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnFutureToBankByFuture)(System.Delegate.Remove(OnErrRtnFutureToBankByFuture_delegate, value)));
            }
        }

        /// <summary>
        /// pReqTransfer and pRspInfo reach handlers exactly as given. No request ID accompanies
        /// them, and neither is checked for null.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnFutureToBankByFuture(FenneLin.Ctp.CtpNet.CtpNetReqTransferField pReqTransfer, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnFutureToBankByFuture invoker = OnErrRtnFutureToBankByFuture_delegate;
            if (invoker != null) {
                invoker(pReqTransfer, pRspInfo);
            }
        }

        /// <summary>
        /// Success push for a bank-to-future transfer, carrying the response-side
        /// CtpNetRspTransferField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnFromBankToFutureByFuture OnRtnFromBankToFutureByFuture {
            add {
                OnRtnFromBankToFutureByFuture_delegate = ((FenneLin.Ctp.CtpNet.RtnFromBankToFutureByFuture)(System.Delegate.Combine(OnRtnFromBankToFutureByFuture_delegate, value)));
            }
            remove {
                OnRtnFromBankToFutureByFuture_delegate = ((FenneLin.Ctp.CtpNet.RtnFromBankToFutureByFuture)(System.Delegate.Remove(OnRtnFromBankToFutureByFuture_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pRspTransfer. Four transfer pushes share this record type and differ only in
        /// which event fires, so handlers tell the direction apart by which event they are attached
        /// to.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnFromBankToFutureByFuture(FenneLin.Ctp.CtpNet.CtpNetRspTransferField pRspTransfer) {
            FenneLin.Ctp.CtpNet.RtnFromBankToFutureByFuture invoker = OnRtnFromBankToFutureByFuture_delegate;
            if (invoker != null) {
                invoker(pRspTransfer);
            }
        }

        /// <summary>
        /// Future-to-bank success push with CtpNetRspTransferField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnFromFutureToBankByFuture OnRtnFromFutureToBankByFuture {
            add {
                OnRtnFromFutureToBankByFuture_delegate = ((FenneLin.Ctp.CtpNet.RtnFromFutureToBankByFuture)(System.Delegate.Combine(OnRtnFromFutureToBankByFuture_delegate, value)));
            }
            remove {
                OnRtnFromFutureToBankByFuture_delegate = ((FenneLin.Ctp.CtpNet.RtnFromFutureToBankByFuture)(System.Delegate.Remove(OnRtnFromFutureToBankByFuture_delegate, value)));
            }
        }

        /// <summary>
        /// Snapshot, null check and single-argument call, as in the other pushes; with no
        /// subscribers the record is dropped.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnFromFutureToBankByFuture(FenneLin.Ctp.CtpNet.CtpNetRspTransferField pRspTransfer) {
            FenneLin.Ctp.CtpNet.RtnFromFutureToBankByFuture invoker = OnRtnFromFutureToBankByFuture_delegate;
            if (invoker != null) {
                invoker(pRspTransfer);
            }
        }

        /// <summary>
        /// Repeal push for the manual bank-to-future case.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnRepealFromBankToFutureByFutureManual OnRtnRepealFromBankToFutureByFutureManual {
            add {
                OnRtnRepealFromBankToFutureByFutureManual_delegate = ((FenneLin.Ctp.CtpNet.RtnRepealFromBankToFutureByFutureManual)(System.Delegate.Combine(OnRtnRepealFromBankToFutureByFutureManual_delegate, value)));
            }
            remove {
                OnRtnRepealFromBankToFutureByFutureManual_delegate = ((FenneLin.Ctp.CtpNet.RtnRepealFromBankToFutureByFutureManual)(System.Delegate.Remove(OnRtnRepealFromBankToFutureByFutureManual_delegate, value)));
            }
        }

        /// <summary>
        /// Delivers CtpNetRspRepealField with no request ID or status info attached.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnRepealFromBankToFutureByFutureManual(FenneLin.Ctp.CtpNet.CtpNetRspRepealField pRspRepeal) {
            FenneLin.Ctp.CtpNet.RtnRepealFromBankToFutureByFutureManual invoker = OnRtnRepealFromBankToFutureByFutureManual_delegate;
            if (invoker != null) {
                invoker(pRspRepeal);
            }
        }

        /// <summary>
        /// Another CtpNetRspRepealField push, for the bank-to-future ByBank case.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnRepealFromBankToFutureByBank OnRtnRepealFromBankToFutureByBank {
            add {
                // Subscribing the same method to this event and to
                // OnRtnRepealFromBankToFutureByFuture creates two delegate instances in two
                // separate lists; removing from one leaves the other attached.
                OnRtnRepealFromBankToFutureByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnRepealFromBankToFutureByBank)(System.Delegate.Combine(OnRtnRepealFromBankToFutureByBank_delegate, value)));
            }
            remove {
                OnRtnRepealFromBankToFutureByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnRepealFromBankToFutureByBank)(System.Delegate.Remove(OnRtnRepealFromBankToFutureByBank_delegate, value)));
            }
        }

        /// <summary>
        /// The backing field is copied before it is tested, so a concurrent unsubscribe cannot make
        /// the call throw.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnRepealFromBankToFutureByBank(FenneLin.Ctp.CtpNet.CtpNetRspRepealField pRspRepeal) {
            FenneLin.Ctp.CtpNet.RtnRepealFromBankToFutureByBank invoker = OnRtnRepealFromBankToFutureByBank_delegate;
            if (invoker != null) {
                invoker(pRspRepeal);
            }
        }

        /// <summary>
        /// Future-to-bank ByBank repeal push.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnRepealFromFutureToBankByBank OnRtnRepealFromFutureToBankByBank {
            add {
                OnRtnRepealFromFutureToBankByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnRepealFromFutureToBankByBank)(System.Delegate.Combine(OnRtnRepealFromFutureToBankByBank_delegate, value)));
            }
            remove {
                OnRtnRepealFromFutureToBankByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnRepealFromFutureToBankByBank)(System.Delegate.Remove(OnRtnRepealFromFutureToBankByBank_delegate, value)));
            }
        }

        /// <summary>
        /// pRspRepeal is passed on as is. A handler removed while this raise is running still sees
        /// this call, because the snapshot was taken first.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnRepealFromFutureToBankByBank(FenneLin.Ctp.CtpNet.CtpNetRspRepealField pRspRepeal) {
            FenneLin.Ctp.CtpNet.RtnRepealFromFutureToBankByBank invoker = OnRtnRepealFromFutureToBankByBank_delegate;
            if (invoker != null) {
                invoker(pRspRepeal);
            }
        }

        /// <summary>
        /// Future-to-bank ByBank transfer push with CtpNetRspTransferField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnFromFutureToBankByBank OnRtnFromFutureToBankByBank {
            add {
                OnRtnFromFutureToBankByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnFromFutureToBankByBank)(System.Delegate.Combine(OnRtnFromFutureToBankByBank_delegate, value)));
            }
            remove {
                OnRtnFromFutureToBankByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnFromFutureToBankByBank)(System.Delegate.Remove(OnRtnFromFutureToBankByBank_delegate, value)));
            }
        }

        /// <summary>
        /// Invokes the snapshot of handlers with pRspTransfer; with none attached it returns
        /// without effect.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnFromFutureToBankByBank(FenneLin.Ctp.CtpNet.CtpNetRspTransferField pRspTransfer) {
            FenneLin.Ctp.CtpNet.RtnFromFutureToBankByBank invoker = OnRtnFromFutureToBankByBank_delegate;
            if (invoker != null) {
                invoker(pRspTransfer);
            }
        }

        /// <summary>
        /// Parked order query reply. The record type is shared with OnRspParkedOrderInsert, so one
        /// reader method fits both.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryParkedOrder OnRspQryParkedOrder {
            add {
                OnRspQryParkedOrder_delegate = ((FenneLin.Ctp.CtpNet.RspQryParkedOrder)(System.Delegate.Combine(OnRspQryParkedOrder_delegate, value)));
            }
            remove {
                OnRspQryParkedOrder_delegate = ((FenneLin.Ctp.CtpNet.RspQryParkedOrder)(System.Delegate.Remove(OnRspQryParkedOrder_delegate, value)));
            }
        }

        /// <summary>
        /// Each call carries one CtpNetParkedOrderField, so a result of several parked orders means
        /// several raises. A handler collecting them keys on nRequestID and finishes at bIsLast.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryParkedOrder(FenneLin.Ctp.CtpNet.CtpNetParkedOrderField pParkedOrder, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryParkedOrder invoker = OnRspQryParkedOrder_delegate;
            if (invoker != null) {
                invoker(pParkedOrder, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Parked order action query reply. CtpNetParkedOrderActionField is shared with
        /// OnRspParkedOrderAction.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryParkedOrderAction OnRspQryParkedOrderAction {
            add {
                OnRspQryParkedOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspQryParkedOrderAction)(System.Delegate.Combine(OnRspQryParkedOrderAction_delegate, value)));
            }
            remove {
                OnRspQryParkedOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspQryParkedOrderAction)(System.Delegate.Remove(OnRspQryParkedOrderAction_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards the four arguments and does not group calls by nRequestID; any buffering is the
        /// handler's job.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryParkedOrderAction(FenneLin.Ctp.CtpNet.CtpNetParkedOrderActionField pParkedOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryParkedOrderAction invoker = OnRspQryParkedOrderAction_delegate;
            if (invoker != null) {
                invoker(pParkedOrderAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Notice query reply, carrying the fuller CtpNetTradingNoticeField with InvestorRange and
        /// UserID.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryTradingNotice OnRspQryTradingNotice {
            add {
                OnRspQryTradingNotice_delegate = ((FenneLin.Ctp.CtpNet.RspQryTradingNotice)(System.Delegate.Combine(OnRspQryTradingNotice_delegate, value)));
            }
            remove {
                OnRspQryTradingNotice_delegate = ((FenneLin.Ctp.CtpNet.RspQryTradingNotice)(System.Delegate.Remove(OnRspQryTradingNotice_delegate, value)));
            }
        }

        /// <summary>
        /// Handlers get CtpNetTradingNoticeField here but CtpNetTradingNoticeInfoField from
        /// OnRtnTradingNotice, so code reading both must handle two types.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryTradingNotice(FenneLin.Ctp.CtpNet.CtpNetTradingNoticeField pTradingNotice, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryTradingNotice invoker = OnRspQryTradingNotice_delegate;
            if (invoker != null) {
                invoker(pTradingNotice, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Broker trading parameter query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryBrokerTradingParams OnRspQryBrokerTradingParams {
            add {
                OnRspQryBrokerTradingParams_delegate = ((FenneLin.Ctp.CtpNet.RspQryBrokerTradingParams)(System.Delegate.Combine(OnRspQryBrokerTradingParams_delegate, value)));
            }
            remove {
                OnRspQryBrokerTradingParams_delegate = ((FenneLin.Ctp.CtpNet.RspQryBrokerTradingParams)(System.Delegate.Remove(OnRspQryBrokerTradingParams_delegate, value)));
            }
        }

        /// <summary>
        /// Passes pBrokerTradingParams, pRspInfo, nRequestID and bIsLast on unchanged, in that
        /// order, to every handler.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryBrokerTradingParams(FenneLin.Ctp.CtpNet.CtpNetBrokerTradingParamsField pBrokerTradingParams, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryBrokerTradingParams invoker = OnRspQryBrokerTradingParams_delegate;
            if (invoker != null) {
                invoker(pBrokerTradingParams, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Broker trading algorithm query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryBrokerTradingAlgos OnRspQryBrokerTradingAlgos {
            add {
                OnRspQryBrokerTradingAlgos_delegate = ((FenneLin.Ctp.CtpNet.RspQryBrokerTradingAlgos)(System.Delegate.Combine(OnRspQryBrokerTradingAlgos_delegate, value)));
            }
            remove {
                OnRspQryBrokerTradingAlgos_delegate = ((FenneLin.Ctp.CtpNet.RspQryBrokerTradingAlgos)(System.Delegate.Remove(OnRspQryBrokerTradingAlgos_delegate, value)));
            }
        }

        /// <summary>
        /// Same reply forwarding as the parameter query. bIsLast crosses native boundaries as a
        /// single byte.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryBrokerTradingAlgos(FenneLin.Ctp.CtpNet.CtpNetBrokerTradingAlgosField pBrokerTradingAlgos, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryBrokerTradingAlgos invoker = OnRspQryBrokerTradingAlgos_delegate;
            if (invoker != null) {
                invoker(pBrokerTradingAlgos, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Reply event named RspQuery rather than RspQry, but it takes the same four parameters.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQueryCFMMCTradingAccountToken OnRspQueryCFMMCTradingAccountToken {
            add {
                OnRspQueryCFMMCTradingAccountToken_delegate = ((FenneLin.Ctp.CtpNet.RspQueryCFMMCTradingAccountToken)(System.Delegate.Combine(OnRspQueryCFMMCTradingAccountToken_delegate, value)));
            }
            remove {
                OnRspQueryCFMMCTradingAccountToken_delegate = ((FenneLin.Ctp.CtpNet.RspQueryCFMMCTradingAccountToken)(System.Delegate.Remove(OnRspQueryCFMMCTradingAccountToken_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards the token query record. The push OnRtnCFMMCTradingAccountToken uses
        /// CtpNetCFMMCTradingAccountTokenField instead, so the two handlers differ in record type.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQueryCFMMCTradingAccountToken(FenneLin.Ctp.CtpNet.CtpNetQueryCFMMCTradingAccountTokenField pQueryCFMMCTradingAccountToken, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQueryCFMMCTradingAccountToken invoker = OnRspQueryCFMMCTradingAccountToken_delegate;
            if (invoker != null) {
                invoker(pQueryCFMMCTradingAccountToken, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Bank-to-future ByBank transfer push, the fourth event delivering CtpNetRspTransferField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnFromBankToFutureByBank OnRtnFromBankToFutureByBank {
            add {
                OnRtnFromBankToFutureByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnFromBankToFutureByBank)(System.Delegate.Combine(OnRtnFromBankToFutureByBank_delegate, value)));
            }
            remove {
                OnRtnFromBankToFutureByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnFromBankToFutureByBank)(System.Delegate.Remove(OnRtnFromBankToFutureByBank_delegate, value)));
            }
        }

        /// <summary>
        /// Single-record push with the usual snapshot guard; its handlers are not shared with the
        /// other three transfer pushes.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnFromBankToFutureByBank(FenneLin.Ctp.CtpNet.CtpNetRspTransferField pRspTransfer) {
            FenneLin.Ctp.CtpNet.RtnFromBankToFutureByBank invoker = OnRtnFromBankToFutureByBank_delegate;
            if (invoker != null) {
                invoker(pRspTransfer);
            }
        }

        /// <summary>
        /// Option self-close query reply. The record type is shared with the OnRtnOptionSelfClose
        /// push.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryOptionSelfClose OnRspQryOptionSelfClose {
            add {
                OnRspQryOptionSelfClose_delegate = ((FenneLin.Ctp.CtpNet.RspQryOptionSelfClose)(System.Delegate.Combine(OnRspQryOptionSelfClose_delegate, value)));
            }
            remove {
                OnRspQryOptionSelfClose_delegate = ((FenneLin.Ctp.CtpNet.RspQryOptionSelfClose)(System.Delegate.Remove(OnRspQryOptionSelfClose_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pOptionSelfClose and its reply metadata. Query results and pushes can feed one
        /// handler method if it is attached to both events.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryOptionSelfClose(FenneLin.Ctp.CtpNet.CtpNetOptionSelfCloseField pOptionSelfClose, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryOptionSelfClose invoker = OnRspQryOptionSelfClose_delegate;
            if (invoker != null) {
                invoker(pOptionSelfClose, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Invest unit query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryInvestUnit OnRspQryInvestUnit {
            add {
                OnRspQryInvestUnit_delegate = ((FenneLin.Ctp.CtpNet.RspQryInvestUnit)(System.Delegate.Combine(OnRspQryInvestUnit_delegate, value)));
            }
            remove {
                OnRspQryInvestUnit_delegate = ((FenneLin.Ctp.CtpNet.RspQryInvestUnit)(System.Delegate.Remove(OnRspQryInvestUnit_delegate, value)));
            }
        }

        /// <summary>
        /// Passes the invest unit record through. Handlers see nRequestID exactly as the raising
        /// code supplied it.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryInvestUnit(FenneLin.Ctp.CtpNet.CtpNetInvestUnitField pInvestUnit, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryInvestUnit invoker = OnRspQryInvestUnit_delegate;
            if (invoker != null) {
                invoker(pInvestUnit, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Combination instrument guard query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryCombInstrumentGuard OnRspQryCombInstrumentGuard {
            add {
                OnRspQryCombInstrumentGuard_delegate = ((FenneLin.Ctp.CtpNet.RspQryCombInstrumentGuard)(System.Delegate.Combine(OnRspQryCombInstrumentGuard_delegate, value)));
            }
            remove {
                OnRspQryCombInstrumentGuard_delegate = ((FenneLin.Ctp.CtpNet.RspQryCombInstrumentGuard)(System.Delegate.Remove(OnRspQryCombInstrumentGuard_delegate, value)));
            }
        }

        /// <summary>
        /// The record reference is handed on, not copied, so every handler sees the same object,
        /// and changes made by one are visible to the next.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryCombInstrumentGuard(FenneLin.Ctp.CtpNet.CtpNetCombInstrumentGuardField pCombInstrumentGuard, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryCombInstrumentGuard invoker = OnRspQryCombInstrumentGuard_delegate;
            if (invoker != null) {
                invoker(pCombInstrumentGuard, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Combination action query reply. CtpNetCombActionField is shared with OnRtnCombAction.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryCombAction OnRspQryCombAction {
            add {
                OnRspQryCombAction_delegate = ((FenneLin.Ctp.CtpNet.RspQryCombAction)(System.Delegate.Combine(OnRspQryCombAction_delegate, value)));
            }
            remove {
                OnRspQryCombAction_delegate = ((FenneLin.Ctp.CtpNet.RspQryCombAction)(System.Delegate.Remove(OnRspQryCombAction_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pCombAction and the reply metadata; all handlers receive the same object
        /// reference in turn.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryCombAction(FenneLin.Ctp.CtpNet.CtpNetCombActionField pCombAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryCombAction invoker = OnRspQryCombAction_delegate;
            if (invoker != null) {
                invoker(pCombAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Transfer serial query reply. Each call carries one CtpNetTransferSerialField with its
        /// own ErrorID and ErrorMsg.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryTransferSerial OnRspQryTransferSerial {
            add {
                OnRspQryTransferSerial_delegate = ((FenneLin.Ctp.CtpNet.RspQryTransferSerial)(System.Delegate.Combine(OnRspQryTransferSerial_delegate, value)));
            }
            remove {
                OnRspQryTransferSerial_delegate = ((FenneLin.Ctp.CtpNet.RspQryTransferSerial)(System.Delegate.Remove(OnRspQryTransferSerial_delegate, value)));
            }
        }

        /// <summary>
        /// pRspInfo and the record's ErrorID are separate error slots. This method passes both on
        /// without comparing or combining them.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryTransferSerial(FenneLin.Ctp.CtpNet.CtpNetTransferSerialField pTransferSerial, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryTransferSerial invoker = OnRspQryTransferSerial_delegate;
            if (invoker != null) {
                invoker(pTransferSerial, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Account register query reply. The record type is spelled CtpNetAccountregisterField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryAccountregister OnRspQryAccountregister {
            add {
                OnRspQryAccountregister_delegate = ((FenneLin.Ctp.CtpNet.RspQryAccountregister)(System.Delegate.Combine(OnRspQryAccountregister_delegate, value)));
            }
            remove {
                OnRspQryAccountregister_delegate = ((FenneLin.Ctp.CtpNet.RspQryAccountregister)(System.Delegate.Remove(OnRspQryAccountregister_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards the register record and reply metadata unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryAccountregister(FenneLin.Ctp.CtpNet.CtpNetAccountregisterField pAccountregister, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryAccountregister invoker = OnRspQryAccountregister_delegate;
            if (invoker != null) {
                invoker(pAccountregister, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Generic error reply: handlers get only status info, request ID and last flag, with no
        /// record.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspError OnRspError {
            add {
                // Attaching a handler here does not route errors from other events to it; each
                // failure reaches only the event the raising code picks.
                OnRspError_delegate = ((FenneLin.Ctp.CtpNet.RspError)(System.Delegate.Combine(OnRspError_delegate, value)));
            }
            remove {
                OnRspError_delegate = ((FenneLin.Ctp.CtpNet.RspError)(System.Delegate.Remove(OnRspError_delegate, value)));
            }
        }

        /// <summary>
        /// Three arguments instead of four, so a handler must work out which request failed from
        /// nRequestID alone.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspError(FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspError invoker = OnRspError_delegate;
            if (invoker != null) {
                invoker(pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Sec-agent trading account reply. It uses the same CtpNetTradingAccountField as
        /// OnRspQryTradingAccount but is a separate event.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQrySecAgentTradingAccount OnRspQrySecAgentTradingAccount {
            add {
                OnRspQrySecAgentTradingAccount_delegate = ((FenneLin.Ctp.CtpNet.RspQrySecAgentTradingAccount)(System.Delegate.Combine(OnRspQrySecAgentTradingAccount_delegate, value)));
            }
            remove {
                OnRspQrySecAgentTradingAccount_delegate = ((FenneLin.Ctp.CtpNet.RspQrySecAgentTradingAccount)(System.Delegate.Remove(OnRspQrySecAgentTradingAccount_delegate, value)));
            }
        }

        /// <summary>
        /// Raising this does not reach OnRspQryTradingAccount handlers, even though both events
        /// deliver the same record type.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQrySecAgentTradingAccount(FenneLin.Ctp.CtpNet.CtpNetTradingAccountField pTradingAccount, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQrySecAgentTradingAccount invoker = OnRspQrySecAgentTradingAccount_delegate;
            if (invoker != null) {
                invoker(pTradingAccount, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Sec-agent check mode query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQrySecAgentCheckMode OnRspQrySecAgentCheckMode {
            add {
                OnRspQrySecAgentCheckMode_delegate = ((FenneLin.Ctp.CtpNet.RspQrySecAgentCheckMode)(System.Delegate.Combine(OnRspQrySecAgentCheckMode_delegate, value)));
            }
            remove {
                OnRspQrySecAgentCheckMode_delegate = ((FenneLin.Ctp.CtpNet.RspQrySecAgentCheckMode)(System.Delegate.Remove(OnRspQrySecAgentCheckMode_delegate, value)));
            }
        }

        /// <summary>
        /// Passes the check mode record and reply metadata on without inspection.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQrySecAgentCheckMode(FenneLin.Ctp.CtpNet.CtpNetSecAgentCheckModeField pSecAgentCheckMode, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQrySecAgentCheckMode invoker = OnRspQrySecAgentCheckMode_delegate;
            if (invoker != null) {
                invoker(pSecAgentCheckMode, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Option instrument trade cost query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryOptionInstrTradeCost OnRspQryOptionInstrTradeCost {
            add {
                OnRspQryOptionInstrTradeCost_delegate = ((FenneLin.Ctp.CtpNet.RspQryOptionInstrTradeCost)(System.Delegate.Combine(OnRspQryOptionInstrTradeCost_delegate, value)));
            }
            remove {
                OnRspQryOptionInstrTradeCost_delegate = ((FenneLin.Ctp.CtpNet.RspQryOptionInstrTradeCost)(System.Delegate.Remove(OnRspQryOptionInstrTradeCost_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards the trade cost record. Handlers run one after another on the raising thread, so
        /// a slow handler delays the rest.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryOptionInstrTradeCost(FenneLin.Ctp.CtpNet.CtpNetOptionInstrTradeCostField pOptionInstrTradeCost, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryOptionInstrTradeCost invoker = OnRspQryOptionInstrTradeCost_delegate;
            if (invoker != null) {
                invoker(pOptionInstrTradeCost, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Option instrument commission rate query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryOptionInstrCommRate OnRspQryOptionInstrCommRate {
            add {
                OnRspQryOptionInstrCommRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryOptionInstrCommRate)(System.Delegate.Combine(OnRspQryOptionInstrCommRate_delegate, value)));
            }
            remove {
                OnRspQryOptionInstrCommRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryOptionInstrCommRate)(System.Delegate.Remove(OnRspQryOptionInstrCommRate_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards the commission rate record. The MM variant arrives on its own event with
        /// CtpNetMMOptionInstrCommRateField.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryOptionInstrCommRate(FenneLin.Ctp.CtpNet.CtpNetOptionInstrCommRateField pOptionInstrCommRate, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryOptionInstrCommRate invoker = OnRspQryOptionInstrCommRate_delegate;
            if (invoker != null) {
                invoker(pOptionInstrCommRate, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Exec order query reply, sharing CtpNetExecOrderField with OnRtnExecOrder.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryExecOrder OnRspQryExecOrder {
            add {
                OnRspQryExecOrder_delegate = ((FenneLin.Ctp.CtpNet.RspQryExecOrder)(System.Delegate.Combine(OnRspQryExecOrder_delegate, value)));
            }
            remove {
                OnRspQryExecOrder_delegate = ((FenneLin.Ctp.CtpNet.RspQryExecOrder)(System.Delegate.Remove(OnRspQryExecOrder_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pExecOrder and reply metadata; query results and pushes stay in separate
        /// handler lists.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryExecOrder(FenneLin.Ctp.CtpNet.CtpNetExecOrderField pExecOrder, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryExecOrder invoker = OnRspQryExecOrder_delegate;
            if (invoker != null) {
                invoker(pExecOrder, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// For-quote query reply with CtpNetForQuoteField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryForQuote OnRspQryForQuote {
            add {
                OnRspQryForQuote_delegate = ((FenneLin.Ctp.CtpNet.RspQryForQuote)(System.Delegate.Combine(OnRspQryForQuote_delegate, value)));
            }
            remove {
                OnRspQryForQuote_delegate = ((FenneLin.Ctp.CtpNet.RspQryForQuote)(System.Delegate.Remove(OnRspQryForQuote_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pForQuote. Insert replies and insert failures use CtpNetInputForQuoteField
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryForQuote(FenneLin.Ctp.CtpNet.CtpNetForQuoteField pForQuote, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryForQuote invoker = OnRspQryForQuote_delegate;
            if (invoker != null) {
                invoker(pForQuote, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Quote query reply. CtpNetQuoteField is shared with OnRtnQuote.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryQuote OnRspQryQuote {
            add {
                OnRspQryQuote_delegate = ((FenneLin.Ctp.CtpNet.RspQryQuote)(System.Delegate.Combine(OnRspQryQuote_delegate, value)));
            }
            remove {
                OnRspQryQuote_delegate = ((FenneLin.Ctp.CtpNet.RspQryQuote)(System.Delegate.Remove(OnRspQryQuote_delegate, value)));
            }
        }

        /// <summary>
        /// Passes pQuote through unchanged to each handler in subscription order.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryQuote(FenneLin.Ctp.CtpNet.CtpNetQuoteField pQuote, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryQuote invoker = OnRspQryQuote_delegate;
            if (invoker != null) {
                invoker(pQuote, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Combined position detail query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryInvestorPositionCombineDetail OnRspQryInvestorPositionCombineDetail {
            add {
                OnRspQryInvestorPositionCombineDetail_delegate = ((FenneLin.Ctp.CtpNet.RspQryInvestorPositionCombineDetail)(System.Delegate.Combine(OnRspQryInvestorPositionCombineDetail_delegate, value)));
            }
            remove {
                OnRspQryInvestorPositionCombineDetail_delegate = ((FenneLin.Ctp.CtpNet.RspQryInvestorPositionCombineDetail)(System.Delegate.Remove(OnRspQryInvestorPositionCombineDetail_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards the combine-detail record and reply metadata.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryInvestorPositionCombineDetail(FenneLin.Ctp.CtpNet.CtpNetInvestorPositionCombineDetailField pInvestorPositionCombineDetail, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryInvestorPositionCombineDetail invoker = OnRspQryInvestorPositionCombineDetail_delegate;
            if (invoker != null) {
                invoker(pInvestorPositionCombineDetail, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// CFMMC trading account key query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryCFMMCTradingAccountKey OnRspQryCFMMCTradingAccountKey {
            add {
                OnRspQryCFMMCTradingAccountKey_delegate = ((FenneLin.Ctp.CtpNet.RspQryCFMMCTradingAccountKey)(System.Delegate.Combine(OnRspQryCFMMCTradingAccountKey_delegate, value)));
            }
            remove {
                OnRspQryCFMMCTradingAccountKey_delegate = ((FenneLin.Ctp.CtpNet.RspQryCFMMCTradingAccountKey)(System.Delegate.Remove(OnRspQryCFMMCTradingAccountKey_delegate, value)));
            }
        }

        /// <summary>
        /// Passes the key record on; it is neither copied nor logged here.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryCFMMCTradingAccountKey(FenneLin.Ctp.CtpNet.CtpNetCFMMCTradingAccountKeyField pCFMMCTradingAccountKey, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryCFMMCTradingAccountKey invoker = OnRspQryCFMMCTradingAccountKey_delegate;
            if (invoker != null) {
                invoker(pCFMMCTradingAccountKey, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// EWarrant offset query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryEWarrantOffset OnRspQryEWarrantOffset {
            add {
                OnRspQryEWarrantOffset_delegate = ((FenneLin.Ctp.CtpNet.RspQryEWarrantOffset)(System.Delegate.Combine(OnRspQryEWarrantOffset_delegate, value)));
            }
            remove {
                OnRspQryEWarrantOffset_delegate = ((FenneLin.Ctp.CtpNet.RspQryEWarrantOffset)(System.Delegate.Remove(OnRspQryEWarrantOffset_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards the offset record as given.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryEWarrantOffset(FenneLin.Ctp.CtpNet.CtpNetEWarrantOffsetField pEWarrantOffset, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryEWarrantOffset invoker = OnRspQryEWarrantOffset_delegate;
            if (invoker != null) {
                invoker(pEWarrantOffset, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Product group margin query reply for an investor.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryInvestorProductGroupMargin OnRspQryInvestorProductGroupMargin {
            add {
                OnRspQryInvestorProductGroupMargin_delegate = ((FenneLin.Ctp.CtpNet.RspQryInvestorProductGroupMargin)(System.Delegate.Combine(OnRspQryInvestorProductGroupMargin_delegate, value)));
            }
            remove {
                OnRspQryInvestorProductGroupMargin_delegate = ((FenneLin.Ctp.CtpNet.RspQryInvestorProductGroupMargin)(System.Delegate.Remove(OnRspQryInvestorProductGroupMargin_delegate, value)));
            }
        }

        /// <summary>
        /// Passes pInvestorProductGroupMargin through with its request ID and last flag.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryInvestorProductGroupMargin(FenneLin.Ctp.CtpNet.CtpNetInvestorProductGroupMarginField pInvestorProductGroupMargin, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryInvestorProductGroupMargin invoker = OnRspQryInvestorProductGroupMargin_delegate;
            if (invoker != null) {
                invoker(pInvestorProductGroupMargin, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Exchange margin rate query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryExchangeMarginRate OnRspQryExchangeMarginRate {
            add {
                OnRspQryExchangeMarginRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryExchangeMarginRate)(System.Delegate.Combine(OnRspQryExchangeMarginRate_delegate, value)));
            }
            remove {
                OnRspQryExchangeMarginRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryExchangeMarginRate)(System.Delegate.Remove(OnRspQryExchangeMarginRate_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards the margin rate record. The adjusted variant arrives on
        /// OnRspQryExchangeMarginRateAdjust with its own type.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryExchangeMarginRate(FenneLin.Ctp.CtpNet.CtpNetExchangeMarginRateField pExchangeMarginRate, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryExchangeMarginRate invoker = OnRspQryExchangeMarginRate_delegate;
            if (invoker != null) {
                invoker(pExchangeMarginRate, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Exchange margin rate adjustment query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryExchangeMarginRateAdjust OnRspQryExchangeMarginRateAdjust {
            add {
                OnRspQryExchangeMarginRateAdjust_delegate = ((FenneLin.Ctp.CtpNet.RspQryExchangeMarginRateAdjust)(System.Delegate.Combine(OnRspQryExchangeMarginRateAdjust_delegate, value)));
            }
            remove {
                OnRspQryExchangeMarginRateAdjust_delegate = ((FenneLin.Ctp.CtpNet.RspQryExchangeMarginRateAdjust)(System.Delegate.Remove(OnRspQryExchangeMarginRateAdjust_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pExchangeMarginRateAdjust unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryExchangeMarginRateAdjust(FenneLin.Ctp.CtpNet.CtpNetExchangeMarginRateAdjustField pExchangeMarginRateAdjust, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryExchangeMarginRateAdjust invoker = OnRspQryExchangeMarginRateAdjust_delegate;
            if (invoker != null) {
                invoker(pExchangeMarginRateAdjust, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Exchange rate query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryExchangeRate OnRspQryExchangeRate {
            add {
                OnRspQryExchangeRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryExchangeRate)(System.Delegate.Combine(OnRspQryExchangeRate_delegate, value)));
            }
            remove {
                OnRspQryExchangeRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryExchangeRate)(System.Delegate.Remove(OnRspQryExchangeRate_delegate, value)));
            }
        }

        /// <summary>
        /// Passes pExchangeRate and the reply metadata to each handler; no rate value is read or
        /// converted here.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryExchangeRate(FenneLin.Ctp.CtpNet.CtpNetExchangeRateField pExchangeRate, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryExchangeRate invoker = OnRspQryExchangeRate_delegate;
            if (invoker != null) {
                invoker(pExchangeRate, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Sec-agent ACID map query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQrySecAgentACIDMap OnRspQrySecAgentACIDMap {
            add {
                OnRspQrySecAgentACIDMap_delegate = ((FenneLin.Ctp.CtpNet.RspQrySecAgentACIDMap)(System.Delegate.Combine(OnRspQrySecAgentACIDMap_delegate, value)));
            }
            remove {
                OnRspQrySecAgentACIDMap_delegate = ((FenneLin.Ctp.CtpNet.RspQrySecAgentACIDMap)(System.Delegate.Remove(OnRspQrySecAgentACIDMap_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pSecAgentACIDMap and the reply metadata.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQrySecAgentACIDMap(FenneLin.Ctp.CtpNet.CtpNetSecAgentACIDMapField pSecAgentACIDMap, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQrySecAgentACIDMap invoker = OnRspQrySecAgentACIDMap_delegate;
            if (invoker != null) {
                invoker(pSecAgentACIDMap, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Product exchange rate query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryProductExchRate OnRspQryProductExchRate {
            add {
                OnRspQryProductExchRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryProductExchRate)(System.Delegate.Combine(OnRspQryProductExchRate_delegate, value)));
            }
            remove {
                OnRspQryProductExchRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryProductExchRate)(System.Delegate.Remove(OnRspQryProductExchRate_delegate, value)));
            }
        }

        /// <summary>
        /// Passes pProductExchRate through.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryProductExchRate(FenneLin.Ctp.CtpNet.CtpNetProductExchRateField pProductExchRate, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryProductExchRate invoker = OnRspQryProductExchRate_delegate;
            if (invoker != null) {
                invoker(pProductExchRate, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Product group query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryProductGroup OnRspQryProductGroup {
            add {
                OnRspQryProductGroup_delegate = ((FenneLin.Ctp.CtpNet.RspQryProductGroup)(System.Delegate.Combine(OnRspQryProductGroup_delegate, value)));
            }
            remove {
                OnRspQryProductGroup_delegate = ((FenneLin.Ctp.CtpNet.RspQryProductGroup)(System.Delegate.Remove(OnRspQryProductGroup_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pProductGroup. bIsLast keeps the one-byte marshaling attribute, as on every
        /// reply here.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryProductGroup(FenneLin.Ctp.CtpNet.CtpNetProductGroupField pProductGroup, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryProductGroup invoker = OnRspQryProductGroup_delegate;
            if (invoker != null) {
                invoker(pProductGroup, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// MM instrument commission rate query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryMMInstrumentCommissionRate OnRspQryMMInstrumentCommissionRate {
            add {
                OnRspQryMMInstrumentCommissionRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryMMInstrumentCommissionRate)(System.Delegate.Combine(OnRspQryMMInstrumentCommissionRate_delegate, value)));
            }
            remove {
                OnRspQryMMInstrumentCommissionRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryMMInstrumentCommissionRate)(System.Delegate.Remove(OnRspQryMMInstrumentCommissionRate_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards the MM commission record; the non-MM rate has its own event and type.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryMMInstrumentCommissionRate(FenneLin.Ctp.CtpNet.CtpNetMMInstrumentCommissionRateField pMMInstrumentCommissionRate, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryMMInstrumentCommissionRate invoker = OnRspQryMMInstrumentCommissionRate_delegate;
            if (invoker != null) {
                invoker(pMMInstrumentCommissionRate, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// MM option commission rate query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryMMOptionInstrCommRate OnRspQryMMOptionInstrCommRate {
            add {
                OnRspQryMMOptionInstrCommRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryMMOptionInstrCommRate)(System.Delegate.Combine(OnRspQryMMOptionInstrCommRate_delegate, value)));
            }
            remove {
                OnRspQryMMOptionInstrCommRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryMMOptionInstrCommRate)(System.Delegate.Remove(OnRspQryMMOptionInstrCommRate_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pMMOptionInstrCommRate unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryMMOptionInstrCommRate(FenneLin.Ctp.CtpNet.CtpNetMMOptionInstrCommRateField pMMOptionInstrCommRate, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryMMOptionInstrCommRate invoker = OnRspQryMMOptionInstrCommRate_delegate;
            if (invoker != null) {
                invoker(pMMOptionInstrCommRate, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Instrument order commission rate query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryInstrumentOrderCommRate OnRspQryInstrumentOrderCommRate {
            add {
                OnRspQryInstrumentOrderCommRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryInstrumentOrderCommRate)(System.Delegate.Combine(OnRspQryInstrumentOrderCommRate_delegate, value)));
            }
            remove {
                OnRspQryInstrumentOrderCommRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryInstrumentOrderCommRate)(System.Delegate.Remove(OnRspQryInstrumentOrderCommRate_delegate, value)));
            }
        }

        /// <summary>
        /// Passes pInstrumentOrderCommRate through.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryInstrumentOrderCommRate(FenneLin.Ctp.CtpNet.CtpNetInstrumentOrderCommRateField pInstrumentOrderCommRate, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryInstrumentOrderCommRate invoker = OnRspQryInstrumentOrderCommRate_delegate;
            if (invoker != null) {
                invoker(pInstrumentOrderCommRate, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Instrument margin rate query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryInstrumentMarginRate OnRspQryInstrumentMarginRate {
            add {
                OnRspQryInstrumentMarginRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryInstrumentMarginRate)(System.Delegate.Combine(OnRspQryInstrumentMarginRate_delegate, value)));
            }
            remove {
                OnRspQryInstrumentMarginRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryInstrumentMarginRate)(System.Delegate.Remove(OnRspQryInstrumentMarginRate_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInstrumentMarginRate; the values inside are not inspected or scaled.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryInstrumentMarginRate(FenneLin.Ctp.CtpNet.CtpNetInstrumentMarginRateField pInstrumentMarginRate, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryInstrumentMarginRate invoker = OnRspQryInstrumentMarginRate_delegate;
            if (invoker != null) {
                invoker(pInstrumentMarginRate, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Instrument commission rate query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryInstrumentCommissionRate OnRspQryInstrumentCommissionRate {
            add {
                OnRspQryInstrumentCommissionRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryInstrumentCommissionRate)(System.Delegate.Combine(OnRspQryInstrumentCommissionRate_delegate, value)));
            }
            remove {
                OnRspQryInstrumentCommissionRate_delegate = ((FenneLin.Ctp.CtpNet.RspQryInstrumentCommissionRate)(System.Delegate.Remove(OnRspQryInstrumentCommissionRate_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInstrumentCommissionRate with its request ID and last flag.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryInstrumentCommissionRate(FenneLin.Ctp.CtpNet.CtpNetInstrumentCommissionRateField pInstrumentCommissionRate, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryInstrumentCommissionRate invoker = OnRspQryInstrumentCommissionRate_delegate;
            if (invoker != null) {
                invoker(pInstrumentCommissionRate, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Exchange query reply, one exchange per call.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryExchange OnRspQryExchange {
            add {
                OnRspQryExchange_delegate = ((FenneLin.Ctp.CtpNet.RspQryExchange)(System.Delegate.Combine(OnRspQryExchange_delegate, value)));
            }
            remove {
                OnRspQryExchange_delegate = ((FenneLin.Ctp.CtpNet.RspQryExchange)(System.Delegate.Remove(OnRspQryExchange_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pExchange. A list of exchanges arrives as a run of raises, each taking the same
        /// path through this method.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryExchange(FenneLin.Ctp.CtpNet.CtpNetExchangeField pExchange, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryExchange invoker = OnRspQryExchange_delegate;
            if (invoker != null) {
                invoker(pExchange, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Product query reply, one product per call.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryProduct OnRspQryProduct {
            add {
                OnRspQryProduct_delegate = ((FenneLin.Ctp.CtpNet.RspQryProduct)(System.Delegate.Combine(OnRspQryProduct_delegate, value)));
            }
            remove {
                OnRspQryProduct_delegate = ((FenneLin.Ctp.CtpNet.RspQryProduct)(System.Delegate.Remove(OnRspQryProduct_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pProduct unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryProduct(FenneLin.Ctp.CtpNet.CtpNetProductField pProduct, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryProduct invoker = OnRspQryProduct_delegate;
            if (invoker != null) {
                invoker(pProduct, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Instrument query reply, one instrument per call.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryInstrument OnRspQryInstrument {
            add {
                OnRspQryInstrument_delegate = ((FenneLin.Ctp.CtpNet.RspQryInstrument)(System.Delegate.Combine(OnRspQryInstrument_delegate, value)));
            }
            remove {
                OnRspQryInstrument_delegate = ((FenneLin.Ctp.CtpNet.RspQryInstrument)(System.Delegate.Remove(OnRspQryInstrument_delegate, value)));
            }
        }

        /// <summary>
        /// The record parameter is a single CtpNetInstrumentField, so a query matching 500
        /// instruments produces 500 raises. A handler building a list appends each record and
        /// treats the call with bIsLast true as the end.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryInstrument(FenneLin.Ctp.CtpNet.CtpNetInstrumentField pInstrument, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryInstrument invoker = OnRspQryInstrument_delegate;
            if (invoker != null) {
                invoker(pInstrument, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Market data query reply, sharing CtpNetDepthMarketDataField with the RtnDepthMarketData
        /// delegate.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryDepthMarketData OnRspQryDepthMarketData {
            add {
                OnRspQryDepthMarketData_delegate = ((FenneLin.Ctp.CtpNet.RspQryDepthMarketData)(System.Delegate.Combine(OnRspQryDepthMarketData_delegate, value)));
            }
            remove {
                OnRspQryDepthMarketData_delegate = ((FenneLin.Ctp.CtpNet.RspQryDepthMarketData)(System.Delegate.Remove(OnRspQryDepthMarketData_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pDepthMarketData and the reply metadata.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryDepthMarketData(FenneLin.Ctp.CtpNet.CtpNetDepthMarketDataField pDepthMarketData, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryDepthMarketData invoker = OnRspQryDepthMarketData_delegate;
            if (invoker != null) {
                invoker(pDepthMarketData, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Settlement info query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQrySettlementInfo OnRspQrySettlementInfo {
            add {
                OnRspQrySettlementInfo_delegate = ((FenneLin.Ctp.CtpNet.RspQrySettlementInfo)(System.Delegate.Combine(OnRspQrySettlementInfo_delegate, value)));
            }
            remove {
                OnRspQrySettlementInfo_delegate = ((FenneLin.Ctp.CtpNet.RspQrySettlementInfo)(System.Delegate.Remove(OnRspQrySettlementInfo_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pSettlementInfo. Any joining of records that share one nRequestID is left to
        /// handlers.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQrySettlementInfo(FenneLin.Ctp.CtpNet.CtpNetSettlementInfoField pSettlementInfo, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQrySettlementInfo invoker = OnRspQrySettlementInfo_delegate;
            if (invoker != null) {
                invoker(pSettlementInfo, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Transfer bank query reply with CtpNetTransferBankField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryTransferBank OnRspQryTransferBank {
            add {
                OnRspQryTransferBank_delegate = ((FenneLin.Ctp.CtpNet.RspQryTransferBank)(System.Delegate.Combine(OnRspQryTransferBank_delegate, value)));
            }
            remove {
                OnRspQryTransferBank_delegate = ((FenneLin.Ctp.CtpNet.RspQryTransferBank)(System.Delegate.Remove(OnRspQryTransferBank_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pTransferBank. Its IsActive is a plain int that this layer does not interpret.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryTransferBank(FenneLin.Ctp.CtpNet.CtpNetTransferBankField pTransferBank, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryTransferBank invoker = OnRspQryTransferBank_delegate;
            if (invoker != null) {
                invoker(pTransferBank, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Position detail query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryInvestorPositionDetail OnRspQryInvestorPositionDetail {
            add {
                OnRspQryInvestorPositionDetail_delegate = ((FenneLin.Ctp.CtpNet.RspQryInvestorPositionDetail)(System.Delegate.Combine(OnRspQryInvestorPositionDetail_delegate, value)));
            }
            remove {
                OnRspQryInvestorPositionDetail_delegate = ((FenneLin.Ctp.CtpNet.RspQryInvestorPositionDetail)(System.Delegate.Remove(OnRspQryInvestorPositionDetail_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInvestorPositionDetail unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryInvestorPositionDetail(FenneLin.Ctp.CtpNet.CtpNetInvestorPositionDetailField pInvestorPositionDetail, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryInvestorPositionDetail invoker = OnRspQryInvestorPositionDetail_delegate;
            if (invoker != null) {
                invoker(pInvestorPositionDetail, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Notice query reply with CtpNetNoticeField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryNotice OnRspQryNotice {
            add {
                OnRspQryNotice_delegate = ((FenneLin.Ctp.CtpNet.RspQryNotice)(System.Delegate.Combine(OnRspQryNotice_delegate, value)));
            }
            remove {
                OnRspQryNotice_delegate = ((FenneLin.Ctp.CtpNet.RspQryNotice)(System.Delegate.Remove(OnRspQryNotice_delegate, value)));
            }
        }

        /// <summary>
        /// Passes pNotice through.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryNotice(FenneLin.Ctp.CtpNet.CtpNetNoticeField pNotice, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryNotice invoker = OnRspQryNotice_delegate;
            if (invoker != null) {
                invoker(pNotice, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Settlement confirm query reply. Its record type is shared with
        /// OnRspSettlementInfoConfirm.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQrySettlementInfoConfirm OnRspQrySettlementInfoConfirm {
            add {
                OnRspQrySettlementInfoConfirm_delegate = ((FenneLin.Ctp.CtpNet.RspQrySettlementInfoConfirm)(System.Delegate.Combine(OnRspQrySettlementInfoConfirm_delegate, value)));
            }
            remove {
                OnRspQrySettlementInfoConfirm_delegate = ((FenneLin.Ctp.CtpNet.RspQrySettlementInfoConfirm)(System.Delegate.Remove(OnRspQrySettlementInfoConfirm_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pSettlementInfoConfirm and the reply metadata.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQrySettlementInfoConfirm(FenneLin.Ctp.CtpNet.CtpNetSettlementInfoConfirmField pSettlementInfoConfirm, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQrySettlementInfoConfirm invoker = OnRspQrySettlementInfoConfirm_delegate;
            if (invoker != null) {
                invoker(pSettlementInfoConfirm, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Order query reply. CtpNetOrderField is shared with OnRtnOrder.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryOrder OnRspQryOrder {
            add {
                OnRspQryOrder_delegate = ((FenneLin.Ctp.CtpNet.RspQryOrder)(System.Delegate.Combine(OnRspQryOrder_delegate, value)));
            }
            remove {
                OnRspQryOrder_delegate = ((FenneLin.Ctp.CtpNet.RspQryOrder)(System.Delegate.Remove(OnRspQryOrder_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pOrder. Query replies and live order pushes can go to one method if it is
        /// attached to both events.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryOrder(FenneLin.Ctp.CtpNet.CtpNetOrderField pOrder, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryOrder invoker = OnRspQryOrder_delegate;
            if (invoker != null) {
                invoker(pOrder, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Trade query reply. CtpNetTradeField is shared with OnRtnTrade.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryTrade OnRspQryTrade {
            add {
                OnRspQryTrade_delegate = ((FenneLin.Ctp.CtpNet.RspQryTrade)(System.Delegate.Combine(OnRspQryTrade_delegate, value)));
            }
            remove {
                OnRspQryTrade_delegate = ((FenneLin.Ctp.CtpNet.RspQryTrade)(System.Delegate.Remove(OnRspQryTrade_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pTrade and the reply metadata.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryTrade(FenneLin.Ctp.CtpNet.CtpNetTradeField pTrade, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryTrade invoker = OnRspQryTrade_delegate;
            if (invoker != null) {
                invoker(pTrade, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Position query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryInvestorPosition OnRspQryInvestorPosition {
            add {
                OnRspQryInvestorPosition_delegate = ((FenneLin.Ctp.CtpNet.RspQryInvestorPosition)(System.Delegate.Combine(OnRspQryInvestorPosition_delegate, value)));
            }
            remove {
                OnRspQryInvestorPosition_delegate = ((FenneLin.Ctp.CtpNet.RspQryInvestorPosition)(System.Delegate.Remove(OnRspQryInvestorPosition_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInvestorPosition; nothing here totals or merges positions.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryInvestorPosition(FenneLin.Ctp.CtpNet.CtpNetInvestorPositionField pInvestorPosition, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryInvestorPosition invoker = OnRspQryInvestorPosition_delegate;
            if (invoker != null) {
                invoker(pInvestorPosition, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Trading account query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryTradingAccount OnRspQryTradingAccount {
            add {
                OnRspQryTradingAccount_delegate = ((FenneLin.Ctp.CtpNet.RspQryTradingAccount)(System.Delegate.Combine(OnRspQryTradingAccount_delegate, value)));
            }
            remove {
                OnRspQryTradingAccount_delegate = ((FenneLin.Ctp.CtpNet.RspQryTradingAccount)(System.Delegate.Remove(OnRspQryTradingAccount_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pTradingAccount. OnRspQrySecAgentTradingAccount handlers are not called by this
        /// method.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryTradingAccount(FenneLin.Ctp.CtpNet.CtpNetTradingAccountField pTradingAccount, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryTradingAccount invoker = OnRspQryTradingAccount_delegate;
            if (invoker != null) {
                invoker(pTradingAccount, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Investor query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryInvestor OnRspQryInvestor {
            add {
                OnRspQryInvestor_delegate = ((FenneLin.Ctp.CtpNet.RspQryInvestor)(System.Delegate.Combine(OnRspQryInvestor_delegate, value)));
            }
            remove {
                OnRspQryInvestor_delegate = ((FenneLin.Ctp.CtpNet.RspQryInvestor)(System.Delegate.Remove(OnRspQryInvestor_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInvestor unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryInvestor(FenneLin.Ctp.CtpNet.CtpNetInvestorField pInvestor, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryInvestor invoker = OnRspQryInvestor_delegate;
            if (invoker != null) {
                invoker(pInvestor, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Trading code query reply with CtpNetTradingCodeField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryTradingCode OnRspQryTradingCode {
            add {
                OnRspQryTradingCode_delegate = ((FenneLin.Ctp.CtpNet.RspQryTradingCode)(System.Delegate.Combine(OnRspQryTradingCode_delegate, value)));
            }
            remove {
                OnRspQryTradingCode_delegate = ((FenneLin.Ctp.CtpNet.RspQryTradingCode)(System.Delegate.Remove(OnRspQryTradingCode_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pTradingCode. Its byte enum fields reach handlers as raw values.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryTradingCode(FenneLin.Ctp.CtpNet.CtpNetTradingCodeField pTradingCode, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryTradingCode invoker = OnRspQryTradingCode_delegate;
            if (invoker != null) {
                invoker(pTradingCode, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Option self-close push.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnOptionSelfClose OnRtnOptionSelfClose {
            add {
                OnRtnOptionSelfClose_delegate = ((FenneLin.Ctp.CtpNet.RtnOptionSelfClose)(System.Delegate.Combine(OnRtnOptionSelfClose_delegate, value)));
            }
            remove {
                OnRtnOptionSelfClose_delegate = ((FenneLin.Ctp.CtpNet.RtnOptionSelfClose)(System.Delegate.Remove(OnRtnOptionSelfClose_delegate, value)));
            }
        }

        /// <summary>
        /// Single-record push. The same record type comes back from OnRspQryOptionSelfClose.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnOptionSelfClose(FenneLin.Ctp.CtpNet.CtpNetOptionSelfCloseField pOptionSelfClose) {
            FenneLin.Ctp.CtpNet.RtnOptionSelfClose invoker = OnRtnOptionSelfClose_delegate;
            if (invoker != null) {
                invoker(pOptionSelfClose);
            }
        }

        /// <summary>
        /// Option self-close insert failure: the input record plus status info.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseInsert OnErrRtnOptionSelfCloseInsert {
            add {
                OnErrRtnOptionSelfCloseInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseInsert)(System.Delegate.Combine(OnErrRtnOptionSelfCloseInsert_delegate, value)));
            }
            remove {
                OnErrRtnOptionSelfCloseInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseInsert)(System.Delegate.Remove(OnErrRtnOptionSelfCloseInsert_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputOptionSelfClose and pRspInfo. The record type matches
        /// OnRspOptionSelfCloseInsert.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnOptionSelfCloseInsert(FenneLin.Ctp.CtpNet.CtpNetInputOptionSelfCloseField pInputOptionSelfClose, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseInsert invoker = OnErrRtnOptionSelfCloseInsert_delegate;
            if (invoker != null) {
                invoker(pInputOptionSelfClose, pRspInfo);
            }
        }

        /// <summary>
        /// Option self-close action failure.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseAction OnErrRtnOptionSelfCloseAction {
            add {
                OnErrRtnOptionSelfCloseAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseAction)(System.Delegate.Combine(OnErrRtnOptionSelfCloseAction_delegate, value)));
            }
            remove {
                OnErrRtnOptionSelfCloseAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseAction)(System.Delegate.Remove(OnErrRtnOptionSelfCloseAction_delegate, value)));
            }
        }

        /// <summary>
        /// Delivers CtpNetOptionSelfCloseActionField, not the input action field used by
        /// OnRspOptionSelfCloseAction.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnOptionSelfCloseAction(FenneLin.Ctp.CtpNet.CtpNetOptionSelfCloseActionField pOptionSelfCloseAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseAction invoker = OnErrRtnOptionSelfCloseAction_delegate;
            if (invoker != null) {
                invoker(pOptionSelfCloseAction, pRspInfo);
            }
        }

        /// <summary>
        /// Combination action push.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnCombAction OnRtnCombAction {
            add {
                OnRtnCombAction_delegate = ((FenneLin.Ctp.CtpNet.RtnCombAction)(System.Delegate.Combine(OnRtnCombAction_delegate, value)));
            }
            remove {
                OnRtnCombAction_delegate = ((FenneLin.Ctp.CtpNet.RtnCombAction)(System.Delegate.Remove(OnRtnCombAction_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pCombAction to the handler snapshot.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnCombAction(FenneLin.Ctp.CtpNet.CtpNetCombActionField pCombAction) {
            FenneLin.Ctp.CtpNet.RtnCombAction invoker = OnRtnCombAction_delegate;
            if (invoker != null) {
                invoker(pCombAction);
            }
        }

        /// <summary>
        /// Combination action insert failure.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnCombActionInsert OnErrRtnCombActionInsert {
            add {
                OnErrRtnCombActionInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnCombActionInsert)(System.Delegate.Combine(OnErrRtnCombActionInsert_delegate, value)));
            }
            remove {
                OnErrRtnCombActionInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnCombActionInsert)(System.Delegate.Remove(OnErrRtnCombActionInsert_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputCombAction and pRspInfo, using the same input record type as
        /// OnRspCombActionInsert.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnCombActionInsert(FenneLin.Ctp.CtpNet.CtpNetInputCombActionField pInputCombAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnCombActionInsert invoker = OnErrRtnCombActionInsert_delegate;
            if (invoker != null) {
                invoker(pInputCombAction, pRspInfo);
            }
        }

        /// <summary>
        /// Contract bank query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQryContractBank OnRspQryContractBank {
            add {
                OnRspQryContractBank_delegate = ((FenneLin.Ctp.CtpNet.RspQryContractBank)(System.Delegate.Combine(OnRspQryContractBank_delegate, value)));
            }
            remove {
                OnRspQryContractBank_delegate = ((FenneLin.Ctp.CtpNet.RspQryContractBank)(System.Delegate.Remove(OnRspQryContractBank_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pContractBank with the reply metadata.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryContractBank(FenneLin.Ctp.CtpNet.CtpNetContractBankField pContractBank, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryContractBank invoker = OnRspQryContractBank_delegate;
            if (invoker != null) {
                invoker(pContractBank, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// For-quote insert failure with CtpNetInputForQuoteField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnForQuoteInsert OnErrRtnForQuoteInsert {
            add {
                OnErrRtnForQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnForQuoteInsert)(System.Delegate.Combine(OnErrRtnForQuoteInsert_delegate, value)));
            }
            remove {
                OnErrRtnForQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnForQuoteInsert)(System.Delegate.Remove(OnErrRtnForQuoteInsert_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards the input record and status info; no request ID is available to handlers.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnForQuoteInsert(FenneLin.Ctp.CtpNet.CtpNetInputForQuoteField pInputForQuote, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnForQuoteInsert invoker = OnErrRtnForQuoteInsert_delegate;
            if (invoker != null) {
                invoker(pInputForQuote, pRspInfo);
            }
        }

        /// <summary>
        /// Quote push with CtpNetQuoteField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnQuote OnRtnQuote {
            add {
                OnRtnQuote_delegate = ((FenneLin.Ctp.CtpNet.RtnQuote)(System.Delegate.Combine(OnRtnQuote_delegate, value)));
            }
            remove {
                OnRtnQuote_delegate = ((FenneLin.Ctp.CtpNet.RtnQuote)(System.Delegate.Remove(OnRtnQuote_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pQuote. The same record type comes from OnRspQryQuote.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnQuote(FenneLin.Ctp.CtpNet.CtpNetQuoteField pQuote) {
            FenneLin.Ctp.CtpNet.RtnQuote invoker = OnRtnQuote_delegate;
            if (invoker != null) {
                invoker(pQuote);
            }
        }

        /// <summary>
        /// Quote insert failure.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnQuoteInsert OnErrRtnQuoteInsert {
            add {
                OnErrRtnQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnQuoteInsert)(System.Delegate.Combine(OnErrRtnQuoteInsert_delegate, value)));
            }
            remove {
                OnErrRtnQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnQuoteInsert)(System.Delegate.Remove(OnErrRtnQuoteInsert_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputQuote and pRspInfo.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnQuoteInsert(FenneLin.Ctp.CtpNet.CtpNetInputQuoteField pInputQuote, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnQuoteInsert invoker = OnErrRtnQuoteInsert_delegate;
            if (invoker != null) {
                invoker(pInputQuote, pRspInfo);
            }
        }

        /// <summary>
        /// Quote action failure with CtpNetQuoteActionField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnQuoteAction OnErrRtnQuoteAction {
            add {
                OnErrRtnQuoteAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnQuoteAction)(System.Delegate.Combine(OnErrRtnQuoteAction_delegate, value)));
            }
            remove {
                OnErrRtnQuoteAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnQuoteAction)(System.Delegate.Remove(OnErrRtnQuoteAction_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pQuoteAction. The reply event OnRspQuoteAction uses CtpNetInputQuoteActionField
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnQuoteAction(FenneLin.Ctp.CtpNet.CtpNetQuoteActionField pQuoteAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnQuoteAction invoker = OnErrRtnQuoteAction_delegate;
            if (invoker != null) {
                invoker(pQuoteAction, pRspInfo);
            }
        }

        /// <summary>
        /// For-quote response push, with no status info.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnForQuoteRsp OnRtnForQuoteRsp {
            add {
                OnRtnForQuoteRsp_delegate = ((FenneLin.Ctp.CtpNet.RtnForQuoteRsp)(System.Delegate.Combine(OnRtnForQuoteRsp_delegate, value)));
            }
            remove {
                OnRtnForQuoteRsp_delegate = ((FenneLin.Ctp.CtpNet.RtnForQuoteRsp)(System.Delegate.Remove(OnRtnForQuoteRsp_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pForQuoteRsp to handlers.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnForQuoteRsp(FenneLin.Ctp.CtpNet.CtpNetForQuoteRspField pForQuoteRsp) {
            FenneLin.Ctp.CtpNet.RtnForQuoteRsp invoker = OnRtnForQuoteRsp_delegate;
            if (invoker != null) {
                invoker(pForQuoteRsp);
            }
        }

        /// <summary>
        /// CFMMC trading account token push.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnCFMMCTradingAccountToken OnRtnCFMMCTradingAccountToken {
            add {
                OnRtnCFMMCTradingAccountToken_delegate = ((FenneLin.Ctp.CtpNet.RtnCFMMCTradingAccountToken)(System.Delegate.Combine(OnRtnCFMMCTradingAccountToken_delegate, value)));
            }
            remove {
                OnRtnCFMMCTradingAccountToken_delegate = ((FenneLin.Ctp.CtpNet.RtnCFMMCTradingAccountToken)(System.Delegate.Remove(OnRtnCFMMCTradingAccountToken_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pCFMMCTradingAccountToken. Unlike the query reply, it has no request ID.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnCFMMCTradingAccountToken(FenneLin.Ctp.CtpNet.CtpNetCFMMCTradingAccountTokenField pCFMMCTradingAccountToken) {
            FenneLin.Ctp.CtpNet.RtnCFMMCTradingAccountToken invoker = OnRtnCFMMCTradingAccountToken_delegate;
            if (invoker != null) {
                invoker(pCFMMCTradingAccountToken);
            }
        }

        /// <summary>
        /// Batch order action failure.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnBatchOrderAction OnErrRtnBatchOrderAction {
            add {
                OnErrRtnBatchOrderAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnBatchOrderAction)(System.Delegate.Combine(OnErrRtnBatchOrderAction_delegate, value)));
            }
            remove {
                OnErrRtnBatchOrderAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnBatchOrderAction)(System.Delegate.Remove(OnErrRtnBatchOrderAction_delegate, value)));
            }
        }

        /// <summary>
        /// Delivers CtpNetBatchOrderActionField, whereas OnRspBatchOrderAction delivers
        /// CtpNetInputBatchOrderActionField.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnBatchOrderAction(FenneLin.Ctp.CtpNet.CtpNetBatchOrderActionField pBatchOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnBatchOrderAction invoker = OnErrRtnBatchOrderAction_delegate;
            if (invoker != null) {
                invoker(pBatchOrderAction, pRspInfo);
            }
        }

        /// <summary>
        /// Exec order insert reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspExecOrderInsert OnRspExecOrderInsert {
            add {
                OnRspExecOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.RspExecOrderInsert)(System.Delegate.Combine(OnRspExecOrderInsert_delegate, value)));
            }
            remove {
                OnRspExecOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.RspExecOrderInsert)(System.Delegate.Remove(OnRspExecOrderInsert_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputExecOrder with the reply metadata. OnErrRtnExecOrderInsert carries the
        /// same input type.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspExecOrderInsert(FenneLin.Ctp.CtpNet.CtpNetInputExecOrderField pInputExecOrder, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspExecOrderInsert invoker = OnRspExecOrderInsert_delegate;
            if (invoker != null) {
                invoker(pInputExecOrder, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Exec order action reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspExecOrderAction OnRspExecOrderAction {
            add {
                OnRspExecOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspExecOrderAction)(System.Delegate.Combine(OnRspExecOrderAction_delegate, value)));
            }
            remove {
                OnRspExecOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspExecOrderAction)(System.Delegate.Remove(OnRspExecOrderAction_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputExecOrderAction. The failure push uses CtpNetExecOrderActionField
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspExecOrderAction(FenneLin.Ctp.CtpNet.CtpNetInputExecOrderActionField pInputExecOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspExecOrderAction invoker = OnRspExecOrderAction_delegate;
            if (invoker != null) {
                invoker(pInputExecOrderAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// For-quote insert reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspForQuoteInsert OnRspForQuoteInsert {
            add {
                OnRspForQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.RspForQuoteInsert)(System.Delegate.Combine(OnRspForQuoteInsert_delegate, value)));
            }
            remove {
                OnRspForQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.RspForQuoteInsert)(System.Delegate.Remove(OnRspForQuoteInsert_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputForQuote and the reply metadata.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspForQuoteInsert(FenneLin.Ctp.CtpNet.CtpNetInputForQuoteField pInputForQuote, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspForQuoteInsert invoker = OnRspForQuoteInsert_delegate;
            if (invoker != null) {
                invoker(pInputForQuote, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Quote insert reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQuoteInsert OnRspQuoteInsert {
            add {
                OnRspQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.RspQuoteInsert)(System.Delegate.Combine(OnRspQuoteInsert_delegate, value)));
            }
            remove {
                OnRspQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.RspQuoteInsert)(System.Delegate.Remove(OnRspQuoteInsert_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputQuote, the same input type as OnErrRtnQuoteInsert.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQuoteInsert(FenneLin.Ctp.CtpNet.CtpNetInputQuoteField pInputQuote, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQuoteInsert invoker = OnRspQuoteInsert_delegate;
            if (invoker != null) {
                invoker(pInputQuote, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Quote action reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQuoteAction OnRspQuoteAction {
            add {
                OnRspQuoteAction_delegate = ((FenneLin.Ctp.CtpNet.RspQuoteAction)(System.Delegate.Combine(OnRspQuoteAction_delegate, value)));
            }
            remove {
                OnRspQuoteAction_delegate = ((FenneLin.Ctp.CtpNet.RspQuoteAction)(System.Delegate.Remove(OnRspQuoteAction_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputQuoteAction and the reply metadata.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQuoteAction(FenneLin.Ctp.CtpNet.CtpNetInputQuoteActionField pInputQuoteAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQuoteAction invoker = OnRspQuoteAction_delegate;
            if (invoker != null) {
                invoker(pInputQuoteAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Batch order action reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspBatchOrderAction OnRspBatchOrderAction {
            add {
                OnRspBatchOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspBatchOrderAction)(System.Delegate.Combine(OnRspBatchOrderAction_delegate, value)));
            }
            remove {
                OnRspBatchOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspBatchOrderAction)(System.Delegate.Remove(OnRspBatchOrderAction_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputBatchOrderAction unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspBatchOrderAction(FenneLin.Ctp.CtpNet.CtpNetInputBatchOrderActionField pInputBatchOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspBatchOrderAction invoker = OnRspBatchOrderAction_delegate;
            if (invoker != null) {
                invoker(pInputBatchOrderAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Option self-close insert reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspOptionSelfCloseInsert OnRspOptionSelfCloseInsert {
            add {
                OnRspOptionSelfCloseInsert_delegate = ((FenneLin.Ctp.CtpNet.RspOptionSelfCloseInsert)(System.Delegate.Combine(OnRspOptionSelfCloseInsert_delegate, value)));
            }
            remove {
                OnRspOptionSelfCloseInsert_delegate = ((FenneLin.Ctp.CtpNet.RspOptionSelfCloseInsert)(System.Delegate.Remove(OnRspOptionSelfCloseInsert_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputOptionSelfClose and the reply metadata.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspOptionSelfCloseInsert(FenneLin.Ctp.CtpNet.CtpNetInputOptionSelfCloseField pInputOptionSelfClose, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspOptionSelfCloseInsert invoker = OnRspOptionSelfCloseInsert_delegate;
            if (invoker != null) {
                invoker(pInputOptionSelfClose, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Option self-close action reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspOptionSelfCloseAction OnRspOptionSelfCloseAction {
            add {
                OnRspOptionSelfCloseAction_delegate = ((FenneLin.Ctp.CtpNet.RspOptionSelfCloseAction)(System.Delegate.Combine(OnRspOptionSelfCloseAction_delegate, value)));
            }
            remove {
                OnRspOptionSelfCloseAction_delegate = ((FenneLin.Ctp.CtpNet.RspOptionSelfCloseAction)(System.Delegate.Remove(OnRspOptionSelfCloseAction_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputOptionSelfCloseAction.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspOptionSelfCloseAction(FenneLin.Ctp.CtpNet.CtpNetInputOptionSelfCloseActionField pInputOptionSelfCloseAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspOptionSelfCloseAction invoker = OnRspOptionSelfCloseAction_delegate;
            if (invoker != null) {
                invoker(pInputOptionSelfCloseAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Combination action insert reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspCombActionInsert OnRspCombActionInsert {
            add {
                OnRspCombActionInsert_delegate = ((FenneLin.Ctp.CtpNet.RspCombActionInsert)(System.Delegate.Combine(OnRspCombActionInsert_delegate, value)));
            }
            remove {
                OnRspCombActionInsert_delegate = ((FenneLin.Ctp.CtpNet.RspCombActionInsert)(System.Delegate.Remove(OnRspCombActionInsert_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputCombAction with the reply metadata.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspCombActionInsert(FenneLin.Ctp.CtpNet.CtpNetInputCombActionField pInputCombAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspCombActionInsert invoker = OnRspCombActionInsert_delegate;
            if (invoker != null) {
                invoker(pInputCombAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Trading notice push with the smaller CtpNetTradingNoticeInfoField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnTradingNotice OnRtnTradingNotice {
            add {
                OnRtnTradingNotice_delegate = ((FenneLin.Ctp.CtpNet.RtnTradingNotice)(System.Delegate.Combine(OnRtnTradingNotice_delegate, value)));
            }
            remove {
                OnRtnTradingNotice_delegate = ((FenneLin.Ctp.CtpNet.RtnTradingNotice)(System.Delegate.Remove(OnRtnTradingNotice_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pTradingNoticeInfo; its SendTime stays a string.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnTradingNotice(FenneLin.Ctp.CtpNet.CtpNetTradingNoticeInfoField pTradingNoticeInfo) {
            FenneLin.Ctp.CtpNet.RtnTradingNotice invoker = OnRtnTradingNotice_delegate;
            if (invoker != null) {
                invoker(pTradingNoticeInfo);
            }
        }

        /// <summary>
        /// Conditional order error push, with no status info parameter.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnErrorConditionalOrder OnRtnErrorConditionalOrder {
            add {
                OnRtnErrorConditionalOrder_delegate = ((FenneLin.Ctp.CtpNet.RtnErrorConditionalOrder)(System.Delegate.Combine(OnRtnErrorConditionalOrder_delegate, value)));
            }
            remove {
                OnRtnErrorConditionalOrder_delegate = ((FenneLin.Ctp.CtpNet.RtnErrorConditionalOrder)(System.Delegate.Remove(OnRtnErrorConditionalOrder_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pErrorConditionalOrder; error detail can only come from the record.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnErrorConditionalOrder(FenneLin.Ctp.CtpNet.CtpNetErrorConditionalOrderField pErrorConditionalOrder) {
            FenneLin.Ctp.CtpNet.RtnErrorConditionalOrder invoker = OnRtnErrorConditionalOrder_delegate;
            if (invoker != null) {
                invoker(pErrorConditionalOrder);
            }
        }

        /// <summary>
        /// Exec order push.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnExecOrder OnRtnExecOrder {
            add {
                OnRtnExecOrder_delegate = ((FenneLin.Ctp.CtpNet.RtnExecOrder)(System.Delegate.Combine(OnRtnExecOrder_delegate, value)));
            }
            remove {
                OnRtnExecOrder_delegate = ((FenneLin.Ctp.CtpNet.RtnExecOrder)(System.Delegate.Remove(OnRtnExecOrder_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pExecOrder.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnExecOrder(FenneLin.Ctp.CtpNet.CtpNetExecOrderField pExecOrder) {
            FenneLin.Ctp.CtpNet.RtnExecOrder invoker = OnRtnExecOrder_delegate;
            if (invoker != null) {
                invoker(pExecOrder);
            }
        }

        /// <summary>
        /// Exec order insert failure.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnExecOrderInsert OnErrRtnExecOrderInsert {
            add {
                OnErrRtnExecOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnExecOrderInsert)(System.Delegate.Combine(OnErrRtnExecOrderInsert_delegate, value)));
            }
            remove {
                OnErrRtnExecOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnExecOrderInsert)(System.Delegate.Remove(OnErrRtnExecOrderInsert_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputExecOrder and pRspInfo.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnExecOrderInsert(FenneLin.Ctp.CtpNet.CtpNetInputExecOrderField pInputExecOrder, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnExecOrderInsert invoker = OnErrRtnExecOrderInsert_delegate;
            if (invoker != null) {
                invoker(pInputExecOrder, pRspInfo);
            }
        }

        /// <summary>
        /// Exec order action failure.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnExecOrderAction OnErrRtnExecOrderAction {
            add {
                OnErrRtnExecOrderAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnExecOrderAction)(System.Delegate.Combine(OnErrRtnExecOrderAction_delegate, value)));
            }
            remove {
                OnErrRtnExecOrderAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnExecOrderAction)(System.Delegate.Remove(OnErrRtnExecOrderAction_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pExecOrderAction and pRspInfo.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnExecOrderAction(FenneLin.Ctp.CtpNet.CtpNetExecOrderActionField pExecOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnExecOrderAction invoker = OnErrRtnExecOrderAction_delegate;
            if (invoker != null) {
                invoker(pExecOrderAction, pRspInfo);
            }
        }

        /// <summary>
        /// Order status push.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnOrder OnRtnOrder {
            add {
                OnRtnOrder_delegate = ((FenneLin.Ctp.CtpNet.RtnOrder)(System.Delegate.Combine(OnRtnOrder_delegate, value)));
            }
            remove {
                OnRtnOrder_delegate = ((FenneLin.Ctp.CtpNet.RtnOrder)(System.Delegate.Remove(OnRtnOrder_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pOrder to every handler. Each gets the same object, so a handler that changes
        /// it affects the handlers after it.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnOrder(FenneLin.Ctp.CtpNet.CtpNetOrderField pOrder) {
            FenneLin.Ctp.CtpNet.RtnOrder invoker = OnRtnOrder_delegate;
            if (invoker != null) {
                invoker(pOrder);
            }
        }

        /// <summary>
        /// Trade push.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnTrade OnRtnTrade {
            add {
                OnRtnTrade_delegate = ((FenneLin.Ctp.CtpNet.RtnTrade)(System.Delegate.Combine(OnRtnTrade_delegate, value)));
            }
            remove {
                OnRtnTrade_delegate = ((FenneLin.Ctp.CtpNet.RtnTrade)(System.Delegate.Remove(OnRtnTrade_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pTrade.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnTrade(FenneLin.Ctp.CtpNet.CtpNetTradeField pTrade) {
            FenneLin.Ctp.CtpNet.RtnTrade invoker = OnRtnTrade_delegate;
            if (invoker != null) {
                invoker(pTrade);
            }
        }

        /// <summary>
        /// Order insert failure with CtpNetInputOrderField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnOrderInsert OnErrRtnOrderInsert {
            add {
                OnErrRtnOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOrderInsert)(System.Delegate.Combine(OnErrRtnOrderInsert_delegate, value)));
            }
            remove {
                OnErrRtnOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOrderInsert)(System.Delegate.Remove(OnErrRtnOrderInsert_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputOrder and pRspInfo, the same input type as OnRspOrderInsert.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnOrderInsert(FenneLin.Ctp.CtpNet.CtpNetInputOrderField pInputOrder, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnOrderInsert invoker = OnErrRtnOrderInsert_delegate;
            if (invoker != null) {
                invoker(pInputOrder, pRspInfo);
            }
        }

        /// <summary>
        /// Order action failure with CtpNetOrderActionField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.ErrRtnOrderAction OnErrRtnOrderAction {
            add {
                OnErrRtnOrderAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOrderAction)(System.Delegate.Combine(OnErrRtnOrderAction_delegate, value)));
            }
            remove {
                OnErrRtnOrderAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOrderAction)(System.Delegate.Remove(OnErrRtnOrderAction_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pOrderAction. OnRspOrderAction delivers CtpNetInputOrderActionField instead.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnOrderAction(FenneLin.Ctp.CtpNet.CtpNetOrderActionField pOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnOrderAction invoker = OnErrRtnOrderAction_delegate;
            if (invoker != null) {
                invoker(pOrderAction, pRspInfo);
            }
        }

        /// <summary>
        /// Instrument status push.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnInstrumentStatus OnRtnInstrumentStatus {
            add {
                OnRtnInstrumentStatus_delegate = ((FenneLin.Ctp.CtpNet.RtnInstrumentStatus)(System.Delegate.Combine(OnRtnInstrumentStatus_delegate, value)));
            }
            remove {
                OnRtnInstrumentStatus_delegate = ((FenneLin.Ctp.CtpNet.RtnInstrumentStatus)(System.Delegate.Remove(OnRtnInstrumentStatus_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInstrumentStatus.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnInstrumentStatus(FenneLin.Ctp.CtpNet.CtpNetInstrumentStatusField pInstrumentStatus) {
            FenneLin.Ctp.CtpNet.RtnInstrumentStatus invoker = OnRtnInstrumentStatus_delegate;
            if (invoker != null) {
                invoker(pInstrumentStatus);
            }
        }

        /// <summary>
        /// Bulletin push.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RtnBulletin OnRtnBulletin {
            add {
                OnRtnBulletin_delegate = ((FenneLin.Ctp.CtpNet.RtnBulletin)(System.Delegate.Combine(OnRtnBulletin_delegate, value)));
            }
            remove {
                OnRtnBulletin_delegate = ((FenneLin.Ctp.CtpNet.RtnBulletin)(System.Delegate.Remove(OnRtnBulletin_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pBulletin.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnBulletin(FenneLin.Ctp.CtpNet.CtpNetBulletinField pBulletin) {
            FenneLin.Ctp.CtpNet.RtnBulletin invoker = OnRtnBulletin_delegate;
            if (invoker != null) {
                invoker(pBulletin);
            }
        }

        /// <summary>
        /// User password change reply; the record holds the old and new password strings.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspUserPasswordUpdate OnRspUserPasswordUpdate {
            add {
                OnRspUserPasswordUpdate_delegate = ((FenneLin.Ctp.CtpNet.RspUserPasswordUpdate)(System.Delegate.Combine(OnRspUserPasswordUpdate_delegate, value)));
            }
            remove {
                OnRspUserPasswordUpdate_delegate = ((FenneLin.Ctp.CtpNet.RspUserPasswordUpdate)(System.Delegate.Remove(OnRspUserPasswordUpdate_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pUserPasswordUpdate, password strings included, to every handler.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspUserPasswordUpdate(FenneLin.Ctp.CtpNet.CtpNetUserPasswordUpdateField pUserPasswordUpdate, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspUserPasswordUpdate invoker = OnRspUserPasswordUpdate_delegate;
            if (invoker != null) {
                invoker(pUserPasswordUpdate, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Trading account password change reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspTradingAccountPasswordUpdate OnRspTradingAccountPasswordUpdate {
            add {
                OnRspTradingAccountPasswordUpdate_delegate = ((FenneLin.Ctp.CtpNet.RspTradingAccountPasswordUpdate)(System.Delegate.Combine(OnRspTradingAccountPasswordUpdate_delegate, value)));
            }
            remove {
                OnRspTradingAccountPasswordUpdate_delegate = ((FenneLin.Ctp.CtpNet.RspTradingAccountPasswordUpdate)(System.Delegate.Remove(OnRspTradingAccountPasswordUpdate_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pTradingAccountPasswordUpdate with the reply metadata.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspTradingAccountPasswordUpdate(FenneLin.Ctp.CtpNet.CtpNetTradingAccountPasswordUpdateField pTradingAccountPasswordUpdate, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspTradingAccountPasswordUpdate invoker = OnRspTradingAccountPasswordUpdate_delegate;
            if (invoker != null) {
                invoker(pTradingAccountPasswordUpdate, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Order insert reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspOrderInsert OnRspOrderInsert {
            add {
                OnRspOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.RspOrderInsert)(System.Delegate.Combine(OnRspOrderInsert_delegate, value)));
            }
            remove {
                OnRspOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.RspOrderInsert)(System.Delegate.Remove(OnRspOrderInsert_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputOrder, pRspInfo, nRequestID and bIsLast.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspOrderInsert(FenneLin.Ctp.CtpNet.CtpNetInputOrderField pInputOrder, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspOrderInsert invoker = OnRspOrderInsert_delegate;
            if (invoker != null) {
                invoker(pInputOrder, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Parked order insert reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspParkedOrderInsert OnRspParkedOrderInsert {
            add {
                OnRspParkedOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.RspParkedOrderInsert)(System.Delegate.Combine(OnRspParkedOrderInsert_delegate, value)));
            }
            remove {
                OnRspParkedOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.RspParkedOrderInsert)(System.Delegate.Remove(OnRspParkedOrderInsert_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pParkedOrder. The same type comes from OnRspQryParkedOrder.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspParkedOrderInsert(FenneLin.Ctp.CtpNet.CtpNetParkedOrderField pParkedOrder, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspParkedOrderInsert invoker = OnRspParkedOrderInsert_delegate;
            if (invoker != null) {
                invoker(pParkedOrder, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Parked order action reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspParkedOrderAction OnRspParkedOrderAction {
            add {
                OnRspParkedOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspParkedOrderAction)(System.Delegate.Combine(OnRspParkedOrderAction_delegate, value)));
            }
            remove {
                OnRspParkedOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspParkedOrderAction)(System.Delegate.Remove(OnRspParkedOrderAction_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pParkedOrderAction.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspParkedOrderAction(FenneLin.Ctp.CtpNet.CtpNetParkedOrderActionField pParkedOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspParkedOrderAction invoker = OnRspParkedOrderAction_delegate;
            if (invoker != null) {
                invoker(pParkedOrderAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Order action reply with CtpNetInputOrderActionField.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspOrderAction OnRspOrderAction {
            add {
                OnRspOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspOrderAction)(System.Delegate.Combine(OnRspOrderAction_delegate, value)));
            }
            remove {
                OnRspOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspOrderAction)(System.Delegate.Remove(OnRspOrderAction_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pInputOrderAction.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspOrderAction(FenneLin.Ctp.CtpNet.CtpNetInputOrderActionField pInputOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspOrderAction invoker = OnRspOrderAction_delegate;
            if (invoker != null) {
                invoker(pInputOrderAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Max order volume query reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspQueryMaxOrderVolume OnRspQueryMaxOrderVolume {
            add {
                OnRspQueryMaxOrderVolume_delegate = ((FenneLin.Ctp.CtpNet.RspQueryMaxOrderVolume)(System.Delegate.Combine(OnRspQueryMaxOrderVolume_delegate, value)));
            }
            remove {
                OnRspQueryMaxOrderVolume_delegate = ((FenneLin.Ctp.CtpNet.RspQueryMaxOrderVolume)(System.Delegate.Remove(OnRspQueryMaxOrderVolume_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pQueryMaxOrderVolume.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQueryMaxOrderVolume(FenneLin.Ctp.CtpNet.CtpNetQueryMaxOrderVolumeField pQueryMaxOrderVolume, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQueryMaxOrderVolume invoker = OnRspQueryMaxOrderVolume_delegate;
            if (invoker != null) {
                invoker(pQueryMaxOrderVolume, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Settlement confirm reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspSettlementInfoConfirm OnRspSettlementInfoConfirm {
            add {
                OnRspSettlementInfoConfirm_delegate = ((FenneLin.Ctp.CtpNet.RspSettlementInfoConfirm)(System.Delegate.Combine(OnRspSettlementInfoConfirm_delegate, value)));
            }
            remove {
                OnRspSettlementInfoConfirm_delegate = ((FenneLin.Ctp.CtpNet.RspSettlementInfoConfirm)(System.Delegate.Remove(OnRspSettlementInfoConfirm_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pSettlementInfoConfirm.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspSettlementInfoConfirm(FenneLin.Ctp.CtpNet.CtpNetSettlementInfoConfirmField pSettlementInfoConfirm, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspSettlementInfoConfirm invoker = OnRspSettlementInfoConfirm_delegate;
            if (invoker != null) {
                invoker(pSettlementInfoConfirm, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Remove parked order reply.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspRemoveParkedOrder OnRspRemoveParkedOrder {
            add {
                OnRspRemoveParkedOrder_delegate = ((FenneLin.Ctp.CtpNet.RspRemoveParkedOrder)(System.Delegate.Combine(OnRspRemoveParkedOrder_delegate, value)));
            }
            remove {
                OnRspRemoveParkedOrder_delegate = ((FenneLin.Ctp.CtpNet.RspRemoveParkedOrder)(System.Delegate.Remove(OnRspRemoveParkedOrder_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pRemoveParkedOrder.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspRemoveParkedOrder(FenneLin.Ctp.CtpNet.CtpNetRemoveParkedOrderField pRemoveParkedOrder, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspRemoveParkedOrder invoker = OnRspRemoveParkedOrder_delegate;
            if (invoker != null) {
                invoker(pRemoveParkedOrder, pRspInfo, nRequestID, bIsLast);
            }
        }

        /// <summary>
        /// Remove parked order action reply, the last event.
        /// </summary>
        public event FenneLin.Ctp.CtpNet.RspRemoveParkedOrderAction OnRspRemoveParkedOrderAction {
            add {
                OnRspRemoveParkedOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspRemoveParkedOrderAction)(System.Delegate.Combine(OnRspRemoveParkedOrderAction_delegate, value)));
            }
            remove {
                OnRspRemoveParkedOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspRemoveParkedOrderAction)(System.Delegate.Remove(OnRspRemoveParkedOrderAction_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards pRemoveParkedOrderAction.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspRemoveParkedOrderAction(FenneLin.Ctp.CtpNet.CtpNetRemoveParkedOrderActionField pRemoveParkedOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspRemoveParkedOrderAction invoker = OnRspRemoveParkedOrderAction_delegate;
            if (invoker != null) {
                invoker(pRemoveParkedOrderAction, pRspInfo, nRequestID, bIsLast);
            }
        }
    }
}

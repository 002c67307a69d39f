namespace FenneLin.Ctp.CtpProxy {
    public partial class TraderAdapter {
        internal FenneLin.Ctp.CtpNet.FrontConnected OnFrontConnected_delegate;

        internal FenneLin.Ctp.CtpNet.FrontDisconnected OnFrontDisconnected_delegate;

        internal FenneLin.Ctp.CtpNet.HeartBeatWarning OnHeartBeatWarning_delegate;

        internal FenneLin.Ctp.CtpNet.RspAuthenticate OnRspAuthenticate_delegate;

        internal FenneLin.Ctp.CtpNet.RspUserLogin OnRspUserLogin_delegate;

        internal FenneLin.Ctp.CtpNet.RspUserLogout OnRspUserLogout_delegate;

        internal FenneLin.Ctp.CtpNet.RtnOpenAccountByBank OnRtnOpenAccountByBank_delegate;

        internal FenneLin.Ctp.CtpNet.RtnCancelAccountByBank OnRtnCancelAccountByBank_delegate;

        internal FenneLin.Ctp.CtpNet.RtnChangeAccountByBank OnRtnChangeAccountByBank_delegate;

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

        internal FenneLin.Ctp.CtpNet.RtnOrder OnRtnOrder_delegate;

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

        internal FenneLin.Ctp.CtpNet.RspRemoveParkedOrderAction OnRspRemoveParkedOrderAction_delegate;

        public event FenneLin.Ctp.CtpNet.FrontConnected OnFrontConnected {
            add {
                OnFrontConnected_delegate = ((FenneLin.Ctp.CtpNet.FrontConnected)(System.Delegate.Combine(OnFrontConnected_delegate, value)));
            }
            remove {
                OnFrontConnected_delegate = ((FenneLin.Ctp.CtpNet.FrontConnected)(System.Delegate.Remove(OnFrontConnected_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnFrontConnected() {
            FenneLin.Ctp.CtpNet.FrontConnected invoker = OnFrontConnected_delegate;
            if ((object)(invoker) != null) {
                invoker();
            }
        }

        public event FenneLin.Ctp.CtpNet.FrontDisconnected OnFrontDisconnected {
            add {
                OnFrontDisconnected_delegate = ((FenneLin.Ctp.CtpNet.FrontDisconnected)(System.Delegate.Combine(OnFrontDisconnected_delegate, value)));
            }
            remove {
                OnFrontDisconnected_delegate = ((FenneLin.Ctp.CtpNet.FrontDisconnected)(System.Delegate.Remove(OnFrontDisconnected_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnFrontDisconnected(int nReason) {
            FenneLin.Ctp.CtpNet.FrontDisconnected invoker = OnFrontDisconnected_delegate;
            if ((object)(invoker) != null) {
                invoker(nReason);
            }
        }

        public event FenneLin.Ctp.CtpNet.HeartBeatWarning OnHeartBeatWarning {
            add {
                OnHeartBeatWarning_delegate = ((FenneLin.Ctp.CtpNet.HeartBeatWarning)(System.Delegate.Combine(OnHeartBeatWarning_delegate, value)));
            }
            remove {
                OnHeartBeatWarning_delegate = ((FenneLin.Ctp.CtpNet.HeartBeatWarning)(System.Delegate.Remove(OnHeartBeatWarning_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnHeartBeatWarning(int nTimeLapse) {
            FenneLin.Ctp.CtpNet.HeartBeatWarning invoker = OnHeartBeatWarning_delegate;
            if ((object)(invoker) != null) {
                invoker(nTimeLapse);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspAuthenticate OnRspAuthenticate {
            add {
                OnRspAuthenticate_delegate = ((FenneLin.Ctp.CtpNet.RspAuthenticate)(System.Delegate.Combine(OnRspAuthenticate_delegate, value)));
            }
            remove {
                OnRspAuthenticate_delegate = ((FenneLin.Ctp.CtpNet.RspAuthenticate)(System.Delegate.Remove(OnRspAuthenticate_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspAuthenticate(FenneLin.Ctp.CtpNet.CtpNetRspAuthenticateField pRspAuthenticateField, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspAuthenticate invoker = OnRspAuthenticate_delegate;
            if ((object)(invoker) != null) {
                invoker(pRspAuthenticateField, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspUserLogin OnRspUserLogin {
            add {
                OnRspUserLogin_delegate = ((FenneLin.Ctp.CtpNet.RspUserLogin)(System.Delegate.Combine(OnRspUserLogin_delegate, value)));
            }
            remove {
                OnRspUserLogin_delegate = ((FenneLin.Ctp.CtpNet.RspUserLogin)(System.Delegate.Remove(OnRspUserLogin_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspUserLogin(FenneLin.Ctp.CtpNet.CtpNetRspUserLoginField pRspUserLogin, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspUserLogin invoker = OnRspUserLogin_delegate;
            if ((object)(invoker) != null) {
                invoker(pRspUserLogin, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspUserLogout OnRspUserLogout {
            add {
                OnRspUserLogout_delegate = ((FenneLin.Ctp.CtpNet.RspUserLogout)(System.Delegate.Combine(OnRspUserLogout_delegate, value)));
            }
            remove {
                OnRspUserLogout_delegate = ((FenneLin.Ctp.CtpNet.RspUserLogout)(System.Delegate.Remove(OnRspUserLogout_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspUserLogout(FenneLin.Ctp.CtpNet.CtpNetUserLogoutField pUserLogout, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspUserLogout invoker = OnRspUserLogout_delegate;
            if ((object)(invoker) != null) {
                invoker(pUserLogout, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnOpenAccountByBank OnRtnOpenAccountByBank {
            add {
                OnRtnOpenAccountByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnOpenAccountByBank)(System.Delegate.Combine(OnRtnOpenAccountByBank_delegate, value)));
            }
            remove {
                OnRtnOpenAccountByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnOpenAccountByBank)(System.Delegate.Remove(OnRtnOpenAccountByBank_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnOpenAccountByBank(FenneLin.Ctp.CtpNet.CtpNetOpenAccountField pOpenAccount) {
            FenneLin.Ctp.CtpNet.RtnOpenAccountByBank invoker = OnRtnOpenAccountByBank_delegate;
            if ((object)(invoker) != null) {
                invoker(pOpenAccount);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnCancelAccountByBank OnRtnCancelAccountByBank {
            add {
                OnRtnCancelAccountByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnCancelAccountByBank)(System.Delegate.Combine(OnRtnCancelAccountByBank_delegate, value)));
            }
            remove {
                OnRtnCancelAccountByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnCancelAccountByBank)(System.Delegate.Remove(OnRtnCancelAccountByBank_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnCancelAccountByBank(FenneLin.Ctp.CtpNet.CtpNetCancelAccountField pCancelAccount) {
            FenneLin.Ctp.CtpNet.RtnCancelAccountByBank invoker = OnRtnCancelAccountByBank_delegate;
            if ((object)(invoker) != null) {
                invoker(pCancelAccount);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnChangeAccountByBank OnRtnChangeAccountByBank {
            add {
                OnRtnChangeAccountByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnChangeAccountByBank)(System.Delegate.Combine(OnRtnChangeAccountByBank_delegate, value)));
            }
            remove {
                OnRtnChangeAccountByBank_delegate = ((FenneLin.Ctp.CtpNet.RtnChangeAccountByBank)(System.Delegate.Remove(OnRtnChangeAccountByBank_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnChangeAccountByBank(FenneLin.Ctp.CtpNet.CtpNetChangeAccountField pChangeAccount) {
            FenneLin.Ctp.CtpNet.RtnChangeAccountByBank invoker = OnRtnChangeAccountByBank_delegate;
            if ((object)(invoker) != null) {
                invoker(pChangeAccount);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnOptionSelfClose OnRtnOptionSelfClose {
            add {
                OnRtnOptionSelfClose_delegate = ((FenneLin.Ctp.CtpNet.RtnOptionSelfClose)(System.Delegate.Combine(OnRtnOptionSelfClose_delegate, value)));
            }
            remove {
                OnRtnOptionSelfClose_delegate = ((FenneLin.Ctp.CtpNet.RtnOptionSelfClose)(System.Delegate.Remove(OnRtnOptionSelfClose_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnOptionSelfClose(FenneLin.Ctp.CtpNet.CtpNetOptionSelfCloseField pOptionSelfClose) {
            FenneLin.Ctp.CtpNet.RtnOptionSelfClose invoker = OnRtnOptionSelfClose_delegate;
            if ((object)(invoker) != null) {
                invoker(pOptionSelfClose);
            }
        }

        public event FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseInsert OnErrRtnOptionSelfCloseInsert {
            add {
                OnErrRtnOptionSelfCloseInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseInsert)(System.Delegate.Combine(OnErrRtnOptionSelfCloseInsert_delegate, value)));
            }
            remove {
                OnErrRtnOptionSelfCloseInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseInsert)(System.Delegate.Remove(OnErrRtnOptionSelfCloseInsert_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnOptionSelfCloseInsert(FenneLin.Ctp.CtpNet.CtpNetInputOptionSelfCloseField pInputOptionSelfClose, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseInsert invoker = OnErrRtnOptionSelfCloseInsert_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputOptionSelfClose, pRspInfo);
            }
        }

        public event FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseAction OnErrRtnOptionSelfCloseAction {
            add {
                OnErrRtnOptionSelfCloseAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseAction)(System.Delegate.Combine(OnErrRtnOptionSelfCloseAction_delegate, value)));
            }
            remove {
                OnErrRtnOptionSelfCloseAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseAction)(System.Delegate.Remove(OnErrRtnOptionSelfCloseAction_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnOptionSelfCloseAction(FenneLin.Ctp.CtpNet.CtpNetOptionSelfCloseActionField pOptionSelfCloseAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnOptionSelfCloseAction invoker = OnErrRtnOptionSelfCloseAction_delegate;
            if ((object)(invoker) != null) {
                invoker(pOptionSelfCloseAction, pRspInfo);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnCombAction OnRtnCombAction {
            add {
                OnRtnCombAction_delegate = ((FenneLin.Ctp.CtpNet.RtnCombAction)(System.Delegate.Combine(OnRtnCombAction_delegate, value)));
            }
            remove {
                OnRtnCombAction_delegate = ((FenneLin.Ctp.CtpNet.RtnCombAction)(System.Delegate.Remove(OnRtnCombAction_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnCombAction(FenneLin.Ctp.CtpNet.CtpNetCombActionField pCombAction) {
            FenneLin.Ctp.CtpNet.RtnCombAction invoker = OnRtnCombAction_delegate;
            if ((object)(invoker) != null) {
                invoker(pCombAction);
            }
        }

        public event FenneLin.Ctp.CtpNet.ErrRtnCombActionInsert OnErrRtnCombActionInsert {
            add {
                OnErrRtnCombActionInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnCombActionInsert)(System.Delegate.Combine(OnErrRtnCombActionInsert_delegate, value)));
            }
            remove {
                OnErrRtnCombActionInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnCombActionInsert)(System.Delegate.Remove(OnErrRtnCombActionInsert_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnCombActionInsert(FenneLin.Ctp.CtpNet.CtpNetInputCombActionField pInputCombAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnCombActionInsert invoker = OnErrRtnCombActionInsert_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputCombAction, pRspInfo);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspQryContractBank OnRspQryContractBank {
            add {
                OnRspQryContractBank_delegate = ((FenneLin.Ctp.CtpNet.RspQryContractBank)(System.Delegate.Combine(OnRspQryContractBank_delegate, value)));
            }
            remove {
                OnRspQryContractBank_delegate = ((FenneLin.Ctp.CtpNet.RspQryContractBank)(System.Delegate.Remove(OnRspQryContractBank_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQryContractBank(FenneLin.Ctp.CtpNet.CtpNetContractBankField pContractBank, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQryContractBank invoker = OnRspQryContractBank_delegate;
            if ((object)(invoker) != null) {
                invoker(pContractBank, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.ErrRtnForQuoteInsert OnErrRtnForQuoteInsert {
            add {
                OnErrRtnForQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnForQuoteInsert)(System.Delegate.Combine(OnErrRtnForQuoteInsert_delegate, value)));
            }
            remove {
                OnErrRtnForQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnForQuoteInsert)(System.Delegate.Remove(OnErrRtnForQuoteInsert_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnForQuoteInsert(FenneLin.Ctp.CtpNet.CtpNetInputForQuoteField pInputForQuote, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnForQuoteInsert invoker = OnErrRtnForQuoteInsert_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputForQuote, pRspInfo);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnQuote OnRtnQuote {
            add {
                OnRtnQuote_delegate = ((FenneLin.Ctp.CtpNet.RtnQuote)(System.Delegate.Combine(OnRtnQuote_delegate, value)));
            }
            remove {
                OnRtnQuote_delegate = ((FenneLin.Ctp.CtpNet.RtnQuote)(System.Delegate.Remove(OnRtnQuote_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnQuote(FenneLin.Ctp.CtpNet.CtpNetQuoteField pQuote) {
            FenneLin.Ctp.CtpNet.RtnQuote invoker = OnRtnQuote_delegate;
            if ((object)(invoker) != null) {
                invoker(pQuote);
            }
        }

        public event FenneLin.Ctp.CtpNet.ErrRtnQuoteInsert OnErrRtnQuoteInsert {
            add {
                OnErrRtnQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnQuoteInsert)(System.Delegate.Combine(OnErrRtnQuoteInsert_delegate, value)));
            }
            remove {
                OnErrRtnQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnQuoteInsert)(System.Delegate.Remove(OnErrRtnQuoteInsert_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnQuoteInsert(FenneLin.Ctp.CtpNet.CtpNetInputQuoteField pInputQuote, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnQuoteInsert invoker = OnErrRtnQuoteInsert_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputQuote, pRspInfo);
            }
        }

        public event FenneLin.Ctp.CtpNet.ErrRtnQuoteAction OnErrRtnQuoteAction {
            add {
                OnErrRtnQuoteAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnQuoteAction)(System.Delegate.Combine(OnErrRtnQuoteAction_delegate, value)));
            }
            remove {
                OnErrRtnQuoteAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnQuoteAction)(System.Delegate.Remove(OnErrRtnQuoteAction_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnQuoteAction(FenneLin.Ctp.CtpNet.CtpNetQuoteActionField pQuoteAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnQuoteAction invoker = OnErrRtnQuoteAction_delegate;
            if ((object)(invoker) != null) {
                invoker(pQuoteAction, pRspInfo);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnForQuoteRsp OnRtnForQuoteRsp {
            add {
                OnRtnForQuoteRsp_delegate = ((FenneLin.Ctp.CtpNet.RtnForQuoteRsp)(System.Delegate.Combine(OnRtnForQuoteRsp_delegate, value)));
            }
            remove {
                OnRtnForQuoteRsp_delegate = ((FenneLin.Ctp.CtpNet.RtnForQuoteRsp)(System.Delegate.Remove(OnRtnForQuoteRsp_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnForQuoteRsp(FenneLin.Ctp.CtpNet.CtpNetForQuoteRspField pForQuoteRsp) {
            FenneLin.Ctp.CtpNet.RtnForQuoteRsp invoker = OnRtnForQuoteRsp_delegate;
            if ((object)(invoker) != null) {
                invoker(pForQuoteRsp);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnCFMMCTradingAccountToken OnRtnCFMMCTradingAccountToken {
            add {
                OnRtnCFMMCTradingAccountToken_delegate = ((FenneLin.Ctp.CtpNet.RtnCFMMCTradingAccountToken)(System.Delegate.Combine(OnRtnCFMMCTradingAccountToken_delegate, value)));
            }
            remove {
                OnRtnCFMMCTradingAccountToken_delegate = ((FenneLin.Ctp.CtpNet.RtnCFMMCTradingAccountToken)(System.Delegate.Remove(OnRtnCFMMCTradingAccountToken_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnCFMMCTradingAccountToken(FenneLin.Ctp.CtpNet.CtpNetCFMMCTradingAccountTokenField pCFMMCTradingAccountToken) {
            FenneLin.Ctp.CtpNet.RtnCFMMCTradingAccountToken invoker = OnRtnCFMMCTradingAccountToken_delegate;
            if ((object)(invoker) != null) {
                invoker(pCFMMCTradingAccountToken);
            }
        }

        public event FenneLin.Ctp.CtpNet.ErrRtnBatchOrderAction OnErrRtnBatchOrderAction {
            add {
                OnErrRtnBatchOrderAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnBatchOrderAction)(System.Delegate.Combine(OnErrRtnBatchOrderAction_delegate, value)));
            }
            remove {
                OnErrRtnBatchOrderAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnBatchOrderAction)(System.Delegate.Remove(OnErrRtnBatchOrderAction_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnBatchOrderAction(FenneLin.Ctp.CtpNet.CtpNetBatchOrderActionField pBatchOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnBatchOrderAction invoker = OnErrRtnBatchOrderAction_delegate;
            if ((object)(invoker) != null) {
                invoker(pBatchOrderAction, pRspInfo);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspExecOrderInsert OnRspExecOrderInsert {
            add {
                OnRspExecOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.RspExecOrderInsert)(System.Delegate.Combine(OnRspExecOrderInsert_delegate, value)));
            }
            remove {
                OnRspExecOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.RspExecOrderInsert)(System.Delegate.Remove(OnRspExecOrderInsert_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspExecOrderInsert(FenneLin.Ctp.CtpNet.CtpNetInputExecOrderField pInputExecOrder, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspExecOrderInsert invoker = OnRspExecOrderInsert_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputExecOrder, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspExecOrderAction OnRspExecOrderAction {
            add {
                OnRspExecOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspExecOrderAction)(System.Delegate.Combine(OnRspExecOrderAction_delegate, value)));
            }
            remove {
                OnRspExecOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspExecOrderAction)(System.Delegate.Remove(OnRspExecOrderAction_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspExecOrderAction(FenneLin.Ctp.CtpNet.CtpNetInputExecOrderActionField pInputExecOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspExecOrderAction invoker = OnRspExecOrderAction_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputExecOrderAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspForQuoteInsert OnRspForQuoteInsert {
            add {
                OnRspForQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.RspForQuoteInsert)(System.Delegate.Combine(OnRspForQuoteInsert_delegate, value)));
            }
            remove {
                OnRspForQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.RspForQuoteInsert)(System.Delegate.Remove(OnRspForQuoteInsert_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspForQuoteInsert(FenneLin.Ctp.CtpNet.CtpNetInputForQuoteField pInputForQuote, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspForQuoteInsert invoker = OnRspForQuoteInsert_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputForQuote, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspQuoteInsert OnRspQuoteInsert {
            add {
                OnRspQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.RspQuoteInsert)(System.Delegate.Combine(OnRspQuoteInsert_delegate, value)));
            }
            remove {
                OnRspQuoteInsert_delegate = ((FenneLin.Ctp.CtpNet.RspQuoteInsert)(System.Delegate.Remove(OnRspQuoteInsert_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQuoteInsert(FenneLin.Ctp.CtpNet.CtpNetInputQuoteField pInputQuote, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQuoteInsert invoker = OnRspQuoteInsert_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputQuote, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspQuoteAction OnRspQuoteAction {
            add {
                OnRspQuoteAction_delegate = ((FenneLin.Ctp.CtpNet.RspQuoteAction)(System.Delegate.Combine(OnRspQuoteAction_delegate, value)));
            }
            remove {
                OnRspQuoteAction_delegate = ((FenneLin.Ctp.CtpNet.RspQuoteAction)(System.Delegate.Remove(OnRspQuoteAction_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQuoteAction(FenneLin.Ctp.CtpNet.CtpNetInputQuoteActionField pInputQuoteAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQuoteAction invoker = OnRspQuoteAction_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputQuoteAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspBatchOrderAction OnRspBatchOrderAction {
            add {
                OnRspBatchOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspBatchOrderAction)(System.Delegate.Combine(OnRspBatchOrderAction_delegate, value)));
            }
            remove {
                OnRspBatchOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspBatchOrderAction)(System.Delegate.Remove(OnRspBatchOrderAction_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspBatchOrderAction(FenneLin.Ctp.CtpNet.CtpNetInputBatchOrderActionField pInputBatchOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspBatchOrderAction invoker = OnRspBatchOrderAction_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputBatchOrderAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspOptionSelfCloseInsert OnRspOptionSelfCloseInsert {
            add {
                OnRspOptionSelfCloseInsert_delegate = ((FenneLin.Ctp.CtpNet.RspOptionSelfCloseInsert)(System.Delegate.Combine(OnRspOptionSelfCloseInsert_delegate, value)));
            }
            remove {
                OnRspOptionSelfCloseInsert_delegate = ((FenneLin.Ctp.CtpNet.RspOptionSelfCloseInsert)(System.Delegate.Remove(OnRspOptionSelfCloseInsert_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspOptionSelfCloseInsert(FenneLin.Ctp.CtpNet.CtpNetInputOptionSelfCloseField pInputOptionSelfClose, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspOptionSelfCloseInsert invoker = OnRspOptionSelfCloseInsert_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputOptionSelfClose, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspOptionSelfCloseAction OnRspOptionSelfCloseAction {
            add {
                OnRspOptionSelfCloseAction_delegate = ((FenneLin.Ctp.CtpNet.RspOptionSelfCloseAction)(System.Delegate.Combine(OnRspOptionSelfCloseAction_delegate, value)));
            }
            remove {
                OnRspOptionSelfCloseAction_delegate = ((FenneLin.Ctp.CtpNet.RspOptionSelfCloseAction)(System.Delegate.Remove(OnRspOptionSelfCloseAction_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspOptionSelfCloseAction(FenneLin.Ctp.CtpNet.CtpNetInputOptionSelfCloseActionField pInputOptionSelfCloseAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspOptionSelfCloseAction invoker = OnRspOptionSelfCloseAction_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputOptionSelfCloseAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspCombActionInsert OnRspCombActionInsert {
            add {
                OnRspCombActionInsert_delegate = ((FenneLin.Ctp.CtpNet.RspCombActionInsert)(System.Delegate.Combine(OnRspCombActionInsert_delegate, value)));
            }
            remove {
                OnRspCombActionInsert_delegate = ((FenneLin.Ctp.CtpNet.RspCombActionInsert)(System.Delegate.Remove(OnRspCombActionInsert_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspCombActionInsert(FenneLin.Ctp.CtpNet.CtpNetInputCombActionField pInputCombAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspCombActionInsert invoker = OnRspCombActionInsert_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputCombAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnTradingNotice OnRtnTradingNotice {
            add {
                OnRtnTradingNotice_delegate = ((FenneLin.Ctp.CtpNet.RtnTradingNotice)(System.Delegate.Combine(OnRtnTradingNotice_delegate, value)));
            }
            remove {
                OnRtnTradingNotice_delegate = ((FenneLin.Ctp.CtpNet.RtnTradingNotice)(System.Delegate.Remove(OnRtnTradingNotice_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnTradingNotice(FenneLin.Ctp.CtpNet.CtpNetTradingNoticeInfoField pTradingNoticeInfo) {
            FenneLin.Ctp.CtpNet.RtnTradingNotice invoker = OnRtnTradingNotice_delegate;
            if ((object)(invoker) != null) {
                invoker(pTradingNoticeInfo);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnErrorConditionalOrder OnRtnErrorConditionalOrder {
            add {
                OnRtnErrorConditionalOrder_delegate = ((FenneLin.Ctp.CtpNet.RtnErrorConditionalOrder)(System.Delegate.Combine(OnRtnErrorConditionalOrder_delegate, value)));
            }
            remove {
                OnRtnErrorConditionalOrder_delegate = ((FenneLin.Ctp.CtpNet.RtnErrorConditionalOrder)(System.Delegate.Remove(OnRtnErrorConditionalOrder_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnErrorConditionalOrder(FenneLin.Ctp.CtpNet.CtpNetErrorConditionalOrderField pErrorConditionalOrder) {
            FenneLin.Ctp.CtpNet.RtnErrorConditionalOrder invoker = OnRtnErrorConditionalOrder_delegate;
            if ((object)(invoker) != null) {
                invoker(pErrorConditionalOrder);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnExecOrder OnRtnExecOrder {
            add {
                OnRtnExecOrder_delegate = ((FenneLin.Ctp.CtpNet.RtnExecOrder)(System.Delegate.Combine(OnRtnExecOrder_delegate, value)));
            }
            remove {
                OnRtnExecOrder_delegate = ((FenneLin.Ctp.CtpNet.RtnExecOrder)(System.Delegate.Remove(OnRtnExecOrder_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnExecOrder(FenneLin.Ctp.CtpNet.CtpNetExecOrderField pExecOrder) {
            FenneLin.Ctp.CtpNet.RtnExecOrder invoker = OnRtnExecOrder_delegate;
            if ((object)(invoker) != null) {
                invoker(pExecOrder);
            }
        }

        public event FenneLin.Ctp.CtpNet.ErrRtnExecOrderInsert OnErrRtnExecOrderInsert {
            add {
                OnErrRtnExecOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnExecOrderInsert)(System.Delegate.Combine(OnErrRtnExecOrderInsert_delegate, value)));
            }
            remove {
                OnErrRtnExecOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnExecOrderInsert)(System.Delegate.Remove(OnErrRtnExecOrderInsert_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnExecOrderInsert(FenneLin.Ctp.CtpNet.CtpNetInputExecOrderField pInputExecOrder, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnExecOrderInsert invoker = OnErrRtnExecOrderInsert_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputExecOrder, pRspInfo);
            }
        }

        public event FenneLin.Ctp.CtpNet.ErrRtnExecOrderAction OnErrRtnExecOrderAction {
            add {
                OnErrRtnExecOrderAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnExecOrderAction)(System.Delegate.Combine(OnErrRtnExecOrderAction_delegate, value)));
            }
            remove {
                OnErrRtnExecOrderAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnExecOrderAction)(System.Delegate.Remove(OnErrRtnExecOrderAction_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnExecOrderAction(FenneLin.Ctp.CtpNet.CtpNetExecOrderActionField pExecOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnExecOrderAction invoker = OnErrRtnExecOrderAction_delegate;
            if ((object)(invoker) != null) {
                invoker(pExecOrderAction, pRspInfo);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnOrder OnRtnOrder {
            add {
                OnRtnOrder_delegate = ((FenneLin.Ctp.CtpNet.RtnOrder)(System.Delegate.Combine(OnRtnOrder_delegate, value)));
            }
            remove {
                OnRtnOrder_delegate = ((FenneLin.Ctp.CtpNet.RtnOrder)(System.Delegate.Remove(OnRtnOrder_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnOrder(FenneLin.Ctp.CtpNet.CtpNetOrderField pOrder) {
            FenneLin.Ctp.CtpNet.RtnOrder invoker = OnRtnOrder_delegate;
            if ((object)(invoker) != null) {
                invoker(pOrder);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnTrade OnRtnTrade {
            add {
                OnRtnTrade_delegate = ((FenneLin.Ctp.CtpNet.RtnTrade)(System.Delegate.Combine(OnRtnTrade_delegate, value)));
            }
            remove {
                OnRtnTrade_delegate = ((FenneLin.Ctp.CtpNet.RtnTrade)(System.Delegate.Remove(OnRtnTrade_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnTrade(FenneLin.Ctp.CtpNet.CtpNetTradeField pTrade) {
            FenneLin.Ctp.CtpNet.RtnTrade invoker = OnRtnTrade_delegate;
            if ((object)(invoker) != null) {
                invoker(pTrade);
            }
        }

        public event FenneLin.Ctp.CtpNet.ErrRtnOrderInsert OnErrRtnOrderInsert {
            add {
                OnErrRtnOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOrderInsert)(System.Delegate.Combine(OnErrRtnOrderInsert_delegate, value)));
            }
            remove {
                OnErrRtnOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOrderInsert)(System.Delegate.Remove(OnErrRtnOrderInsert_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnOrderInsert(FenneLin.Ctp.CtpNet.CtpNetInputOrderField pInputOrder, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnOrderInsert invoker = OnErrRtnOrderInsert_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputOrder, pRspInfo);
            }
        }

        public event FenneLin.Ctp.CtpNet.ErrRtnOrderAction OnErrRtnOrderAction {
            add {
                OnErrRtnOrderAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOrderAction)(System.Delegate.Combine(OnErrRtnOrderAction_delegate, value)));
            }
            remove {
                OnErrRtnOrderAction_delegate = ((FenneLin.Ctp.CtpNet.ErrRtnOrderAction)(System.Delegate.Remove(OnErrRtnOrderAction_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnErrRtnOrderAction(FenneLin.Ctp.CtpNet.CtpNetOrderActionField pOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo) {
            FenneLin.Ctp.CtpNet.ErrRtnOrderAction invoker = OnErrRtnOrderAction_delegate;
            if ((object)(invoker) != null) {
                invoker(pOrderAction, pRspInfo);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnInstrumentStatus OnRtnInstrumentStatus {
            add {
                OnRtnInstrumentStatus_delegate = ((FenneLin.Ctp.CtpNet.RtnInstrumentStatus)(System.Delegate.Combine(OnRtnInstrumentStatus_delegate, value)));
            }
            remove {
                OnRtnInstrumentStatus_delegate = ((FenneLin.Ctp.CtpNet.RtnInstrumentStatus)(System.Delegate.Remove(OnRtnInstrumentStatus_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnInstrumentStatus(FenneLin.Ctp.CtpNet.CtpNetInstrumentStatusField pInstrumentStatus) {
            FenneLin.Ctp.CtpNet.RtnInstrumentStatus invoker = OnRtnInstrumentStatus_delegate;
            if ((object)(invoker) != null) {
                invoker(pInstrumentStatus);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnBulletin OnRtnBulletin {
            add {
                OnRtnBulletin_delegate = ((FenneLin.Ctp.CtpNet.RtnBulletin)(System.Delegate.Combine(OnRtnBulletin_delegate, value)));
            }
            remove {
                OnRtnBulletin_delegate = ((FenneLin.Ctp.CtpNet.RtnBulletin)(System.Delegate.Remove(OnRtnBulletin_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnBulletin(FenneLin.Ctp.CtpNet.CtpNetBulletinField pBulletin) {
            FenneLin.Ctp.CtpNet.RtnBulletin invoker = OnRtnBulletin_delegate;
            if ((object)(invoker) != null) {
                invoker(pBulletin);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspUserPasswordUpdate OnRspUserPasswordUpdate {
            add {
                OnRspUserPasswordUpdate_delegate = ((FenneLin.Ctp.CtpNet.RspUserPasswordUpdate)(System.Delegate.Combine(OnRspUserPasswordUpdate_delegate, value)));
            }
            remove {
                OnRspUserPasswordUpdate_delegate = ((FenneLin.Ctp.CtpNet.RspUserPasswordUpdate)(System.Delegate.Remove(OnRspUserPasswordUpdate_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspUserPasswordUpdate(FenneLin.Ctp.CtpNet.CtpNetUserPasswordUpdateField pUserPasswordUpdate, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspUserPasswordUpdate invoker = OnRspUserPasswordUpdate_delegate;
            if ((object)(invoker) != null) {
                invoker(pUserPasswordUpdate, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspTradingAccountPasswordUpdate OnRspTradingAccountPasswordUpdate {
            add {
                OnRspTradingAccountPasswordUpdate_delegate = ((FenneLin.Ctp.CtpNet.RspTradingAccountPasswordUpdate)(System.Delegate.Combine(OnRspTradingAccountPasswordUpdate_delegate, value)));
            }
            remove {
                OnRspTradingAccountPasswordUpdate_delegate = ((FenneLin.Ctp.CtpNet.RspTradingAccountPasswordUpdate)(System.Delegate.Remove(OnRspTradingAccountPasswordUpdate_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspTradingAccountPasswordUpdate(FenneLin.Ctp.CtpNet.CtpNetTradingAccountPasswordUpdateField pTradingAccountPasswordUpdate, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspTradingAccountPasswordUpdate invoker = OnRspTradingAccountPasswordUpdate_delegate;
            if ((object)(invoker) != null) {
                invoker(pTradingAccountPasswordUpdate, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspOrderInsert OnRspOrderInsert {
            add {
                OnRspOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.RspOrderInsert)(System.Delegate.Combine(OnRspOrderInsert_delegate, value)));
            }
            remove {
                OnRspOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.RspOrderInsert)(System.Delegate.Remove(OnRspOrderInsert_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspOrderInsert(FenneLin.Ctp.CtpNet.CtpNetInputOrderField pInputOrder, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspOrderInsert invoker = OnRspOrderInsert_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputOrder, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspParkedOrderInsert OnRspParkedOrderInsert {
            add {
                OnRspParkedOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.RspParkedOrderInsert)(System.Delegate.Combine(OnRspParkedOrderInsert_delegate, value)));
            }
            remove {
                OnRspParkedOrderInsert_delegate = ((FenneLin.Ctp.CtpNet.RspParkedOrderInsert)(System.Delegate.Remove(OnRspParkedOrderInsert_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspParkedOrderInsert(FenneLin.Ctp.CtpNet.CtpNetParkedOrderField pParkedOrder, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspParkedOrderInsert invoker = OnRspParkedOrderInsert_delegate;
            if ((object)(invoker) != null) {
                invoker(pParkedOrder, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspParkedOrderAction OnRspParkedOrderAction {
            add {
                OnRspParkedOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspParkedOrderAction)(System.Delegate.Combine(OnRspParkedOrderAction_delegate, value)));
            }
            remove {
                OnRspParkedOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspParkedOrderAction)(System.Delegate.Remove(OnRspParkedOrderAction_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspParkedOrderAction(FenneLin.Ctp.CtpNet.CtpNetParkedOrderActionField pParkedOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspParkedOrderAction invoker = OnRspParkedOrderAction_delegate;
            if ((object)(invoker) != null) {
                invoker(pParkedOrderAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspOrderAction OnRspOrderAction {
            add {
                OnRspOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspOrderAction)(System.Delegate.Combine(OnRspOrderAction_delegate, value)));
            }
            remove {
                OnRspOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspOrderAction)(System.Delegate.Remove(OnRspOrderAction_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspOrderAction(FenneLin.Ctp.CtpNet.CtpNetInputOrderActionField pInputOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspOrderAction invoker = OnRspOrderAction_delegate;
            if ((object)(invoker) != null) {
                invoker(pInputOrderAction, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspQueryMaxOrderVolume OnRspQueryMaxOrderVolume {
            add {
                OnRspQueryMaxOrderVolume_delegate = ((FenneLin.Ctp.CtpNet.RspQueryMaxOrderVolume)(System.Delegate.Combine(OnRspQueryMaxOrderVolume_delegate, value)));
            }
            remove {
                OnRspQueryMaxOrderVolume_delegate = ((FenneLin.Ctp.CtpNet.RspQueryMaxOrderVolume)(System.Delegate.Remove(OnRspQueryMaxOrderVolume_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspQueryMaxOrderVolume(FenneLin.Ctp.CtpNet.CtpNetQueryMaxOrderVolumeField pQueryMaxOrderVolume, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspQueryMaxOrderVolume invoker = OnRspQueryMaxOrderVolume_delegate;
            if ((object)(invoker) != null) {
                invoker(pQueryMaxOrderVolume, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspSettlementInfoConfirm OnRspSettlementInfoConfirm {
            add {
                OnRspSettlementInfoConfirm_delegate = ((FenneLin.Ctp.CtpNet.RspSettlementInfoConfirm)(System.Delegate.Combine(OnRspSettlementInfoConfirm_delegate, value)));
            }
            remove {
                OnRspSettlementInfoConfirm_delegate = ((FenneLin.Ctp.CtpNet.RspSettlementInfoConfirm)(System.Delegate.Remove(OnRspSettlementInfoConfirm_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspSettlementInfoConfirm(FenneLin.Ctp.CtpNet.CtpNetSettlementInfoConfirmField pSettlementInfoConfirm, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspSettlementInfoConfirm invoker = OnRspSettlementInfoConfirm_delegate;
            if ((object)(invoker) != null) {
                invoker(pSettlementInfoConfirm, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspRemoveParkedOrder OnRspRemoveParkedOrder {
            add {
                OnRspRemoveParkedOrder_delegate = ((FenneLin.Ctp.CtpNet.RspRemoveParkedOrder)(System.Delegate.Combine(OnRspRemoveParkedOrder_delegate, value)));
            }
            remove {
                OnRspRemoveParkedOrder_delegate = ((FenneLin.Ctp.CtpNet.RspRemoveParkedOrder)(System.Delegate.Remove(OnRspRemoveParkedOrder_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspRemoveParkedOrder(FenneLin.Ctp.CtpNet.CtpNetRemoveParkedOrderField pRemoveParkedOrder, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspRemoveParkedOrder invoker = OnRspRemoveParkedOrder_delegate;
            if ((object)(invoker) != null) {
                invoker(pRemoveParkedOrder, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspRemoveParkedOrderAction OnRspRemoveParkedOrderAction {
            add {
                OnRspRemoveParkedOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspRemoveParkedOrderAction)(System.Delegate.Combine(OnRspRemoveParkedOrderAction_delegate, value)));
            }
            remove {
                OnRspRemoveParkedOrderAction_delegate = ((FenneLin.Ctp.CtpNet.RspRemoveParkedOrderAction)(System.Delegate.Remove(OnRspRemoveParkedOrderAction_delegate, value)));
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspRemoveParkedOrderAction(FenneLin.Ctp.CtpNet.CtpNetRemoveParkedOrderActionField pRemoveParkedOrderAction, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspRemoveParkedOrderAction invoker = OnRspRemoveParkedOrderAction_delegate;
            if ((object)(invoker) != null) {
                invoker(pRemoveParkedOrderAction, pRspInfo, nRequestID, bIsLast);
            }
        }
    }
}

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

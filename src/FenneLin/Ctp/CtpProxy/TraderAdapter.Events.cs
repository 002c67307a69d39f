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
    }
}

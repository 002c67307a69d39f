/*
 * Wraps a native market-data API object and a native spi object behind a disposable managed class.
 * The constructor hooks assembly resolution on the current domain, creates the spi with a
 * reference to this adapter, creates the API from the flow path and flags, and registers the spi
 * with it. Release removes the hook, unregisters and releases the API, then deletes the spi;
 * Dispose(true) reaches the same teardown. Each callback kind has an internal delegate field, a
 * public event whose add and remove rebuild that field, and an internal raise_ method that invokes
 * a snapshot of it. SetAssembly supplies the array that OnAssemblyResolve searches while the hook
 * is attached.
 */
namespace FenneLin.Ctp.CtpProxy {
    public partial class MdAdapter : System.IDisposable {
        /// <summary>
        /// Native API pointer; set by the constructor, null after Release, and the null check in
        /// Release keeps the native release to one call.
        /// </summary>
        private unsafe CThostFtdcMdApi* m_pApi;
        
        /// <summary>
        /// Native spi pointer created with a reference to this adapter; it stays allocated until
        /// the API has been unregistered and released in Release.
        /// </summary>
        private unsafe Native.CMdSpi* m_pSpi;
        
        /// <summary>
        /// Assemblies offered by OnAssemblyResolve; null until SetAssembly stores an array.
        /// </summary>
        private System.Reflection.Assembly[] m_ppAssembly;
        
        /// <summary>
        /// Backing invocation list for OnFrontConnected; each delegate field below follows the same
        /// pattern and is null when no handler is attached.
        /// </summary>
        internal FenneLin.Ctp.CtpNet.FrontConnected OnFrontConnected_delegate;
        
        internal FenneLin.Ctp.CtpNet.FrontDisconnected OnFrontDisconnected_delegate;
        
        internal FenneLin.Ctp.CtpNet.HeartBeatWarning OnHeartBeatWarning_delegate;
        
        internal FenneLin.Ctp.CtpNet.RspUserLogin OnRspUserLogin_delegate;
        
        internal FenneLin.Ctp.CtpNet.RspUserLogout OnRspUserLogout_delegate;
        
        internal FenneLin.Ctp.CtpNet.RspError OnRspError_delegate;
        
        internal FenneLin.Ctp.CtpNet.RtnForQuoteRsp OnRtnForQuoteRsp_delegate;
        
        internal FenneLin.Ctp.CtpNet.RspSubMarketData OnRspSubMarketData_delegate;
        
        internal FenneLin.Ctp.CtpNet.RspUnSubMarketData OnRspUnSubMarketData_delegate;
        
        internal FenneLin.Ctp.CtpNet.RspSubForQuoteRsp OnRspSubForQuoteRsp_delegate;
        
        internal FenneLin.Ctp.CtpNet.RspUnSubForQuoteRsp OnRspUnSubForQuoteRsp_delegate;
        
        internal FenneLin.Ctp.CtpNet.RtnDepthMarketData OnRtnDepthMarketData_delegate;
        
        private System.Reflection.Assembly OnAssemblyResolve(object sender, System.ResolveEventArgs args) {
            // The field is read once into a local, and the loop uses that array even if
            // SetAssembly swaps the field mid-scan. If SetAssembly was never called or was given
            // null, there is nothing to match and this returns null.
            System.Reflection.Assembly[] assemblies = m_ppAssembly;
            if (assemblies == null) {
                return null;
            }
            // Scans in array order, so when several entries match, the earliest one is returned.
            for (int i = 0; i < assemblies.Length; i++) {
                System.Reflection.Assembly assembly = assemblies[i];
                if (assembly.FullName.Contains(args.Name)) {
                    return assembly;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Delegates to Release, so it follows the same teardown order and is harmless to repeat.
        /// </summary>
        private void ReleaseAdapter() {
            Release();
        }
        
        /// <summary>
        /// Creates the spi and its adapter handle, the native API with the flow path (an ANSI copy
        /// lives for the call), and registers the spi with the API. OnAssemblyResolve serves the
        /// current domain until Release.
        /// </summary>
        public unsafe MdAdapter(string pszFlowPath, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsUsingUdp, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsMulticast) {
            // Hooked first; the domain's event then holds a delegate to this instance, which keeps
            // the adapter reachable until Release removes the handler.
            System.AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
            // The spi must exist before the API so it can be registered right after the API is
            // created.
            m_pSpi = Native.CMdSpi.New(this);
            Native.CAutoStrPtr flowPath;
            // The ANSI buffer is filled from the managed flow path and freed as soon as
            // CreateFtdcMdApi returns.
            Module1.AllocAnsiString(&flowPath, pszFlowPath);
            m_pApi = CThostFtdcMdApi.CreateFtdcMdApi(flowPath.m_pChar, bIsUsingUdp, bIsMulticast);
            Module1.FreeAnsiString(&flowPath);
            // Registration happens last, once both native objects exist; Release clears it with
            // null before releasing the API.
            m_pApi->RegisterSpi(m_pSpi);
        }

        /// <summary>
        /// Unregisters the spi and releases the native API, then frees the adapter handle and the
        /// spi. A second call finds nothing left to release.
        /// </summary>
        public unsafe void Release() {
            // Removed unconditionally, even on a repeated call; removing a handler that is no
            // longer attached leaves the event unchanged.
            System.AppDomain.CurrentDomain.AssemblyResolve -= OnAssemblyResolve;
            if (m_pApi != null) {
                // The spi is detached before the API is released, so the release step runs with no
                // spi registered.
                m_pApi->RegisterSpi(null);
                m_pApi->Release();
                m_pApi = null;
            }
            if (m_pSpi != null) {
                // Deleted only after the API has been unregistered and released, and the pointer
                // is nulled so a second Release skips the delete.
                Native.CMdSpi.Delete(m_pSpi);
                m_pSpi = null;
            }
        }

        /// <summary>
        /// Same as the three-argument constructor with multicast turned off.
        /// </summary>
        public MdAdapter(string pszFlowPath, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsUsingUdp) : 
                this(pszFlowPath, bIsUsingUdp, false) {
        }
        
        /// <summary>
        /// Passes an empty flow path with UDP and multicast both off.
        /// </summary>
        public MdAdapter() : 
                this("", false, false) {
        }
        
        /// <summary>
        /// Stores the array reference itself, so later changes to its elements are seen by the next
        /// resolution; passing null makes OnAssemblyResolve return null again.
        /// </summary>
        public void SetAssembly(System.Reflection.Assembly[] assm) {
            m_ppAssembly = assm;
        }

        public event FenneLin.Ctp.CtpNet.FrontConnected OnFrontConnected {
            add {
                // Delegate.Combine with a null field yields just the new handler; adding the same
                // handler twice places it twice in the list, and it runs twice.
                OnFrontConnected_delegate = ((FenneLin.Ctp.CtpNet.FrontConnected)(System.Delegate.Combine(OnFrontConnected_delegate, value)));
            }
            remove {
                // Delegate.Remove drops the last matching occurrence; removing the only handler
                // sets the field back to null, which the raise_ method checks.
                OnFrontConnected_delegate = ((FenneLin.Ctp.CtpNet.FrontConnected)(System.Delegate.Remove(OnFrontConnected_delegate, value)));
            }
        }

        /// <summary>
        /// Reads the field into a local so a handler removed between the null check and the call
        /// cannot make the invocation throw on null.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnFrontConnected() {
            FenneLin.Ctp.CtpNet.FrontConnected invoker = OnFrontConnected_delegate;
            if (invoker != null) {
                // Handlers run in the order they were added; if one throws, later handlers are
                // skipped and the exception propagates to the caller of this method.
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

        /// <summary>
        /// Forwards the disconnect reason code unchanged to every handler.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnFrontDisconnected(int nReason) {
            FenneLin.Ctp.CtpNet.FrontDisconnected invoker = OnFrontDisconnected_delegate;
            if (invoker != null) {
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

        /// <summary>
        /// Forwards the time-lapse value unchanged to every handler.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnHeartBeatWarning(int nTimeLapse) {
            FenneLin.Ctp.CtpNet.HeartBeatWarning invoker = OnHeartBeatWarning_delegate;
            if (invoker != null) {
                invoker(nTimeLapse);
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

        /// <summary>
        /// Passes the login field, response info, request id and last-flag through in the same
        /// order the event delegate declares them.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspUserLogin(FenneLin.Ctp.CtpNet.CtpNetRspUserLoginField pRspUserLogin, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspUserLogin invoker = OnRspUserLogin_delegate;
            if (invoker != null) {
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

        /// <summary>
        /// Same forwarding as the login response, with the logout field as the first argument.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspUserLogout(FenneLin.Ctp.CtpNet.CtpNetUserLogoutField pUserLogout, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspUserLogout invoker = OnRspUserLogout_delegate;
            if (invoker != null) {
                invoker(pUserLogout, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspError OnRspError {
            add {
                OnRspError_delegate = ((FenneLin.Ctp.CtpNet.RspError)(System.Delegate.Combine(OnRspError_delegate, value)));
            }
            remove {
                OnRspError_delegate = ((FenneLin.Ctp.CtpNet.RspError)(System.Delegate.Remove(OnRspError_delegate, value)));
            }
        }

        /// <summary>
        /// Error responses carry only the response info, request id and last-flag.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspError(FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspError invoker = OnRspError_delegate;
            if (invoker != null) {
                invoker(pRspInfo, nRequestID, bIsLast);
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

        /// <summary>
        /// Forwards a single for-quote record with no response info or request id.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnForQuoteRsp(FenneLin.Ctp.CtpNet.CtpNetForQuoteRspField pForQuoteRsp) {
            FenneLin.Ctp.CtpNet.RtnForQuoteRsp invoker = OnRtnForQuoteRsp_delegate;
            if (invoker != null) {
                invoker(pForQuoteRsp);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspSubMarketData OnRspSubMarketData {
            add {
                OnRspSubMarketData_delegate = ((FenneLin.Ctp.CtpNet.RspSubMarketData)(System.Delegate.Combine(OnRspSubMarketData_delegate, value)));
            }
            remove {
                OnRspSubMarketData_delegate = ((FenneLin.Ctp.CtpNet.RspSubMarketData)(System.Delegate.Remove(OnRspSubMarketData_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards the instrument, response info, request id and last-flag for a subscription
        /// response.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspSubMarketData(FenneLin.Ctp.CtpNet.CtpNetSpecificInstrumentField pSpecificInstrument, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspSubMarketData invoker = OnRspSubMarketData_delegate;
            if (invoker != null) {
                invoker(pSpecificInstrument, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspUnSubMarketData OnRspUnSubMarketData {
            add {
                OnRspUnSubMarketData_delegate = ((FenneLin.Ctp.CtpNet.RspUnSubMarketData)(System.Delegate.Combine(OnRspUnSubMarketData_delegate, value)));
            }
            remove {
                OnRspUnSubMarketData_delegate = ((FenneLin.Ctp.CtpNet.RspUnSubMarketData)(System.Delegate.Remove(OnRspUnSubMarketData_delegate, value)));
            }
        }

        /// <summary>
        /// Same argument shape as the subscription response, raised for the matching
        /// unsubscription.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspUnSubMarketData(FenneLin.Ctp.CtpNet.CtpNetSpecificInstrumentField pSpecificInstrument, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspUnSubMarketData invoker = OnRspUnSubMarketData_delegate;
            if (invoker != null) {
                invoker(pSpecificInstrument, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspSubForQuoteRsp OnRspSubForQuoteRsp {
            add {
                OnRspSubForQuoteRsp_delegate = ((FenneLin.Ctp.CtpNet.RspSubForQuoteRsp)(System.Delegate.Combine(OnRspSubForQuoteRsp_delegate, value)));
            }
            remove {
                OnRspSubForQuoteRsp_delegate = ((FenneLin.Ctp.CtpNet.RspSubForQuoteRsp)(System.Delegate.Remove(OnRspSubForQuoteRsp_delegate, value)));
            }
        }

        /// <summary>
        /// Same argument shape as the market-data subscription response, raised for the for-quote
        /// subscription.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspSubForQuoteRsp(FenneLin.Ctp.CtpNet.CtpNetSpecificInstrumentField pSpecificInstrument, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspSubForQuoteRsp invoker = OnRspSubForQuoteRsp_delegate;
            if (invoker != null) {
                invoker(pSpecificInstrument, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RspUnSubForQuoteRsp OnRspUnSubForQuoteRsp {
            add {
                OnRspUnSubForQuoteRsp_delegate = ((FenneLin.Ctp.CtpNet.RspUnSubForQuoteRsp)(System.Delegate.Combine(OnRspUnSubForQuoteRsp_delegate, value)));
            }
            remove {
                OnRspUnSubForQuoteRsp_delegate = ((FenneLin.Ctp.CtpNet.RspUnSubForQuoteRsp)(System.Delegate.Remove(OnRspUnSubForQuoteRsp_delegate, value)));
            }
        }

        /// <summary>
        /// Same argument shape again, raised for the for-quote unsubscription.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRspUnSubForQuoteRsp(FenneLin.Ctp.CtpNet.CtpNetSpecificInstrumentField pSpecificInstrument, FenneLin.Ctp.CtpNet.CtpNetRspInfoField pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast) {
            FenneLin.Ctp.CtpNet.RspUnSubForQuoteRsp invoker = OnRspUnSubForQuoteRsp_delegate;
            if (invoker != null) {
                invoker(pSpecificInstrument, pRspInfo, nRequestID, bIsLast);
            }
        }

        public event FenneLin.Ctp.CtpNet.RtnDepthMarketData OnRtnDepthMarketData {
            add {
                OnRtnDepthMarketData_delegate = ((FenneLin.Ctp.CtpNet.RtnDepthMarketData)(System.Delegate.Combine(OnRtnDepthMarketData_delegate, value)));
            }
            remove {
                OnRtnDepthMarketData_delegate = ((FenneLin.Ctp.CtpNet.RtnDepthMarketData)(System.Delegate.Remove(OnRtnDepthMarketData_delegate, value)));
            }
        }

        /// <summary>
        /// Forwards each depth market-data record to all attached handlers; nothing is raised if
        /// the list is empty.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        internal void raise_OnRtnDepthMarketData(FenneLin.Ctp.CtpNet.CtpNetDepthMarketDataField pDepthMarketData) {
            FenneLin.Ctp.CtpNet.RtnDepthMarketData invoker = OnRtnDepthMarketData_delegate;
            if (invoker != null) {
                invoker(pDepthMarketData);
            }
        }
        
        /// <summary>
        /// Releases only when called with disposing set to true; a false argument leaves the native
        /// objects and the domain hook as they are.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                Release();
            }
        }
        
        public void Dispose() {
            // Runs the same teardown as Release, which also handles repeated calls.
            Dispose(true);
            // Tells the runtime not to run a finalizer for this instance once teardown has been
            // done explicitly.
            System.GC.SuppressFinalize(this);
        }
    }
}

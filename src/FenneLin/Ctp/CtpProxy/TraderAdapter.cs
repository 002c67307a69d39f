namespace FenneLin.Ctp.CtpProxy {
    /// <summary>
    /// The trading twin of MdAdapter: carries the trading API's callbacks into .NET events.
    /// </summary>
    public partial class TraderAdapter : System.IDisposable {
        private unsafe CThostFtdcTraderApi* m_pApi;

        private unsafe Native.CTraderSpi* m_pSpi;

        /// <summary>
        /// Passes an empty flow path, so the native API uses its default flow location.
        /// </summary>
        public TraderAdapter() :
                this("") {
        }

        /// <summary>
        /// Creates the spi and its adapter handle, the native API with the flow path (an ANSI copy
        /// lives for the call), and registers the spi with the API.
        /// </summary>
        public unsafe TraderAdapter(string pszFlowPath) {
            m_pSpi = Native.CTraderSpi.New(this);
            Native.CAutoStrPtr flowPath;
            Module1.AllocAnsiString(&flowPath, pszFlowPath);
            m_pApi = CThostFtdcTraderApi.CreateFtdcTraderApi(flowPath.m_pChar);
            Module1.FreeAnsiString(&flowPath);
            m_pApi->RegisterSpi(m_pSpi);
        }

        /// <summary>
        /// Unregisters the spi and releases the native API, then frees the adapter handle and the
        /// spi. A second call finds nothing left to release.
        /// </summary>
        public unsafe void Release() {
            if (m_pApi != null) {
                m_pApi->RegisterSpi(null);
                m_pApi->Release();
                m_pApi = null;
            }
            if (m_pSpi != null) {
                Native.CTraderSpi.Delete(m_pSpi);
                m_pSpi = null;
            }
        }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                Release();
            }
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}

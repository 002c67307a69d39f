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
    }
}

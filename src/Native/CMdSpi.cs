/*
 * Gives the market-data API an unmanaged callback object. New allocates and zeroes the block, then
 * attaches a handle to the owning MdAdapter. The garbage collector never moves unmanaged memory,
 * so the returned pointer stays valid until Delete. Each callback method takes its own address and
 * forwards it, with the arguments unchanged, to a Module1 handler. Delete reverses New and must
 * run only once the native API has stopped calling into the block.
 */
namespace Native
{
    /// <summary>
    /// The market-data spi as the native API sees it: a 4-byte slot at 0 (where the native vtable
    /// pointer sat) and MdAdapter's handle slot at 4. It lives in unmanaged memory; each CTP
    /// callback hands the spi and its arguments to its Module1 handler.
    /// </summary>
    internal unsafe struct CMdSpi
    {
        /// <summary>
        /// New leaves this field at zero, and no code here writes it. Removing or resizing it would
        /// move Adapter to a different offset.
        /// </summary>
        private int vtable;

        internal MdAdapterRoot Adapter;

        internal static CMdSpi* New(FenneLin.Ctp.CtpProxy.MdAdapter adapter)
        {
            // AllocHGlobal does not clear memory, so the next line zeroes the block. That way the
            // handle slot holds 0 rather than leftover bytes when AllocMdAdapterHandle receives
            // it.
            CMdSpi* spi = (CMdSpi*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(CMdSpi));
            *spi = default(CMdSpi);
            // The handle is allocated into the slot first, and SetMdAdapter then gives it the
            // adapter. The pointer is returned only after both steps, so no caller ever holds a
            // spi without its adapter.
            Module1.SetMdAdapter(Module1.AllocMdAdapterHandle(&spi->Adapter), adapter);
            return spi;
        }

        internal static void Delete(CMdSpi* spi)
        {
            // The handle is freed while the block is still valid, because the slot lives inside
            // it. Freeing the block first would leave FreeMdAdapterHandle reading released memory.
            Module1.FreeMdAdapterHandle(&spi->Adapter);
            System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)spi);
        }

        public void OnFrontConnected()
        {
            // Inside a struct method, this is a ref, so the language needs fixed to take its
            // address. The block is unmanaged and never moves, so the pin has no run-time effect,
            // and self equals the pointer New returned.
            fixed (CMdSpi* self = &this) Module1.OnMdFrontConnected(self);
        }

        public void OnFrontDisconnected(int nReason)
        {
            fixed (CMdSpi* self = &this) Module1.OnMdFrontDisconnected(self, nReason);
        }

        public void OnHeartBeatWarning(int nTimeLapse)
        {
            fixed (CMdSpi* self = &this) Module1.OnMdHeartBeatWarning(self, nTimeLapse);
        }

        /// <summary>
        /// The argument pointers are passed on untouched, null included. The handler therefore
        /// reads the native API's own memory and must check pRspInfo and the record pointer itself.
        /// </summary>
        public void OnRspUserLogin(CThostFtdcRspUserLoginField* pRspUserLogin, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CMdSpi* self = &this) Module1.OnMdRspUserLogin(self, pRspUserLogin, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspUserLogout(CThostFtdcUserLogoutField* pUserLogout, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CMdSpi* self = &this) Module1.OnMdRspUserLogout(self, pUserLogout, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspError(CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CMdSpi* self = &this) Module1.OnMdRspError(self, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspSubMarketData(CThostFtdcSpecificInstrumentField* pSpecificInstrument, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CMdSpi* self = &this) Module1.OnMdRspSubMarketData(self, pSpecificInstrument, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspUnSubMarketData(CThostFtdcSpecificInstrumentField* pSpecificInstrument, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CMdSpi* self = &this) Module1.OnMdRspUnSubMarketData(self, pSpecificInstrument, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspSubForQuoteRsp(CThostFtdcSpecificInstrumentField* pSpecificInstrument, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CMdSpi* self = &this) Module1.OnMdRspSubForQuoteRsp(self, pSpecificInstrument, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRspUnSubForQuoteRsp(CThostFtdcSpecificInstrumentField* pSpecificInstrument, CThostFtdcRspInfoField* pRspInfo, int nRequestID, bool bIsLast)
        {
            fixed (CMdSpi* self = &this) Module1.OnMdRspUnSubForQuoteRsp(self, pSpecificInstrument, pRspInfo, nRequestID, bIsLast);
        }

        public void OnRtnDepthMarketData(CThostFtdcDepthMarketDataField* pDepthMarketData)
        {
            fixed (CMdSpi* self = &this) Module1.OnMdRtnDepthMarketData(self, pDepthMarketData);
        }

        public void OnRtnForQuoteRsp(CThostFtdcForQuoteRspField* pForQuoteRsp)
        {
            fixed (CMdSpi* self = &this) Module1.OnMdRtnForQuoteRsp(self, pForQuoteRsp);
        }
    }
}

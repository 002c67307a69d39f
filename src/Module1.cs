/*
 * Connects native callback objects to managed adapter objects and declares the native entry points
 * the bridge binds to. Each native spi object carries a 4-byte slot, 4 bytes past its start,
 * holding the integer value of a GCHandle. AllocMdAdapterHandle puts a handle there, SetMdAdapter
 * points it at an adapter, and FreeMdAdapterHandle releases it and zeroes the slot. The On*
 * callbacks resolve the adapter through that slot and raise an event only when a handler is
 * attached. When they raise one, they copy the native struct field by field from fixed byte
 * offsets into a new managed object, or pass null when the native pointer is null.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// DecodePointer reverses EncodePointer within the same process; both are kernel32 functions
    /// that take and return a raw pointer unchanged in type.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Binds by the decorated C++ name of a static member, so the DLL must export exactly this
    /// symbol. The bool parameters are marshaled as one byte each, and the native object comes back
    /// as a raw pointer.
    /// </summary>
    [DllImport("thostmduserapi.dll", EntryPoint = "?CreateFtdcMdApi@CThostFtdcMdApi@@SAPAV1@PBD_N1@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CThostFtdcMdApi* CreateFtdcMdApi(sbyte* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* NativeAllocate(uint p0);

    /// <summary>
    /// Standard bounded copy: p1 is the destination size in bytes, including the terminator, and
    /// the result is zero on success or a nonzero error code otherwise.
    /// </summary>
    [DllImport("ucrtbase.dll", EntryPoint = "strcpy_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void NativeFree(void* p0);

    /// <summary>
    /// The trader factory takes a single char pointer, unlike the market-data factory, which also
    /// takes two one-byte bools.
    /// </summary>
    [DllImport("thosttraderapi.dll", EntryPoint = "?CreateFtdcTraderApi@CThostFtdcTraderApi@@SAPAV1@PBD@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CThostFtdcTraderApi* CreateFtdcTraderApi(sbyte* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// _cexit runs the C runtime's exit-time cleanup, such as atexit handlers and stream flushing,
    /// without ending the process.
    /// </summary>
    [DllImport("ucrtbase.dll", EntryPoint = "_cexit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    /// <summary>
    /// Sleep blocks the calling thread for the given number of milliseconds and uses the stdcall
    /// convention, as Win32 functions do.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// abort ends the process abnormally without running normal exit cleanup.
    /// </summary>
    [DllImport("ucrtbase.dll", EntryPoint = "abort", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [DllImport("VCRUNTIME140.dll", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Reads the handle value from the slot, frees the GCHandle and zeroes the slot. After this,
    /// resolving the same root fails, because GCHandle.FromIntPtr throws InvalidOperationException
    /// for zero. It must therefore run once, and only after the native side stops calling back.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeMdAdapterHandle(MdAdapterRoot* t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)t));
        handle.Free();
        *(int*)t = 0;
    }

    /// <summary>
    /// Every callback resolves the adapter afresh through the slot, once for the delegate test and
    /// again for the raise. The slot must therefore hold a live handle with a set target for as
    /// long as callbacks can arrive.
    /// </summary>
    internal static unsafe void OnMdFrontConnected(Native.CMdSpi* t)
    {
        // The handle slot lies 4 bytes past the start of the native spi object, so the root
        // pointer is formed by byte arithmetic rather than by a field access.
        MdAdapterRoot* root = (MdAdapterRoot*)((byte*)t + 4);
        if (GetMdAdapter(root).OnFrontConnected_delegate != null)
        {
            GetMdAdapter(root).raise_OnFrontConnected();
        }
    }

    /// <summary>
    /// nReason from the native side is passed to the handler unchanged.
    /// </summary>
    internal static unsafe void OnMdFrontDisconnected(Native.CMdSpi* t, int nReason)
    {
        MdAdapterRoot* root = (MdAdapterRoot*)((byte*)t + 4);
        if (GetMdAdapter(root).OnFrontDisconnected_delegate != null)
        {
            GetMdAdapter(root).raise_OnFrontDisconnected(nReason);
        }
    }

    /// <summary>
    /// nTimeLapse is passed through unchanged; the event fires only when a handler is attached.
    /// </summary>
    internal static unsafe void OnMdHeartBeatWarning(Native.CMdSpi* t, int nTimeLapse)
    {
        MdAdapterRoot* root = (MdAdapterRoot*)((byte*)t + 4);
        if (GetMdAdapter(root).OnHeartBeatWarning_delegate != null)
        {
            GetMdAdapter(root).raise_OnHeartBeatWarning(nTimeLapse);
        }
    }

    /// <summary>
    /// Builds the managed login record only when the native pointer is non-null; otherwise the
    /// handler receives null. Strings are read from fixed offsets, and the gap between offsets
    /// bounds each field. For example, TradingDay at 0 and LoginTime at 9 give 9 bytes, and UserID
    /// at 29 and SystemName at 45 give 16 bytes.
    /// </summary>
    internal static unsafe void OnMdRspUserLogin(Native.CMdSpi* t, CThostFtdcRspUserLoginField* pRspUserLogin, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        MdAdapterRoot* root = (MdAdapterRoot*)((byte*)t + 4);
        if (GetMdAdapter(root).OnRspUserLogin_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetRspUserLoginField login = null;
            if (pRspUserLogin != null)
            {
                sbyte* raw = (sbyte*)pRspUserLogin;
                login = new FenneLin.Ctp.CtpNet.CtpNetRspUserLoginField();
                // new string(sbyte*) reads up to the first zero byte and decodes the bytes with
                // the system's default ANSI code page.
                login.TradingDay = new string(raw);
                login.LoginTime = new string(raw + 9);
                login.BrokerID = new string(raw + 18);
                login.UserID = new string(raw + 29);
                login.SystemName = new string(raw + 45);
                // FrontID and SessionID are 4-byte integers at 88 and 92, both multiples of 4,
                // read directly in native byte order.
                login.FrontID = *(int*)(raw + 88);
                login.SessionID = *(int*)(raw + 92);
                // MaxOrderRef spans 96 to 109, and each exchange time after it takes 9 bytes: 109,
                // 118, 127, 136, 145.
                login.MaxOrderRef = new string(raw + 96);
                login.SHFETime = new string(raw + 109);
                login.DCETime = new string(raw + 118);
                login.CZCETime = new string(raw + 127);
                login.FFEXTime = new string(raw + 136);
                login.INETime = new string(raw + 145);
            }
            // ToRspInfoField converts the native response info and is always called, even when pRspInfo is
            // null.
            GetMdAdapter(root).raise_OnRspUserLogin(login, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Logout carries only two strings: BrokerID in bytes 0 to 10 and UserID from byte 11 onward.
    /// </summary>
    internal static unsafe void OnMdRspUserLogout(Native.CMdSpi* t, CThostFtdcUserLogoutField* pUserLogout, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        MdAdapterRoot* root = (MdAdapterRoot*)((byte*)t + 4);
        if (GetMdAdapter(root).OnRspUserLogout_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetUserLogoutField logout = null;
            if (pUserLogout != null)
            {
                sbyte* raw = (sbyte*)pUserLogout;
                logout = new FenneLin.Ctp.CtpNet.CtpNetUserLogoutField();
                logout.BrokerID = new string(raw);
                logout.UserID = new string(raw + 11);
            }
            GetMdAdapter(root).raise_OnRspUserLogout(logout, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Error callbacks have no payload struct; only the converted response info, request id and
    /// last-packet flag reach the handler.
    /// </summary>
    internal static unsafe void OnMdRspError(Native.CMdSpi* t, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        MdAdapterRoot* root = (MdAdapterRoot*)((byte*)t + 4);
        if (GetMdAdapter(root).OnRspError_delegate != null)
        {
            GetMdAdapter(root).raise_OnRspError(ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// The instrument struct is read as a single string at offset 0, so only InstrumentID is
    /// copied.
    /// </summary>
    internal static unsafe void OnMdRspSubMarketData(Native.CMdSpi* t, CThostFtdcSpecificInstrumentField* pSpecificInstrument, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        MdAdapterRoot* root = (MdAdapterRoot*)((byte*)t + 4);
        if (GetMdAdapter(root).OnRspSubMarketData_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetSpecificInstrumentField instrument = null;
            if (pSpecificInstrument != null)
            {
                instrument = new FenneLin.Ctp.CtpNet.CtpNetSpecificInstrumentField();
                instrument.InstrumentID = new string((sbyte*)pSpecificInstrument);
            }
            GetMdAdapter(root).raise_OnRspSubMarketData(instrument, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Same conversion as the subscribe response; only the raised event differs.
    /// </summary>
    internal static unsafe void OnMdRspUnSubMarketData(Native.CMdSpi* t, CThostFtdcSpecificInstrumentField* pSpecificInstrument, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        MdAdapterRoot* root = (MdAdapterRoot*)((byte*)t + 4);
        if (GetMdAdapter(root).OnRspUnSubMarketData_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetSpecificInstrumentField instrument = null;
            if (pSpecificInstrument != null)
            {
                instrument = new FenneLin.Ctp.CtpNet.CtpNetSpecificInstrumentField();
                instrument.InstrumentID = new string((sbyte*)pSpecificInstrument);
            }
            GetMdAdapter(root).raise_OnRspUnSubMarketData(instrument, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Same single-string instrument conversion, raising the for-quote subscribe event.
    /// </summary>
    internal static unsafe void OnMdRspSubForQuoteRsp(Native.CMdSpi* t, CThostFtdcSpecificInstrumentField* pSpecificInstrument, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        MdAdapterRoot* root = (MdAdapterRoot*)((byte*)t + 4);
        if (GetMdAdapter(root).OnRspSubForQuoteRsp_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetSpecificInstrumentField instrument = null;
            if (pSpecificInstrument != null)
            {
                instrument = new FenneLin.Ctp.CtpNet.CtpNetSpecificInstrumentField();
                instrument.InstrumentID = new string((sbyte*)pSpecificInstrument);
            }
            GetMdAdapter(root).raise_OnRspSubForQuoteRsp(instrument, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Same single-string instrument conversion, raising the for-quote unsubscribe event.
    /// </summary>
    internal static unsafe void OnMdRspUnSubForQuoteRsp(Native.CMdSpi* t, CThostFtdcSpecificInstrumentField* pSpecificInstrument, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        MdAdapterRoot* root = (MdAdapterRoot*)((byte*)t + 4);
        if (GetMdAdapter(root).OnRspUnSubForQuoteRsp_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetSpecificInstrumentField instrument = null;
            if (pSpecificInstrument != null)
            {
                instrument = new FenneLin.Ctp.CtpNet.CtpNetSpecificInstrumentField();
                instrument.InstrumentID = new string((sbyte*)pSpecificInstrument);
            }
            GetMdAdapter(root).raise_OnRspUnSubForQuoteRsp(instrument, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Copies a market-data snapshot from fixed offsets. Each double sits at a multiple of 8, so
    /// Volume, a 4-byte int at 136, is followed by 4 unused bytes before Turnover at 144.
    /// </summary>
    internal static unsafe void OnMdRtnDepthMarketData(Native.CMdSpi* t, CThostFtdcDepthMarketDataField* pDepthMarketData)
    {
        MdAdapterRoot* root = (MdAdapterRoot*)((byte*)t + 4);
        if (GetMdAdapter(root).OnRtnDepthMarketData_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetDepthMarketDataField data = null;
            if (pDepthMarketData != null)
            {
                sbyte* raw = (sbyte*)pDepthMarketData;
                data = new FenneLin.Ctp.CtpNet.CtpNetDepthMarketDataField();
                data.TradingDay = new string(raw);
                data.InstrumentID = new string(raw + 9);
                data.ExchangeID = new string(raw + 40);
                data.ExchangeInstID = new string(raw + 49);
                // The prices from LastPrice through CurrDelta are consecutive doubles, 8 bytes
                // apart, from 80 to 200.
                data.LastPrice = *(double*)(raw + 80);
                data.PreSettlementPrice = *(double*)(raw + 88);
                data.PreClosePrice = *(double*)(raw + 96);
                data.PreOpenInterest = *(double*)(raw + 104);
                data.OpenPrice = *(double*)(raw + 112);
                data.HighestPrice = *(double*)(raw + 120);
                data.LowestPrice = *(double*)(raw + 128);
                data.Volume = *(int*)(raw + 136);
                data.Turnover = *(double*)(raw + 144);
                data.OpenInterest = *(double*)(raw + 152);
                data.ClosePrice = *(double*)(raw + 160);
                data.SettlementPrice = *(double*)(raw + 168);
                data.UpperLimitPrice = *(double*)(raw + 176);
                data.LowerLimitPrice = *(double*)(raw + 184);
                data.PreDelta = *(double*)(raw + 192);
                data.CurrDelta = *(double*)(raw + 200);
                // UpdateTime spans 208 to 220, and UpdateMillisec is the int at 220, just before
                // the first book level at 224.
                data.UpdateTime = new string(raw + 208);
                data.UpdateMillisec = *(int*)(raw + 220);
                // Each of the five book levels takes 32 bytes: a bid double, a bid int padded to 8
                // bytes, then an ask double and an ask int. So BidPrice1 is at 224 and BidPrice2
                // at 256, and AskVolume5 ends the book at 376.
                data.BidPrice1 = *(double*)(raw + 224);
                data.BidVolume1 = *(int*)(raw + 232);
                data.AskPrice1 = *(double*)(raw + 240);
                data.AskVolume1 = *(int*)(raw + 248);
                data.BidPrice2 = *(double*)(raw + 256);
                data.BidVolume2 = *(int*)(raw + 264);
                data.AskPrice2 = *(double*)(raw + 272);
                data.AskVolume2 = *(int*)(raw + 280);
                data.BidPrice3 = *(double*)(raw + 288);
                data.BidVolume3 = *(int*)(raw + 296);
                data.AskPrice3 = *(double*)(raw + 304);
                data.AskVolume3 = *(int*)(raw + 312);
                data.BidPrice4 = *(double*)(raw + 320);
                data.BidVolume4 = *(int*)(raw + 328);
                data.AskPrice4 = *(double*)(raw + 336);
                data.AskVolume4 = *(int*)(raw + 344);
                data.BidPrice5 = *(double*)(raw + 352);
                data.BidVolume5 = *(int*)(raw + 360);
                data.AskPrice5 = *(double*)(raw + 368);
                data.AskVolume5 = *(int*)(raw + 376);
                // AveragePrice follows the book at 384, and ActionDay is the trailing string at
                // 392.
                data.AveragePrice = *(double*)(raw + 384);
                data.ActionDay = new string(raw + 392);
            }
            GetMdAdapter(root).raise_OnRtnDepthMarketData(data);
        }
    }

    /// <summary>
    /// For-quote data is six strings; the offsets 0, 9, 40, 61, 70 and 79 give spans of 9, 31, 21,
    /// 9 and 9 bytes for the first five fields.
    /// </summary>
    internal static unsafe void OnMdRtnForQuoteRsp(Native.CMdSpi* t, CThostFtdcForQuoteRspField* pForQuoteRsp)
    {
        MdAdapterRoot* root = (MdAdapterRoot*)((byte*)t + 4);
        if (GetMdAdapter(root).OnRtnForQuoteRsp_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetForQuoteRspField quote = null;
            if (pForQuoteRsp != null)
            {
                sbyte* raw = (sbyte*)pForQuoteRsp;
                quote = new FenneLin.Ctp.CtpNet.CtpNetForQuoteRspField();
                quote.TradingDay = new string(raw);
                quote.InstrumentID = new string(raw + 9);
                quote.ForQuoteSysID = new string(raw + 40);
                quote.ForQuoteTime = new string(raw + 61);
                quote.ActionDay = new string(raw + 70);
                quote.ExchangeID = new string(raw + 79);
            }
            GetMdAdapter(root).raise_OnRtnForQuoteRsp(quote);
        }
    }

    /// <summary>
    /// Rebuilds the GCHandle from the 32-bit value in the slot and casts its target. Between
    /// AllocMdAdapterHandle and SetMdAdapter, the target is null, and every callback dereferences
    /// the result at once. SetMdAdapter must therefore run before the native side can call back.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe FenneLin.Ctp.CtpProxy.MdAdapter GetMdAdapter(MdAdapterRoot* t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)t));
        return (FenneLin.Ctp.CtpProxy.MdAdapter)handle.Target;
    }

    /// <summary>
    /// Changes only the target of the existing handle, so the value in the slot stays the same and
    /// the native object keeps pointing at the same handle. Returns root unchanged so calls can be
    /// chained.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe MdAdapterRoot* SetMdAdapter(MdAdapterRoot* root, FenneLin.Ctp.CtpProxy.MdAdapter t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        handle.Target = t;
        return root;
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its value, narrowed by ToInt32, into
    /// the 4-byte slot. The handle keeps any later target alive until FreeMdAdapterHandle frees it.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe MdAdapterRoot* AllocMdAdapterHandle(MdAdapterRoot* t)
    {
        GCHandle handle = GCHandle.Alloc(null);
        *(int*)t = GCHandle.ToIntPtr(handle).ToInt32();
        return t;
    }

    /// <summary>
    /// Same release sequence as the market-data version: read the slot, free the handle, zero the
    /// slot. After this, any lookup through the slot throws.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeTraderAdapterHandle(TraderAdapterRoot* t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)t));
        handle.Free();
        *(int*)t = 0;
    }

    internal static unsafe void OnTraderFrontConnected(Native.CTraderSpi* t)
    {
        // Trader callbacks use the same 4-byte offset from the native spi to the handle slot, and
        // GetTraderAdapter resolves the adapter from it.
        TraderAdapterRoot* root = (TraderAdapterRoot*)((byte*)t + 4);
        if (GetTraderAdapter(root).OnFrontConnected_delegate != null)
        {
            GetTraderAdapter(root).raise_OnFrontConnected();
        }
    }

    /// <summary>
    /// nReason is forwarded as received to the trader adapter's handler.
    /// </summary>
    internal static unsafe void OnTraderFrontDisconnected(Native.CTraderSpi* t, int nReason)
    {
        TraderAdapterRoot* root = (TraderAdapterRoot*)((byte*)t + 4);
        if (GetTraderAdapter(root).OnFrontDisconnected_delegate != null)
        {
            GetTraderAdapter(root).raise_OnFrontDisconnected(nReason);
        }
    }

    /// <summary>
    /// nTimeLapse is forwarded as received; nothing is raised when no handler is attached.
    /// </summary>
    internal static unsafe void OnTraderHeartBeatWarning(Native.CTraderSpi* t, int nTimeLapse)
    {
        TraderAdapterRoot* root = (TraderAdapterRoot*)((byte*)t + 4);
        if (GetTraderAdapter(root).OnHeartBeatWarning_delegate != null)
        {
            GetTraderAdapter(root).raise_OnHeartBeatWarning(nTimeLapse);
        }
    }

    /// <summary>
    /// Authentication results hold three strings: BrokerID from 0, UserID from 11 and
    /// UserProductInfo from 27, so UserID spans 16 bytes. A null native pointer yields a null
    /// record.
    /// </summary>
    internal static unsafe void OnTraderRspAuthenticate(Native.CTraderSpi* t, CThostFtdcRspAuthenticateField* pRspAuthenticateField, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        TraderAdapterRoot* root = (TraderAdapterRoot*)((byte*)t + 4);
        if (GetTraderAdapter(root).OnRspAuthenticate_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetRspAuthenticateField authenticate = null;
            if (pRspAuthenticateField != null)
            {
                sbyte* raw = (sbyte*)pRspAuthenticateField;
                authenticate = new FenneLin.Ctp.CtpNet.CtpNetRspAuthenticateField();
                authenticate.BrokerID = new string(raw);
                authenticate.UserID = new string(raw + 11);
                authenticate.UserProductInfo = new string(raw + 27);
            }
            GetTraderAdapter(root).raise_OnRspAuthenticate(authenticate, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Uses the same offsets as the market-data login conversion, because both read the same native
    /// struct type; only the adapter that raises the event differs.
    /// </summary>
    internal static unsafe void OnTraderRspUserLogin(Native.CTraderSpi* t, CThostFtdcRspUserLoginField* pRspUserLogin, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        TraderAdapterRoot* root = (TraderAdapterRoot*)((byte*)t + 4);
        if (GetTraderAdapter(root).OnRspUserLogin_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetRspUserLoginField login = null;
            if (pRspUserLogin != null)
            {
                sbyte* raw = (sbyte*)pRspUserLogin;
                login = new FenneLin.Ctp.CtpNet.CtpNetRspUserLoginField();
                login.TradingDay = new string(raw);
                login.LoginTime = new string(raw + 9);
                login.BrokerID = new string(raw + 18);
                login.UserID = new string(raw + 29);
                login.SystemName = new string(raw + 45);
                login.FrontID = *(int*)(raw + 88);
                login.SessionID = *(int*)(raw + 92);
                login.MaxOrderRef = new string(raw + 96);
                login.SHFETime = new string(raw + 109);
                login.DCETime = new string(raw + 118);
                login.CZCETime = new string(raw + 127);
                login.FFEXTime = new string(raw + 136);
                login.INETime = new string(raw + 145);
            }
            GetTraderAdapter(root).raise_OnRspUserLogin(login, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Same two-string logout layout as the market-data side: BrokerID at 0 and UserID at 11.
    /// </summary>
    internal static unsafe void OnTraderRspUserLogout(Native.CTraderSpi* t, CThostFtdcUserLogoutField* pUserLogout, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        TraderAdapterRoot* root = (TraderAdapterRoot*)((byte*)t + 4);
        if (GetTraderAdapter(root).OnRspUserLogout_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetUserLogoutField logout = null;
            if (pUserLogout != null)
            {
                sbyte* raw = (sbyte*)pUserLogout;
                logout = new FenneLin.Ctp.CtpNet.CtpNetUserLogoutField();
                logout.BrokerID = new string(raw);
                logout.UserID = new string(raw + 11);
            }
            GetTraderAdapter(root).raise_OnRspUserLogout(logout, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
}

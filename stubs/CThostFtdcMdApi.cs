// Stand-in for SFIT's native market-data API (thostmduserapi) and the broker's front behind it,
// neither of which can be had here. It does what the adapters call: the factory, RegisterSpi and
// Release. The front is played by the caller (tests, the example): it finds the API by its flow
// path and delivers a callback to the registered spi, with a native record, as the native API's
// thread would.
using System;
using System.Runtime.InteropServices;

internal unsafe struct CThostFtdcMdApi
{
    private static readonly FrontRegistry front = new FrontRegistry();

    private Native.CMdSpi* spi;

    private bool released;

    /// <summary>The spi registered last, or null.</summary>
    internal Native.CMdSpi* Spi => spi;

    /// <summary>True once Release has run; the stand-in keeps the object so this stays readable.</summary>
    internal bool Released => released;

    internal static CThostFtdcMdApi* CreateFtdcMdApi(sbyte* pszFlowPath, bool bIsUsingUdp, bool bIsMulticast)
    {
        CThostFtdcMdApi* api = (CThostFtdcMdApi*)Marshal.AllocHGlobal(sizeof(CThostFtdcMdApi));
        *api = default(CThostFtdcMdApi);
        front.Add(new string(pszFlowPath), (IntPtr)api);
        return api;
    }

    /// <summary>The front's view: the live API created with this flow path, or null.</summary>
    internal static CThostFtdcMdApi* Find(string flowPath)
    {
        return (CThostFtdcMdApi*)front.Find(flowPath);
    }

    internal void RegisterSpi(Native.CMdSpi* pSpi)
    {
        spi = pSpi;
    }

    internal void Release()
    {
        fixed (CThostFtdcMdApi* self = &this)
        {
            front.Remove((IntPtr)self);
        }
        released = true;
    }
}

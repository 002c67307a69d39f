/*
 * Registers printing handlers first, then finds each adapter's callback object with the same
 * string that was given to that adapter's constructor, and calls its callbacks directly with
 * native records it builds itself. Standard input supplies ticks until it ends. After that, one
 * login response is sent, and leaving the using blocks disposes both adapters.
 */
using System;
using System.Globalization;
using FenneLin.Ctp.CtpProxy;

/// <summary>
/// Plays the broker's front for the adapters: each input line "instrument last-price volume"
/// (e.g. "IF2501 3912.4 15") is delivered as a depth market data record to an MdAdapter, and one
/// login response goes to a TraderAdapter. The adapters' event handlers print what arrives.
/// </summary>
internal static unsafe class Program
{
    /// <summary>
    /// Keeps at most size - 1 characters so the last slot can hold the zero terminator. For
    /// example, "IF2501" with size 31 fills slots 0 to 5 and sets slot 6 to 0.
    /// </summary>
    private static void Put(sbyte* field, string text, int size)
    {
        int n = Math.Min(text.Length, size - 1);
        for (int i = 0; i < n; i++)
        {
            field[i] = (sbyte)text[i];
        }
        field[n] = 0;
    }

    private static int Main()
    {
        using (var md = new MdAdapter("example-md/", false))
        using (var trader = new TraderAdapter("example-trader/"))
        {
            md.OnRtnDepthMarketData += tick => Console.WriteLine(
                "tick {0} last {1} volume {2}", tick.InstrumentID, tick.LastPrice.ToString(CultureInfo.InvariantCulture), tick.Volume);
            trader.OnRspUserLogin += (login, info, requestId, isLast) => Console.WriteLine(
                "login {0} {1} front {2} session {3}: error {4}", login.BrokerID, login.UserID, login.FrontID, login.SessionID, info.ErrorID);

            Native.CMdSpi* mdSpi = CThostFtdcMdApi.Find("example-md/")->Spi;
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // A null separator splits on whitespace, and the cast selects the char[] overload.
                // Blank lines yield no parts and are skipped.
                string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                {
                    continue;
                }
                if (parts.Length != 3)
                {
                    Console.Error.WriteLine("expected: instrument last-price volume, got: " + line);
                    // Exits with 1 before any login response is sent, though the using blocks
                    // still dispose both adapters.
                    return 1;
                }
                CThostFtdcDepthMarketDataField data = default;
                Put(data.InstrumentID, parts[0], 31);
                data.LastPrice = double.Parse(parts[1], CultureInfo.InvariantCulture);
                data.Volume = int.Parse(parts[2], CultureInfo.InvariantCulture);
                mdSpi->OnRtnDepthMarketData(&data);
            }

            CThostFtdcRspUserLoginField rsp = default;
            Put(rsp.BrokerID, "9999", 11);
            Put(rsp.UserID, "demo", 16);
            rsp.FrontID = 1;
            rsp.SessionID = 42;
            CThostFtdcRspInfoField ok = default;
            CThostFtdcTraderApi.Find("example-trader/")->Spi->OnRspUserLogin(&rsp, &ok, 1, true);
        }
        return 0;
    }
}

/*
 * Exercises MdAdapter by making one per test on a fresh flow path from Front.NewFlow, attaching
 * handlers to its events, then calling the registered market-data spi directly through Front.MdSpi
 * as the native thread would. Native records start as default structs with text written by
 * Front.Put, so each assertion checks that strings, numbers and order reach the managed field
 * objects intact. Two tests go further: one checks that Dispose clears the spi, releases the
 * native api and lets the adapter be collected, and one checks that resolving an assembly by name
 * lasts only while an adapter given it by SetAssembly is alive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using FenneLin.Ctp.CtpNet;
using Xunit;

namespace FenneLin.Ctp.CtpProxy.Tests
{
    public unsafe class MdAdapterTests
    {
        [Fact]
        public void ConnectionEventsReachTheAdapter()
        {
            // A new flow per test keeps Front.MdSpi from finding an api that another test in the
            // same run made.
            string flow = Front.NewFlow();
            using (var adapter = new MdAdapter(flow, false))
            {
                var seen = new List<string>();
                adapter.OnFrontConnected += () => seen.Add("connected");
                adapter.OnFrontDisconnected += reason => seen.Add("disconnected " + reason);
                adapter.OnHeartBeatWarning += lapse => seen.Add("heartbeat " + lapse);
                // The spi is called on this thread after the handlers are attached, so the list
                // holds the events in call order.
                Native.CMdSpi* spi = Front.MdSpi(flow);
                spi->OnFrontConnected();
                spi->OnHeartBeatWarning(30);
                // 0x1001 is 4097 in decimal, which is how the handler's string concatenation
                // prints the reason.
                spi->OnFrontDisconnected(0x1001);
                Assert.Equal(new[] { "connected", "heartbeat 30", "disconnected 4097" }, seen);
            }
        }

        [Fact]
        public void LoginAndLogoutCarryTheirRecords()
        {
            string flow = Front.NewFlow();
            using (var adapter = new MdAdapter(flow, false))
            {
                CtpNetRspUserLoginField login = null;
                CtpNetUserLogoutField logout = null;
                adapter.OnRspUserLogin += (field, info, id, last) => login = field;
                adapter.OnRspUserLogout += (field, info, id, last) => logout = field;
                CThostFtdcRspUserLoginField rsp = default;
                Front.Put(rsp.TradingDay, "20250102");
                Front.Put(rsp.UserID, "u1");
                rsp.FrontID = 3;
                rsp.SessionID = -7;
                Front.Put(rsp.MaxOrderRef, "12");
                CThostFtdcUserLogoutField bye = default;
                Front.Put(bye.BrokerID, "9999");
                Front.Put(bye.UserID, "u1");
                // The info pointer is null here, yet both events still fire; the test reads only
                // the field records.
                Front.MdSpi(flow)->OnRspUserLogin(&rsp, null, 1, true);
                Front.MdSpi(flow)->OnRspUserLogout(&bye, null, 2, true);
                Assert.Equal(("20250102", "u1", 3, -7, "12"), (login.TradingDay, login.UserID, login.FrontID, login.SessionID, login.MaxOrderRef));
                Assert.Equal(("9999", "u1"), (logout.BrokerID, logout.UserID));
            }
        }

        [Fact]
        public void RspErrorCarriesErrorIdAndMessage()
        {
            string flow = Front.NewFlow();
            using (var adapter = new MdAdapter(flow, false))
            {
                CtpNetRspInfoField got = null;
                int requestId = 0;
                adapter.OnRspError += (info, id, last) => { got = info; requestId = id; };
                CThostFtdcRspInfoField info = Front.RspInfo(3, "not logged in");
                // Request id 17 is checked alongside the error, so the id must also reach the
                // handler unchanged.
                Front.MdSpi(flow)->OnRspError(&info, 17, true);
                Assert.Equal((3, "not logged in", 17), (got.ErrorID, got.ErrorMsg, requestId));
            }
        }

        [Fact]
        public void SubscriptionResponsesEachReachTheirOwnEvent()
        {
            string flow = Front.NewFlow();
            using (var adapter = new MdAdapter(flow, false))
            {
                var seen = new List<string>();
                adapter.OnRspSubMarketData += (f, info, id, last) => seen.Add("sub " + f.InstrumentID + " " + id);
                adapter.OnRspUnSubMarketData += (f, info, id, last) => seen.Add("unsub " + f.InstrumentID + " " + id);
                adapter.OnRspSubForQuoteRsp += (f, info, id, last) => seen.Add("subquote " + f.InstrumentID + " " + id);
                // Only this handler reads info.ErrorID, checking that the record built by
                // Front.RspInfo(0, "") arrives with 0.
                adapter.OnRspUnSubForQuoteRsp += (f, info, id, last) => seen.Add("unsubquote " + f.InstrumentID + " " + id + " " + info.ErrorID);
                CThostFtdcSpecificInstrumentField instrument = default;
                Front.Put(instrument.InstrumentID, "IF2501");
                CThostFtdcRspInfoField ok = Front.RspInfo(0, "");
                Native.CMdSpi* spi = Front.MdSpi(flow);
                spi->OnRspSubMarketData(&instrument, &ok, 1, true);
                spi->OnRspUnSubMarketData(&instrument, &ok, 2, true);
                spi->OnRspSubForQuoteRsp(&instrument, &ok, 3, true);
                // Request ids 1 to 4 tag each call, so the expected list shows both that each
                // response reached its own event and in what order.
                spi->OnRspUnSubForQuoteRsp(&instrument, &ok, 4, true);
                Assert.Equal(new[] { "sub IF2501 1", "unsub IF2501 2", "subquote IF2501 3", "unsubquote IF2501 4 0" }, seen);
            }
        }

        [Fact]
        public void DepthMarketDataCarriesPricesAndBook()
        {
            string flow = Front.NewFlow();
            using (var adapter = new MdAdapter(flow, false))
            {
                CtpNetDepthMarketDataField tick = null;
                adapter.OnRtnDepthMarketData += f => tick = f;
                CThostFtdcDepthMarketDataField data = default;
                Front.Put(data.InstrumentID, "IF2501");
                Front.Put(data.UpdateTime, "09:30:01");
                data.LastPrice = 3912.4;
                data.Volume = 15;
                data.UpdateMillisec = 500;
                data.BidPrice1 = 3912.2;
                data.AskVolume5 = 8;
                Front.Put(data.ActionDay, "20250102");
                Front.MdSpi(flow)->OnRtnDepthMarketData(&data);
                // Fields from the start, middle and end of the record are set, so a value read
                // from the wrong place shows up in one of the two assertions.
                Assert.Equal(("IF2501", "09:30:01", 3912.4, 15, 500), (tick.InstrumentID, tick.UpdateTime, tick.LastPrice, tick.Volume, tick.UpdateMillisec));
                Assert.Equal((3912.2, 8, "20250102"), (tick.BidPrice1, tick.AskVolume5, tick.ActionDay));
            }
        }

        [Fact]
        public void ForQuoteNoticeCarriesItsRecord()
        {
            string flow = Front.NewFlow();
            using (var adapter = new MdAdapter(flow, false))
            {
                CtpNetForQuoteRspField got = null;
                adapter.OnRtnForQuoteRsp += f => got = f;
                CThostFtdcForQuoteRspField notice = default;
                Front.Put(notice.InstrumentID, "IO2501-C-4000");
                Front.Put(notice.ForQuoteSysID, "q42");
                Front.Put(notice.ExchangeID, "CFFEX");
                Front.MdSpi(flow)->OnRtnForQuoteRsp(&notice);
                Assert.Equal(("IO2501-C-4000", "q42", "CFFEX"), (got.InstrumentID, got.ForQuoteSysID, got.ExchangeID));
            }
        }

        /// <summary>
        /// NoInlining keeps the adapter local inside this frame, so once it returns only the
        /// WeakReference points at the adapter and the caller's collection can reclaim it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static WeakReference DisposeAdapter(string flow, out IntPtr api)
        {
            // The native api pointer is saved and its spi checked before Dispose, so the caller
            // can still inspect Spi and Released after Find no longer returns it.
            var adapter = new MdAdapter(flow, false, false);
            api = (IntPtr)CThostFtdcMdApi.Find(flow);
            Assert.True(((CThostFtdcMdApi*)api)->Spi != null);
            adapter.Dispose();
            return new WeakReference(adapter);
        }

        [Fact]
        public void DisposeUnregistersTheSpiAndFreesTheHandle()
        {
            string flow = Front.NewFlow();
            WeakReference adapter = null;
            IntPtr api = IntPtr.Zero;
            // Running the helper on its own thread and joining it leaves no reference to the
            // adapter on the test thread's stack before GC.Collect.
            var thread = new System.Threading.Thread(() => adapter = DisposeAdapter(flow, out api));
            thread.Start();
            thread.Join();
            Assert.True(((CThostFtdcMdApi*)api)->Spi == null);
            Assert.True(((CThostFtdcMdApi*)api)->Released);
            Assert.True(CThostFtdcMdApi.Find(flow) == null);
            // Waiting for pending finalizers lets collection finish before IsAlive is read; false
            // means nothing left after Dispose keeps the adapter reachable.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.False(adapter.IsAlive);
        }

        [Fact]
        public void SetAssemblyResolvesByNameWhileTheAdapterLives()
        {
            // Assembly.Load cannot find this dynamic assembly by name on its own, as the last
            // assertion shows, so here it resolves only through SetAssembly.
            AssemblyBuilder plugin = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("CtpPlugin"), AssemblyBuilderAccess.Run);
            using (var bare = new MdAdapter(Front.NewFlow(), false))
            {
                // While only an adapter without SetAssembly is alive, an unknown name still fails
                // to load.
                Assert.Throws<FileNotFoundException>(() => Assembly.Load("NoSuchAssembly"));
                using (var adapter = new MdAdapter())
                {
                    adapter.SetAssembly(new Assembly[] { typeof(Assert).Assembly, plugin });
                    Assert.Same(plugin, Assembly.Load("CtpPlugin"));
                }
            }
            // Once both adapters are disposed the name fails again, so resolution ends with the
            // adapter that set it.
            Assert.Throws<FileNotFoundException>(() => Assembly.Load("CtpPlugin"));
        }
    }
}

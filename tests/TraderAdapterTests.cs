/*
 * Checks TraderAdapter the same way as the market-data tests: each test takes a fresh flow,
 * attaches handlers, builds native records with Front.Put and Front.RspInfo, and calls the trader
 * spi from Front.TraderSpi directly. Sessions, orders and quotes are followed through their
 * callbacks in sequence, connect then authenticate then log in, or rejection then order return
 * then trade, with each event recorded as a string so one assertion checks content and order
 * together. Other tests cover a bank account notice and a bare error response.
 */
using System.Collections.Generic;
using FenneLin.Ctp.CtpNet;
using Xunit;

namespace FenneLin.Ctp.CtpProxy.Tests
{
    public unsafe class TraderAdapterTests
    {
        [Fact]
        public void ConnectAuthenticateAndLogin()
        {
            string flow = Front.NewFlow();
            using (var adapter = new TraderAdapter(flow))
            {
                var seen = new List<string>();
                adapter.OnFrontConnected += () => seen.Add("connected");
                adapter.OnRspAuthenticate += (f, info, id, last) => seen.Add("authenticated " + f.UserProductInfo + " " + info.ErrorID);
                // The last flag is printed too, so the expected "True" confirms it reaches the
                // handler with the record.
                adapter.OnRspUserLogin += (f, info, id, last) => seen.Add("login " + f.UserID + " front " + f.FrontID + " session " + f.SessionID + " " + last);
                CThostFtdcRspAuthenticateField auth = default;
                Front.Put(auth.UserProductInfo, "client1");
                CThostFtdcRspUserLoginField login = default;
                Front.Put(login.UserID, "u1");
                login.FrontID = 2;
                login.SessionID = 99;
                CThostFtdcRspInfoField ok = Front.RspInfo(0, "");
                Native.CTraderSpi* spi = Front.TraderSpi(flow);
                spi->OnFrontConnected();
                spi->OnRspAuthenticate(&auth, &ok, 1, true);
                spi->OnRspUserLogin(&login, &ok, 2, true);
                Assert.Equal(new[] { "connected", "authenticated client1 0", "login u1 front 2 session 99 True" }, seen);
            }
        }

        [Fact]
        public void BankAccountNoticeCarriesItsRecord()
        {
            string flow = Front.NewFlow();
            using (var adapter = new TraderAdapter(flow))
            {
                CtpNetOpenAccountField got = null;
                adapter.OnRtnOpenAccountByBank += f => got = f;
                CThostFtdcOpenAccountField open = default;
                Front.Put(open.BankID, "1");
                Front.Put(open.CustomerName, "Lin");
                // Gender is a single sbyte character rather than text, so it is set directly and
                // compared through a byte cast of the adapter's field.
                open.Gender = (sbyte)'1';
                Front.Put(open.AccountID, "8001");
                open.ErrorID = 0;
                Front.Put(open.LongCustomerName, "Lin Fenne");
                Front.TraderSpi(flow)->OnRtnOpenAccountByBank(&open);
                Assert.Equal(("1", "Lin", (byte)'1', "8001", "Lin Fenne"), (got.BankID, got.CustomerName, (byte)got.Gender, got.AccountID, got.LongCustomerName));
            }
        }

        [Fact]
        public void OrderLifeRejectedInsertThenReturnAndTrade()
        {
            string flow = Front.NewFlow();
            using (var adapter = new TraderAdapter(flow))
            {
                var seen = new List<string>();
                // A rejected insert carries the input order record back, so OrderRef 1 identifies
                // the failed request alongside error 15 and request id 5.
                adapter.OnRspOrderInsert += (f, info, id, last) => seen.Add("rejected " + f.OrderRef + " " + info.ErrorID + " " + info.ErrorMsg + " " + id);
                // OrderStatus is a one-character code; the cast to char prints '0' as "0" rather
                // than its numeric value 48.
                adapter.OnRtnOrder += f => seen.Add("order " + f.OrderRef + " " + f.OrderSysID + " " + (char)f.OrderStatus + " " + f.VolumeTraded);
                adapter.OnRtnTrade += f => seen.Add("trade " + f.OrderSysID + " " + f.TradeID + " " + f.Price + " x " + f.Volume);
                Native.CTraderSpi* spi = Front.TraderSpi(flow);
                CThostFtdcInputOrderField bad = default;
                Front.Put(bad.OrderRef, "1");
                CThostFtdcRspInfoField error = Front.RspInfo(15, "bad price");
                spi->OnRspOrderInsert(&bad, &error, 5, true);
                CThostFtdcOrderField order = default;
                Front.Put(order.OrderRef, "2");
                Front.Put(order.OrderSysID, "S42");
                order.OrderStatus = (sbyte)'0';
                order.VolumeTraded = 2;
                spi->OnRtnOrder(&order);
                CThostFtdcTradeField trade = default;
                // The trade shares OrderSysID S42 with the order return, linking the two records
                // as a fill of that order.
                Front.Put(trade.OrderSysID, "S42");
                Front.Put(trade.TradeID, "T7");
                trade.Price = 3912.4;
                trade.Volume = 2;
                spi->OnRtnTrade(&trade);
                Assert.Equal(new[] { "rejected 1 15 bad price 5", "order 2 S42 0 2", "trade S42 T7 3912.4 x 2" }, seen);
            }
        }

        [Fact]
        public void QuoteLifeInsertResponseReturnAndErrorReturn()
        {
            string flow = Front.NewFlow();
            using (var adapter = new TraderAdapter(flow))
            {
                var seen = new List<string>();
                adapter.OnRspQuoteInsert += (f, info, id, last) => seen.Add("insert " + f.QuoteRef + " " + f.BidPrice + "/" + f.AskPrice + " " + info.ErrorID + " " + id);
                // The char cast prints status '3' as "3", as with the order status above.
                adapter.OnRtnQuote += f => seen.Add("quote " + f.QuoteRef + " " + f.QuoteSysID + " " + (char)f.QuoteStatus);
                adapter.OnErrRtnQuoteInsert += (f, info) => seen.Add("error " + f.QuoteRef + " " + info.ErrorID + " " + info.ErrorMsg);
                Native.CTraderSpi* spi = Front.TraderSpi(flow);
                CThostFtdcInputQuoteField input = default;
                Front.Put(input.QuoteRef, "3");
                input.BidPrice = 10.5;
                input.AskPrice = 11.5;
                CThostFtdcRspInfoField ok = Front.RspInfo(0, "");
                // The insert response and the later error return both use this input record, with
                // error 0 for the response and 31 for the error return.
                spi->OnRspQuoteInsert(&input, &ok, 8, true);
                CThostFtdcQuoteField quote = default;
                Front.Put(quote.QuoteRef, "3");
                Front.Put(quote.QuoteSysID, "Q9");
                quote.QuoteStatus = (sbyte)'3';
                spi->OnRtnQuote(&quote);
                CThostFtdcRspInfoField error = Front.RspInfo(31, "no quote right");
                // OnErrRtnQuoteInsert has no request id or last flag, so its handler gets only the
                // record and the info.
                spi->OnErrRtnQuoteInsert(&input, &error);
                Assert.Equal(new[] { "insert 3 10.5/11.5 0 8", "quote 3 Q9 3", "error 3 31 no quote right" }, seen);
            }
        }

        [Fact]
        public void RspErrorCarriesErrorIdMessageAndRequestId()
        {
            string flow = Front.NewFlow();
            using (var adapter = new TraderAdapter(flow))
            {
                var seen = new List<string>();
                adapter.OnRspError += (info, id, last) => seen.Add(info.ErrorID + " " + info.ErrorMsg + " " + id + " " + last);
                CThostFtdcRspInfoField info = Front.RspInfo(90, "query too frequent");
                // Request id 23 and the last flag must reach the handler alongside error 90 and
                // its message.
                Front.TraderSpi(flow)->OnRspError(&info, 23, true);
                Assert.Equal(new[] { "90 query too frequent 23 True" }, seen);
            }
        }
    }
}

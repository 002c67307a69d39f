/*
 * Sends a transfer notice and a failed transfer error return to TraderAdapter's spi and checks
 * both handlers in order; the notice uses the response transfer record, while the error return
 * carries the request record with its info.
 */
using System.Collections.Generic;
using Xunit;

namespace FenneLin.Ctp.CtpProxy.Tests
{
    public unsafe class TransferTests
    {
        [Fact]
        public void TransferNoticeAndFailedTransferErrorReturn()
        {
            string flow = Front.NewFlow();
            using (var adapter = new TraderAdapter(flow))
            {
                var seen = new List<string>();
                adapter.OnRtnFromBankToFutureByFuture += f => seen.Add("transfer " + f.BankID + " " + f.TradeAmount + " " + f.CurrencyID + " serial " + f.FutureSerial);
                adapter.OnErrRtnBankToFutureByFuture += (f, info) => seen.Add("failed " + f.TradeAmount + " " + info.ErrorID + " " + info.ErrorMsg);
                Native.CTraderSpi* spi = Front.TraderSpi(flow);
                CThostFtdcRspTransferField done = default;
                Front.Put(done.BankID, "1");
                Front.Put(done.CurrencyID, "CNY");
                done.TradeAmount = 5000;
                done.FutureSerial = 77;
                spi->OnRtnFromBankToFutureByFuture(&done);
                CThostFtdcReqTransferField request = default;
                // Only TradeAmount is set on the request, since the failure handler prints just
                // that and the error info.
                request.TradeAmount = 9000000;
                CThostFtdcRspInfoField error = Front.RspInfo(128, "insufficient bank balance");
                spi->OnErrRtnBankToFutureByFuture(&request, &error);
                Assert.Equal(new[] { "transfer 1 5000 CNY serial 77", "failed 9000000 128 insufficient bank balance" }, seen);
            }
        }
    }
}

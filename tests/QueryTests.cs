/*
 * Drives TraderAdapter's query responses through its spi: two position rows share request id 11
 * with only the second marked last, and an order query answered with a null record reaches its
 * handler as a null field.
 */
using System.Collections.Generic;
using Xunit;

namespace FenneLin.Ctp.CtpProxy.Tests
{
    public unsafe class QueryTests
    {
        [Fact]
        public void QueryAnswersArriveRowByRowAndAnEmptyAnswerAsNull()
        {
            string flow = Front.NewFlow();
            using (var adapter = new TraderAdapter(flow))
            {
                var seen = new List<string>();
                adapter.OnRspQryInvestorPosition += (f, info, id, last) => seen.Add("position " + f.InstrumentID + " " + f.Position + " " + id + " " + last);
                adapter.OnRspQryOrder += (f, info, id, last) => seen.Add("orders " + (f == null ? "none" : f.OrderRef) + " " + id + " " + last);
                Native.CTraderSpi* spi = Front.TraderSpi(flow);
                CThostFtdcInvestorPositionField row = default;
                Front.Put(row.InstrumentID, "IF2501");
                row.Position = 3;
                // The same row struct is rewritten and sent again, so the second row differs only
                // in instrument and position.
                spi->OnRspQryInvestorPosition(&row, null, 11, false);
                Front.Put(row.InstrumentID, "IF2503");
                row.Position = 1;
                spi->OnRspQryInvestorPosition(&row, null, 11, true);
                spi->OnRspQryOrder(null, null, 12, true);
                Assert.Equal(new[] { "position IF2501 3 11 False", "position IF2503 1 11 True", "orders none 12 True" }, seen);
            }
        }
    }
}

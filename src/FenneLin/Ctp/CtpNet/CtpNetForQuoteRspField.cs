/*
 * Holds six strings for trading day, instrument, system ID, time, action day and exchange, all
 * null until set.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetForQuoteRspField
    {
        public string TradingDay { get; set; }

        public string InstrumentID { get; set; }

        public string ForQuoteSysID { get; set; }

        public string ForQuoteTime { get; set; }

        public string ActionDay { get; set; }

        public string ExchangeID { get; set; }
    }
}

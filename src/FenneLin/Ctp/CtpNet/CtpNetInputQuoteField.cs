/*
 * Mutable holder of twenty-three values for a two-sided quote: price, volume, offset flag, hedge
 * flag and order ref each appear once for the ask side and once for the bid side, with shared keys
 * around them.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInputQuoteField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InstrumentID { get; set; }

        public string QuoteRef { get; set; }

        public string UserID { get; set; }

        /// <summary>
        /// The ask and bid prices are independent doubles; nothing checks AskPrice against
        /// BidPrice, and an unset side reads 0.
        /// </summary>
        public double AskPrice { get; set; }

        public double BidPrice { get; set; }

        public int AskVolume { get; set; }

        public int BidVolume { get; set; }

        public int RequestID { get; set; }

        public string BusinessUnit { get; set; }

        public CtpNetOffsetFlagType AskOffsetFlag { get; set; }

        public CtpNetOffsetFlagType BidOffsetFlag { get; set; }

        public CtpNetHedgeFlagType AskHedgeFlag { get; set; }

        public CtpNetHedgeFlagType BidHedgeFlag { get; set; }

        public string AskOrderRef { get; set; }

        public string BidOrderRef { get; set; }

        public string ForQuoteSysID { get; set; }

        public string ExchangeID { get; set; }

        public string InvestUnitID { get; set; }

        public string ClientID { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }
    }
}

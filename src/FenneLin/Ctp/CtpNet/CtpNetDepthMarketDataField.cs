/*
 * Holds one market data snapshot as settable properties with no behaviour: identifiers and times
 * as strings, prices and turnover as doubles, and volumes as ints. The five price levels on each
 * side are spelled out as numbered property pairs rather than arrays, so code that walks the
 * levels must name each property.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetDepthMarketDataField
    {
        public string TradingDay { get; set; }

        public string InstrumentID { get; set; }

        public string ExchangeID { get; set; }

        public string ExchangeInstID { get; set; }

        public double LastPrice { get; set; }

        public double PreSettlementPrice { get; set; }

        public double PreClosePrice { get; set; }

        public double PreOpenInterest { get; set; }

        public double OpenPrice { get; set; }

        public double HighestPrice { get; set; }

        public double LowestPrice { get; set; }

        /// <summary>
        /// Volume is an int while OpenInterest and PreOpenInterest are doubles, so conversions must
        /// keep those types apart.
        /// </summary>
        public int Volume { get; set; }

        public double Turnover { get; set; }

        public double OpenInterest { get; set; }

        public double ClosePrice { get; set; }

        public double SettlementPrice { get; set; }

        public double UpperLimitPrice { get; set; }

        public double LowerLimitPrice { get; set; }

        public double PreDelta { get; set; }

        public double CurrDelta { get; set; }

        /// <summary>
        /// UpdateTime is text and UpdateMillisec is a separate int, so a full timestamp needs both.
        /// </summary>
        public string UpdateTime { get; set; }

        public int UpdateMillisec { get; set; }

        /// <summary>
        /// Each level n pairs BidPriceN with BidVolumeN and AskPriceN with AskVolumeN, starting at
        /// level 1. An unset level reads 0.0 and 0.
        /// </summary>
        public double BidPrice1 { get; set; }

        public int BidVolume1 { get; set; }

        public double AskPrice1 { get; set; }

        public int AskVolume1 { get; set; }

        public double BidPrice2 { get; set; }

        public int BidVolume2 { get; set; }

        public double AskPrice2 { get; set; }

        public int AskVolume2 { get; set; }

        public double BidPrice3 { get; set; }

        public int BidVolume3 { get; set; }

        public double AskPrice3 { get; set; }

        public int AskVolume3 { get; set; }

        public double BidPrice4 { get; set; }

        public int BidVolume4 { get; set; }

        public double AskPrice4 { get; set; }

        public int AskVolume4 { get; set; }

        public double BidPrice5 { get; set; }

        public int BidVolume5 { get; set; }

        public double AskPrice5 { get; set; }

        public int AskVolume5 { get; set; }

        public double AveragePrice { get; set; }

        public string ActionDay { get; set; }
    }
}

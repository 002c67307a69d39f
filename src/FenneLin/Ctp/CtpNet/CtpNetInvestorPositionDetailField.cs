/*
 * Mutable holder of twenty-seven values for one position detail: keys, open date and trade, volume
 * and open price, settlement data, profits, margins and close figures. Nothing is derived from the
 * prices.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInvestorPositionDetailField
    {
        public string InstrumentID { get; set; }

        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        public CtpNetDirectionType Direction { get; set; }

        public string OpenDate { get; set; }

        public string TradeID { get; set; }

        /// <summary>
        /// Volume is an int and OpenPrice a double; neither has a range check.
        /// </summary>
        public int Volume { get; set; }

        public double OpenPrice { get; set; }

        public string TradingDay { get; set; }

        public int SettlementID { get; set; }

        public CtpNetTradeTypeType TradeType { get; set; }

        public string CombInstrumentID { get; set; }

        public string ExchangeID { get; set; }

        /// <summary>
        /// Profits are kept by date and by trade as four independent doubles; this class derives
        /// neither from the other.
        /// </summary>
        public double CloseProfitByDate { get; set; }

        public double CloseProfitByTrade { get; set; }

        public double PositionProfitByDate { get; set; }

        public double PositionProfitByTrade { get; set; }

        public double Margin { get; set; }

        public double ExchMargin { get; set; }

        public double MarginRateByMoney { get; set; }

        public double MarginRateByVolume { get; set; }

        public double LastSettlementPrice { get; set; }

        public double SettlementPrice { get; set; }

        /// <summary>
        /// Nothing keeps CloseVolume at or below Volume.
        /// </summary>
        public int CloseVolume { get; set; }

        public double CloseAmount { get; set; }

        public string InvestUnitID { get; set; }
    }
}

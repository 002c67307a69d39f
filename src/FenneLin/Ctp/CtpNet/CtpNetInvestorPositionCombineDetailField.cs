/*
 * Mutable holder of twenty-one values for one leg of a combined position: trade and combination
 * IDs, direction, amount, margins and rates, and leg numbering. Nothing is computed here.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInvestorPositionCombineDetailField
    {
        public string TradingDay { get; set; }

        public string OpenDate { get; set; }

        public string ExchangeID { get; set; }

        public int SettlementID { get; set; }

        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string ComTradeID { get; set; }

        public string TradeID { get; set; }

        public string InstrumentID { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        public CtpNetDirectionType Direction { get; set; }

        /// <summary>
        /// TotalAmt is an int, unlike the double money fields after it.
        /// </summary>
        public int TotalAmt { get; set; }

        public double Margin { get; set; }

        public double ExchMargin { get; set; }

        public double MarginRateByMoney { get; set; }

        public double MarginRateByVolume { get; set; }

        /// <summary>
        /// Plain ints; nothing bounds them or links them to CombInstrumentID.
        /// </summary>
        public int LegID { get; set; }

        public int LegMultiple { get; set; }

        public string CombInstrumentID { get; set; }

        public int TradeGroupID { get; set; }

        public string InvestUnitID { get; set; }
    }
}

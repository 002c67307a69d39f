/*
 * Mutable holder of forty-six values summarizing a position: yesterday, today and total
 * quantities, frozen quantities and amounts, open and close figures, costs, margins, cash,
 * commission, profits, settlement prices, combination and option-related counts. It stores figures
 * only and derives none of them.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInvestorPositionField
    {
        public string InstrumentID { get; set; }

        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        /// <summary>
        /// PosiDirection uses its own enum type, not the CtpNetDirectionType of the detail records,
        /// so values cannot be assigned across without conversion.
        /// </summary>
        public CtpNetPosiDirectionType PosiDirection { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        public CtpNetPositionDateType PositionDate { get; set; }

        /// <summary>
        /// YdPosition, Position and TodayPosition are set independently; no relation among them is
        /// computed or checked here.
        /// </summary>
        public int YdPosition { get; set; }

        public int Position { get; set; }

        /// <summary>
        /// Frozen quantities are ints and their amounts doubles, paired long and short; nothing
        /// keeps an amount consistent with its quantity.
        /// </summary>
        public int LongFrozen { get; set; }

        public int ShortFrozen { get; set; }

        public double LongFrozenAmount { get; set; }

        public double ShortFrozenAmount { get; set; }

        public int OpenVolume { get; set; }

        public int CloseVolume { get; set; }

        public double OpenAmount { get; set; }

        public double CloseAmount { get; set; }

        public double PositionCost { get; set; }

        public double PreMargin { get; set; }

        public double UseMargin { get; set; }

        public double FrozenMargin { get; set; }

        public double FrozenCash { get; set; }

        public double FrozenCommission { get; set; }

        public double CashIn { get; set; }

        public double Commission { get; set; }

        public double CloseProfit { get; set; }

        public double PositionProfit { get; set; }

        public double PreSettlementPrice { get; set; }

        public double SettlementPrice { get; set; }

        public string TradingDay { get; set; }

        public int SettlementID { get; set; }

        public double OpenCost { get; set; }

        public double ExchangeMargin { get; set; }

        public int CombPosition { get; set; }

        public int CombLongFrozen { get; set; }

        public int CombShortFrozen { get; set; }

        /// <summary>
        /// These sit beside the single CloseProfit above with no link between them.
        /// </summary>
        public double CloseProfitByDate { get; set; }

        public double CloseProfitByTrade { get; set; }

        public int TodayPosition { get; set; }

        public double MarginRateByMoney { get; set; }

        public double MarginRateByVolume { get; set; }

        public int StrikeFrozen { get; set; }

        public double StrikeFrozenAmount { get; set; }

        public int AbandonFrozen { get; set; }

        public string ExchangeID { get; set; }

        public int YdStrikeFrozen { get; set; }

        public string InvestUnitID { get; set; }
    }
}

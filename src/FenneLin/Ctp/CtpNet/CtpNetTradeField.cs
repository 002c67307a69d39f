/*
 * Holds one trade as flat auto-properties: identifiers, direction, role, flags, price and volume,
 * timestamps, type and source enums, and sequence and settlement numbers. There is no logic, and
 * each member keeps its type default until assigned.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetTradeField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InstrumentID { get; set; }

        public string OrderRef { get; set; }

        public string UserID { get; set; }

        public string ExchangeID { get; set; }

        public string TradeID { get; set; }

        public CtpNetDirectionType Direction { get; set; }

        public string OrderSysID { get; set; }

        public string ParticipantID { get; set; }

        public string ClientID { get; set; }

        public CtpNetTradingRoleType TradingRole { get; set; }

        public string ExchangeInstID { get; set; }

        public CtpNetOffsetFlagType OffsetFlag { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        /// <summary>
        /// Price is a double and Volume an int. Nothing here computes or stores their product, so
        /// any notional value is left to callers.
        /// </summary>
        public double Price { get; set; }

        public int Volume { get; set; }

        /// <summary>
        /// TradeDate, TradeTime and TradingDay are plain strings with no parsing or format check.
        /// </summary>
        public string TradeDate { get; set; }

        public string TradeTime { get; set; }

        public CtpNetTradeTypeType TradeType { get; set; }

        public CtpNetPriceSourceType PriceSource { get; set; }

        public string TraderID { get; set; }

        public string OrderLocalID { get; set; }

        public string ClearingPartID { get; set; }

        public string BusinessUnit { get; set; }

        public int SequenceNo { get; set; }

        public string TradingDay { get; set; }

        public int SettlementID { get; set; }

        public int BrokerOrderSeq { get; set; }

        public CtpNetTradeSourceType TradeSource { get; set; }

        public string InvestUnitID { get; set; }
    }
}

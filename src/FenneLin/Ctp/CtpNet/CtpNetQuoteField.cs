/*
 * Holds one two-sided quote as flat auto-properties: identifiers, ask and bid parameters, exchange
 * and session values, status, timestamps and sequence numbers. There is no logic, and every member
 * can be set independently. Unset strings are null, and unset numbers are 0.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetQuoteField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InstrumentID { get; set; }

        public string QuoteRef { get; set; }

        public string UserID { get; set; }

        /// <summary>
        /// Each side has its own price, volume, offset flag, hedge flag, order system ID and order
        /// reference. Prices are doubles, and the class checks no relation between the sides, such
        /// as ask above bid.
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

        public string QuoteLocalID { get; set; }

        public string ExchangeID { get; set; }

        public string ParticipantID { get; set; }

        public string ClientID { get; set; }

        public string ExchangeInstID { get; set; }

        public string TraderID { get; set; }

        public int InstallID { get; set; }

        public int NotifySequence { get; set; }

        public CtpNetOrderSubmitStatusType OrderSubmitStatus { get; set; }

        public string TradingDay { get; set; }

        public int SettlementID { get; set; }

        public string QuoteSysID { get; set; }

        /// <summary>
        /// InsertDate, InsertTime and CancelTime are plain strings with no format check.
        /// </summary>
        public string InsertDate { get; set; }

        public string InsertTime { get; set; }

        public string CancelTime { get; set; }

        /// <summary>
        /// QuoteStatus uses CtpNetOrderStatusType, the same enum as the order classes' OrderStatus,
        /// so values can be assigned across without conversion.
        /// </summary>
        public CtpNetOrderStatusType QuoteStatus { get; set; }

        public string ClearingPartID { get; set; }

        public int SequenceNo { get; set; }

        public string AskOrderSysID { get; set; }

        public string BidOrderSysID { get; set; }

        public int FrontID { get; set; }

        public int SessionID { get; set; }

        public string UserProductInfo { get; set; }

        public string StatusMsg { get; set; }

        public string ActiveUserID { get; set; }

        public int BrokerQuoteSeq { get; set; }

        public string AskOrderRef { get; set; }

        public string BidOrderRef { get; set; }

        public string ForQuoteSysID { get; set; }

        public string BranchID { get; set; }

        public string InvestUnitID { get; set; }

        public string AccountID { get; set; }

        public string CurrencyID { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }
    }
}

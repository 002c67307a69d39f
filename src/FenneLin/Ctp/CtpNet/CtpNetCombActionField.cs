/*
 * Holds one combination action record as settable properties with no logic. It includes every
 * property of the input combination action record and adds exchange-side, status and sequencing
 * properties.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetCombActionField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InstrumentID { get; set; }

        public string CombActionRef { get; set; }

        public string UserID { get; set; }

        public CtpNetDirectionType Direction { get; set; }

        /// <summary>
        /// Volume is an int starting at 0. No range is enforced here, so negative counts are
        /// accepted.
        /// </summary>
        public int Volume { get; set; }

        public CtpNetCombDirectionType CombDirection { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        public string ActionLocalID { get; set; }

        public string ExchangeID { get; set; }

        public string ParticipantID { get; set; }

        public string ClientID { get; set; }

        public string ExchangeInstID { get; set; }

        public string TraderID { get; set; }

        public int InstallID { get; set; }

        /// <summary>
        /// ActionStatus uses the order-action status enum type and starts at its zero value until
        /// set.
        /// </summary>
        public CtpNetOrderActionStatusType ActionStatus { get; set; }

        /// <summary>
        /// NotifySequence, SettlementID, SequenceNo, FrontID and SessionID are independent ints,
        /// each 0 until assigned.
        /// </summary>
        public int NotifySequence { get; set; }

        public string TradingDay { get; set; }

        public int SettlementID { get; set; }

        public int SequenceNo { get; set; }

        public int FrontID { get; set; }

        public int SessionID { get; set; }

        public string UserProductInfo { get; set; }

        public string StatusMsg { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }

        public string ComTradeID { get; set; }

        public string BranchID { get; set; }

        public string InvestUnitID { get; set; }
    }
}

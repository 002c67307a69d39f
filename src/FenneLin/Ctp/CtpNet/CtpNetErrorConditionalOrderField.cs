/*
 * Holds one conditional-order error record as settable properties with no behaviour. It covers the
 * order's request values, its exchange-side and status values, timestamps as strings, and an
 * ErrorID with ErrorMsg pair. Combined flags are split into five numbered offset properties and
 * five numbered hedge properties rather than stored as a string or array.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetErrorConditionalOrderField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InstrumentID { get; set; }

        public string OrderRef { get; set; }

        public string UserID { get; set; }

        public CtpNetOrderPriceTypeType OrderPriceType { get; set; }

        public CtpNetDirectionType Direction { get; set; }

        /// <summary>
        /// CombOffsetFlag1 through CombOffsetFlag5 are separate properties, each starting at its
        /// enum's zero value. Nothing here links how many are set to any other property.
        /// </summary>
        public CtpNetOffsetFlagType CombOffsetFlag1 { get; set; }

        public CtpNetOffsetFlagType CombOffsetFlag2 { get; set; }

        public CtpNetOffsetFlagType CombOffsetFlag3 { get; set; }

        public CtpNetOffsetFlagType CombOffsetFlag4 { get; set; }

        public CtpNetOffsetFlagType CombOffsetFlag5 { get; set; }

        public CtpNetHedgeFlagType CombHedgeFlag1 { get; set; }

        public CtpNetHedgeFlagType CombHedgeFlag2 { get; set; }

        public CtpNetHedgeFlagType CombHedgeFlag3 { get; set; }

        public CtpNetHedgeFlagType CombHedgeFlag4 { get; set; }

        public CtpNetHedgeFlagType CombHedgeFlag5 { get; set; }

        /// <summary>
        /// LimitPrice and StopPrice are doubles starting at 0.0, and VolumeTotalOriginal and
        /// MinVolume are ints starting at 0. No relation between them is checked.
        /// </summary>
        public double LimitPrice { get; set; }

        public int VolumeTotalOriginal { get; set; }

        public CtpNetTimeConditionType TimeCondition { get; set; }

        public string GTDDate { get; set; }

        public CtpNetVolumeConditionType VolumeCondition { get; set; }

        public int MinVolume { get; set; }

        public CtpNetContingentConditionType ContingentCondition { get; set; }

        public double StopPrice { get; set; }

        public CtpNetForceCloseReasonType ForceCloseReason { get; set; }

        /// <summary>
        /// IsAutoSuspend, UserForceClose and IsSwapOrder are ints, not bools, so any integer is
        /// accepted and callers decide how non-zero values are read.
        /// </summary>
        public int IsAutoSuspend { get; set; }

        public string BusinessUnit { get; set; }

        public int RequestID { get; set; }

        public string OrderLocalID { get; set; }

        public string ExchangeID { get; set; }

        public string ParticipantID { get; set; }

        public string ClientID { get; set; }

        public string ExchangeInstID { get; set; }

        public string TraderID { get; set; }

        public int InstallID { get; set; }

        public CtpNetOrderSubmitStatusType OrderSubmitStatus { get; set; }

        public int NotifySequence { get; set; }

        public string TradingDay { get; set; }

        public int SettlementID { get; set; }

        public string OrderSysID { get; set; }

        public CtpNetOrderSourceType OrderSource { get; set; }

        public CtpNetOrderStatusType OrderStatus { get; set; }

        public CtpNetOrderTypeType OrderType { get; set; }

        /// <summary>
        /// VolumeTraded and VolumeTotal are independent ints; the class does not keep them
        /// consistent with VolumeTotalOriginal.
        /// </summary>
        public int VolumeTraded { get; set; }

        public int VolumeTotal { get; set; }

        /// <summary>
        /// InsertDate, InsertTime, ActiveTime, SuspendTime, UpdateTime and CancelTime are plain
        /// strings with no format check.
        /// </summary>
        public string InsertDate { get; set; }

        public string InsertTime { get; set; }

        public string ActiveTime { get; set; }

        public string SuspendTime { get; set; }

        public string UpdateTime { get; set; }

        public string CancelTime { get; set; }

        public string ActiveTraderID { get; set; }

        public string ClearingPartID { get; set; }

        public int SequenceNo { get; set; }

        public int FrontID { get; set; }

        public int SessionID { get; set; }

        public string UserProductInfo { get; set; }

        public string StatusMsg { get; set; }

        public int UserForceClose { get; set; }

        public string ActiveUserID { get; set; }

        public int BrokerOrderSeq { get; set; }

        public string RelativeOrderSysID { get; set; }

        public int ZCETotalTradedVolume { get; set; }

        /// <summary>
        /// ErrorID is 0 and ErrorMsg is null until assigned, and each is set separately.
        /// </summary>
        public int ErrorID { get; set; }

        public string ErrorMsg { get; set; }

        public int IsSwapOrder { get; set; }

        public string BranchID { get; set; }

        public string InvestUnitID { get; set; }

        public string AccountID { get; set; }

        public string CurrencyID { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }
    }
}

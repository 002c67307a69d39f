/*
 * Mutable holder of thirty-eight values describing a new order: identity keys, price type and
 * direction, five offset and five hedge flag slots, price and volume terms, conditions and client
 * details. Nothing is computed or checked.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInputOrderField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InstrumentID { get; set; }

        public string OrderRef { get; set; }

        public string UserID { get; set; }

        public CtpNetOrderPriceTypeType OrderPriceType { get; set; }

        public CtpNetDirectionType Direction { get; set; }

        /// <summary>
        /// Five numbered properties instead of an array, so exactly five slots exist; unused ones
        /// keep the enum's zero value and a sixth cannot be expressed.
        /// </summary>
        public CtpNetOffsetFlagType CombOffsetFlag1 { get; set; }

        public CtpNetOffsetFlagType CombOffsetFlag2 { get; set; }

        public CtpNetOffsetFlagType CombOffsetFlag3 { get; set; }

        public CtpNetOffsetFlagType CombOffsetFlag4 { get; set; }

        public CtpNetOffsetFlagType CombOffsetFlag5 { get; set; }

        /// <summary>
        /// Numbered to match the offset slots above; nothing here keeps the two sets consistent.
        /// </summary>
        public CtpNetHedgeFlagType CombHedgeFlag1 { get; set; }

        public CtpNetHedgeFlagType CombHedgeFlag2 { get; set; }

        public CtpNetHedgeFlagType CombHedgeFlag3 { get; set; }

        public CtpNetHedgeFlagType CombHedgeFlag4 { get; set; }

        public CtpNetHedgeFlagType CombHedgeFlag5 { get; set; }

        public double LimitPrice { get; set; }

        public int VolumeTotalOriginal { get; set; }

        public CtpNetTimeConditionType TimeCondition { get; set; }

        /// <summary>
        /// A string, so no date format is checked; left unset it is null.
        /// </summary>
        public string GTDDate { get; set; }

        public CtpNetVolumeConditionType VolumeCondition { get; set; }

        /// <summary>
        /// Nothing requires MinVolume to be at most VolumeTotalOriginal.
        /// </summary>
        public int MinVolume { get; set; }

        public CtpNetContingentConditionType ContingentCondition { get; set; }

        public double StopPrice { get; set; }

        public CtpNetForceCloseReasonType ForceCloseReason { get; set; }

        /// <summary>
        /// An int rather than a bool, as are UserForceClose and IsSwapOrder, so any integer is
        /// accepted.
        /// </summary>
        public int IsAutoSuspend { get; set; }

        public string BusinessUnit { get; set; }

        public int RequestID { get; set; }

        public int UserForceClose { get; set; }

        public int IsSwapOrder { get; set; }

        public string ExchangeID { get; set; }

        public string InvestUnitID { get; set; }

        public string AccountID { get; set; }

        public string CurrencyID { get; set; }

        public string ClientID { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }
    }
}

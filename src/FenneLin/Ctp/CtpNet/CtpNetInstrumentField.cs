/*
 * Mutable holder of thirty-one properties of an instrument: identifiers, product class, delivery
 * period, order volume limits, contract size and tick, lifecycle dates, trading state, margin
 * ratios and option fields. No value is derived or checked.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInstrumentField
    {
        public string InstrumentID { get; set; }

        public string ExchangeID { get; set; }

        public string InstrumentName { get; set; }

        public string ExchangeInstID { get; set; }

        public string ProductID { get; set; }

        public CtpNetProductClassType ProductClass { get; set; }

        /// <summary>
        /// Year and month are separate ints, not a date, so a month of 13 is storable.
        /// </summary>
        public int DeliveryYear { get; set; }

        public int DeliveryMonth { get; set; }

        /// <summary>
        /// Each max and min pair is independent; nothing keeps min at or below max.
        /// </summary>
        public int MaxMarketOrderVolume { get; set; }

        public int MinMarketOrderVolume { get; set; }

        public int MaxLimitOrderVolume { get; set; }

        public int MinLimitOrderVolume { get; set; }

        public int VolumeMultiple { get; set; }

        /// <summary>
        /// A double, so price arithmetic carries binary rounding; 0.3 / 0.1 does not give exactly
        /// 3.
        /// </summary>
        public double PriceTick { get; set; }

        public string CreateDate { get; set; }

        public string OpenDate { get; set; }

        public string ExpireDate { get; set; }

        public string StartDelivDate { get; set; }

        public string EndDelivDate { get; set; }

        public CtpNetInstLifePhaseType InstLifePhase { get; set; }

        /// <summary>
        /// An int rather than a bool, so values other than 0 and 1 are accepted.
        /// </summary>
        public int IsTrading { get; set; }

        public CtpNetPositionTypeType PositionType { get; set; }

        public CtpNetPositionDateTypeType PositionDateType { get; set; }

        public double LongMarginRatio { get; set; }

        public double ShortMarginRatio { get; set; }

        public CtpNetMaxMarginSideAlgorithmType MaxMarginSideAlgorithm { get; set; }

        public string UnderlyingInstrID { get; set; }

        public double StrikePrice { get; set; }

        public CtpNetOptionsTypeType OptionsType { get; set; }

        public double UnderlyingMultiple { get; set; }

        public CtpNetCombinationTypeType CombinationType { get; set; }
    }
}

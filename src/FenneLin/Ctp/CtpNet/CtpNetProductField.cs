/*
 * Describes one product as plain settable properties: identifiers, class, sizing, tick, order
 * volume limits, and position and currency settings. Nothing is validated.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetProductField
    {
        public string ProductID { get; set; }

        public string ProductName { get; set; }

        public string ExchangeID { get; set; }

        public CtpNetProductClassType ProductClass { get; set; }

        public int VolumeMultiple { get; set; }

        public double PriceTick { get; set; }

        /// <summary>
        /// The four minimum and maximum order volume limits are independent ints. Nothing here
        /// keeps each minimum at or below its maximum.
        /// </summary>
        public int MaxMarketOrderVolume { get; set; }

        public int MinMarketOrderVolume { get; set; }

        public int MaxLimitOrderVolume { get; set; }

        public int MinLimitOrderVolume { get; set; }

        public CtpNetPositionTypeType PositionType { get; set; }

        public CtpNetPositionDateTypeType PositionDateType { get; set; }

        public CtpNetCloseDealTypeType CloseDealType { get; set; }

        public string TradeCurrencyID { get; set; }

        public CtpNetMortgageFundUseRangeType MortgageFundUseRange { get; set; }

        public string ExchangeProductID { get; set; }

        public double UnderlyingMultiple { get; set; }
    }
}

/*
 * Holds four enum-typed settings and four identifier strings as settable properties, none
 * validated. The enum properties stay at their type's zero value until assigned.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetBrokerTradingParamsField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public CtpNetMarginPriceTypeType MarginPriceType { get; set; }

        public CtpNetAlgorithmType Algorithm { get; set; }

        public CtpNetIncludeCloseProfitType AvailIncludeCloseProfit { get; set; }

        public string CurrencyID { get; set; }

        public CtpNetOptionRoyaltyPriceTypeType OptionRoyaltyPriceType { get; set; }

        public string AccountID { get; set; }
    }
}

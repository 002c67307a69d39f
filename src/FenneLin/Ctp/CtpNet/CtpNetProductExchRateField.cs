/*
 * Pairs ProductID and QuoteCurrencyID with a double ExchangeRate and an ExchangeID. ExchangeRate
 * starts at 0, and nothing is checked.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetProductExchRateField
    {
        public string ProductID { get; set; }

        public string QuoteCurrencyID { get; set; }

        public double ExchangeRate { get; set; }

        public string ExchangeID { get; set; }
    }
}

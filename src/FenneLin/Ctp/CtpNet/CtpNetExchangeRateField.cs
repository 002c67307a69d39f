/*
 * Holds a rate between two currency IDs, with FromCurrencyUnit and ExchangeRate as doubles that
 * are 0.0 until set.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetExchangeRateField
    {
        public string BrokerID { get; set; }

        public string FromCurrencyID { get; set; }

        public double FromCurrencyUnit { get; set; }

        public string ToCurrencyID { get; set; }

        public double ExchangeRate { get; set; }
    }
}

/*
 * Holds two strings and an enum-typed ExchangeProperty that starts at its type's zero value.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetExchangeField
    {
        public string ExchangeID { get; set; }

        public string ExchangeName { get; set; }

        public CtpNetExchangePropertyType ExchangeProperty { get; set; }
    }
}

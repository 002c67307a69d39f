/*
 * Holds a for-quote request as nine strings, all null until set. Each also appears in the
 * for-quote record, and nothing here checks them.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInputForQuoteField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InstrumentID { get; set; }

        public string ForQuoteRef { get; set; }

        public string UserID { get; set; }

        public string ExchangeID { get; set; }

        public string InvestUnitID { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }
    }
}

/*
 * Holds the request-side subset of the batch order action record: the same identifiers and
 * reference ints, without the exchange-side or status properties. It has no logic.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInputBatchOrderActionField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public int OrderActionRef { get; set; }

        public int RequestID { get; set; }

        public int FrontID { get; set; }

        public int SessionID { get; set; }

        public string ExchangeID { get; set; }

        public string UserID { get; set; }

        public string InvestUnitID { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }
    }
}

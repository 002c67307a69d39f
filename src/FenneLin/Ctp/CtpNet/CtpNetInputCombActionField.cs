/*
 * Holds the properties of a combination action request, each of which also appears in the
 * combination action record. It has no logic.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInputCombActionField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InstrumentID { get; set; }

        public string CombActionRef { get; set; }

        public string UserID { get; set; }

        public CtpNetDirectionType Direction { get; set; }

        /// <summary>
        /// Volume is an int starting at 0, with no range check here.
        /// </summary>
        public int Volume { get; set; }

        public CtpNetCombDirectionType CombDirection { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        public string ExchangeID { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }

        public string InvestUnitID { get; set; }
    }
}

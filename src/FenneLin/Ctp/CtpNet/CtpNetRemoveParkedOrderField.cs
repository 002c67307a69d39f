/*
 * Names one parked order by four identifier strings, none of which is checked.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetRemoveParkedOrderField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string ParkedOrderID { get; set; }

        public string InvestUnitID { get; set; }
    }
}

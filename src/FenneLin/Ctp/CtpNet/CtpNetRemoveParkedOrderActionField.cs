/*
 * Names one parked order action by four identifier strings, none of which is checked.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetRemoveParkedOrderActionField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string ParkedOrderActionID { get; set; }

        public string InvestUnitID { get; set; }
    }
}

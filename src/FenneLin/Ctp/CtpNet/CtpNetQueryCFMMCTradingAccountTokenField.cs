/*
 * Groups three identifier strings, each null until a caller sets it.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetQueryCFMMCTradingAccountTokenField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InvestUnitID { get; set; }
    }
}

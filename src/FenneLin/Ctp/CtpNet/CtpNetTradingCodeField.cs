/*
 * Describes one trading code record. It holds investor, broker, exchange, client, branch and
 * invest-unit IDs, an int IsActive, and two byte-backed enum kinds. Nothing is validated, so unset
 * members read null or 0.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetTradingCodeField
    {
        public string InvestorID { get; set; }

        public string BrokerID { get; set; }

        public string ExchangeID { get; set; }

        public string ClientID { get; set; }

        public int IsActive { get; set; }

        public CtpNetClientIDTypeType ClientIDType { get; set; }

        public string BranchID { get; set; }

        public CtpNetBizTypeType BizType { get; set; }

        public string InvestUnitID { get; set; }
    }
}

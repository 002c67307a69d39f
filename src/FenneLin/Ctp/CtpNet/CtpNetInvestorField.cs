/*
 * Mutable holder of an investor's identity, contact details, open date and model IDs; all values
 * are strings except the card type enum and IsActive.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInvestorField
    {
        public string InvestorID { get; set; }

        public string BrokerID { get; set; }

        public string InvestorGroupID { get; set; }

        public string InvestorName { get; set; }

        public CtpNetIdCardTypeType IdentifiedCardType { get; set; }

        public string IdentifiedCardNo { get; set; }

        /// <summary>
        /// An int rather than a bool, so any integer is accepted.
        /// </summary>
        public int IsActive { get; set; }

        public string Telephone { get; set; }

        public string Address { get; set; }

        public string OpenDate { get; set; }

        public string Mobile { get; set; }

        public string CommModelID { get; set; }

        public string MarginModelID { get; set; }
    }
}

/*
 * Links ProductID and ExchangeID to a ProductGroupID. All three are strings that start null.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetProductGroupField
    {
        public string ProductID { get; set; }

        public string ExchangeID { get; set; }

        public string ProductGroupID { get; set; }
    }
}

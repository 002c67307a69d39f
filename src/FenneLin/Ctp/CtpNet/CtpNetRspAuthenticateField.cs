/*
 * Three strings for broker, user and product info, each null until set.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetRspAuthenticateField
    {
        public string BrokerID { get; set; }

        public string UserID { get; set; }

        public string UserProductInfo { get; set; }
    }
}

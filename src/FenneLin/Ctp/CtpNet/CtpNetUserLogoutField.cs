/*
 * Broker and user IDs echoed to RspUserLogout handlers; unset strings are null.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetUserLogoutField
    {
        public string BrokerID { get; set; }

        public string UserID { get; set; }
    }
}

/*
 * Old and new password with broker and user IDs, as passed to RspUserPasswordUpdate handlers.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetUserPasswordUpdateField
    {
        public string BrokerID { get; set; }

        public string UserID { get; set; }

        public string OldPassword { get; set; }

        public string NewPassword { get; set; }
    }
}

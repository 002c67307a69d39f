/*
 * Pairs an int ErrorID, defaulting to 0, with a string ErrorMsg, defaulting to null. Nothing here
 * links the two.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetRspInfoField
    {
        public int ErrorID { get; set; }

        public string ErrorMsg { get; set; }
    }
}

namespace FenneLin.Ctp.CtpNet
{
    /// <summary>
    /// Holds a broker ID, notice content and sequence label as three strings.
    /// </summary>
    public class CtpNetNoticeField
    {
        public string BrokerID { get; set; }

        public string Content { get; set; }

        public string SequenceLabel { get; set; }
    }
}

/*
 * Wraps a single InstrumentID string, which is null until set and never checked.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetSpecificInstrumentField
    {
        public string InstrumentID { get; set; }
    }
}

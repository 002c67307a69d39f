/*
 * Holds broker, instrument and exchange strings with a double GuarantRatio that is 0.0 until set
 * and is not range-checked.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetCombInstrumentGuardField
    {
        public string BrokerID { get; set; }

        public string InstrumentID { get; set; }

        public double GuarantRatio { get; set; }

        public string ExchangeID { get; set; }
    }
}

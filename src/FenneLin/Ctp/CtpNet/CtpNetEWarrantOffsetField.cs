/*
 * Holds trading day, broker, investor, exchange and instrument strings with a direction, a hedge
 * flag and an int Volume. It has no logic, and Volume starts at 0.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetEWarrantOffsetField
    {
        public string TradingDay { get; set; }

        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string ExchangeID { get; set; }

        public string InstrumentID { get; set; }

        public CtpNetDirectionType Direction { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        public int Volume { get; set; }

        public string InvestUnitID { get; set; }
    }
}

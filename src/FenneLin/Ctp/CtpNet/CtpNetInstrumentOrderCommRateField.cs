/*
 * Mutable holder of per-volume charges for placing and for acting on orders in one instrument,
 * keyed by investor range, broker, investor, hedge flag, exchange and invest unit.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInstrumentOrderCommRateField
    {
        public string InstrumentID { get; set; }

        public CtpNetInvestorRangeType InvestorRange { get; set; }

        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        public double OrderCommByVolume { get; set; }

        public double OrderActionCommByVolume { get; set; }

        public string ExchangeID { get; set; }

        public string InvestUnitID { get; set; }
    }
}

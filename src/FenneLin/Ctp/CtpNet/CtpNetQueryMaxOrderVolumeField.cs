/*
 * Combines the inputs of a maximum-volume query with a MaxVolume result slot in one object.
 * Nothing is validated.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetQueryMaxOrderVolumeField
    {
        public string BrokerID { get; set; }

        public string InvestorID { get; set; }

        public string InstrumentID { get; set; }

        public CtpNetDirectionType Direction { get; set; }

        public CtpNetOffsetFlagType OffsetFlag { get; set; }

        public CtpNetHedgeFlagType HedgeFlag { get; set; }

        /// <summary>
        /// MaxVolume starts at 0, so an unfilled result looks the same as a true zero.
        /// </summary>
        public int MaxVolume { get; set; }

        public string ExchangeID { get; set; }

        public string InvestUnitID { get; set; }
    }
}

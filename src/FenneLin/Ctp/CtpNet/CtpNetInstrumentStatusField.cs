/*
 * Mutable holder of an instrument's trading status, the segment number, when it was entered and
 * why.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetInstrumentStatusField
    {
        public string ExchangeID { get; set; }

        public string ExchangeInstID { get; set; }

        public string SettlementGroupID { get; set; }

        public string InstrumentID { get; set; }

        public CtpNetInstrumentStatusType InstrumentStatus { get; set; }

        public int TradingSegmentSN { get; set; }

        /// <summary>
        /// A string, so its time format is not checked.
        /// </summary>
        public string EnterTime { get; set; }

        public CtpNetInstStatusEnterReasonType EnterReason { get; set; }
    }
}

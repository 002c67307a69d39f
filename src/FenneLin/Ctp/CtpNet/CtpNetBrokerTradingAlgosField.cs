/*
 * Groups broker, exchange and instrument strings with three enum-typed algorithm properties, each
 * at its type's zero value until set. The class has no behaviour.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetBrokerTradingAlgosField
    {
        public string BrokerID { get; set; }

        public string ExchangeID { get; set; }

        public string InstrumentID { get; set; }

        public CtpNetHandlePositionAlgoIDType HandlePositionAlgoID { get; set; }

        public CtpNetFindMarginRateAlgoIDType FindMarginRateAlgoID { get; set; }

        public CtpNetHandleTradingAccountAlgoIDType HandleTradingAccountAlgoID { get; set; }
    }
}

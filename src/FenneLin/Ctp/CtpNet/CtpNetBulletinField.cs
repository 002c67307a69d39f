/*
 * Holds one bulletin record as settable properties with no logic. Text properties such as Content
 * are unbounded strings here.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetBulletinField
    {
        public string ExchangeID { get; set; }

        public string TradingDay { get; set; }

        public int BulletinID { get; set; }

        public int SequenceNo { get; set; }

        public string NewsType { get; set; }

        /// <summary>
        /// NewsUrgency is a single byte, so it holds 0 to 255 and starts at 0.
        /// </summary>
        public byte NewsUrgency { get; set; }

        public string SendTime { get; set; }

        public string Abstract { get; set; }

        public string ComeFrom { get; set; }

        public string Content { get; set; }

        public string URLLink { get; set; }

        public string MarketID { get; set; }
    }
}

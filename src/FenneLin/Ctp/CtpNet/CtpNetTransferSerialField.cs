/*
 * Holds one bank-to-futures transfer record as passed to RspQryTransferSerial handlers. It carries
 * serial numbers, dates and times as strings, bank and futures account details, the amount and
 * fees, a status flag, and its own error code and message. Every member is an unchecked
 * auto-property, so unset strings read null and numbers read 0.
 */
namespace FenneLin.Ctp.CtpNet
{
    public class CtpNetTransferSerialField
    {
        public int PlateSerial { get; set; }

        public string TradeDate { get; set; }

        public string TradingDay { get; set; }

        public string TradeTime { get; set; }

        public string TradeCode { get; set; }

        public int SessionID { get; set; }

        public string BankID { get; set; }

        public string BankBranchID { get; set; }

        public CtpNetBankAccTypeType BankAccType { get; set; }

        public string BankAccount { get; set; }

        public string BankSerial { get; set; }

        public string BrokerID { get; set; }

        public string BrokerBranchID { get; set; }

        public CtpNetFutureAccTypeType FutureAccType { get; set; }

        public string AccountID { get; set; }

        public string InvestorID { get; set; }

        public int FutureSerial { get; set; }

        public CtpNetIdCardTypeType IdCardType { get; set; }

        public string IdentifiedCardNo { get; set; }

        public string CurrencyID { get; set; }

        /// <summary>
        /// Amounts and fees are double, so decimal sums drift: 0.1 + 0.2 gives 0.30000000000000004.
        /// Round before comparing or showing them.
        /// </summary>
        public double TradeAmount { get; set; }

        public double CustFee { get; set; }

        public double BrokerFee { get; set; }

        public CtpNetAvailabilityFlagType AvailabilityFlag { get; set; }

        public string OperatorCode { get; set; }

        public string BankNewAccount { get; set; }

        /// <summary>
        /// This error pair is part of the record itself and is separate from the CtpNetRspInfoField
        /// passed beside it.
        /// </summary>
        public int ErrorID { get; set; }

        public string ErrorMsg { get; set; }
    }
}

// The native CTP record CThostFtdcTradingAccountField, laid out byte for byte as the native API
// declares it (400 bytes; offsets in shared/ctp-layout.txt).
internal unsafe struct CThostFtdcTradingAccountField
{
    public fixed sbyte BrokerID[11];
    public fixed sbyte AccountID[13];
    /// <summary>
    /// PreMortgage starts at 24 with no padding, because BrokerID and AccountID take 11 + 13 = 24
    /// bytes; the 21 doubles from here through Reserve fill 24 to 192 back to back.
    /// </summary>
    public double PreMortgage;
    public double PreCredit;
    public double PreDeposit;
    public double PreBalance;
    public double PreMargin;
    public double InterestBase;
    public double Interest;
    public double Deposit;
    public double Withdraw;
    public double FrozenMargin;
    public double FrozenCash;
    public double FrozenCommission;
    public double CurrMargin;
    public double CashIn;
    public double Commission;
    public double CloseProfit;
    public double PositionProfit;
    public double Balance;
    public double Available;
    public double WithdrawQuota;
    public double Reserve;
    public fixed sbyte TradingDay[9];
    /// <summary>
    /// SettlementID is at 204: TradingDay ends at 201 and 3 padding bytes align it; the int then
    /// ends at 208, so Credit needs none.
    /// </summary>
    public int SettlementID;
    public double Credit;
    public double Mortgage;
    public double ExchangeMargin;
    public double DeliveryMargin;
    public double ExchangeDeliveryMargin;
    public double ReserveBalance;
    public fixed sbyte CurrencyID[4];
    /// <summary>
    /// PreFundMortgageIn is at 264: CurrencyID ends at 260, so 4 padding bytes align the double to
    /// 8.
    /// </summary>
    public double PreFundMortgageIn;
    public double PreFundMortgageOut;
    public double FundMortgageIn;
    public double FundMortgageOut;
    public double FundMortgageAvailable;
    public double MortgageableFund;
    public double SpecProductMargin;
    public double SpecProductFrozenMargin;
    public double SpecProductCommission;
    public double SpecProductFrozenCommission;
    public double SpecProductPositionProfit;
    public double SpecProductCloseProfit;
    public double SpecProductPositionProfitByAlg;
    public double SpecProductExchangeMargin;
    public sbyte BizType;
    /// <summary>
    /// FrozenSwap is at 384 after 7 padding bytes, since BizType ends at 377; RemainSwap ends at
    /// exactly 400, the record's size, so there is no tail padding.
    /// </summary>
    public double FrozenSwap;
    public double RemainSwap;
}

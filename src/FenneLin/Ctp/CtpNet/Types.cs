/*
 * Declares the byte-backed enum kinds that the record classes use for flag fields such as
 * ClientIDType, BankAccType and AvailabilityFlag. None declares named members, so a value is
 * simply its byte. The default is 0, any value from 0 to 255 can be cast in, ToString prints the
 * number, and Enum.IsDefined returns false for every value. Comparisons therefore work on the raw
 * byte, for example (CtpNetBizTypeType)1 == (CtpNetBizTypeType)1.
 */
namespace FenneLin.Ctp.CtpNet
{
    public enum CtpNetActionFlagType : byte
    {
    }

    public enum CtpNetActionTypeType : byte
    {
    }

    public enum CtpNetAlgorithmType : byte
    {
    }

    /// <summary>
    /// Type of AvailabilityFlag in CtpNetTransferSerialField.
    /// </summary>
    public enum CtpNetAvailabilityFlagType : byte
    {
    }

    /// <summary>
    /// Type of BankAccType in CtpNetTransferSerialField.
    /// </summary>
    public enum CtpNetBankAccTypeType : byte
    {
    }

    public enum CtpNetBankRepealFlagType : byte
    {
    }

    /// <summary>
    /// Type of BizType in CtpNetTradingCodeField.
    /// </summary>
    public enum CtpNetBizTypeType : byte
    {
    }

    public enum CtpNetBrokerRepealFlagType : byte
    {
    }

    public enum CtpNetCashExchangeCodeType : byte
    {
    }

    /// <summary>
    /// Type of ClientIDType in CtpNetTradingCodeField.
    /// </summary>
    public enum CtpNetClientIDTypeType : byte
    {
    }

    public enum CtpNetCloseDealTypeType : byte
    {
    }

    public enum CtpNetCombDirectionType : byte
    {
    }

    public enum CtpNetCombinationTypeType : byte
    {
    }

    public enum CtpNetContingentConditionType : byte
    {
    }

    public enum CtpNetCustTypeType : byte
    {
    }

    public enum CtpNetDirectionType : byte
    {
    }

    public enum CtpNetExchangePropertyType : byte
    {
    }

    public enum CtpNetExecOrderCloseFlagType : byte
    {
    }

    public enum CtpNetExecOrderPositionFlagType : byte
    {
    }

    public enum CtpNetExecResultType : byte
    {
    }

    public enum CtpNetFeePayFlagType : byte
    {
    }

    public enum CtpNetFindMarginRateAlgoIDType : byte
    {
    }

    public enum CtpNetForQuoteStatusType : byte
    {
    }

    public enum CtpNetForceCloseReasonType : byte
    {
    }

    /// <summary>
    /// Type of FutureAccType in CtpNetTransferSerialField, alongside the bank account kind.
    /// </summary>
    public enum CtpNetFutureAccTypeType : byte
    {
    }

    public enum CtpNetGenderType : byte
    {
    }

    public enum CtpNetHandlePositionAlgoIDType : byte
    {
    }

    public enum CtpNetHandleTradingAccountAlgoIDType : byte
    {
    }

    public enum CtpNetHedgeFlagType : byte
    {
    }

    /// <summary>
    /// Type of IdCardType in CtpNetTransferSerialField.
    /// </summary>
    public enum CtpNetIdCardTypeType : byte
    {
    }

    public enum CtpNetIncludeCloseProfitType : byte
    {
    }

    public enum CtpNetInstLifePhaseType : byte
    {
    }

    public enum CtpNetInstStatusEnterReasonType : byte
    {
    }

    public enum CtpNetInstrumentStatusType : byte
    {
    }

    /// <summary>
    /// Type of InvestorRange in CtpNetTradingNoticeField. The Info variant of the notice has no
    /// such member.
    /// </summary>
    public enum CtpNetInvestorRangeType : byte
    {
    }

    public enum CtpNetLastFragmentType : byte
    {
    }

    public enum CtpNetMarginPriceTypeType : byte
    {
    }

    public enum CtpNetMaxMarginSideAlgorithmType : byte
    {
    }

    public enum CtpNetMoneyAccountStatusType : byte
    {
    }

    public enum CtpNetMortgageFundUseRangeType : byte
    {
    }

    public enum CtpNetOffsetFlagType : byte
    {
    }

    public enum CtpNetOpenOrDestroyType : byte
    {
    }

    public enum CtpNetOptSelfCloseFlagType : byte
    {
    }

    public enum CtpNetOptionRoyaltyPriceTypeType : byte
    {
    }

    public enum CtpNetOptionsTypeType : byte
    {
    }

    public enum CtpNetOrderActionStatusType : byte
    {
    }

    public enum CtpNetOrderPriceTypeType : byte
    {
    }

    public enum CtpNetOrderSourceType : byte
    {
    }

    public enum CtpNetOrderStatusType : byte
    {
    }

    public enum CtpNetOrderSubmitStatusType : byte
    {
    }

    public enum CtpNetOrderTypeType : byte
    {
    }

    public enum CtpNetParkedOrderStatusType : byte
    {
    }

    public enum CtpNetPosiDirectionType : byte
    {
    }

    /// <summary>
    /// CtpNetPositionDateType and the next type, CtpNetPositionDateTypeType, are separate enums.
    /// Although both hold one byte, a value of one needs an explicit cast to become the other.
    /// </summary>
    public enum CtpNetPositionDateType : byte
    {
    }

    public enum CtpNetPositionDateTypeType : byte
    {
    }

    public enum CtpNetPositionTypeType : byte
    {
    }

    public enum CtpNetPriceSourceType : byte
    {
    }

    public enum CtpNetProductClassType : byte
    {
    }

    public enum CtpNetPwdFlagType : byte
    {
    }

    public enum CtpNetTimeConditionType : byte
    {
    }

    public enum CtpNetTradeSourceType : byte
    {
    }

    public enum CtpNetTradeTypeType : byte
    {
    }

    public enum CtpNetTradingRoleType : byte
    {
    }

    public enum CtpNetTransferStatusType : byte
    {
    }

    public enum CtpNetUserTypeType : byte
    {
    }

    public enum CtpNetVolumeConditionType : byte
    {
    }

    public enum CtpNetYesNoIndicatorType : byte
    {
    }
}

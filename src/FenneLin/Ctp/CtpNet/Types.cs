namespace FenneLin.Ctp.CtpNet
{
    public enum CtpNetBankAccTypeType : byte
    {
    }

    public enum CtpNetCashExchangeCodeType : byte
    {
    }

    public enum CtpNetCustTypeType : byte
    {
    }

    public enum CtpNetGenderType : byte
    {
    }

    public enum CtpNetIdCardTypeType : byte
    {
    }

    public enum CtpNetLastFragmentType : byte
    {
    }

    public enum CtpNetMoneyAccountStatusType : byte
    {
    }

    public enum CtpNetPwdFlagType : byte
    {
    }

    public enum CtpNetYesNoIndicatorType : byte
    {
    }
}

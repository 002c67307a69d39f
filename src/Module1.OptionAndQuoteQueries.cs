/*
 * Turns native trader query replies into managed objects and passes them to the adapter's events.
 * The replies covered are secondary-agent trading account, check mode, option trade cost, option
 * commission rate, exec order, for-quote and quote. Every thunk follows the same steps. It finds
 * the adapter from the native SPI pointer and stops at once if no handler is registered. Otherwise
 * it copies the native record member by member, from fixed byte offsets, into a new managed field
 * object, which stays null if the record pointer is null. It then raises the event with the
 * converted response info, the request id and the last flag.
 */
using System;
using System.Runtime.InteropServices;
using FenneLin.Ctp.CtpNet;
internal partial class Module1{

/// <summary>
/// Handles a secondary-agent trading account reply, the widest run of doubles in this file.
/// </summary>
internal static unsafe void OnRspQrySecAgentTradingAccountThunk(Native.CTraderSpi* t, CThostFtdcTradingAccountField* pTradingAccount, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
{
// The adapter is found from the address 4 bytes past the start of the native SPI object, the same
// offset every thunk here uses. With no handler registered, nothing is allocated and
// ToRspInfoField is never called.
if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQrySecAgentTradingAccount_delegate!=null)
{
// Left null when the native record pointer is null; the handler still receives the response info,
// request id and last flag.
CtpNetTradingAccountField field = null;
if (pTradingAccount!=null)
{
// Members are read by byte offset from this pointer, not through the struct type, so every offset
// below must agree with the native layout. A wrong offset gives wrong values, not an error.
sbyte* raw = (sbyte*)pTradingAccount;
field = new CtpNetTradingAccountField();
// Strings are read up to the first zero byte, so each text member must end with a zero inside its
// own slot, or the read runs on into the following members.
field.BrokerID = new String(raw);
// The test is on the computed address, not on the text, so an empty slot gives an empty string
// rather than null.
field.AccountID = (raw+11) == null ? null : new String(raw+11);
// The money members from here on are 8-byte doubles at offsets 24, 32, 40 and so on, each copied
// bit for bit.
field.PreMortgage = *(double *)(raw+24);
field.PreCredit = *(double *)(raw+32);
field.PreDeposit = *(double *)(raw+40);
field.PreBalance = *(double *)(raw+48);
field.PreMargin = *(double *)(raw+56);
field.InterestBase = *(double *)(raw+64);
field.Interest = *(double *)(raw+72);
field.Deposit = *(double *)(raw+80);
field.Withdraw = *(double *)(raw+88);
field.FrozenMargin = *(double *)(raw+96);
field.FrozenCash = *(double *)(raw+104);
field.FrozenCommission = *(double *)(raw+112);
field.CurrMargin = *(double *)(raw+120);
field.CashIn = *(double *)(raw+128);
field.Commission = *(double *)(raw+136);
field.CloseProfit = *(double *)(raw+144);
field.PositionProfit = *(double *)(raw+152);
field.Balance = *(double *)(raw+160);
field.Available = *(double *)(raw+168);
field.WithdrawQuota = *(double *)(raw+176);
field.Reserve = *(double *)(raw+184);
// TradingDay starts at 192 and SettlementID at 204, so the day text and its zero byte must fit in
// those 12 bytes.
field.TradingDay = (raw+192) == null ? null : new String(raw+192);
field.SettlementID = *(int *)(raw+204);
// The doubles go on at 208, after the 4-byte SettlementID int at 204.
field.Credit = *(double *)(raw+208);
field.Mortgage = *(double *)(raw+216);
field.ExchangeMargin = *(double *)(raw+224);
field.DeliveryMargin = *(double *)(raw+232);
field.ExchangeDeliveryMargin = *(double *)(raw+240);
field.ReserveBalance = *(double *)(raw+248);
field.CurrencyID = (raw+256) == null ? null : new String(raw+256);
field.PreFundMortgageIn = *(double *)(raw+264);
field.PreFundMortgageOut = *(double *)(raw+272);
field.FundMortgageIn = *(double *)(raw+280);
field.FundMortgageOut = *(double *)(raw+288);
field.FundMortgageAvailable = *(double *)(raw+296);
field.MortgageableFund = *(double *)(raw+304);
field.SpecProductMargin = *(double *)(raw+312);
field.SpecProductFrozenMargin = *(double *)(raw+320);
field.SpecProductCommission = *(double *)(raw+328);
field.SpecProductFrozenCommission = *(double *)(raw+336);
field.SpecProductPositionProfit = *(double *)(raw+344);
field.SpecProductCloseProfit = *(double *)(raw+352);
field.SpecProductPositionProfitByAlg = *(double *)(raw+360);
field.SpecProductExchangeMargin = *(double *)(raw+368);
// BizType is one byte cast straight to the enum, so the enum's values must equal the native
// character codes. An unknown byte becomes an undefined enum value without an exception.
// FrozenSwap is read next, at 384.
field.BizType = (CtpNetBizTypeType)(*(raw+376));
field.FrozenSwap = *(double *)(raw+384);
field.RemainSwap = *(double *)(raw+392);
}
// The adapter is looked up a second time to raise the event, and nRequestID and bIsLast are passed
// through unchanged.
GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQrySecAgentTradingAccount(field, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
}
}


/// <summary>
/// Same steps for a check-mode record of four strings and one int.
/// </summary>
internal static unsafe void OnRspQrySecAgentCheckModeThunk(Native.CTraderSpi* t, CThostFtdcSecAgentCheckModeField* pSecAgentCheckMode, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
{
if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQrySecAgentCheckMode_delegate!=null)
{
CtpNetSecAgentCheckModeField field = null;
if (pSecAgentCheckMode!=null)
{
sbyte* raw = (sbyte*)pSecAgentCheckMode;
field = new CtpNetSecAgentCheckModeField();
// Here InvestorID is at offset 0 and BrokerID at 13, so the investor text and its terminator must
// fit in 13 bytes.
field.InvestorID = new String(raw);
field.BrokerID = (raw+13) == null ? null : new String(raw+13);
field.CurrencyID = (raw+24) == null ? null : new String(raw+24);
field.BrokerSecAgentID = (raw+28) == null ? null : new String(raw+28);
// The only numeric member is a 4-byte int at 44, read after the text slot that starts at 28.
field.CheckSelfAccount = *(int *)(raw+44);
}
GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQrySecAgentCheckMode(field, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
}
}


/// <summary>
/// Same steps for an option trade-cost record.
/// </summary>
internal static unsafe void OnRspQryOptionInstrTradeCostThunk(Native.CTraderSpi* t, CThostFtdcOptionInstrTradeCostField* pOptionInstrTradeCost, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
{
if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryOptionInstrTradeCost_delegate!=null)
{
CtpNetOptionInstrTradeCostField field = null;
if (pOptionInstrTradeCost!=null)
{
sbyte* raw = (sbyte*)pOptionInstrTradeCost;
field = new CtpNetOptionInstrTradeCostField();
field.BrokerID = new String(raw);
field.InvestorID = (raw+11) == null ? null : new String(raw+11);
field.InstrumentID = (raw+24) == null ? null : new String(raw+24);
// HedgeFlag is the single byte at 55, just before the first double at 56.
field.HedgeFlag = (CtpNetHedgeFlagType)(*(raw+55));
field.FixedMargin = *(double *)(raw+56);
field.MiniMargin = *(double *)(raw+64);
field.Royalty = *(double *)(raw+72);
field.ExchFixedMargin = *(double *)(raw+80);
field.ExchMiniMargin = *(double *)(raw+88);
// ExchangeID at 96 and InvestUnitID at 105 leave 9 bytes for the exchange text and its zero byte.
field.ExchangeID = (raw+96) == null ? null : new String(raw+96);
field.InvestUnitID = (raw+105) == null ? null : new String(raw+105);
}
GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryOptionInstrTradeCost(field, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
}
}


/// <summary>
/// Same steps for an option commission-rate record. Unlike the others, it starts with InstrumentID
/// at offset 0.
/// </summary>
internal static unsafe void OnRspQryOptionInstrCommRateThunk(Native.CTraderSpi* t, CThostFtdcOptionInstrCommRateField* pOptionInstrCommRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
{
if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryOptionInstrCommRate_delegate!=null)
{
CtpNetOptionInstrCommRateField field = null;
if (pOptionInstrCommRate!=null)
{
sbyte* raw = (sbyte*)pOptionInstrCommRate;
field = new CtpNetOptionInstrCommRateField();
field.InstrumentID = new String(raw);
// InstrumentID has bytes 0–30 for its text and terminator, and the InvestorRange flag byte is at
// 31.
field.InvestorRange = (CtpNetInvestorRangeType)(*(raw+31));
field.BrokerID = (raw+32) == null ? null : new String(raw+32);
field.InvestorID = (raw+43) == null ? null : new String(raw+43);
// Eight ratio doubles follow, at 56 through 112 in steps of 8, paired by money and by volume for
// open, close, close-today and strike.
field.OpenRatioByMoney = *(double *)(raw+56);
field.OpenRatioByVolume = *(double *)(raw+64);
field.CloseRatioByMoney = *(double *)(raw+72);
field.CloseRatioByVolume = *(double *)(raw+80);
field.CloseTodayRatioByMoney = *(double *)(raw+88);
field.CloseTodayRatioByVolume = *(double *)(raw+96);
field.StrikeRatioByMoney = *(double *)(raw+104);
field.StrikeRatioByVolume = *(double *)(raw+112);
field.ExchangeID = (raw+120) == null ? null : new String(raw+120);
field.InvestUnitID = (raw+129) == null ? null : new String(raw+129);
}
GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryOptionInstrCommRate(field, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
}
}


/// <summary>
/// Same steps for an exec-order record, the largest kind here, mixing strings, ints and one-byte
/// enum flags.
/// </summary>
internal static unsafe void OnRspQryExecOrderThunk(Native.CTraderSpi* t, CThostFtdcExecOrderField* pExecOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
{
if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryExecOrder_delegate!=null)
{
CtpNetExecOrderField field = null;
if (pExecOrder!=null)
{
sbyte* raw = (sbyte*)pExecOrder;
field = new CtpNetExecOrderField();
field.BrokerID = new String(raw);
field.InvestorID = (raw+11) == null ? null : new String(raw+11);
field.InstrumentID = (raw+24) == null ? null : new String(raw+24);
field.ExecOrderRef = (raw+55) == null ? null : new String(raw+55);
field.UserID = (raw+68) == null ? null : new String(raw+68);
// Volume and RequestID are ints at 84 and 88, after the UserID slot that runs from 68 to 83.
field.Volume = *(int *)(raw+84);
field.RequestID = *(int *)(raw+88);
field.BusinessUnit = (raw+92) == null ? null : new String(raw+92);
// Six flag bytes sit side by side at 113 through 118, each cast to its own enum type. Reading two
// of them in swapped order would give no error, only wrong values.
field.OffsetFlag = (CtpNetOffsetFlagType)(*(raw+113));
field.HedgeFlag = (CtpNetHedgeFlagType)(*(raw+114));
field.ActionType = (CtpNetActionTypeType)(*(raw+115));
field.PosiDirection = (CtpNetPosiDirectionType)(*(raw+116));
field.ReservePositionFlag = (CtpNetExecOrderPositionFlagType)(*(raw+117));
field.CloseFlag = (CtpNetExecOrderCloseFlagType)(*(raw+118));
field.ExecOrderLocalID = (raw+119) == null ? null : new String(raw+119);
field.ExchangeID = (raw+132) == null ? null : new String(raw+132);
field.ParticipantID = (raw+141) == null ? null : new String(raw+141);
field.ClientID = (raw+152) == null ? null : new String(raw+152);
field.ExchangeInstID = (raw+163) == null ? null : new String(raw+163);
field.TraderID = (raw+194) == null ? null : new String(raw+194);
// InstallID at 216 comes after the TraderID slot, which starts at 194.
field.InstallID = *(int *)(raw+216);
field.OrderSubmitStatus = (CtpNetOrderSubmitStatusType)(*(raw+220));
field.NotifySequence = *(int *)(raw+224);
field.TradingDay = (raw+228) == null ? null : new String(raw+228);
field.SettlementID = *(int *)(raw+240);
field.ExecOrderSysID = (raw+244) == null ? null : new String(raw+244);
field.InsertDate = (raw+265) == null ? null : new String(raw+265);
field.InsertTime = (raw+274) == null ? null : new String(raw+274);
field.CancelTime = (raw+283) == null ? null : new String(raw+283);
// The ExecResult byte at 292 sits between the CancelTime text at 283 and ClearingPartID at 293.
field.ExecResult = (CtpNetExecResultType)(*(raw+292));
field.ClearingPartID = (raw+293) == null ? null : new String(raw+293);
field.SequenceNo = *(int *)(raw+304);
field.FrontID = *(int *)(raw+308);
field.SessionID = *(int *)(raw+312);
field.UserProductInfo = (raw+316) == null ? null : new String(raw+316);
// StatusMsg has the largest slot in this record, from 327 up to ActiveUserID at 408, which is 81
// bytes.
field.StatusMsg = (raw+327) == null ? null : new String(raw+327);
field.ActiveUserID = (raw+408) == null ? null : new String(raw+408);
field.BrokerExecOrderSeq = *(int *)(raw+424);
field.BranchID = (raw+428) == null ? null : new String(raw+428);
field.InvestUnitID = (raw+437) == null ? null : new String(raw+437);
field.AccountID = (raw+454) == null ? null : new String(raw+454);
field.CurrencyID = (raw+467) == null ? null : new String(raw+467);
field.IPAddress = (raw+471) == null ? null : new String(raw+471);
// MacAddress at 487 is the last member copied. No bytes after its text are read.
field.MacAddress = (raw+487) == null ? null : new String(raw+487);
}
GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryExecOrder(field, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
}
}


/// <summary>
/// Same steps for a for-quote record.
/// </summary>
internal static unsafe void OnRspQryForQuoteThunk(Native.CTraderSpi* t, CThostFtdcForQuoteField* pForQuote, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
{
if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryForQuote_delegate!=null)
{
CtpNetForQuoteField field = null;
if (pForQuote!=null)
{
sbyte* raw = (sbyte*)pForQuote;
field = new CtpNetForQuoteField();
field.BrokerID = new String(raw);
field.InvestorID = (raw+11) == null ? null : new String(raw+11);
field.InstrumentID = (raw+24) == null ? null : new String(raw+24);
// From ForQuoteRef on, most members are text, so the gaps between offsets set each string's
// largest length. For example, ForQuoteLocalID at 84 and ExchangeID at 97 give 13 bytes.
field.ForQuoteRef = (raw+55) == null ? null : new String(raw+55);
field.UserID = (raw+68) == null ? null : new String(raw+68);
field.ForQuoteLocalID = (raw+84) == null ? null : new String(raw+84);
field.ExchangeID = (raw+97) == null ? null : new String(raw+97);
field.ParticipantID = (raw+106) == null ? null : new String(raw+106);
field.ClientID = (raw+117) == null ? null : new String(raw+117);
field.ExchangeInstID = (raw+128) == null ? null : new String(raw+128);
field.TraderID = (raw+159) == null ? null : new String(raw+159);
field.InstallID = *(int *)(raw+180);
field.InsertDate = (raw+184) == null ? null : new String(raw+184);
field.InsertTime = (raw+193) == null ? null : new String(raw+193);
// ForQuoteStatus is one byte at 202. FrontID and SessionID follow as ints at 204 and 208.
field.ForQuoteStatus = (CtpNetForQuoteStatusType)(*(raw+202));
field.FrontID = *(int *)(raw+204);
field.SessionID = *(int *)(raw+208);
field.StatusMsg = (raw+212) == null ? null : new String(raw+212);
field.ActiveUserID = (raw+293) == null ? null : new String(raw+293);
// The int at 312 comes after the ActiveUserID slot, which starts at 293.
field.BrokerForQutoSeq = *(int *)(raw+312);
field.InvestUnitID = (raw+316) == null ? null : new String(raw+316);
field.IPAddress = (raw+333) == null ? null : new String(raw+333);
field.MacAddress = (raw+349) == null ? null : new String(raw+349);
}
GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryForQuote(field, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
}
}


/// <summary>
/// Same steps for a quote record, which holds separate ask and bid prices, volumes, flags and order
/// ids.
/// </summary>
internal static unsafe void OnRspQryQuoteThunk(Native.CTraderSpi* t, CThostFtdcQuoteField* pQuote, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
{
if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryQuote_delegate!=null)
{
CtpNetQuoteField field = null;
if (pQuote!=null)
{
sbyte* raw = (sbyte*)pQuote;
field = new CtpNetQuoteField();
field.BrokerID = new String(raw);
field.InvestorID = (raw+11) == null ? null : new String(raw+11);
field.InstrumentID = (raw+24) == null ? null : new String(raw+24);
field.QuoteRef = (raw+55) == null ? null : new String(raw+55);
field.UserID = (raw+68) == null ? null : new String(raw+68);
// The two prices are doubles at 88 and 96, after the UserID slot from 68 to 87. The volumes follow
// as ints at 104 and 108.
field.AskPrice = *(double *)(raw+88);
field.BidPrice = *(double *)(raw+96);
field.AskVolume = *(int *)(raw+104);
field.BidVolume = *(int *)(raw+108);
field.RequestID = *(int *)(raw+112);
field.BusinessUnit = (raw+116) == null ? null : new String(raw+116);
// Four flag bytes at 137 through 140: the ask and bid offset flags, then the ask and bid hedge
// flags.
field.AskOffsetFlag = (CtpNetOffsetFlagType)(*(raw+137));
field.BidOffsetFlag = (CtpNetOffsetFlagType)(*(raw+138));
field.AskHedgeFlag = (CtpNetHedgeFlagType)(*(raw+139));
field.BidHedgeFlag = (CtpNetHedgeFlagType)(*(raw+140));
field.QuoteLocalID = (raw+141) == null ? null : new String(raw+141);
field.ExchangeID = (raw+154) == null ? null : new String(raw+154);
field.ParticipantID = (raw+163) == null ? null : new String(raw+163);
field.ClientID = (raw+174) == null ? null : new String(raw+174);
field.ExchangeInstID = (raw+185) == null ? null : new String(raw+185);
field.TraderID = (raw+216) == null ? null : new String(raw+216);
field.InstallID = *(int *)(raw+240);
field.NotifySequence = *(int *)(raw+244);
field.OrderSubmitStatus = (CtpNetOrderSubmitStatusType)(*(raw+248));
field.TradingDay = (raw+249) == null ? null : new String(raw+249);
field.SettlementID = *(int *)(raw+260);
field.QuoteSysID = (raw+264) == null ? null : new String(raw+264);
field.InsertDate = (raw+285) == null ? null : new String(raw+285);
field.InsertTime = (raw+294) == null ? null : new String(raw+294);
field.CancelTime = (raw+303) == null ? null : new String(raw+303);
// QuoteStatus is cast to the order-status enum from the single byte at 312.
field.QuoteStatus = (CtpNetOrderStatusType)(*(raw+312));
field.ClearingPartID = (raw+313) == null ? null : new String(raw+313);
field.SequenceNo = *(int *)(raw+324);
// AskOrderSysID at 328 and BidOrderSysID at 349 give each side's id 21 bytes.
field.AskOrderSysID = (raw+328) == null ? null : new String(raw+328);
field.BidOrderSysID = (raw+349) == null ? null : new String(raw+349);
field.FrontID = *(int *)(raw+372);
field.SessionID = *(int *)(raw+376);
field.UserProductInfo = (raw+380) == null ? null : new String(raw+380);
field.StatusMsg = (raw+391) == null ? null : new String(raw+391);
field.ActiveUserID = (raw+472) == null ? null : new String(raw+472);
field.BrokerQuoteSeq = *(int *)(raw+488);
field.AskOrderRef = (raw+492) == null ? null : new String(raw+492);
field.BidOrderRef = (raw+505) == null ? null : new String(raw+505);
field.ForQuoteSysID = (raw+518) == null ? null : new String(raw+518);
field.BranchID = (raw+539) == null ? null : new String(raw+539);
field.InvestUnitID = (raw+548) == null ? null : new String(raw+548);
field.AccountID = (raw+565) == null ? null : new String(raw+565);
field.CurrencyID = (raw+578) == null ? null : new String(raw+578);
field.IPAddress = (raw+582) == null ? null : new String(raw+582);
// MacAddress at 598 is the last member read from the quote record.
field.MacAddress = (raw+598) == null ? null : new String(raw+598);
}
// The finished quote object, or null, is passed on with the converted response info, request id
// and last flag.
GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryQuote(field, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
}
}
}

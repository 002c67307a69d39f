/*
 * Turns query replies that arrive as raw native structs into managed field objects and passes them
 * to the trader adapter's events. Every handler here works the same way. It resolves the adapter
 * from the native SPI pointer and does nothing when no delegate is attached to that reply.
 * Otherwise it builds a managed object by reading strings, enum bytes, ints and doubles at fixed
 * byte offsets. It then raises the matching event with the converted response info, the request id
 * and the last-flag. The offsets encode the native struct layout, including alignment padding, so
 * they must agree with the native library the process loads.
 */
using System;
using System.Runtime.InteropServices;
using FenneLin.Ctp.CtpNet;
internal partial class Module1
{
	/// <summary>
	/// Converts a combined-position detail record. Every offset below is tied to the native layout.
	/// For example, TradingDay starts at 0 and OpenDate at 9, so TradingDay occupies at most 9
	/// bytes including its terminating zero.
	/// </summary>
	internal unsafe static void OnRspQryInvestorPositionCombineDetail(Native.CTraderSpi* t, CThostFtdcInvestorPositionCombineDetailField* pInvestorPositionCombineDetail, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
		// The adapter is resolved from the address four bytes past the start of the native SPI
		// object. When no delegate is attached, the whole conversion is skipped, so unobserved
		// replies allocate no managed objects.
		if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).OnRspQryInvestorPositionCombineDetail_delegate != null) {
			CtpNetInvestorPositionCombineDetailField arg_pInvestorPositionCombineDetail = null;
			// A null native record leaves the managed argument null. The fields below are read
			// only when the record exists.
			if ((nint)pInvestorPositionCombineDetail != (nint)0) {
				arg_pInvestorPositionCombineDetail = new CtpNetInvestorPositionCombineDetailField();
				// new string(sbyte*) copies bytes up to the first zero byte, so each string field
				// depends on the native slot being zero-terminated. An empty slot gives an empty
				// string, not null.
				arg_pInvestorPositionCombineDetail.TradingDay = new string((sbyte*)((void*)pInvestorPositionCombineDetail));
				if ((nint)((sbyte*)((void*)pInvestorPositionCombineDetail) + 9) != (nint)0) {
					// OpenDate (9–17) and ExchangeID (from 18) get the same 9-byte slot width as
					// TradingDay.
					arg_pInvestorPositionCombineDetail.OpenDate = new string((sbyte*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 9)));
				}
				if ((nint)((sbyte*)((void*)pInvestorPositionCombineDetail) + 18) != (nint)0) {
					arg_pInvestorPositionCombineDetail.ExchangeID = new string((sbyte*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 18)));
				}
				// SettlementID is a 4-byte int at 28. Bytes 18–27 are left for ExchangeID, and the
				// int sits on the next 4-aligned offset.
				arg_pInvestorPositionCombineDetail.SettlementID = *(int*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 28));
				if ((nint)((sbyte*)((void*)pInvestorPositionCombineDetail) + 32) != (nint)0) {
					// BrokerID takes bytes 32–42 (11 bytes) and InvestorID 43–55 (13 bytes).
					// ComTradeID and TradeID get 21 bytes each, at 56–76 and 77–97.
					arg_pInvestorPositionCombineDetail.BrokerID = new string((sbyte*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 32)));
				}
				if ((nint)((sbyte*)((void*)pInvestorPositionCombineDetail) + 43) != (nint)0) {
					arg_pInvestorPositionCombineDetail.InvestorID = new string((sbyte*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 43)));
				}
				if ((nint)((sbyte*)((void*)pInvestorPositionCombineDetail) + 56) != (nint)0) {
					arg_pInvestorPositionCombineDetail.ComTradeID = new string((sbyte*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 56)));
				}
				if ((nint)((sbyte*)((void*)pInvestorPositionCombineDetail) + 77) != (nint)0) {
					arg_pInvestorPositionCombineDetail.TradeID = new string((sbyte*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 77)));
				}
				if ((nint)((sbyte*)((void*)pInvestorPositionCombineDetail) + 98) != (nint)0) {
					// InstrumentID at 98 runs up to the HedgeFlag byte at 129, a 31-byte slot.
					// HedgeFlag and Direction are the adjacent bytes 129 and 130.
					arg_pInvestorPositionCombineDetail.InstrumentID = new string((sbyte*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 98)));
				}
				// Single-byte flags are cast straight to the managed enum, so the enum's
				// underlying values must equal the byte codes the native side sends. A byte with
				// no matching member still casts without error to an undefined enum value.
				arg_pInvestorPositionCombineDetail.HedgeFlag = (CtpNetHedgeFlagType)(*(sbyte*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 129)));
				arg_pInvestorPositionCombineDetail.Direction = (CtpNetDirectionType)(*(sbyte*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 130)));
				// TotalAmt at 132 skips byte 131 as padding after Direction at 130, keeping the
				// int 4-aligned. The first double, Margin, then falls on 136, an 8-aligned offset.
				arg_pInvestorPositionCombineDetail.TotalAmt = *(int*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 132));
				// The four doubles fill 136–167 in the order Margin, ExchMargin,
				// MarginRateByMoney, MarginRateByVolume, each 8 bytes after the last.
				arg_pInvestorPositionCombineDetail.Margin = *(double*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 136));
				arg_pInvestorPositionCombineDetail.ExchMargin = *(double*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 144));
				arg_pInvestorPositionCombineDetail.MarginRateByMoney = *(double*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 152));
				arg_pInvestorPositionCombineDetail.MarginRateByVolume = *(double*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 160));
				// LegID and LegMultiple are two ints packed back to back at 168 and 172. They end
				// at 176, where CombInstrumentID begins.
				arg_pInvestorPositionCombineDetail.LegID = *(int*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 168));
				arg_pInvestorPositionCombineDetail.LegMultiple = *(int*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 172));
				if ((nint)((sbyte*)((void*)pInvestorPositionCombineDetail) + 176) != (nint)0) {
					arg_pInvestorPositionCombineDetail.CombInstrumentID = new string((sbyte*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 176)));
				}
				// TradeGroupID at 208 means CombInstrumentID spans at most bytes 176–207, 32 bytes
				// including its terminator.
				arg_pInvestorPositionCombineDetail.TradeGroupID = *(int*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 208));
				if ((nint)((sbyte*)((void*)pInvestorPositionCombineDetail) + 212) != (nint)0) {
					// InvestUnitID is the last field read. It starts right after the 4-byte
					// TradeGroupID (208 + 4 = 212).
					arg_pInvestorPositionCombineDetail.InvestUnitID = new string((sbyte*)((void*)((sbyte*)((void*)pInvestorPositionCombineDetail) + 212)));
				}
			}
			// The event is raised even when the record is null. The response info is converted
			// separately by ToRspInfoField, and nRequestID and bIsLast are passed through unchanged so callers
			// can match replies and detect the end of a series.
			GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).raise_OnRspQryInvestorPositionCombineDetail(arg_pInvestorPositionCombineDetail, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}

	/// <summary>
	/// Converts a trading-account key record. BrokerID takes bytes 0–10 and ParticipantID 11–21,
	/// and AccountID starts at 22. KeyID lands on 36, the first 4-aligned offset after that string,
	/// and CurrentKey follows the int at 40.
	/// </summary>
	internal unsafe static void OnRspQryCFMMCTradingAccountKey(Native.CTraderSpi* t, CThostFtdcCFMMCTradingAccountKeyField* pCFMMCTradingAccountKey, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
		if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).OnRspQryCFMMCTradingAccountKey_delegate != null) {
			CtpNetCFMMCTradingAccountKeyField arg_pCFMMCTradingAccountKey = null;
			if ((nint)pCFMMCTradingAccountKey != (nint)0) {
				arg_pCFMMCTradingAccountKey = new CtpNetCFMMCTradingAccountKeyField();
				arg_pCFMMCTradingAccountKey.BrokerID = new string((sbyte*)((void*)pCFMMCTradingAccountKey));
				if ((nint)((sbyte*)((void*)pCFMMCTradingAccountKey) + 11) != (nint)0) {
					arg_pCFMMCTradingAccountKey.ParticipantID = new string((sbyte*)((void*)((sbyte*)((void*)pCFMMCTradingAccountKey) + 11)));
				}
				if ((nint)((sbyte*)((void*)pCFMMCTradingAccountKey) + 22) != (nint)0) {
					arg_pCFMMCTradingAccountKey.AccountID = new string((sbyte*)((void*)((sbyte*)((void*)pCFMMCTradingAccountKey) + 22)));
				}
				// Reading KeyID at 36 instead of 35 accounts for the padding the native compiler
				// inserts before a 4-byte int.
				arg_pCFMMCTradingAccountKey.KeyID = *(int*)((void*)((sbyte*)((void*)pCFMMCTradingAccountKey) + 36));
				if ((nint)((sbyte*)((void*)pCFMMCTradingAccountKey) + 40) != (nint)0) {
					arg_pCFMMCTradingAccountKey.CurrentKey = new string((sbyte*)((void*)((sbyte*)((void*)pCFMMCTradingAccountKey) + 40)));
				}
			}
			GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).raise_OnRspQryCFMMCTradingAccountKey(arg_pCFMMCTradingAccountKey, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}

	/// <summary>
	/// Converts a warrant offset record. The string slots at 0, 9, 20, 33 and 42 give TradingDay 9
	/// bytes, BrokerID 11, InvestorID 13 and ExchangeID 9. InstrumentID then runs up to the
	/// Direction byte at 73.
	/// </summary>
	internal unsafe static void OnRspQryEWarrantOffset(Native.CTraderSpi* t, CThostFtdcEWarrantOffsetField* pEWarrantOffset, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
		if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).OnRspQryEWarrantOffset_delegate != null) {
			CtpNetEWarrantOffsetField arg_pEWarrantOffset = null;
			if ((nint)pEWarrantOffset != (nint)0) {
				arg_pEWarrantOffset = new CtpNetEWarrantOffsetField();
				arg_pEWarrantOffset.TradingDay = new string((sbyte*)((void*)pEWarrantOffset));
				if ((nint)((sbyte*)((void*)pEWarrantOffset) + 9) != (nint)0) {
					arg_pEWarrantOffset.BrokerID = new string((sbyte*)((void*)((sbyte*)((void*)pEWarrantOffset) + 9)));
				}
				if ((nint)((sbyte*)((void*)pEWarrantOffset) + 20) != (nint)0) {
					arg_pEWarrantOffset.InvestorID = new string((sbyte*)((void*)((sbyte*)((void*)pEWarrantOffset) + 20)));
				}
				if ((nint)((sbyte*)((void*)pEWarrantOffset) + 33) != (nint)0) {
					arg_pEWarrantOffset.ExchangeID = new string((sbyte*)((void*)((sbyte*)((void*)pEWarrantOffset) + 33)));
				}
				if ((nint)((sbyte*)((void*)pEWarrantOffset) + 42) != (nint)0) {
					arg_pEWarrantOffset.InstrumentID = new string((sbyte*)((void*)((sbyte*)((void*)pEWarrantOffset) + 42)));
				}
				// Direction and HedgeFlag are adjacent single bytes at 73 and 74, in the reverse
				// order from the combined-position record.
				arg_pEWarrantOffset.Direction = (CtpNetDirectionType)(*(sbyte*)((void*)((sbyte*)((void*)pEWarrantOffset) + 73)));
				arg_pEWarrantOffset.HedgeFlag = (CtpNetHedgeFlagType)(*(sbyte*)((void*)((sbyte*)((void*)pEWarrantOffset) + 74)));
				// Volume sits at 76. Bytes 73 and 74 hold the two flags and byte 75 is padding, so
				// the int starts on a 4-aligned offset.
				arg_pEWarrantOffset.Volume = *(int*)((void*)((sbyte*)((void*)pEWarrantOffset) + 76));
				if ((nint)((sbyte*)((void*)pEWarrantOffset) + 80) != (nint)0) {
					// InvestUnitID follows the int directly at 80 (76 + 4).
					arg_pEWarrantOffset.InvestUnitID = new string((sbyte*)((void*)((sbyte*)((void*)pEWarrantOffset) + 80)));
				}
			}
			GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).raise_OnRspQryEWarrantOffset(arg_pEWarrantOffset, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}

	/// <summary>
	/// Converts a product-group margin summary. ProductGroupID comes first (0–30), followed by
	/// BrokerID at 31, InvestorID at 42 and TradingDay at 55. This identifier order differs from
	/// the other records here, so offsets must not be copied across handlers.
	/// </summary>
	internal unsafe static void OnRspQryInvestorProductGroupMargin(Native.CTraderSpi* t, CThostFtdcInvestorProductGroupMarginField* pInvestorProductGroupMargin, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
		if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).OnRspQryInvestorProductGroupMargin_delegate != null) {
			CtpNetInvestorProductGroupMarginField arg_pInvestorProductGroupMargin = null;
			if ((nint)pInvestorProductGroupMargin != (nint)0) {
				arg_pInvestorProductGroupMargin = new CtpNetInvestorProductGroupMarginField();
				arg_pInvestorProductGroupMargin.ProductGroupID = new string((sbyte*)((void*)pInvestorProductGroupMargin));
				if ((nint)((sbyte*)((void*)pInvestorProductGroupMargin) + 31) != (nint)0) {
					arg_pInvestorProductGroupMargin.BrokerID = new string((sbyte*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 31)));
				}
				if ((nint)((sbyte*)((void*)pInvestorProductGroupMargin) + 42) != (nint)0) {
					arg_pInvestorProductGroupMargin.InvestorID = new string((sbyte*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 42)));
				}
				if ((nint)((sbyte*)((void*)pInvestorProductGroupMargin) + 55) != (nint)0) {
					arg_pInvestorProductGroupMargin.TradingDay = new string((sbyte*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 55)));
				}
				// SettlementID at 64 follows TradingDay's 9-byte slot (55–63). The first double
				// starts at 72 rather than 68 because doubles sit on 8-aligned offsets.
				arg_pInvestorProductGroupMargin.SettlementID = *(int*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 64));
				// From 72 to 232 the struct holds 21 consecutive doubles, 8 bytes apart. Adding or
				// removing one on the native side shifts every later offset, including HedgeFlag
				// at 240.
				arg_pInvestorProductGroupMargin.FrozenMargin = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 72));
				arg_pInvestorProductGroupMargin.LongFrozenMargin = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 80));
				arg_pInvestorProductGroupMargin.ShortFrozenMargin = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 88));
				// The margin, exchange margin, offset and exchange offset groups each come as a
				// total followed by its long and short parts, in that fixed order.
				arg_pInvestorProductGroupMargin.UseMargin = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 96));
				arg_pInvestorProductGroupMargin.LongUseMargin = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 104));
				arg_pInvestorProductGroupMargin.ShortUseMargin = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 112));
				arg_pInvestorProductGroupMargin.ExchMargin = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 120));
				arg_pInvestorProductGroupMargin.LongExchMargin = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 128));
				arg_pInvestorProductGroupMargin.ShortExchMargin = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 136));
				arg_pInvestorProductGroupMargin.CloseProfit = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 144));
				arg_pInvestorProductGroupMargin.FrozenCommission = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 152));
				arg_pInvestorProductGroupMargin.Commission = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 160));
				arg_pInvestorProductGroupMargin.FrozenCash = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 168));
				arg_pInvestorProductGroupMargin.CashIn = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 176));
				arg_pInvestorProductGroupMargin.PositionProfit = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 184));
				arg_pInvestorProductGroupMargin.OffsetAmount = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 192));
				arg_pInvestorProductGroupMargin.LongOffsetAmount = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 200));
				arg_pInvestorProductGroupMargin.ShortOffsetAmount = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 208));
				arg_pInvestorProductGroupMargin.ExchOffsetAmount = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 216));
				arg_pInvestorProductGroupMargin.LongExchOffsetAmount = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 224));
				arg_pInvestorProductGroupMargin.ShortExchOffsetAmount = *(double*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 232));
				// HedgeFlag is the single byte right after the last double (232 + 8 = 240).
				// ExchangeID starts at 241 with no padding because strings need no alignment.
				arg_pInvestorProductGroupMargin.HedgeFlag = (CtpNetHedgeFlagType)(*(sbyte*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 240)));
				if ((nint)((sbyte*)((void*)pInvestorProductGroupMargin) + 241) != (nint)0) {
					arg_pInvestorProductGroupMargin.ExchangeID = new string((sbyte*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 241)));
				}
				// InvestUnitID at 250 gives ExchangeID a 9-byte slot, 241–249.
				if ((nint)((sbyte*)((void*)pInvestorProductGroupMargin) + 250) != (nint)0) {
					arg_pInvestorProductGroupMargin.InvestUnitID = new string((sbyte*)((void*)((sbyte*)((void*)pInvestorProductGroupMargin) + 250)));
				}
			}
			GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).raise_OnRspQryInvestorProductGroupMargin(arg_pInvestorProductGroupMargin, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}

	/// <summary>
	/// Converts an exchange margin rate. InstrumentID takes bytes 11–41, HedgeFlag is byte 42, and
	/// bytes 43–47 pad up to the first 8-aligned double at 48.
	/// </summary>
	internal unsafe static void OnRspQryExchangeMarginRate(Native.CTraderSpi* t, CThostFtdcExchangeMarginRateField* pExchangeMarginRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
		if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).OnRspQryExchangeMarginRate_delegate != null) {
			CtpNetExchangeMarginRateField arg_pExchangeMarginRate = null;
			if ((nint)pExchangeMarginRate != (nint)0) {
				arg_pExchangeMarginRate = new CtpNetExchangeMarginRateField();
				arg_pExchangeMarginRate.BrokerID = new string((sbyte*)((void*)pExchangeMarginRate));
				if ((nint)((sbyte*)((void*)pExchangeMarginRate) + 11) != (nint)0) {
					arg_pExchangeMarginRate.InstrumentID = new string((sbyte*)((void*)((sbyte*)((void*)pExchangeMarginRate) + 11)));
				}
				arg_pExchangeMarginRate.HedgeFlag = (CtpNetHedgeFlagType)(*(sbyte*)((void*)((sbyte*)((void*)pExchangeMarginRate) + 42)));
				// The four ratios are read at 48, 56, 64 and 72 as long by money, long by volume,
				// short by money and short by volume.
				arg_pExchangeMarginRate.LongMarginRatioByMoney = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRate) + 48));
				arg_pExchangeMarginRate.LongMarginRatioByVolume = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRate) + 56));
				arg_pExchangeMarginRate.ShortMarginRatioByMoney = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRate) + 64));
				arg_pExchangeMarginRate.ShortMarginRatioByVolume = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRate) + 72));
				// ExchangeID follows the last double directly at 80 (72 + 8).
				if ((nint)((sbyte*)((void*)pExchangeMarginRate) + 80) != (nint)0) {
					arg_pExchangeMarginRate.ExchangeID = new string((sbyte*)((void*)((sbyte*)((void*)pExchangeMarginRate) + 80)));
				}
			}
			GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).raise_OnRspQryExchangeMarginRate(arg_pExchangeMarginRate, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}

	/// <summary>
	/// Converts an exchange margin rate adjustment. It reads BrokerID, InstrumentID, HedgeFlag and
	/// the first four ratios at the same offsets as the exchange margin rate handler. Instead of
	/// ExchangeID, it then continues with eight more doubles from 80.
	/// </summary>
	internal unsafe static void OnRspQryExchangeMarginRateAdjust(Native.CTraderSpi* t, CThostFtdcExchangeMarginRateAdjustField* pExchangeMarginRateAdjust, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
		if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).OnRspQryExchangeMarginRateAdjust_delegate != null) {
			CtpNetExchangeMarginRateAdjustField arg_pExchangeMarginRateAdjust = null;
			if ((nint)pExchangeMarginRateAdjust != (nint)0) {
				arg_pExchangeMarginRateAdjust = new CtpNetExchangeMarginRateAdjustField();
				arg_pExchangeMarginRateAdjust.BrokerID = new string((sbyte*)((void*)pExchangeMarginRateAdjust));
				if ((nint)((sbyte*)((void*)pExchangeMarginRateAdjust) + 11) != (nint)0) {
					arg_pExchangeMarginRateAdjust.InstrumentID = new string((sbyte*)((void*)((sbyte*)((void*)pExchangeMarginRateAdjust) + 11)));
				}
				arg_pExchangeMarginRateAdjust.HedgeFlag = (CtpNetHedgeFlagType)(*(sbyte*)((void*)((sbyte*)((void*)pExchangeMarginRateAdjust) + 42)));
				arg_pExchangeMarginRateAdjust.LongMarginRatioByMoney = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRateAdjust) + 48));
				arg_pExchangeMarginRateAdjust.LongMarginRatioByVolume = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRateAdjust) + 56));
				arg_pExchangeMarginRateAdjust.ShortMarginRatioByMoney = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRateAdjust) + 64));
				arg_pExchangeMarginRateAdjust.ShortMarginRatioByVolume = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRateAdjust) + 72));
				// The Exch group occupies 80–111 in the same long-money, long-volume, short-money,
				// short-volume order as the first group.
				arg_pExchangeMarginRateAdjust.ExchLongMarginRatioByMoney = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRateAdjust) + 80));
				arg_pExchangeMarginRateAdjust.ExchLongMarginRatioByVolume = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRateAdjust) + 88));
				arg_pExchangeMarginRateAdjust.ExchShortMarginRatioByMoney = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRateAdjust) + 96));
				arg_pExchangeMarginRateAdjust.ExchShortMarginRatioByVolume = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRateAdjust) + 104));
				// The No group occupies 112–143 in that same order. This record has no string
				// after its doubles.
				arg_pExchangeMarginRateAdjust.NoLongMarginRatioByMoney = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRateAdjust) + 112));
				arg_pExchangeMarginRateAdjust.NoLongMarginRatioByVolume = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRateAdjust) + 120));
				arg_pExchangeMarginRateAdjust.NoShortMarginRatioByMoney = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRateAdjust) + 128));
				arg_pExchangeMarginRateAdjust.NoShortMarginRatioByVolume = *(double*)((void*)((sbyte*)((void*)pExchangeMarginRateAdjust) + 136));
			}
			GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).raise_OnRspQryExchangeMarginRateAdjust(arg_pExchangeMarginRateAdjust, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}

	/// <summary>
	/// Converts a currency exchange rate. FromCurrencyID must fit in bytes 11–15, because the
	/// double FromCurrencyUnit starts at the 8-aligned offset 16.
	/// </summary>
	internal unsafe static void OnRspQryExchangeRate(Native.CTraderSpi* t, CThostFtdcExchangeRateField* pExchangeRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
		if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).OnRspQryExchangeRate_delegate != null) {
			CtpNetExchangeRateField arg_pExchangeRate = null;
			if ((nint)pExchangeRate != (nint)0) {
				arg_pExchangeRate = new CtpNetExchangeRateField();
				arg_pExchangeRate.BrokerID = new string((sbyte*)((void*)pExchangeRate));
				if ((nint)((sbyte*)((void*)pExchangeRate) + 11) != (nint)0) {
					arg_pExchangeRate.FromCurrencyID = new string((sbyte*)((void*)((sbyte*)((void*)pExchangeRate) + 11)));
				}
				arg_pExchangeRate.FromCurrencyUnit = *(double*)((void*)((sbyte*)((void*)pExchangeRate) + 16));
				if ((nint)((sbyte*)((void*)pExchangeRate) + 24) != (nint)0) {
					// ToCurrencyID at 24 likewise has room up to the double ExchangeRate at 32, at
					// most 8 bytes including the terminator.
					arg_pExchangeRate.ToCurrencyID = new string((sbyte*)((void*)((sbyte*)((void*)pExchangeRate) + 24)));
				}
				arg_pExchangeRate.ExchangeRate = *(double*)((void*)((sbyte*)((void*)pExchangeRate) + 32));
			}
			GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).raise_OnRspQryExchangeRate(arg_pExchangeRate, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}

	/// <summary>
	/// Converts a SecAgentACIDMap record, which holds only strings. BrokerID takes 0–10, UserID
	/// 11–26, AccountID 27–39 and CurrencyID 40–43, and BrokerSecAgentID starts at 44. With no
	/// numeric fields, no alignment padding appears between slots.
	/// </summary>
	internal unsafe static void OnRspQrySecAgentACIDMap(Native.CTraderSpi* t, CThostFtdcSecAgentACIDMapField* pSecAgentACIDMap, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
		if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).OnRspQrySecAgentACIDMap_delegate != null) {
			CtpNetSecAgentACIDMapField arg_pSecAgentACIDMap = null;
			if ((nint)pSecAgentACIDMap != (nint)0) {
				arg_pSecAgentACIDMap = new CtpNetSecAgentACIDMapField();
				arg_pSecAgentACIDMap.BrokerID = new string((sbyte*)((void*)pSecAgentACIDMap));
				if ((nint)((sbyte*)((void*)pSecAgentACIDMap) + 11) != (nint)0) {
					arg_pSecAgentACIDMap.UserID = new string((sbyte*)((void*)((sbyte*)((void*)pSecAgentACIDMap) + 11)));
				}
				if ((nint)((sbyte*)((void*)pSecAgentACIDMap) + 27) != (nint)0) {
					arg_pSecAgentACIDMap.AccountID = new string((sbyte*)((void*)((sbyte*)((void*)pSecAgentACIDMap) + 27)));
				}
				if ((nint)((sbyte*)((void*)pSecAgentACIDMap) + 40) != (nint)0) {
					// CurrencyID's slot is exactly 4 bytes (40–43), room for three characters plus
					// the terminator.
					arg_pSecAgentACIDMap.CurrencyID = new string((sbyte*)((void*)((sbyte*)((void*)pSecAgentACIDMap) + 40)));
				}
				if ((nint)((sbyte*)((void*)pSecAgentACIDMap) + 44) != (nint)0) {
					arg_pSecAgentACIDMap.BrokerSecAgentID = new string((sbyte*)((void*)((sbyte*)((void*)pSecAgentACIDMap) + 44)));
				}
			}
			GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).raise_OnRspQrySecAgentACIDMap(arg_pSecAgentACIDMap, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}

	/// <summary>
	/// Converts a product exchange rate. ProductID fills bytes 0–30 and QuoteCurrencyID starts at
	/// 31. The double ExchangeRate sits on the next 8-aligned offset, 40, and ExchangeID follows it
	/// at 48.
	/// </summary>
	internal unsafe static void OnRspQryProductExchRate(Native.CTraderSpi* t, CThostFtdcProductExchRateField* pProductExchRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
		if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).OnRspQryProductExchRate_delegate != null) {
			CtpNetProductExchRateField arg_pProductExchRate = null;
			if ((nint)pProductExchRate != (nint)0) {
				arg_pProductExchRate = new CtpNetProductExchRateField();
				arg_pProductExchRate.ProductID = new string((sbyte*)((void*)pProductExchRate));
				if ((nint)((sbyte*)((void*)pProductExchRate) + 31) != (nint)0) {
					arg_pProductExchRate.QuoteCurrencyID = new string((sbyte*)((void*)((sbyte*)((void*)pProductExchRate) + 31)));
				}
				arg_pProductExchRate.ExchangeRate = *(double*)((void*)((sbyte*)((void*)pProductExchRate) + 40));
				if ((nint)((sbyte*)((void*)pProductExchRate) + 48) != (nint)0) {
					arg_pProductExchRate.ExchangeID = new string((sbyte*)((void*)((sbyte*)((void*)pProductExchRate) + 48)));
				}
			}
			GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).raise_OnRspQryProductExchRate(arg_pProductExchRate, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}

	/// <summary>
	/// Converts a product group mapping made of three strings at 0, 31 and 40. ProductID gets up to
	/// 31 bytes and ExchangeID up to 9, and ProductGroupID starts at 40.
	/// </summary>
	internal unsafe static void OnRspQryProductGroup(Native.CTraderSpi* t, CThostFtdcProductGroupField* pProductGroup, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
		if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).OnRspQryProductGroup_delegate != null) {
			CtpNetProductGroupField arg_pProductGroup = null;
			if ((nint)pProductGroup != (nint)0) {
				arg_pProductGroup = new CtpNetProductGroupField();
				arg_pProductGroup.ProductID = new string((sbyte*)((void*)pProductGroup));
				if ((nint)((sbyte*)((void*)pProductGroup) + 31) != (nint)0) {
					arg_pProductGroup.ExchangeID = new string((sbyte*)((void*)((sbyte*)((void*)pProductGroup) + 31)));
				}
				if ((nint)((sbyte*)((void*)pProductGroup) + 40) != (nint)0) {
					arg_pProductGroup.ProductGroupID = new string((sbyte*)((void*)((sbyte*)((void*)pProductGroup) + 40)));
				}
			}
			GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).raise_OnRspQryProductGroup(arg_pProductGroup, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}

	/// <summary>
	/// Converts an instrument commission rate. InstrumentID takes bytes 0–30 and the InvestorRange
	/// flag is packed into byte 31, ahead of BrokerID at 32 and InvestorID at 43. The six doubles
	/// start at 56, which is both the end of InvestorID's 13-byte slot and an 8-aligned offset.
	/// </summary>
	internal unsafe static void OnRspQryMMInstrumentCommissionRate(Native.CTraderSpi* t, CThostFtdcMMInstrumentCommissionRateField* pMMInstrumentCommissionRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
		if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).OnRspQryMMInstrumentCommissionRate_delegate != null) {
			CtpNetMMInstrumentCommissionRateField arg_pMMInstrumentCommissionRate = null;
			if ((nint)pMMInstrumentCommissionRate != (nint)0) {
				arg_pMMInstrumentCommissionRate = new CtpNetMMInstrumentCommissionRateField();
				arg_pMMInstrumentCommissionRate.InstrumentID = new string((sbyte*)((void*)pMMInstrumentCommissionRate));
				// InvestorRange is read from the byte right after InstrumentID's 31-byte slot, and
				// its value is cast to the enum unchecked.
				arg_pMMInstrumentCommissionRate.InvestorRange = (CtpNetInvestorRangeType)(*(sbyte*)((void*)((sbyte*)((void*)pMMInstrumentCommissionRate) + 31)));
				if ((nint)((sbyte*)((void*)pMMInstrumentCommissionRate) + 32) != (nint)0) {
					arg_pMMInstrumentCommissionRate.BrokerID = new string((sbyte*)((void*)((sbyte*)((void*)pMMInstrumentCommissionRate) + 32)));
				}
				if ((nint)((sbyte*)((void*)pMMInstrumentCommissionRate) + 43) != (nint)0) {
					arg_pMMInstrumentCommissionRate.InvestorID = new string((sbyte*)((void*)((sbyte*)((void*)pMMInstrumentCommissionRate) + 43)));
				}
				// The ratios come in open, close, close-today order, each as a by-money then
				// by-volume pair 8 bytes apart.
				arg_pMMInstrumentCommissionRate.OpenRatioByMoney = *(double*)((void*)((sbyte*)((void*)pMMInstrumentCommissionRate) + 56));
				arg_pMMInstrumentCommissionRate.OpenRatioByVolume = *(double*)((void*)((sbyte*)((void*)pMMInstrumentCommissionRate) + 64));
				arg_pMMInstrumentCommissionRate.CloseRatioByMoney = *(double*)((void*)((sbyte*)((void*)pMMInstrumentCommissionRate) + 72));
				arg_pMMInstrumentCommissionRate.CloseRatioByVolume = *(double*)((void*)((sbyte*)((void*)pMMInstrumentCommissionRate) + 80));
				arg_pMMInstrumentCommissionRate.CloseTodayRatioByMoney = *(double*)((void*)((sbyte*)((void*)pMMInstrumentCommissionRate) + 88));
				arg_pMMInstrumentCommissionRate.CloseTodayRatioByVolume = *(double*)((void*)((sbyte*)((void*)pMMInstrumentCommissionRate) + 96));
			}
			GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).raise_OnRspQryMMInstrumentCommissionRate(arg_pMMInstrumentCommissionRate, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}

	/// <summary>
	/// Converts an option commission rate. It reads the same prefix and first six ratios at the
	/// same offsets as the instrument commission handler above, so a change to that shared layout
	/// must be made in both.
	/// </summary>
	internal unsafe static void OnRspQryMMOptionInstrCommRate(Native.CTraderSpi* t, CThostFtdcMMOptionInstrCommRateField* pMMOptionInstrCommRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
		if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).OnRspQryMMOptionInstrCommRate_delegate != null) {
			CtpNetMMOptionInstrCommRateField arg_pMMOptionInstrCommRate = null;
			if ((nint)pMMOptionInstrCommRate != (nint)0) {
				arg_pMMOptionInstrCommRate = new CtpNetMMOptionInstrCommRateField();
				arg_pMMOptionInstrCommRate.InstrumentID = new string((sbyte*)((void*)pMMOptionInstrCommRate));
				arg_pMMOptionInstrCommRate.InvestorRange = (CtpNetInvestorRangeType)(*(sbyte*)((void*)((sbyte*)((void*)pMMOptionInstrCommRate) + 31)));
				if ((nint)((sbyte*)((void*)pMMOptionInstrCommRate) + 32) != (nint)0) {
					arg_pMMOptionInstrCommRate.BrokerID = new string((sbyte*)((void*)((sbyte*)((void*)pMMOptionInstrCommRate) + 32)));
				}
				if ((nint)((sbyte*)((void*)pMMOptionInstrCommRate) + 43) != (nint)0) {
					arg_pMMOptionInstrCommRate.InvestorID = new string((sbyte*)((void*)((sbyte*)((void*)pMMOptionInstrCommRate) + 43)));
				}
				arg_pMMOptionInstrCommRate.OpenRatioByMoney = *(double*)((void*)((sbyte*)((void*)pMMOptionInstrCommRate) + 56));
				arg_pMMOptionInstrCommRate.OpenRatioByVolume = *(double*)((void*)((sbyte*)((void*)pMMOptionInstrCommRate) + 64));
				arg_pMMOptionInstrCommRate.CloseRatioByMoney = *(double*)((void*)((sbyte*)((void*)pMMOptionInstrCommRate) + 72));
				arg_pMMOptionInstrCommRate.CloseRatioByVolume = *(double*)((void*)((sbyte*)((void*)pMMOptionInstrCommRate) + 80));
				arg_pMMOptionInstrCommRate.CloseTodayRatioByMoney = *(double*)((void*)((sbyte*)((void*)pMMOptionInstrCommRate) + 88));
				arg_pMMOptionInstrCommRate.CloseTodayRatioByVolume = *(double*)((void*)((sbyte*)((void*)pMMOptionInstrCommRate) + 96));
				// The two strike ratios extend the record past the shared part, at 104 and 112.
				arg_pMMOptionInstrCommRate.StrikeRatioByMoney = *(double*)((void*)((sbyte*)((void*)pMMOptionInstrCommRate) + 104));
				arg_pMMOptionInstrCommRate.StrikeRatioByVolume = *(double*)((void*)((sbyte*)((void*)pMMOptionInstrCommRate) + 112));
			}
			GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).raise_OnRspQryMMOptionInstrCommRate(arg_pMMOptionInstrCommRate, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}

	/// <summary>
	/// Converts an order commission rate. It reads InstrumentID, InvestorRange, BrokerID and
	/// InvestorID at 0, 31, 32 and 43, like the commission handlers above. HedgeFlag then sits at
	/// byte 56, and 57–63 are skipped so the two doubles start at 64.
	/// </summary>
	internal unsafe static void OnRspQryInstrumentOrderCommRate(Native.CTraderSpi* t, CThostFtdcInstrumentOrderCommRateField* pInstrumentOrderCommRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
		if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).OnRspQryInstrumentOrderCommRate_delegate != null) {
			CtpNetInstrumentOrderCommRateField arg_pInstrumentOrderCommRate = null;
			if ((nint)pInstrumentOrderCommRate != (nint)0) {
				arg_pInstrumentOrderCommRate = new CtpNetInstrumentOrderCommRateField();
				arg_pInstrumentOrderCommRate.InstrumentID = new string((sbyte*)((void*)pInstrumentOrderCommRate));
				arg_pInstrumentOrderCommRate.InvestorRange = (CtpNetInvestorRangeType)(*(sbyte*)((void*)((sbyte*)((void*)pInstrumentOrderCommRate) + 31)));
				if ((nint)((sbyte*)((void*)pInstrumentOrderCommRate) + 32) != (nint)0) {
					arg_pInstrumentOrderCommRate.BrokerID = new string((sbyte*)((void*)((sbyte*)((void*)pInstrumentOrderCommRate) + 32)));
				}
				if ((nint)((sbyte*)((void*)pInstrumentOrderCommRate) + 43) != (nint)0) {
					arg_pInstrumentOrderCommRate.InvestorID = new string((sbyte*)((void*)((sbyte*)((void*)pInstrumentOrderCommRate) + 43)));
				}
				arg_pInstrumentOrderCommRate.HedgeFlag = (CtpNetHedgeFlagType)(*(sbyte*)((void*)((sbyte*)((void*)pInstrumentOrderCommRate) + 56)));
				// OrderCommByVolume and OrderActionCommByVolume are the only amounts, each a
				// per-volume figure, at 64 and 72.
				arg_pInstrumentOrderCommRate.OrderCommByVolume = *(double*)((void*)((sbyte*)((void*)pInstrumentOrderCommRate) + 64));
				arg_pInstrumentOrderCommRate.OrderActionCommByVolume = *(double*)((void*)((sbyte*)((void*)pInstrumentOrderCommRate) + 72));
				// ExchangeID starts at 80, directly after the second double.
				if ((nint)((sbyte*)((void*)pInstrumentOrderCommRate) + 80) != (nint)0) {
					arg_pInstrumentOrderCommRate.ExchangeID = new string((sbyte*)((void*)((sbyte*)((void*)pInstrumentOrderCommRate) + 80)));
				}
				// InvestUnitID at 89 gives ExchangeID a 9-byte slot, 80–88.
				if ((nint)((sbyte*)((void*)pInstrumentOrderCommRate) + 89) != (nint)0) {
					arg_pInstrumentOrderCommRate.InvestUnitID = new string((sbyte*)((void*)((sbyte*)((void*)pInstrumentOrderCommRate) + 89)));
				}
			}
			GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4u)).raise_OnRspQryInstrumentOrderCommRate(arg_pInstrumentOrderCommRate, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}
}

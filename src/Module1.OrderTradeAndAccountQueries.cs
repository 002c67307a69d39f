/*
 * Converts native trader query callbacks into managed events. Each handler gets a pointer to a
 * native callback object and a pointer to one fixed-layout native record, and finds the managed
 * adapter for that callback object. If the adapter has a subscriber for the matching event, the
 * handler copies the record field by field into a new managed object, reading each field at a
 * hard-coded byte offset: text as zero-terminated byte strings, character flags as single bytes
 * cast to enums, and numbers as raw int or double values. The copy, the response info converted by
 * ToRspInfoField, the request number and the last-packet flag then go to the adapter's raise
 * method. Apart from the adapter they look up, the handlers share no state.
 */
using System;

partial class Module1
{
	/// <summary>
	/// Handles one record of an order query response. bIsLast is marshalled as a single byte
	/// (UnmanagedType.U1), so the native caller must pass a one-byte boolean; a wider value would
	/// be misread. The event receives a CtpNetOrderField built from the native record, or null when
	/// pOrder is null.
	/// </summary>
	internal unsafe static void CTraderSpi_OnRspQryOrder(global::Native.CTraderSpi* t, CThostFtdcOrderField* pOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
	{
		// The managed trader sits 4 bytes past the start of the native object, so every call here
		// offsets t by 4 before GetTraderAdapter. If the native object layout changes, this offset
		// must change in every handler. When nobody has subscribed, the whole conversion is
		// skipped and no managed strings are allocated.
		if (!(GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryOrder_delegate == null))
		{
			// Starts as null, so when the native side passes no order record the event is still
			// raised, with a null record next to the response info and bIsLast. Subscribers must
			// check for null before reading any property.
			global::FenneLin.Ctp.CtpNet.CtpNetOrderField nCtpNetOrderField = null;
			if (pOrder != null)
			{
				nCtpNetOrderField = new global::FenneLin.Ctp.CtpNet.CtpNetOrderField();
				// Offset 0 needs no further guard because pOrder was just tested for null. new
				// string(sbyte*) reads bytes up to the first zero byte, so each text field depends
				// on a terminator inside its own slot. InvestorID starts at 11, so BrokerID has 11
				// bytes, terminator included.
				nCtpNetOrderField.BrokerID = new string((sbyte*)pOrder);
				if ((IntPtr)pOrder + 11 != IntPtr.Zero)
				{
					nCtpNetOrderField.InvestorID = new string((sbyte*)((byte*)pOrder + 11));
				}
				if ((IntPtr)pOrder + 24 != IntPtr.Zero)
				{
					nCtpNetOrderField.InstrumentID = new string((sbyte*)((byte*)pOrder + 24));
				}
				if ((IntPtr)pOrder + 55 != IntPtr.Zero)
				{
					nCtpNetOrderField.OrderRef = new string((sbyte*)((byte*)pOrder + 55));
				}
				if ((IntPtr)pOrder + 68 != IntPtr.Zero)
				{
					nCtpNetOrderField.UserID = new string((sbyte*)((byte*)pOrder + 68));
				}
				// Each flag is read as one signed byte, widened to int and cast to the enum, so
				// enum members must carry the byte's numeric value. For example, a stored
				// character '1' (byte 49) becomes enum value 49. A byte above 127 turns negative,
				// and a value with no matching member still casts without error, giving an
				// undefined enum value.
				nCtpNetOrderField.OrderPriceType = (global::FenneLin.Ctp.CtpNet.CtpNetOrderPriceTypeType)((int)(*(sbyte*)((IntPtr)pOrder + 84)));
				nCtpNetOrderField.Direction = (global::FenneLin.Ctp.CtpNet.CtpNetDirectionType)((int)(*(sbyte*)((IntPtr)pOrder + 85)));
				// The five offset flags fill consecutive bytes 86 to 90 and the five hedge flags
				// fill 91 to 95. Each byte becomes its own property, and suffix 1 maps to the
				// lowest offset.
				nCtpNetOrderField.CombOffsetFlag1 = (global::FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)((int)(*(sbyte*)((IntPtr)pOrder + 86)));
				nCtpNetOrderField.CombOffsetFlag2 = (global::FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)((int)(*(sbyte*)((IntPtr)pOrder + 87)));
				nCtpNetOrderField.CombOffsetFlag3 = (global::FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)((int)(*(sbyte*)((IntPtr)pOrder + 88)));
				nCtpNetOrderField.CombOffsetFlag4 = (global::FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)((int)(*(sbyte*)((IntPtr)pOrder + 89)));
				nCtpNetOrderField.CombOffsetFlag5 = (global::FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)((int)(*(sbyte*)((IntPtr)pOrder + 90)));
				nCtpNetOrderField.CombHedgeFlag1 = (global::FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)((int)(*(sbyte*)((IntPtr)pOrder + 91)));
				nCtpNetOrderField.CombHedgeFlag2 = (global::FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)((int)(*(sbyte*)((IntPtr)pOrder + 92)));
				nCtpNetOrderField.CombHedgeFlag3 = (global::FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)((int)(*(sbyte*)((IntPtr)pOrder + 93)));
				nCtpNetOrderField.CombHedgeFlag4 = (global::FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)((int)(*(sbyte*)((IntPtr)pOrder + 94)));
				nCtpNetOrderField.CombHedgeFlag5 = (global::FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)((int)(*(sbyte*)((IntPtr)pOrder + 95)));
				// LimitPrice is an 8-byte double at 96, directly after the last hedge flag at 95,
				// so it starts on an 8-byte boundary. VolumeTotalOriginal follows at 104 = 96 + 8.
				nCtpNetOrderField.LimitPrice = (double)(*(double*)((IntPtr)pOrder + 96));
				nCtpNetOrderField.VolumeTotalOriginal = (int)(*(int*)((IntPtr)pOrder + 104));
				nCtpNetOrderField.TimeCondition = (global::FenneLin.Ctp.CtpNet.CtpNetTimeConditionType)((int)(*(sbyte*)((IntPtr)pOrder + 108)));
				if ((IntPtr)pOrder + 109 != IntPtr.Zero)
				{
					nCtpNetOrderField.GTDDate = new string((sbyte*)((byte*)pOrder + 109));
				}
				// VolumeCondition is byte 118, but MinVolume starts at 120 rather than 119 because
				// the 4-byte int sits on a multiple of 4. Byte 119 is padding and is never read.
				// The same happens with ContingentCondition at 124 and the StopPrice double at
				// 128.
				nCtpNetOrderField.VolumeCondition = (global::FenneLin.Ctp.CtpNet.CtpNetVolumeConditionType)((int)(*(sbyte*)((IntPtr)pOrder + 118)));
				nCtpNetOrderField.MinVolume = (int)(*(int*)((IntPtr)pOrder + 120));
				nCtpNetOrderField.ContingentCondition = (global::FenneLin.Ctp.CtpNet.CtpNetContingentConditionType)((int)(*(sbyte*)((IntPtr)pOrder + 124)));
				nCtpNetOrderField.StopPrice = (double)(*(double*)((IntPtr)pOrder + 128));
				nCtpNetOrderField.ForceCloseReason = (global::FenneLin.Ctp.CtpNet.CtpNetForceCloseReasonType)((int)(*(sbyte*)((IntPtr)pOrder + 136)));
				// IsAutoSuspend is copied as the raw int, not turned into a bool, so any non-zero
				// value reaches subscribers unchanged. UserForceClose and IsSwapOrder below are
				// treated the same way.
				nCtpNetOrderField.IsAutoSuspend = (int)(*(int*)((IntPtr)pOrder + 140));
				if ((IntPtr)pOrder + 144 != IntPtr.Zero)
				{
					nCtpNetOrderField.BusinessUnit = new string((sbyte*)((byte*)pOrder + 144));
				}
				nCtpNetOrderField.RequestID = (int)(*(int*)((IntPtr)pOrder + 168));
				if ((IntPtr)pOrder + 172 != IntPtr.Zero)
				{
					nCtpNetOrderField.OrderLocalID = new string((sbyte*)((byte*)pOrder + 172));
				}
				if ((IntPtr)pOrder + 185 != IntPtr.Zero)
				{
					nCtpNetOrderField.ExchangeID = new string((sbyte*)((byte*)pOrder + 185));
				}
				if ((IntPtr)pOrder + 194 != IntPtr.Zero)
				{
					nCtpNetOrderField.ParticipantID = new string((sbyte*)((byte*)pOrder + 194));
				}
				if ((IntPtr)pOrder + 205 != IntPtr.Zero)
				{
					nCtpNetOrderField.ClientID = new string((sbyte*)((byte*)pOrder + 205));
				}
				if ((IntPtr)pOrder + 216 != IntPtr.Zero)
				{
					nCtpNetOrderField.ExchangeInstID = new string((sbyte*)((byte*)pOrder + 216));
				}
				if ((IntPtr)pOrder + 247 != IntPtr.Zero)
				{
					nCtpNetOrderField.TraderID = new string((sbyte*)((byte*)pOrder + 247));
				}
				nCtpNetOrderField.InstallID = (int)(*(int*)((IntPtr)pOrder + 268));
				// OrderSubmitStatus is one byte at 272, and NotifySequence starts at 276, leaving
				// bytes 273 to 275 as padding before the aligned int.
				nCtpNetOrderField.OrderSubmitStatus = (global::FenneLin.Ctp.CtpNet.CtpNetOrderSubmitStatusType)((int)(*(sbyte*)((IntPtr)pOrder + 272)));
				nCtpNetOrderField.NotifySequence = (int)(*(int*)((IntPtr)pOrder + 276));
				if ((IntPtr)pOrder + 280 != IntPtr.Zero)
				{
					nCtpNetOrderField.TradingDay = new string((sbyte*)((byte*)pOrder + 280));
				}
				nCtpNetOrderField.SettlementID = (int)(*(int*)((IntPtr)pOrder + 292));
				if ((IntPtr)pOrder + 296 != IntPtr.Zero)
				{
					nCtpNetOrderField.OrderSysID = new string((sbyte*)((byte*)pOrder + 296));
				}
				// Three one-byte enums are packed at 317, 318 and 319. VolumeTraded follows at 320
				// with no padding, since 320 is already a multiple of 4.
				nCtpNetOrderField.OrderSource = (global::FenneLin.Ctp.CtpNet.CtpNetOrderSourceType)((int)(*(sbyte*)((IntPtr)pOrder + 317)));
				nCtpNetOrderField.OrderStatus = (global::FenneLin.Ctp.CtpNet.CtpNetOrderStatusType)((int)(*(sbyte*)((IntPtr)pOrder + 318)));
				nCtpNetOrderField.OrderType = (global::FenneLin.Ctp.CtpNet.CtpNetOrderTypeType)((int)(*(sbyte*)((IntPtr)pOrder + 319)));
				// No relationship between VolumeTraded, VolumeTotal and VolumeTotalOriginal is
				// checked here; the native values pass through as they are.
				nCtpNetOrderField.VolumeTraded = (int)(*(int*)((IntPtr)pOrder + 320));
				nCtpNetOrderField.VolumeTotal = (int)(*(int*)((IntPtr)pOrder + 324));
				// The six date and time strings from InsertDate to CancelTime sit 9 bytes apart
				// (328, 337, 346, 355, 364, 373), and ActiveTraderID follows at 382. Each slot
				// therefore holds at most 8 characters plus the terminator.
				if ((IntPtr)pOrder + 328 != IntPtr.Zero)
				{
					nCtpNetOrderField.InsertDate = new string((sbyte*)((byte*)pOrder + 328));
				}
				if ((IntPtr)pOrder + 337 != IntPtr.Zero)
				{
					nCtpNetOrderField.InsertTime = new string((sbyte*)((byte*)pOrder + 337));
				}
				if ((IntPtr)pOrder + 346 != IntPtr.Zero)
				{
					nCtpNetOrderField.ActiveTime = new string((sbyte*)((byte*)pOrder + 346));
				}
				if ((IntPtr)pOrder + 355 != IntPtr.Zero)
				{
					nCtpNetOrderField.SuspendTime = new string((sbyte*)((byte*)pOrder + 355));
				}
				if ((IntPtr)pOrder + 364 != IntPtr.Zero)
				{
					nCtpNetOrderField.UpdateTime = new string((sbyte*)((byte*)pOrder + 364));
				}
				if ((IntPtr)pOrder + 373 != IntPtr.Zero)
				{
					nCtpNetOrderField.CancelTime = new string((sbyte*)((byte*)pOrder + 373));
				}
				if ((IntPtr)pOrder + 382 != IntPtr.Zero)
				{
					nCtpNetOrderField.ActiveTraderID = new string((sbyte*)((byte*)pOrder + 382));
				}
				if ((IntPtr)pOrder + 403 != IntPtr.Zero)
				{
					nCtpNetOrderField.ClearingPartID = new string((sbyte*)((byte*)pOrder + 403));
				}
				// SequenceNo, FrontID and SessionID are consecutive ints at 416, 420 and 424,
				// copied without validation, so zero or negative values arrive unchanged.
				nCtpNetOrderField.SequenceNo = (int)(*(int*)((IntPtr)pOrder + 416));
				nCtpNetOrderField.FrontID = (int)(*(int*)((IntPtr)pOrder + 420));
				nCtpNetOrderField.SessionID = (int)(*(int*)((IntPtr)pOrder + 424));
				if ((IntPtr)pOrder + 428 != IntPtr.Zero)
				{
					nCtpNetOrderField.UserProductInfo = new string((sbyte*)((byte*)pOrder + 428));
				}
				if ((IntPtr)pOrder + 439 != IntPtr.Zero)
				{
					// StatusMsg runs from 439 up to UserForceClose at 520, the widest text slot in
					// this record. Only the bytes before its first zero byte become the string.
					nCtpNetOrderField.StatusMsg = new string((sbyte*)((byte*)pOrder + 439));
				}
				nCtpNetOrderField.UserForceClose = (int)(*(int*)((IntPtr)pOrder + 520));
				if ((IntPtr)pOrder + 524 != IntPtr.Zero)
				{
					nCtpNetOrderField.ActiveUserID = new string((sbyte*)((byte*)pOrder + 524));
				}
				nCtpNetOrderField.BrokerOrderSeq = (int)(*(int*)((IntPtr)pOrder + 540));
				if ((IntPtr)pOrder + 544 != IntPtr.Zero)
				{
					nCtpNetOrderField.RelativeOrderSysID = new string((sbyte*)((byte*)pOrder + 544));
				}
				nCtpNetOrderField.ZCETotalTradedVolume = (int)(*(int*)((IntPtr)pOrder + 568));
				nCtpNetOrderField.IsSwapOrder = (int)(*(int*)((IntPtr)pOrder + 572));
				if ((IntPtr)pOrder + 576 != IntPtr.Zero)
				{
					nCtpNetOrderField.BranchID = new string((sbyte*)((byte*)pOrder + 576));
				}
				if ((IntPtr)pOrder + 585 != IntPtr.Zero)
				{
					nCtpNetOrderField.InvestUnitID = new string((sbyte*)((byte*)pOrder + 585));
				}
				if ((IntPtr)pOrder + 602 != IntPtr.Zero)
				{
					nCtpNetOrderField.AccountID = new string((sbyte*)((byte*)pOrder + 602));
				}
				if ((IntPtr)pOrder + 615 != IntPtr.Zero)
				{
					// CurrencyID starts at 615 and IPAddress at 619, which leaves 4 bytes: three
					// characters plus the terminator.
					nCtpNetOrderField.CurrencyID = new string((sbyte*)((byte*)pOrder + 615));
				}
				if ((IntPtr)pOrder + 619 != IntPtr.Zero)
				{
					nCtpNetOrderField.IPAddress = new string((sbyte*)((byte*)pOrder + 619));
				}
				if ((IntPtr)pOrder + 635 != IntPtr.Zero)
				{
					nCtpNetOrderField.MacAddress = new string((sbyte*)((byte*)pOrder + 635));
				}
			}
			// The adapter is looked up again here instead of being kept from the subscriber check.
			// It receives the copied order (or null), the converted response info, and the request
			// number and last flag unchanged.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryOrder(nCtpNetOrderField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}
	/// <summary>
	/// Handles one record of a trade query response in the same way: subscriber check, copy of the
	/// native trade record into a CtpNetTradeField, then raise_OnRspQryTrade.
	/// </summary>
	internal unsafe static void CTraderSpi_OnRspQryTrade(global::Native.CTraderSpi* t, CThostFtdcTradeField* pTrade, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
	{
		if (!(GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryTrade_delegate == null))
		{
			// Stays null when pTrade is null, and the event is still raised with that null.
			global::FenneLin.Ctp.CtpNet.CtpNetTradeField nCtpNetTradeField = null;
			if (pTrade != null)
			{
				nCtpNetTradeField = new global::FenneLin.Ctp.CtpNet.CtpNetTradeField();
				// The leading identifiers BrokerID, InvestorID, InstrumentID, OrderRef and UserID
				// use the same offsets as in the order record (0, 11, 24, 55, 68). After UserID
				// the layouts differ: this record has ExchangeID text at 84, where the order
				// record holds flag bytes.
				nCtpNetTradeField.BrokerID = new string((sbyte*)pTrade);
				if ((IntPtr)pTrade + 11 != IntPtr.Zero)
				{
					nCtpNetTradeField.InvestorID = new string((sbyte*)((byte*)pTrade + 11));
				}
				if ((IntPtr)pTrade + 24 != IntPtr.Zero)
				{
					nCtpNetTradeField.InstrumentID = new string((sbyte*)((byte*)pTrade + 24));
				}
				if ((IntPtr)pTrade + 55 != IntPtr.Zero)
				{
					nCtpNetTradeField.OrderRef = new string((sbyte*)((byte*)pTrade + 55));
				}
				if ((IntPtr)pTrade + 68 != IntPtr.Zero)
				{
					nCtpNetTradeField.UserID = new string((sbyte*)((byte*)pTrade + 68));
				}
				if ((IntPtr)pTrade + 84 != IntPtr.Zero)
				{
					nCtpNetTradeField.ExchangeID = new string((sbyte*)((byte*)pTrade + 84));
				}
				if ((IntPtr)pTrade + 93 != IntPtr.Zero)
				{
					nCtpNetTradeField.TradeID = new string((sbyte*)((byte*)pTrade + 93));
				}
				// Direction is a single byte at 114, between the TradeID and OrderSysID text
				// slots. Text slots need no alignment, so OrderSysID follows directly at 115.
				nCtpNetTradeField.Direction = (global::FenneLin.Ctp.CtpNet.CtpNetDirectionType)((int)(*(sbyte*)((IntPtr)pTrade + 114)));
				if ((IntPtr)pTrade + 115 != IntPtr.Zero)
				{
					nCtpNetTradeField.OrderSysID = new string((sbyte*)((byte*)pTrade + 115));
				}
				if ((IntPtr)pTrade + 136 != IntPtr.Zero)
				{
					nCtpNetTradeField.ParticipantID = new string((sbyte*)((byte*)pTrade + 136));
				}
				if ((IntPtr)pTrade + 147 != IntPtr.Zero)
				{
					nCtpNetTradeField.ClientID = new string((sbyte*)((byte*)pTrade + 147));
				}
				nCtpNetTradeField.TradingRole = (global::FenneLin.Ctp.CtpNet.CtpNetTradingRoleType)((int)(*(sbyte*)((IntPtr)pTrade + 158)));
				if ((IntPtr)pTrade + 159 != IntPtr.Zero)
				{
					nCtpNetTradeField.ExchangeInstID = new string((sbyte*)((byte*)pTrade + 159));
				}
				// OffsetFlag and HedgeFlag are single values here, at 190 and 191, instead of the
				// five-flag groups in the order record.
				nCtpNetTradeField.OffsetFlag = (global::FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)((int)(*(sbyte*)((IntPtr)pTrade + 190)));
				nCtpNetTradeField.HedgeFlag = (global::FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)((int)(*(sbyte*)((IntPtr)pTrade + 191)));
				// Price needs an 8-byte boundary, and 192 directly follows the hedge flag at 191.
				// Volume comes at 200 = 192 + 8.
				nCtpNetTradeField.Price = (double)(*(double*)((IntPtr)pTrade + 192));
				nCtpNetTradeField.Volume = (int)(*(int*)((IntPtr)pTrade + 200));
				if ((IntPtr)pTrade + 204 != IntPtr.Zero)
				{
					nCtpNetTradeField.TradeDate = new string((sbyte*)((byte*)pTrade + 204));
				}
				if ((IntPtr)pTrade + 213 != IntPtr.Zero)
				{
					nCtpNetTradeField.TradeTime = new string((sbyte*)((byte*)pTrade + 213));
				}
				// TradeType and PriceSource are adjacent bytes at 222 and 223 and use the same
				// signed-byte-to-enum cast as the other flags.
				nCtpNetTradeField.TradeType = (global::FenneLin.Ctp.CtpNet.CtpNetTradeTypeType)((int)(*(sbyte*)((IntPtr)pTrade + 222)));
				nCtpNetTradeField.PriceSource = (global::FenneLin.Ctp.CtpNet.CtpNetPriceSourceType)((int)(*(sbyte*)((IntPtr)pTrade + 223)));
				if ((IntPtr)pTrade + 224 != IntPtr.Zero)
				{
					nCtpNetTradeField.TraderID = new string((sbyte*)((byte*)pTrade + 224));
				}
				if ((IntPtr)pTrade + 245 != IntPtr.Zero)
				{
					nCtpNetTradeField.OrderLocalID = new string((sbyte*)((byte*)pTrade + 245));
				}
				if ((IntPtr)pTrade + 258 != IntPtr.Zero)
				{
					nCtpNetTradeField.ClearingPartID = new string((sbyte*)((byte*)pTrade + 258));
				}
				if ((IntPtr)pTrade + 269 != IntPtr.Zero)
				{
					nCtpNetTradeField.BusinessUnit = new string((sbyte*)((byte*)pTrade + 269));
				}
				// BusinessUnit starts at 269 and SequenceNo at 292. That int is on a multiple of
				// 4, so at most 23 bytes lie between the two fields.
				nCtpNetTradeField.SequenceNo = (int)(*(int*)((IntPtr)pTrade + 292));
				if ((IntPtr)pTrade + 296 != IntPtr.Zero)
				{
					nCtpNetTradeField.TradingDay = new string((sbyte*)((byte*)pTrade + 296));
				}
				nCtpNetTradeField.SettlementID = (int)(*(int*)((IntPtr)pTrade + 308));
				// SettlementID (308) and BrokerOrderSeq (312) are adjacent ints. The TradeSource
				// byte at 316 and InvestUnitID text at 317 follow without padding, and
				// InvestUnitID is the last value copied from the trade record.
				nCtpNetTradeField.BrokerOrderSeq = (int)(*(int*)((IntPtr)pTrade + 312));
				nCtpNetTradeField.TradeSource = (global::FenneLin.Ctp.CtpNet.CtpNetTradeSourceType)((int)(*(sbyte*)((IntPtr)pTrade + 316)));
				if ((IntPtr)pTrade + 317 != IntPtr.Zero)
				{
					nCtpNetTradeField.InvestUnitID = new string((sbyte*)((byte*)pTrade + 317));
				}
			}
			// Raises the trade event with the copy (or null) and the unchanged request number and
			// last flag.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryTrade(nCtpNetTradeField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}
	/// <summary>
	/// Handles one record of a position query response. Unlike the order and trade records, this
	/// layout begins with InstrumentID at offset 0, and BrokerID and InvestorID follow at 31 and
	/// 42.
	/// </summary>
	internal unsafe static void CTraderSpi_OnRspQryInvestorPosition(global::Native.CTraderSpi* t, CThostFtdcInvestorPositionField* pInvestorPosition, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
	{
		if (!(GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryInvestorPosition_delegate == null))
		{
			global::FenneLin.Ctp.CtpNet.CtpNetInvestorPositionField nCtpNetInvestorPositionField = null;
			if (pInvestorPosition != null)
			{
				nCtpNetInvestorPositionField = new global::FenneLin.Ctp.CtpNet.CtpNetInvestorPositionField();
				// Offset 0 needs no further guard because pInvestorPosition was checked for null.
				// BrokerID starts at 31, so InstrumentID has 31 bytes, terminator included.
				nCtpNetInvestorPositionField.InstrumentID = new string((sbyte*)pInvestorPosition);
				if ((IntPtr)pInvestorPosition + 31 != IntPtr.Zero)
				{
					nCtpNetInvestorPositionField.BrokerID = new string((sbyte*)((byte*)pInvestorPosition + 31));
				}
				if ((IntPtr)pInvestorPosition + 42 != IntPtr.Zero)
				{
					nCtpNetInvestorPositionField.InvestorID = new string((sbyte*)((byte*)pInvestorPosition + 42));
				}
				// PosiDirection, HedgeFlag and PositionDate are bytes 55, 56 and 57. YdPosition
				// starts at 60 after padding bytes 58 and 59, which bring it to a multiple of 4.
				nCtpNetInvestorPositionField.PosiDirection = (global::FenneLin.Ctp.CtpNet.CtpNetPosiDirectionType)((int)(*(sbyte*)((IntPtr)pInvestorPosition + 55)));
				nCtpNetInvestorPositionField.HedgeFlag = (global::FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)((int)(*(sbyte*)((IntPtr)pInvestorPosition + 56)));
				nCtpNetInvestorPositionField.PositionDate = (global::FenneLin.Ctp.CtpNet.CtpNetPositionDateType)((int)(*(sbyte*)((IntPtr)pInvestorPosition + 57)));
				// Position counts are copied as plain ints and amounts as plain doubles, with no
				// sign or range checks, so zero or negative values pass straight to subscribers.
				nCtpNetInvestorPositionField.YdPosition = (int)(*(int*)((IntPtr)pInvestorPosition + 60));
				nCtpNetInvestorPositionField.Position = (int)(*(int*)((IntPtr)pInvestorPosition + 64));
				nCtpNetInvestorPositionField.LongFrozen = (int)(*(int*)((IntPtr)pInvestorPosition + 68));
				nCtpNetInvestorPositionField.ShortFrozen = (int)(*(int*)((IntPtr)pInvestorPosition + 72));
				// ShortFrozen ends at 72 + 4 = 76, but LongFrozenAmount starts at 80 because the
				// double is aligned to 8. Bytes 76 to 79 are padding.
				nCtpNetInvestorPositionField.LongFrozenAmount = (double)(*(double*)((IntPtr)pInvestorPosition + 80));
				nCtpNetInvestorPositionField.ShortFrozenAmount = (double)(*(double*)((IntPtr)pInvestorPosition + 88));
				nCtpNetInvestorPositionField.OpenVolume = (int)(*(int*)((IntPtr)pInvestorPosition + 96));
				nCtpNetInvestorPositionField.CloseVolume = (int)(*(int*)((IntPtr)pInvestorPosition + 100));
				nCtpNetInvestorPositionField.OpenAmount = (double)(*(double*)((IntPtr)pInvestorPosition + 104));
				nCtpNetInvestorPositionField.CloseAmount = (double)(*(double*)((IntPtr)pInvestorPosition + 112));
				nCtpNetInvestorPositionField.PositionCost = (double)(*(double*)((IntPtr)pInvestorPosition + 120));
				nCtpNetInvestorPositionField.PreMargin = (double)(*(double*)((IntPtr)pInvestorPosition + 128));
				nCtpNetInvestorPositionField.UseMargin = (double)(*(double*)((IntPtr)pInvestorPosition + 136));
				nCtpNetInvestorPositionField.FrozenMargin = (double)(*(double*)((IntPtr)pInvestorPosition + 144));
				nCtpNetInvestorPositionField.FrozenCash = (double)(*(double*)((IntPtr)pInvestorPosition + 152));
				nCtpNetInvestorPositionField.FrozenCommission = (double)(*(double*)((IntPtr)pInvestorPosition + 160));
				nCtpNetInvestorPositionField.CashIn = (double)(*(double*)((IntPtr)pInvestorPosition + 168));
				nCtpNetInvestorPositionField.Commission = (double)(*(double*)((IntPtr)pInvestorPosition + 176));
				nCtpNetInvestorPositionField.CloseProfit = (double)(*(double*)((IntPtr)pInvestorPosition + 184));
				nCtpNetInvestorPositionField.PositionProfit = (double)(*(double*)((IntPtr)pInvestorPosition + 192));
				nCtpNetInvestorPositionField.PreSettlementPrice = (double)(*(double*)((IntPtr)pInvestorPosition + 200));
				nCtpNetInvestorPositionField.SettlementPrice = (double)(*(double*)((IntPtr)pInvestorPosition + 208));
				if ((IntPtr)pInvestorPosition + 216 != IntPtr.Zero)
				{
					nCtpNetInvestorPositionField.TradingDay = new string((sbyte*)((byte*)pInvestorPosition + 216));
				}
				// SettlementID is an int at 228, and OpenCost follows at 232, a multiple of 8, so
				// the double needs no extra padding.
				nCtpNetInvestorPositionField.SettlementID = (int)(*(int*)((IntPtr)pInvestorPosition + 228));
				nCtpNetInvestorPositionField.OpenCost = (double)(*(double*)((IntPtr)pInvestorPosition + 232));
				nCtpNetInvestorPositionField.ExchangeMargin = (double)(*(double*)((IntPtr)pInvestorPosition + 240));
				nCtpNetInvestorPositionField.CombPosition = (int)(*(int*)((IntPtr)pInvestorPosition + 248));
				nCtpNetInvestorPositionField.CombLongFrozen = (int)(*(int*)((IntPtr)pInvestorPosition + 252));
				nCtpNetInvestorPositionField.CombShortFrozen = (int)(*(int*)((IntPtr)pInvestorPosition + 256));
				nCtpNetInvestorPositionField.CloseProfitByDate = (double)(*(double*)((IntPtr)pInvestorPosition + 264));
				nCtpNetInvestorPositionField.CloseProfitByTrade = (double)(*(double*)((IntPtr)pInvestorPosition + 272));
				nCtpNetInvestorPositionField.TodayPosition = (int)(*(int*)((IntPtr)pInvestorPosition + 280));
				nCtpNetInvestorPositionField.MarginRateByMoney = (double)(*(double*)((IntPtr)pInvestorPosition + 288));
				nCtpNetInvestorPositionField.MarginRateByVolume = (double)(*(double*)((IntPtr)pInvestorPosition + 296));
				// StrikeFrozen is an int at 304, and StrikeFrozenAmount starts at 312 instead of
				// 308, again to keep the double on an 8-byte boundary.
				nCtpNetInvestorPositionField.StrikeFrozen = (int)(*(int*)((IntPtr)pInvestorPosition + 304));
				nCtpNetInvestorPositionField.StrikeFrozenAmount = (double)(*(double*)((IntPtr)pInvestorPosition + 312));
				nCtpNetInvestorPositionField.AbandonFrozen = (int)(*(int*)((IntPtr)pInvestorPosition + 320));
				if ((IntPtr)pInvestorPosition + 324 != IntPtr.Zero)
				{
					nCtpNetInvestorPositionField.ExchangeID = new string((sbyte*)((byte*)pInvestorPosition + 324));
				}
				// The ExchangeID text at 324 is followed by the YdStrikeFrozen int at 336 and then
				// InvestUnitID text at 340, the last field copied here.
				nCtpNetInvestorPositionField.YdStrikeFrozen = (int)(*(int*)((IntPtr)pInvestorPosition + 336));
				if ((IntPtr)pInvestorPosition + 340 != IntPtr.Zero)
				{
					nCtpNetInvestorPositionField.InvestUnitID = new string((sbyte*)((byte*)pInvestorPosition + 340));
				}
			}
			// Raises the position event with the copy (or null) and the unchanged request values.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryInvestorPosition(nCtpNetInvestorPositionField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}
	/// <summary>
	/// Handles one record of a trading account query response. Apart from three text fields, one
	/// int and one flag, the record is made of doubles.
	/// </summary>
	internal unsafe static void CTraderSpi_OnRspQryTradingAccount(global::Native.CTraderSpi* t, CThostFtdcTradingAccountField* pTradingAccount, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
	{
		if (!(GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryTradingAccount_delegate == null))
		{
			global::FenneLin.Ctp.CtpNet.CtpNetTradingAccountField nCtpNetTradingAccountField = null;
			if (pTradingAccount != null)
			{
				nCtpNetTradingAccountField = new global::FenneLin.Ctp.CtpNet.CtpNetTradingAccountField();
				// Offset 0 needs no further guard after the null test. AccountID starts at 11, so
				// BrokerID has 11 bytes here too.
				nCtpNetTradingAccountField.BrokerID = new string((sbyte*)pTradingAccount);
				if ((IntPtr)pTradingAccount + 11 != IntPtr.Zero)
				{
					nCtpNetTradingAccountField.AccountID = new string((sbyte*)((byte*)pTradingAccount + 11));
				}
				// From 24 through 184 the record holds 21 doubles, each 8 bytes after the previous
				// one (24, 32, ..., 184). Inserting or removing one native field would shift every
				// later offset, so all the reads below it would need new numbers.
				nCtpNetTradingAccountField.PreMortgage = (double)(*(double*)((IntPtr)pTradingAccount + 24));
				nCtpNetTradingAccountField.PreCredit = (double)(*(double*)((IntPtr)pTradingAccount + 32));
				nCtpNetTradingAccountField.PreDeposit = (double)(*(double*)((IntPtr)pTradingAccount + 40));
				nCtpNetTradingAccountField.PreBalance = (double)(*(double*)((IntPtr)pTradingAccount + 48));
				nCtpNetTradingAccountField.PreMargin = (double)(*(double*)((IntPtr)pTradingAccount + 56));
				nCtpNetTradingAccountField.InterestBase = (double)(*(double*)((IntPtr)pTradingAccount + 64));
				nCtpNetTradingAccountField.Interest = (double)(*(double*)((IntPtr)pTradingAccount + 72));
				nCtpNetTradingAccountField.Deposit = (double)(*(double*)((IntPtr)pTradingAccount + 80));
				nCtpNetTradingAccountField.Withdraw = (double)(*(double*)((IntPtr)pTradingAccount + 88));
				nCtpNetTradingAccountField.FrozenMargin = (double)(*(double*)((IntPtr)pTradingAccount + 96));
				nCtpNetTradingAccountField.FrozenCash = (double)(*(double*)((IntPtr)pTradingAccount + 104));
				nCtpNetTradingAccountField.FrozenCommission = (double)(*(double*)((IntPtr)pTradingAccount + 112));
				nCtpNetTradingAccountField.CurrMargin = (double)(*(double*)((IntPtr)pTradingAccount + 120));
				nCtpNetTradingAccountField.CashIn = (double)(*(double*)((IntPtr)pTradingAccount + 128));
				nCtpNetTradingAccountField.Commission = (double)(*(double*)((IntPtr)pTradingAccount + 136));
				nCtpNetTradingAccountField.CloseProfit = (double)(*(double*)((IntPtr)pTradingAccount + 144));
				nCtpNetTradingAccountField.PositionProfit = (double)(*(double*)((IntPtr)pTradingAccount + 152));
				nCtpNetTradingAccountField.Balance = (double)(*(double*)((IntPtr)pTradingAccount + 160));
				nCtpNetTradingAccountField.Available = (double)(*(double*)((IntPtr)pTradingAccount + 168));
				nCtpNetTradingAccountField.WithdrawQuota = (double)(*(double*)((IntPtr)pTradingAccount + 176));
				nCtpNetTradingAccountField.Reserve = (double)(*(double*)((IntPtr)pTradingAccount + 184));
				if ((IntPtr)pTradingAccount + 192 != IntPtr.Zero)
				{
					nCtpNetTradingAccountField.TradingDay = new string((sbyte*)((byte*)pTradingAccount + 192));
				}
				// SettlementID is an int at 204, and 204 + 4 = 208 is already a multiple of 8, so
				// Credit follows at 208 with no padding.
				nCtpNetTradingAccountField.SettlementID = (int)(*(int*)((IntPtr)pTradingAccount + 204));
				nCtpNetTradingAccountField.Credit = (double)(*(double*)((IntPtr)pTradingAccount + 208));
				nCtpNetTradingAccountField.Mortgage = (double)(*(double*)((IntPtr)pTradingAccount + 216));
				nCtpNetTradingAccountField.ExchangeMargin = (double)(*(double*)((IntPtr)pTradingAccount + 224));
				nCtpNetTradingAccountField.DeliveryMargin = (double)(*(double*)((IntPtr)pTradingAccount + 232));
				nCtpNetTradingAccountField.ExchangeDeliveryMargin = (double)(*(double*)((IntPtr)pTradingAccount + 240));
				nCtpNetTradingAccountField.ReserveBalance = (double)(*(double*)((IntPtr)pTradingAccount + 248));
				if ((IntPtr)pTradingAccount + 256 != IntPtr.Zero)
				{
					// CurrencyID starts at 256, and the next double starts at 264, so the currency
					// text has at most 8 bytes including its terminator.
					nCtpNetTradingAccountField.CurrencyID = new string((sbyte*)((byte*)pTradingAccount + 256));
				}
				nCtpNetTradingAccountField.PreFundMortgageIn = (double)(*(double*)((IntPtr)pTradingAccount + 264));
				nCtpNetTradingAccountField.PreFundMortgageOut = (double)(*(double*)((IntPtr)pTradingAccount + 272));
				nCtpNetTradingAccountField.FundMortgageIn = (double)(*(double*)((IntPtr)pTradingAccount + 280));
				nCtpNetTradingAccountField.FundMortgageOut = (double)(*(double*)((IntPtr)pTradingAccount + 288));
				nCtpNetTradingAccountField.FundMortgageAvailable = (double)(*(double*)((IntPtr)pTradingAccount + 296));
				nCtpNetTradingAccountField.MortgageableFund = (double)(*(double*)((IntPtr)pTradingAccount + 304));
				nCtpNetTradingAccountField.SpecProductMargin = (double)(*(double*)((IntPtr)pTradingAccount + 312));
				nCtpNetTradingAccountField.SpecProductFrozenMargin = (double)(*(double*)((IntPtr)pTradingAccount + 320));
				nCtpNetTradingAccountField.SpecProductCommission = (double)(*(double*)((IntPtr)pTradingAccount + 328));
				nCtpNetTradingAccountField.SpecProductFrozenCommission = (double)(*(double*)((IntPtr)pTradingAccount + 336));
				nCtpNetTradingAccountField.SpecProductPositionProfit = (double)(*(double*)((IntPtr)pTradingAccount + 344));
				nCtpNetTradingAccountField.SpecProductCloseProfit = (double)(*(double*)((IntPtr)pTradingAccount + 352));
				nCtpNetTradingAccountField.SpecProductPositionProfitByAlg = (double)(*(double*)((IntPtr)pTradingAccount + 360));
				nCtpNetTradingAccountField.SpecProductExchangeMargin = (double)(*(double*)((IntPtr)pTradingAccount + 368));
				// BizType is one byte at 376. FrozenSwap starts at 384, so bytes 377 to 383 are
				// padding that keeps the double aligned.
				nCtpNetTradingAccountField.BizType = (global::FenneLin.Ctp.CtpNet.CtpNetBizTypeType)((int)(*(sbyte*)((IntPtr)pTradingAccount + 376)));
				nCtpNetTradingAccountField.FrozenSwap = (double)(*(double*)((IntPtr)pTradingAccount + 384));
				nCtpNetTradingAccountField.RemainSwap = (double)(*(double*)((IntPtr)pTradingAccount + 392));
			}
			// Raises the trading account event with the copy (or null) and the unchanged request
			// values.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryTradingAccount(nCtpNetTradingAccountField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}
	/// <summary>
	/// Handles one record of an investor query response. This layout puts InvestorID first and
	/// BrokerID at 13, the reverse of the order record.
	/// </summary>
	internal unsafe static void CTraderSpi_OnRspQryInvestor(global::Native.CTraderSpi* t, CThostFtdcInvestorField* pInvestor, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
	{
		if (!(GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryInvestor_delegate == null))
		{
			global::FenneLin.Ctp.CtpNet.CtpNetInvestorField nCtpNetInvestorField = null;
			if (pInvestor != null)
			{
				nCtpNetInvestorField = new global::FenneLin.Ctp.CtpNet.CtpNetInvestorField();
				// Offset 0 needs no further guard after the null test. BrokerID starts at 13, so
				// InvestorID has 13 bytes, terminator included.
				nCtpNetInvestorField.InvestorID = new string((sbyte*)pInvestor);
				if ((IntPtr)pInvestor + 13 != IntPtr.Zero)
				{
					nCtpNetInvestorField.BrokerID = new string((sbyte*)((byte*)pInvestor + 13));
				}
				if ((IntPtr)pInvestor + 24 != IntPtr.Zero)
				{
					nCtpNetInvestorField.InvestorGroupID = new string((sbyte*)((byte*)pInvestor + 24));
				}
				if ((IntPtr)pInvestor + 37 != IntPtr.Zero)
				{
					nCtpNetInvestorField.InvestorName = new string((sbyte*)((byte*)pInvestor + 37));
				}
				// IdentifiedCardType is one byte at 118, and IdentifiedCardNo text follows
				// directly at 119. The next int, IsActive, starts at 172.
				nCtpNetInvestorField.IdentifiedCardType = (global::FenneLin.Ctp.CtpNet.CtpNetIdCardTypeType)((int)(*(sbyte*)((IntPtr)pInvestor + 118)));
				if ((IntPtr)pInvestor + 119 != IntPtr.Zero)
				{
					nCtpNetInvestorField.IdentifiedCardNo = new string((sbyte*)((byte*)pInvestor + 119));
				}
				// IsActive is copied as the raw int, so subscribers see the native value, not a
				// bool.
				nCtpNetInvestorField.IsActive = (int)(*(int*)((IntPtr)pInvestor + 172));
				if ((IntPtr)pInvestor + 176 != IntPtr.Zero)
				{
					nCtpNetInvestorField.Telephone = new string((sbyte*)((byte*)pInvestor + 176));
				}
				if ((IntPtr)pInvestor + 217 != IntPtr.Zero)
				{
					// Address runs from 217 up to OpenDate at 318, which gives it up to 101 bytes.
					// Only the text before the first zero byte is kept.
					nCtpNetInvestorField.Address = new string((sbyte*)((byte*)pInvestor + 217));
				}
				if ((IntPtr)pInvestor + 318 != IntPtr.Zero)
				{
					nCtpNetInvestorField.OpenDate = new string((sbyte*)((byte*)pInvestor + 318));
				}
				if ((IntPtr)pInvestor + 327 != IntPtr.Zero)
				{
					nCtpNetInvestorField.Mobile = new string((sbyte*)((byte*)pInvestor + 327));
				}
				if ((IntPtr)pInvestor + 368 != IntPtr.Zero)
				{
					nCtpNetInvestorField.CommModelID = new string((sbyte*)((byte*)pInvestor + 368));
				}
				if ((IntPtr)pInvestor + 381 != IntPtr.Zero)
				{
					nCtpNetInvestorField.MarginModelID = new string((sbyte*)((byte*)pInvestor + 381));
				}
			}
			// Raises the investor event with the copy (or null) and the unchanged request values.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryInvestor(nCtpNetInvestorField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}
	/// <summary>
	/// Handles one record of a trading code query response. It shares the investor record's opening
	/// layout: InvestorID at 0 and BrokerID at 13, followed by ExchangeID at 24 and ClientID at 33.
	/// </summary>
	internal unsafe static void CTraderSpi_OnRspQryTradingCode(global::Native.CTraderSpi* t, CThostFtdcTradingCodeField* pTradingCode, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
	{
		if (!(GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryTradingCode_delegate == null))
		{
			global::FenneLin.Ctp.CtpNet.CtpNetTradingCodeField nCtpNetTradingCodeField = null;
			if (pTradingCode != null)
			{
				nCtpNetTradingCodeField = new global::FenneLin.Ctp.CtpNet.CtpNetTradingCodeField();
				nCtpNetTradingCodeField.InvestorID = new string((sbyte*)pTradingCode);
				if ((IntPtr)pTradingCode + 13 != IntPtr.Zero)
				{
					nCtpNetTradingCodeField.BrokerID = new string((sbyte*)((byte*)pTradingCode + 13));
				}
				if ((IntPtr)pTradingCode + 24 != IntPtr.Zero)
				{
					nCtpNetTradingCodeField.ExchangeID = new string((sbyte*)((byte*)pTradingCode + 24));
				}
				if ((IntPtr)pTradingCode + 33 != IntPtr.Zero)
				{
					nCtpNetTradingCodeField.ClientID = new string((sbyte*)((byte*)pTradingCode + 33));
				}
				// IsActive is an int at 44 and is copied raw. ClientIDType follows as a single
				// byte at 48, read with the signed-byte-to-enum cast.
				nCtpNetTradingCodeField.IsActive = (int)(*(int*)((IntPtr)pTradingCode + 44));
				nCtpNetTradingCodeField.ClientIDType = (global::FenneLin.Ctp.CtpNet.CtpNetClientIDTypeType)((int)(*(sbyte*)((IntPtr)pTradingCode + 48)));
				if ((IntPtr)pTradingCode + 49 != IntPtr.Zero)
				{
					nCtpNetTradingCodeField.BranchID = new string((sbyte*)((byte*)pTradingCode + 49));
				}
				// BizType is one byte at 58, right after the BranchID text at 49, and InvestUnitID
				// text follows at 59 without padding.
				nCtpNetTradingCodeField.BizType = (global::FenneLin.Ctp.CtpNet.CtpNetBizTypeType)((int)(*(sbyte*)((IntPtr)pTradingCode + 58)));
				if ((IntPtr)pTradingCode + 59 != IntPtr.Zero)
				{
					nCtpNetTradingCodeField.InvestUnitID = new string((sbyte*)((byte*)pTradingCode + 59));
				}
			}
			// Raises the trading code event with the copy (or null) and the unchanged request
			// values.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryTradingCode(nCtpNetTradingCodeField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
	}
}

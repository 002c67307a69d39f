internal partial class Module1
{
	internal static unsafe void OnRtnOrder(Native.CTraderSpi* t, CThostFtdcOrderField* pOrder)
	{
		// The managed-side object sits 4 bytes past the native callback object, so every handler
		// adds this same offset to t before calling GetTraderAdapter. If the native object layout changes, all
		// six handlers must change together.
		TraderAdapterRoot* root = (TraderAdapterRoot*)((byte*)t + 4);
		// When no handler is attached, the whole conversion is skipped and nothing is raised, so
		// no managed object is allocated for a callback nobody observes.
		if (GetTraderAdapter(root).OnRtnOrder_delegate != null)
		{
			// This stays null when the native pointer is null. In that case subscribers receive
			// null, not an empty object.
			FenneLin.Ctp.CtpNet.CtpNetOrderField ctpNetOrderField = null;
			if (pOrder != null)
			{
				byte* order = (byte*)pOrder;
				ctpNetOrderField = new FenneLin.Ctp.CtpNet.CtpNetOrderField();
				// Text fields are fixed-size char arrays, read up to their first zero byte and
				// decoded with the default encoding. The next field's offset bounds each array:
				// BrokerID can use at most bytes 0 to 10 because InvestorID starts at 11. Every
				// offset in this method must match the native record layout exactly. A shifted
				// offset does not fail; it fills properties with bytes from a neighbouring field.
				ctpNetOrderField.BrokerID = new string((sbyte*)pOrder);
				if (order + 11 != null)
				{
					ctpNetOrderField.InvestorID = new string((sbyte*)(order + 11));
				}
				if (order + 24 != null)
				{
					ctpNetOrderField.InstrumentID = new string((sbyte*)(order + 24));
				}
				if (order + 55 != null)
				{
					ctpNetOrderField.OrderRef = new string((sbyte*)(order + 55));
				}
				if (order + 68 != null)
				{
					ctpNetOrderField.UserID = new string((sbyte*)(order + 68));
				}
				// Single-character codes are read as one signed byte and cast straight to the
				// matching enum, so the enum's numeric values must equal the native character
				// codes. An unknown code becomes an undefined enum value rather than an error.
				ctpNetOrderField.OrderPriceType = (FenneLin.Ctp.CtpNet.CtpNetOrderPriceTypeType)(*(sbyte*)(order + 84));
				ctpNetOrderField.Direction = (FenneLin.Ctp.CtpNet.CtpNetDirectionType)(*(sbyte*)(order + 85));
				// Bytes 86 to 90 form a combined offset-flag array, read here as five separate
				// bytes rather than as a string, one property each. The hedge flags at 91 to 95
				// follow the same pattern.
				ctpNetOrderField.CombOffsetFlag1 = (FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(*(sbyte*)(order + 86));
				ctpNetOrderField.CombOffsetFlag2 = (FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(*(sbyte*)(order + 87));
				ctpNetOrderField.CombOffsetFlag3 = (FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(*(sbyte*)(order + 88));
				ctpNetOrderField.CombOffsetFlag4 = (FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(*(sbyte*)(order + 89));
				ctpNetOrderField.CombOffsetFlag5 = (FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(*(sbyte*)(order + 90));
				ctpNetOrderField.CombHedgeFlag1 = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*(sbyte*)(order + 91));
				ctpNetOrderField.CombHedgeFlag2 = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*(sbyte*)(order + 92));
				ctpNetOrderField.CombHedgeFlag3 = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*(sbyte*)(order + 93));
				ctpNetOrderField.CombHedgeFlag4 = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*(sbyte*)(order + 94));
				ctpNetOrderField.CombHedgeFlag5 = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*(sbyte*)(order + 95));
				// The double at 96 sits on an 8-byte boundary right after the last hedge-flag byte
				// at 95. Numbers are read directly from memory in the machine's byte order.
				ctpNetOrderField.LimitPrice = *(double*)(order + 96);
				ctpNetOrderField.VolumeTotalOriginal = *(int*)(order + 104);
				ctpNetOrderField.TimeCondition = (FenneLin.Ctp.CtpNet.CtpNetTimeConditionType)(*(sbyte*)(order + 108));
				if (order + 109 != null)
				{
					ctpNetOrderField.GTDDate = new string((sbyte*)(order + 109));
				}
				// Byte 118 follows GTDDate (109 to 117). Byte 119 is not read, so MinVolume starts
				// at 120, the next multiple of 4.
				ctpNetOrderField.VolumeCondition = (FenneLin.Ctp.CtpNet.CtpNetVolumeConditionType)(*(sbyte*)(order + 118));
				ctpNetOrderField.MinVolume = *(int*)(order + 120);
				ctpNetOrderField.ContingentCondition = (FenneLin.Ctp.CtpNet.CtpNetContingentConditionType)(*(sbyte*)(order + 124));
				// Bytes 125 to 127 after ContingentCondition are not read, so StopPrice starts on
				// the 8-byte boundary at 128.
				ctpNetOrderField.StopPrice = *(double*)(order + 128);
				ctpNetOrderField.ForceCloseReason = (FenneLin.Ctp.CtpNet.CtpNetForceCloseReasonType)(*(sbyte*)(order + 136));
				// Integer flags are passed through unchanged as int, not turned into bool, so any
				// nonzero value reaches the managed side as it was.
				ctpNetOrderField.IsAutoSuspend = *(int*)(order + 140);
				if (order + 144 != null)
				{
					ctpNetOrderField.BusinessUnit = new string((sbyte*)(order + 144));
				}
				ctpNetOrderField.RequestID = *(int*)(order + 168);
				if (order + 172 != null)
				{
					ctpNetOrderField.OrderLocalID = new string((sbyte*)(order + 172));
				}
				if (order + 185 != null)
				{
					ctpNetOrderField.ExchangeID = new string((sbyte*)(order + 185));
				}
				if (order + 194 != null)
				{
					ctpNetOrderField.ParticipantID = new string((sbyte*)(order + 194));
				}
				if (order + 205 != null)
				{
					ctpNetOrderField.ClientID = new string((sbyte*)(order + 205));
				}
				if (order + 216 != null)
				{
					ctpNetOrderField.ExchangeInstID = new string((sbyte*)(order + 216));
				}
				if (order + 247 != null)
				{
					ctpNetOrderField.TraderID = new string((sbyte*)(order + 247));
				}
				// TraderID can use bytes 247 to 267, so this int starts at 268, a multiple of 4.
				ctpNetOrderField.InstallID = *(int*)(order + 268);
				ctpNetOrderField.OrderSubmitStatus = (FenneLin.Ctp.CtpNet.CtpNetOrderSubmitStatusType)(*(sbyte*)(order + 272));
				ctpNetOrderField.NotifySequence = *(int*)(order + 276);
				if (order + 280 != null)
				{
					ctpNetOrderField.TradingDay = new string((sbyte*)(order + 280));
				}
				ctpNetOrderField.SettlementID = *(int*)(order + 292);
				if (order + 296 != null)
				{
					ctpNetOrderField.OrderSysID = new string((sbyte*)(order + 296));
				}
				// Three single-byte codes sit at 317, 318 and 319, directly after OrderSysID (296
				// to 316, 21 bytes).
				ctpNetOrderField.OrderSource = (FenneLin.Ctp.CtpNet.CtpNetOrderSourceType)(*(sbyte*)(order + 317));
				ctpNetOrderField.OrderStatus = (FenneLin.Ctp.CtpNet.CtpNetOrderStatusType)(*(sbyte*)(order + 318));
				ctpNetOrderField.OrderType = (FenneLin.Ctp.CtpNet.CtpNetOrderTypeType)(*(sbyte*)(order + 319));
				ctpNetOrderField.VolumeTraded = *(int*)(order + 320);
				ctpNetOrderField.VolumeTotal = *(int*)(order + 324);
				if (order + 328 != null)
				{
					ctpNetOrderField.InsertDate = new string((sbyte*)(order + 328));
				}
				if (order + 337 != null)
				{
					ctpNetOrderField.InsertTime = new string((sbyte*)(order + 337));
				}
				if (order + 346 != null)
				{
					ctpNetOrderField.ActiveTime = new string((sbyte*)(order + 346));
				}
				if (order + 355 != null)
				{
					ctpNetOrderField.SuspendTime = new string((sbyte*)(order + 355));
				}
				if (order + 364 != null)
				{
					ctpNetOrderField.UpdateTime = new string((sbyte*)(order + 364));
				}
				if (order + 373 != null)
				{
					ctpNetOrderField.CancelTime = new string((sbyte*)(order + 373));
				}
				if (order + 382 != null)
				{
					ctpNetOrderField.ActiveTraderID = new string((sbyte*)(order + 382));
				}
				if (order + 403 != null)
				{
					ctpNetOrderField.ClearingPartID = new string((sbyte*)(order + 403));
				}
				// SequenceNo, FrontID and SessionID are consecutive ints at 416, 420 and 424,
				// after ClearingPartID's bytes 403 to 415.
				ctpNetOrderField.SequenceNo = *(int*)(order + 416);
				ctpNetOrderField.FrontID = *(int*)(order + 420);
				ctpNetOrderField.SessionID = *(int*)(order + 424);
				if (order + 428 != null)
				{
					ctpNetOrderField.UserProductInfo = new string((sbyte*)(order + 428));
				}
				if (order + 439 != null)
				{
					// StatusMsg spans bytes 439 to 519, an 81-byte buffer. UserForceClose follows
					// at 520.
					ctpNetOrderField.StatusMsg = new string((sbyte*)(order + 439));
				}
				ctpNetOrderField.UserForceClose = *(int*)(order + 520);
				if (order + 524 != null)
				{
					ctpNetOrderField.ActiveUserID = new string((sbyte*)(order + 524));
				}
				ctpNetOrderField.BrokerOrderSeq = *(int*)(order + 540);
				if (order + 544 != null)
				{
					ctpNetOrderField.RelativeOrderSysID = new string((sbyte*)(order + 544));
				}
				ctpNetOrderField.ZCETotalTradedVolume = *(int*)(order + 568);
				ctpNetOrderField.IsSwapOrder = *(int*)(order + 572);
				if (order + 576 != null)
				{
					ctpNetOrderField.BranchID = new string((sbyte*)(order + 576));
				}
				if (order + 585 != null)
				{
					ctpNetOrderField.InvestUnitID = new string((sbyte*)(order + 585));
				}
				if (order + 602 != null)
				{
					ctpNetOrderField.AccountID = new string((sbyte*)(order + 602));
				}
				if (order + 615 != null)
				{
					ctpNetOrderField.CurrencyID = new string((sbyte*)(order + 615));
				}
				// CurrencyID spans 615 to 618 and IPAddress 619 to 634. MacAddress at 635 is the
				// last field this method reads.
				if (order + 619 != null)
				{
					ctpNetOrderField.IPAddress = new string((sbyte*)(order + 619));
				}
				if (order + 635 != null)
				{
					ctpNetOrderField.MacAddress = new string((sbyte*)(order + 635));
				}
			}
			// The adapter is fetched again here with the same root used for the delegate check,
			// rather than being held in a local.
			GetTraderAdapter(root).raise_OnRtnOrder(ctpNetOrderField);
		}
	}

	/// <summary>
	/// A fill notification is converted the same way as an order update: skip when no handler is
	/// attached, pass null through for a null record, and read every field at a fixed offset.
	/// </summary>
	internal static unsafe void OnRtnTrade(Native.CTraderSpi* t, CThostFtdcTradeField* pTrade)
	{
		TraderAdapterRoot* root = (TraderAdapterRoot*)((byte*)t + 4);
		if (GetTraderAdapter(root).OnRtnTrade_delegate != null)
		{
			FenneLin.Ctp.CtpNet.CtpNetTradeField ctpNetTradeField = null;
			if (pTrade != null)
			{
				byte* trade = (byte*)pTrade;
				ctpNetTradeField = new FenneLin.Ctp.CtpNet.CtpNetTradeField();
				// Fields from BrokerID through UserID (bytes 0 to 83) share the order record's
				// offsets. The trade layout diverges at byte 84, where ExchangeID begins instead
				// of the price-type byte.
				ctpNetTradeField.BrokerID = new string((sbyte*)pTrade);
				if (trade + 11 != null)
				{
					ctpNetTradeField.InvestorID = new string((sbyte*)(trade + 11));
				}
				if (trade + 24 != null)
				{
					ctpNetTradeField.InstrumentID = new string((sbyte*)(trade + 24));
				}
				if (trade + 55 != null)
				{
					ctpNetTradeField.OrderRef = new string((sbyte*)(trade + 55));
				}
				if (trade + 68 != null)
				{
					ctpNetTradeField.UserID = new string((sbyte*)(trade + 68));
				}
				if (trade + 84 != null)
				{
					ctpNetTradeField.ExchangeID = new string((sbyte*)(trade + 84));
				}
				if (trade + 93 != null)
				{
					ctpNetTradeField.TradeID = new string((sbyte*)(trade + 93));
				}
				// A trade carries one direction byte at 114, between TradeID (93 to 113) and
				// OrderSysID at 115.
				ctpNetTradeField.Direction = (FenneLin.Ctp.CtpNet.CtpNetDirectionType)(*(sbyte*)(trade + 114));
				if (trade + 115 != null)
				{
					ctpNetTradeField.OrderSysID = new string((sbyte*)(trade + 115));
				}
				if (trade + 136 != null)
				{
					ctpNetTradeField.ParticipantID = new string((sbyte*)(trade + 136));
				}
				if (trade + 147 != null)
				{
					ctpNetTradeField.ClientID = new string((sbyte*)(trade + 147));
				}
				ctpNetTradeField.TradingRole = (FenneLin.Ctp.CtpNet.CtpNetTradingRoleType)(*(sbyte*)(trade + 158));
				if (trade + 159 != null)
				{
					ctpNetTradeField.ExchangeInstID = new string((sbyte*)(trade + 159));
				}
				// Unlike the order records, a trade has one offset flag and one hedge flag, at 190
				// and 191, not five-byte arrays.
				ctpNetTradeField.OffsetFlag = (FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(*(sbyte*)(trade + 190));
				ctpNetTradeField.HedgeFlag = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*(sbyte*)(trade + 191));
				// Price at 192 is the next 8-byte boundary after the hedge flag at 191, and Volume
				// follows at 200.
				ctpNetTradeField.Price = *(double*)(trade + 192);
				ctpNetTradeField.Volume = *(int*)(trade + 200);
				if (trade + 204 != null)
				{
					ctpNetTradeField.TradeDate = new string((sbyte*)(trade + 204));
				}
				if (trade + 213 != null)
				{
					ctpNetTradeField.TradeTime = new string((sbyte*)(trade + 213));
				}
				ctpNetTradeField.TradeType = (FenneLin.Ctp.CtpNet.CtpNetTradeTypeType)(*(sbyte*)(trade + 222));
				ctpNetTradeField.PriceSource = (FenneLin.Ctp.CtpNet.CtpNetPriceSourceType)(*(sbyte*)(trade + 223));
				if (trade + 224 != null)
				{
					ctpNetTradeField.TraderID = new string((sbyte*)(trade + 224));
				}
				if (trade + 245 != null)
				{
					ctpNetTradeField.OrderLocalID = new string((sbyte*)(trade + 245));
				}
				if (trade + 258 != null)
				{
					ctpNetTradeField.ClearingPartID = new string((sbyte*)(trade + 258));
				}
				if (trade + 269 != null)
				{
					ctpNetTradeField.BusinessUnit = new string((sbyte*)(trade + 269));
				}
				ctpNetTradeField.SequenceNo = *(int*)(trade + 292);
				if (trade + 296 != null)
				{
					ctpNetTradeField.TradingDay = new string((sbyte*)(trade + 296));
				}
				ctpNetTradeField.SettlementID = *(int*)(trade + 308);
				ctpNetTradeField.BrokerOrderSeq = *(int*)(trade + 312);
				// TradeSource at 316 is the last single-byte code, and InvestUnitID starts right
				// after it at 317.
				ctpNetTradeField.TradeSource = (FenneLin.Ctp.CtpNet.CtpNetTradeSourceType)(*(sbyte*)(trade + 316));
				if (trade + 317 != null)
				{
					ctpNetTradeField.InvestUnitID = new string((sbyte*)(trade + 317));
				}
			}
			GetTraderAdapter(root).raise_OnRtnTrade(ctpNetTradeField);
		}
	}

	/// <summary>
	/// Converts a rejected order-insert record and raises OnErrRtnOrderInsert. It passes both the
	/// order and the response info converted by ToRspInfoField, either of which can be null.
	/// </summary>
	internal static unsafe void OnErrRtnOrderInsert(Native.CTraderSpi* t, CThostFtdcInputOrderField* pInputOrder, CThostFtdcRspInfoField* pRspInfo)
	{
		// The root address is computed inline from t here and again when raising, using the same
		// 4-byte offset as the other handlers.
		if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnErrRtnOrderInsert_delegate != null)
		{
			FenneLin.Ctp.CtpNet.CtpNetInputOrderField ctpNetInputOrderField = null;
			// A null order pointer skips conversion. The event is still raised with a null order,
			// and the response info is still converted.
			if (pInputOrder != null)
			{
				byte* inputOrder = (byte*)pInputOrder;
				ctpNetInputOrderField = new FenneLin.Ctp.CtpNet.CtpNetInputOrderField();
				// Offsets 0 through 168 match the order-status record field for field, from
				// BrokerID to RequestID. After RequestID this input layout continues with
				// UserForceClose at 172, where the status record has OrderLocalID.
				ctpNetInputOrderField.BrokerID = new string((sbyte*)pInputOrder);
				if (inputOrder + 11 != null)
				{
					ctpNetInputOrderField.InvestorID = new string((sbyte*)(inputOrder + 11));
				}
				if (inputOrder + 24 != null)
				{
					ctpNetInputOrderField.InstrumentID = new string((sbyte*)(inputOrder + 24));
				}
				if (inputOrder + 55 != null)
				{
					ctpNetInputOrderField.OrderRef = new string((sbyte*)(inputOrder + 55));
				}
				if (inputOrder + 68 != null)
				{
					ctpNetInputOrderField.UserID = new string((sbyte*)(inputOrder + 68));
				}
				ctpNetInputOrderField.OrderPriceType = (FenneLin.Ctp.CtpNet.CtpNetOrderPriceTypeType)(*(sbyte*)(inputOrder + 84));
				ctpNetInputOrderField.Direction = (FenneLin.Ctp.CtpNet.CtpNetDirectionType)(*(sbyte*)(inputOrder + 85));
				ctpNetInputOrderField.CombOffsetFlag1 = (FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(*(sbyte*)(inputOrder + 86));
				ctpNetInputOrderField.CombOffsetFlag2 = (FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(*(sbyte*)(inputOrder + 87));
				ctpNetInputOrderField.CombOffsetFlag3 = (FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(*(sbyte*)(inputOrder + 88));
				ctpNetInputOrderField.CombOffsetFlag4 = (FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(*(sbyte*)(inputOrder + 89));
				ctpNetInputOrderField.CombOffsetFlag5 = (FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(*(sbyte*)(inputOrder + 90));
				ctpNetInputOrderField.CombHedgeFlag1 = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*(sbyte*)(inputOrder + 91));
				ctpNetInputOrderField.CombHedgeFlag2 = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*(sbyte*)(inputOrder + 92));
				ctpNetInputOrderField.CombHedgeFlag3 = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*(sbyte*)(inputOrder + 93));
				ctpNetInputOrderField.CombHedgeFlag4 = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*(sbyte*)(inputOrder + 94));
				ctpNetInputOrderField.CombHedgeFlag5 = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*(sbyte*)(inputOrder + 95));
				ctpNetInputOrderField.LimitPrice = *(double*)(inputOrder + 96);
				ctpNetInputOrderField.VolumeTotalOriginal = *(int*)(inputOrder + 104);
				ctpNetInputOrderField.TimeCondition = (FenneLin.Ctp.CtpNet.CtpNetTimeConditionType)(*(sbyte*)(inputOrder + 108));
				if (inputOrder + 109 != null)
				{
					ctpNetInputOrderField.GTDDate = new string((sbyte*)(inputOrder + 109));
				}
				ctpNetInputOrderField.VolumeCondition = (FenneLin.Ctp.CtpNet.CtpNetVolumeConditionType)(*(sbyte*)(inputOrder + 118));
				ctpNetInputOrderField.MinVolume = *(int*)(inputOrder + 120);
				ctpNetInputOrderField.ContingentCondition = (FenneLin.Ctp.CtpNet.CtpNetContingentConditionType)(*(sbyte*)(inputOrder + 124));
				ctpNetInputOrderField.StopPrice = *(double*)(inputOrder + 128);
				ctpNetInputOrderField.ForceCloseReason = (FenneLin.Ctp.CtpNet.CtpNetForceCloseReasonType)(*(sbyte*)(inputOrder + 136));
				ctpNetInputOrderField.IsAutoSuspend = *(int*)(inputOrder + 140);
				if (inputOrder + 144 != null)
				{
					ctpNetInputOrderField.BusinessUnit = new string((sbyte*)(inputOrder + 144));
				}
				ctpNetInputOrderField.RequestID = *(int*)(inputOrder + 168);
				ctpNetInputOrderField.UserForceClose = *(int*)(inputOrder + 172);
				ctpNetInputOrderField.IsSwapOrder = *(int*)(inputOrder + 176);
				if (inputOrder + 180 != null)
				{
					ctpNetInputOrderField.ExchangeID = new string((sbyte*)(inputOrder + 180));
				}
				if (inputOrder + 189 != null)
				{
					ctpNetInputOrderField.InvestUnitID = new string((sbyte*)(inputOrder + 189));
				}
				if (inputOrder + 206 != null)
				{
					ctpNetInputOrderField.AccountID = new string((sbyte*)(inputOrder + 206));
				}
				if (inputOrder + 219 != null)
				{
					ctpNetInputOrderField.CurrencyID = new string((sbyte*)(inputOrder + 219));
				}
				if (inputOrder + 223 != null)
				{
					ctpNetInputOrderField.ClientID = new string((sbyte*)(inputOrder + 223));
				}
				if (inputOrder + 234 != null)
				{
					ctpNetInputOrderField.IPAddress = new string((sbyte*)(inputOrder + 234));
				}
				if (inputOrder + 250 != null)
				{
					ctpNetInputOrderField.MacAddress = new string((sbyte*)(inputOrder + 250));
				}
			}
			// Arguments are evaluated left to right, so the order fields are fully copied before
			// ToRspInfoField converts the response info. Both values then go to the adapter in a
			// single raise.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnErrRtnOrderInsert(ctpNetInputOrderField, ToRspInfoField(pRspInfo));
		}
	}

	/// <summary>
	/// Converts a rejected order-action record and raises OnErrRtnOrderAction, together with the
	/// response info converted by ToRspInfoField.
	/// </summary>
	internal static unsafe void OnErrRtnOrderAction(Native.CTraderSpi* t, CThostFtdcOrderActionField* pOrderAction, CThostFtdcRspInfoField* pRspInfo)
	{
		if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnErrRtnOrderAction_delegate != null)
		{
			FenneLin.Ctp.CtpNet.CtpNetOrderActionField ctpNetOrderActionField = null;
			if (pOrderAction != null)
			{
				byte* orderAction = (byte*)pOrderAction;
				ctpNetOrderActionField = new FenneLin.Ctp.CtpNet.CtpNetOrderActionField();
				// This action layout shares only BrokerID and InvestorID with the order layouts.
				// OrderActionRef is an int placed at 24, where the order records keep
				// InstrumentID.
				ctpNetOrderActionField.BrokerID = new string((sbyte*)pOrderAction);
				if (orderAction + 11 != null)
				{
					ctpNetOrderActionField.InvestorID = new string((sbyte*)(orderAction + 11));
				}
				ctpNetOrderActionField.OrderActionRef = *(int*)(orderAction + 24);
				if (orderAction + 28 != null)
				{
					ctpNetOrderActionField.OrderRef = new string((sbyte*)(orderAction + 28));
				}
				ctpNetOrderActionField.RequestID = *(int*)(orderAction + 44);
				ctpNetOrderActionField.FrontID = *(int*)(orderAction + 48);
				ctpNetOrderActionField.SessionID = *(int*)(orderAction + 52);
				if (orderAction + 56 != null)
				{
					ctpNetOrderActionField.ExchangeID = new string((sbyte*)(orderAction + 56));
				}
				if (orderAction + 65 != null)
				{
					ctpNetOrderActionField.OrderSysID = new string((sbyte*)(orderAction + 65));
				}
				// ExchangeID (56 to 64) and OrderSysID (65 to 85) come before ActionFlag at 86.
				// Byte 87 is not read, so LimitPrice starts on the 8-byte boundary at 88.
				ctpNetOrderActionField.ActionFlag = (FenneLin.Ctp.CtpNet.CtpNetActionFlagType)(*(sbyte*)(orderAction + 86));
				ctpNetOrderActionField.LimitPrice = *(double*)(orderAction + 88);
				ctpNetOrderActionField.VolumeChange = *(int*)(orderAction + 96);
				if (orderAction + 100 != null)
				{
					ctpNetOrderActionField.ActionDate = new string((sbyte*)(orderAction + 100));
				}
				if (orderAction + 109 != null)
				{
					ctpNetOrderActionField.ActionTime = new string((sbyte*)(orderAction + 109));
				}
				if (orderAction + 118 != null)
				{
					ctpNetOrderActionField.TraderID = new string((sbyte*)(orderAction + 118));
				}
				// TraderID can use bytes 118 to 139, so InstallID is read as an int at 140.
				ctpNetOrderActionField.InstallID = *(int*)(orderAction + 140);
				if (orderAction + 144 != null)
				{
					ctpNetOrderActionField.OrderLocalID = new string((sbyte*)(orderAction + 144));
				}
				if (orderAction + 157 != null)
				{
					ctpNetOrderActionField.ActionLocalID = new string((sbyte*)(orderAction + 157));
				}
				if (orderAction + 170 != null)
				{
					ctpNetOrderActionField.ParticipantID = new string((sbyte*)(orderAction + 170));
				}
				if (orderAction + 181 != null)
				{
					ctpNetOrderActionField.ClientID = new string((sbyte*)(orderAction + 181));
				}
				if (orderAction + 192 != null)
				{
					ctpNetOrderActionField.BusinessUnit = new string((sbyte*)(orderAction + 192));
				}
				ctpNetOrderActionField.OrderActionStatus = (FenneLin.Ctp.CtpNet.CtpNetOrderActionStatusType)(*(sbyte*)(orderAction + 213));
				if (orderAction + 214 != null)
				{
					ctpNetOrderActionField.UserID = new string((sbyte*)(orderAction + 214));
				}
				if (orderAction + 230 != null)
				{
					// StatusMsg again spans 81 bytes (230 to 310), the same size as in the order
					// record. InstrumentID follows at 311, near the end of this layout rather than
					// at 24.
					ctpNetOrderActionField.StatusMsg = new string((sbyte*)(orderAction + 230));
				}
				if (orderAction + 311 != null)
				{
					ctpNetOrderActionField.InstrumentID = new string((sbyte*)(orderAction + 311));
				}
				if (orderAction + 342 != null)
				{
					ctpNetOrderActionField.BranchID = new string((sbyte*)(orderAction + 342));
				}
				if (orderAction + 351 != null)
				{
					ctpNetOrderActionField.InvestUnitID = new string((sbyte*)(orderAction + 351));
				}
				if (orderAction + 368 != null)
				{
					ctpNetOrderActionField.IPAddress = new string((sbyte*)(orderAction + 368));
				}
				if (orderAction + 384 != null)
				{
					ctpNetOrderActionField.MacAddress = new string((sbyte*)(orderAction + 384));
				}
			}
			// The action fields are copied before the response info is converted, in the same
			// left-to-right order as OnErrRtnOrderInsert.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnErrRtnOrderAction(ctpNetOrderActionField, ToRspInfoField(pRspInfo));
		}
	}

	/// <summary>
	/// An instrument status change is converted here. Its record starts with ExchangeID at byte 0
	/// rather than BrokerID, so none of the order offsets apply.
	/// </summary>
	internal static unsafe void OnRtnInstrumentStatus(Native.CTraderSpi* t, CThostFtdcInstrumentStatusField* pInstrumentStatus)
	{
		TraderAdapterRoot* root = (TraderAdapterRoot*)((byte*)t + 4);
		if (GetTraderAdapter(root).OnRtnInstrumentStatus_delegate != null)
		{
			FenneLin.Ctp.CtpNet.CtpNetInstrumentStatusField ctpNetInstrumentStatusField = null;
			if (pInstrumentStatus != null)
			{
				byte* instrumentStatus = (byte*)pInstrumentStatus;
				ctpNetInstrumentStatusField = new FenneLin.Ctp.CtpNet.CtpNetInstrumentStatusField();
				ctpNetInstrumentStatusField.ExchangeID = new string((sbyte*)pInstrumentStatus);
				if (instrumentStatus + 9 != null)
				{
					ctpNetInstrumentStatusField.ExchangeInstID = new string((sbyte*)(instrumentStatus + 9));
				}
				if (instrumentStatus + 40 != null)
				{
					ctpNetInstrumentStatusField.SettlementGroupID = new string((sbyte*)(instrumentStatus + 40));
				}
				if (instrumentStatus + 49 != null)
				{
					ctpNetInstrumentStatusField.InstrumentID = new string((sbyte*)(instrumentStatus + 49));
				}
				// The status byte at 80 follows InstrumentID (49 to 79, 31 bytes). Bytes 81 to 83
				// are not read, so TradingSegmentSN starts at 84, a multiple of 4.
				ctpNetInstrumentStatusField.InstrumentStatus = (FenneLin.Ctp.CtpNet.CtpNetInstrumentStatusType)(*(sbyte*)(instrumentStatus + 80));
				ctpNetInstrumentStatusField.TradingSegmentSN = *(int*)(instrumentStatus + 84);
				if (instrumentStatus + 88 != null)
				{
					ctpNetInstrumentStatusField.EnterTime = new string((sbyte*)(instrumentStatus + 88));
				}
				// EnterReason at 97 comes directly after EnterTime (88 to 96).
				ctpNetInstrumentStatusField.EnterReason = (FenneLin.Ctp.CtpNet.CtpNetInstStatusEnterReasonType)(*(sbyte*)(instrumentStatus + 97));
			}
			GetTraderAdapter(root).raise_OnRtnInstrumentStatus(ctpNetInstrumentStatusField);
		}
	}

	/// <summary>
	/// A bulletin record is converted here. It holds the largest text buffers in this file, and a
	/// null record is raised as null.
	/// </summary>
	internal static unsafe void OnRtnBulletin(Native.CTraderSpi* t, CThostFtdcBulletinField* pBulletin)
	{
		TraderAdapterRoot* root = (TraderAdapterRoot*)((byte*)t + 4);
		if (GetTraderAdapter(root).OnRtnBulletin_delegate != null)
		{
			FenneLin.Ctp.CtpNet.CtpNetBulletinField ctpNetBulletinField = null;
			if (pBulletin != null)
			{
				byte* bulletin = (byte*)pBulletin;
				ctpNetBulletinField = new FenneLin.Ctp.CtpNet.CtpNetBulletinField();
				ctpNetBulletinField.ExchangeID = new string((sbyte*)pBulletin);
				if (bulletin + 9 != null)
				{
					ctpNetBulletinField.TradingDay = new string((sbyte*)(bulletin + 9));
				}
				// BulletinID and SequenceNo are consecutive ints at 20 and 24, after TradingDay
				// starting at 9.
				ctpNetBulletinField.BulletinID = *(int*)(bulletin + 20);
				ctpNetBulletinField.SequenceNo = *(int*)(bulletin + 24);
				if (bulletin + 28 != null)
				{
					// NewsType can use bytes 28 to 30, ending just before the single urgency byte
					// at 31.
					ctpNetBulletinField.NewsType = new string((sbyte*)(bulletin + 28));
				}
				// NewsUrgency is cast from a signed to an unsigned byte rather than to an enum. A
				// byte read as -1 becomes 255, while values 0 to 127 pass through unchanged.
				ctpNetBulletinField.NewsUrgency = (byte)(*(sbyte*)(bulletin + 31));
				if (bulletin + 32 != null)
				{
					ctpNetBulletinField.SendTime = new string((sbyte*)(bulletin + 32));
				}
				if (bulletin + 41 != null)
				{
					ctpNetBulletinField.Abstract = new string((sbyte*)(bulletin + 41));
				}
				if (bulletin + 122 != null)
				{
					ctpNetBulletinField.ComeFrom = new string((sbyte*)(bulletin + 122));
				}
				if (bulletin + 143 != null)
				{
					// Content is the largest buffer, bytes 143 to 643 (501 bytes). URLLink follows
					// from 644 to 844 (201 bytes), and MarketID starts at 845.
					ctpNetBulletinField.Content = new string((sbyte*)(bulletin + 143));
				}
				if (bulletin + 644 != null)
				{
					ctpNetBulletinField.URLLink = new string((sbyte*)(bulletin + 644));
				}
				if (bulletin + 845 != null)
				{
					ctpNetBulletinField.MarketID = new string((sbyte*)(bulletin + 845));
				}
			}
			GetTraderAdapter(root).raise_OnRtnBulletin(ctpNetBulletinField);
		}
	}
}

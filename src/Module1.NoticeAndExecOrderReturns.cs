/*
 * Translates native trader callback records into managed field objects and raises the matching
 * event on the object that GetTraderAdapter returns. Each handler takes the native spi pointer t
 * and a pointer to a fixed-layout record, and finds a holder 4 bytes past t. If the event's
 * delegate field is null, the handler returns without reading the record. Otherwise it builds a
 * managed object from ANSI strings, ints, doubles and one-byte codes at fixed byte offsets, or
 * passes null when the record pointer is null, then calls the raise method. The two error handlers
 * also convert a response-info pointer through ToRspInfoField and raise it alongside the record.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using FenneLin.Ctp.CtpNet;
using Native;
partial class Module1
{
    /// <summary>
    /// Copies a trading notice record into a CtpNetTradingNoticeInfoField and raises
    /// OnRtnTradingNotice. The record is read at fixed offsets: strings at 0, 11, 24 and 33, a
    /// short at 534, an int at 536 and a last string at 540.
    /// </summary>
    unsafe internal static void OnRtnTradingNotice(CTraderSpi* t, CThostFtdcTradingNoticeInfoField* pTradingNoticeInfo)
    {
        // Stays null when pTradingNoticeInfo is null, so in that case the event is still raised,
        // with a null argument, rather than skipped.
        CtpNetTradingNoticeInfoField notice;
        // Each of these locals holds the address of one string inside the record. It is typed as
        // the record pointer and then cast to IntPtr for marshaling.
        CThostFtdcTradingNoticeInfoField* investUnitId;
        CThostFtdcTradingNoticeInfoField* fieldContent;
        CThostFtdcTradingNoticeInfoField* sendTime;
        CThostFtdcTradingNoticeInfoField* investorId;
        // The holder sits 4 bytes past the start of the native spi object. All five handlers here
        // derive it the same way, so a change to that layout must be made in each of them.
        TraderAdapterRoot* root = (TraderAdapterRoot*)((byte*)t + 4);
        // With no delegate attached, the handler returns before touching pTradingNoticeInfo, so no
        // strings are allocated for an event nobody handles.
        if (!(GetTraderAdapter(root).OnRtnTradingNotice_delegate == null))
        {
            notice = null;
            if (pTradingNoticeInfo != null)
            {
                notice = new CtpNetTradingNoticeInfoField();
                // BrokerID starts at offset 0, so the record pointer itself is the string's
                // address. PtrToStringAnsi reads bytes up to the first zero byte.
                notice.BrokerID = Marshal.PtrToStringAnsi((IntPtr)pTradingNoticeInfo);
                // InvestorID begins at 11, so BrokerID occupies bytes 0 to 10.
                investorId = (CThostFtdcTradingNoticeInfoField*)((byte*)pTradingNoticeInfo + 11);
                if (investorId != null)
                {
                    notice.InvestorID = Marshal.PtrToStringAnsi((IntPtr)investorId);
                }
                // SendTime occupies bytes 24 to 32, 9 bytes, before FieldContent at 33.
                sendTime = (CThostFtdcTradingNoticeInfoField*)((byte*)pTradingNoticeInfo + 24);
                if (sendTime != null)
                {
                    notice.SendTime = Marshal.PtrToStringAnsi((IntPtr)sendTime);
                }
                // FieldContent runs from 33 to 533, which is 501 bytes and the widest string in
                // this record. It ends just before the short at 534.
                fieldContent = (CThostFtdcTradingNoticeInfoField*)((byte*)pTradingNoticeInfo + 33);
                if (fieldContent != null)
                {
                    notice.FieldContent = Marshal.PtrToStringAnsi((IntPtr)fieldContent);
                }
                // SequenceSeries is a 2-byte short at 534 and 535, which puts the int that follows
                // at 536, a multiple of 4.
                notice.SequenceSeries = *(short*)((byte*)pTradingNoticeInfo + 534);
                // SequenceNo fills bytes 536 to 539, so InvestUnitID begins right after it at 540
                // and is the last field read.
                notice.SequenceNo = *(int*)((byte*)pTradingNoticeInfo + 536);
                investUnitId = (CThostFtdcTradingNoticeInfoField*)((byte*)pTradingNoticeInfo + 540);
                if (investUnitId != null)
                {
                    notice.InvestUnitID = Marshal.PtrToStringAnsi((IntPtr)investUnitId);
                }
            }
            // The event is raised here even when notice is null. GetTraderAdapter is called again
            // with the same root rather than reusing the result from the delegate check.
            GetTraderAdapter(root).raise_OnRtnTradingNotice(notice);
        }
    }


    /// <summary>
    /// Copies an errored conditional order record into CtpNetErrorConditionalOrderField and raises
    /// OnRtnErrorConditionalOrder. The record mixes strings, one-byte codes, ints and two doubles.
    /// Its error details, ErrorID at 572 and ErrorMsg at 576, sit inside the record itself, after
    /// the order fields, so no separate response-info argument is taken.
    /// </summary>
    unsafe internal static void OnRtnErrorConditionalOrder(CTraderSpi* t, CThostFtdcErrorConditionalOrderField* pErrorConditionalOrder)
    {
        // Stays null when pErrorConditionalOrder is null, and the event is then raised with null.
        CtpNetErrorConditionalOrderField order;
        CThostFtdcErrorConditionalOrderField* macAddress;
        CThostFtdcErrorConditionalOrderField* ipAddress;
        CThostFtdcErrorConditionalOrderField* currencyId;
        CThostFtdcErrorConditionalOrderField* accountId;
        CThostFtdcErrorConditionalOrderField* investUnitId;
        CThostFtdcErrorConditionalOrderField* branchId;
        CThostFtdcErrorConditionalOrderField* errorMsg;
        CThostFtdcErrorConditionalOrderField* relativeOrderSysId;
        CThostFtdcErrorConditionalOrderField* activeUserId;
        CThostFtdcErrorConditionalOrderField* statusMsg;
        CThostFtdcErrorConditionalOrderField* userProductInfo;
        CThostFtdcErrorConditionalOrderField* clearingPartId;
        CThostFtdcErrorConditionalOrderField* activeTraderId;
        CThostFtdcErrorConditionalOrderField* cancelTime;
        CThostFtdcErrorConditionalOrderField* updateTime;
        CThostFtdcErrorConditionalOrderField* suspendTime;
        CThostFtdcErrorConditionalOrderField* activeTime;
        CThostFtdcErrorConditionalOrderField* insertTime;
        CThostFtdcErrorConditionalOrderField* insertDate;
        CThostFtdcErrorConditionalOrderField* orderSysId;
        CThostFtdcErrorConditionalOrderField* tradingDay;
        CThostFtdcErrorConditionalOrderField* traderId;
        CThostFtdcErrorConditionalOrderField* exchangeInstId;
        CThostFtdcErrorConditionalOrderField* clientId;
        CThostFtdcErrorConditionalOrderField* participantId;
        CThostFtdcErrorConditionalOrderField* exchangeId;
        CThostFtdcErrorConditionalOrderField* orderLocalId;
        CThostFtdcErrorConditionalOrderField* businessUnit;
        CThostFtdcErrorConditionalOrderField* gtdDate;
        CThostFtdcErrorConditionalOrderField* userId;
        CThostFtdcErrorConditionalOrderField* orderRef;
        CThostFtdcErrorConditionalOrderField* instrumentId;
        CThostFtdcErrorConditionalOrderField* investorId;
        // The holder is derived from t in the same way as in the other handlers.
        TraderAdapterRoot* root = (TraderAdapterRoot*)((byte*)t + 4);
        // When no delegate is attached, none of the many strings below are marshaled.
        if (!(GetTraderAdapter(root).OnRtnErrorConditionalOrder_delegate == null))
        {
            order = null;
            if (pErrorConditionalOrder != null)
            {
                order = new CtpNetErrorConditionalOrderField();
                order.BrokerID = Marshal.PtrToStringAnsi((IntPtr)pErrorConditionalOrder);
                investorId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 11);
                if (investorId != null)
                {
                    order.InvestorID = Marshal.PtrToStringAnsi((IntPtr)investorId);
                }
                instrumentId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 24);
                if (instrumentId != null)
                {
                    order.InstrumentID = Marshal.PtrToStringAnsi((IntPtr)instrumentId);
                }
                // OrderRef starts at 55, so InstrumentID spans 24 to 54, which is 31 bytes. UserID
                // starts at 68, which gives OrderRef 13 bytes.
                orderRef = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 55);
                if (orderRef != null)
                {
                    order.OrderRef = Marshal.PtrToStringAnsi((IntPtr)orderRef);
                }
                userId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 68);
                if (userId != null)
                {
                    order.UserID = Marshal.PtrToStringAnsi((IntPtr)userId);
                }
                // One-byte codes start at 84: price type, then direction, then five offset flags
                // at 86 to 90 and five hedge flags at 91 to 95, each stored in its own numbered
                // property. Each byte is read as an sbyte and cast directly to the enum, so the
                // enum values must equal the native code bytes.
                order.OrderPriceType = (CtpNetOrderPriceTypeType)(*((sbyte*)pErrorConditionalOrder + 84));
                order.Direction = (CtpNetDirectionType)(*((sbyte*)pErrorConditionalOrder + 85));
                order.CombOffsetFlag1 = (CtpNetOffsetFlagType)(*((sbyte*)pErrorConditionalOrder + 86));
                order.CombOffsetFlag2 = (CtpNetOffsetFlagType)(*((sbyte*)pErrorConditionalOrder + 87));
                order.CombOffsetFlag3 = (CtpNetOffsetFlagType)(*((sbyte*)pErrorConditionalOrder + 88));
                order.CombOffsetFlag4 = (CtpNetOffsetFlagType)(*((sbyte*)pErrorConditionalOrder + 89));
                order.CombOffsetFlag5 = (CtpNetOffsetFlagType)(*((sbyte*)pErrorConditionalOrder + 90));
                order.CombHedgeFlag1 = (CtpNetHedgeFlagType)(*((sbyte*)pErrorConditionalOrder + 91));
                order.CombHedgeFlag2 = (CtpNetHedgeFlagType)(*((sbyte*)pErrorConditionalOrder + 92));
                order.CombHedgeFlag3 = (CtpNetHedgeFlagType)(*((sbyte*)pErrorConditionalOrder + 93));
                order.CombHedgeFlag4 = (CtpNetHedgeFlagType)(*((sbyte*)pErrorConditionalOrder + 94));
                order.CombHedgeFlag5 = (CtpNetHedgeFlagType)(*((sbyte*)pErrorConditionalOrder + 95));
                // LimitPrice is an 8-byte double at 96, directly after the last hedge flag at 95.
                // Both doubles in this record, at 96 and 128, fall on multiples of 8.
                order.LimitPrice = *(double*)((byte*)pErrorConditionalOrder + 96);
                // VolumeTotalOriginal fills bytes 104 to 107, and the TimeCondition code follows
                // at 108.
                order.VolumeTotalOriginal = *(int*)((byte*)pErrorConditionalOrder + 104);
                order.TimeCondition = (CtpNetTimeConditionType)(*((sbyte*)pErrorConditionalOrder + 108));
                // GTDDate occupies bytes 109 to 117, 9 bytes, and is followed by the
                // VolumeCondition code at 118.
                gtdDate = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 109);
                if (gtdDate != null)
                {
                    order.GTDDate = Marshal.PtrToStringAnsi((IntPtr)gtdDate);
                }
                order.VolumeCondition = (CtpNetVolumeConditionType)(*((sbyte*)pErrorConditionalOrder + 118));
                // Byte 119 is not read, so MinVolume starts at 120, a multiple of 4. In the same
                // way, bytes 125 to 127 after the ContingentCondition code at 124 are skipped
                // before StopPrice.
                order.MinVolume = *(int*)((byte*)pErrorConditionalOrder + 120);
                order.ContingentCondition = (CtpNetContingentConditionType)(*((sbyte*)pErrorConditionalOrder + 124));
                // StopPrice is the second double and fills bytes 128 to 135, followed by the
                // ForceCloseReason code at 136.
                order.StopPrice = *(double*)((byte*)pErrorConditionalOrder + 128);
                order.ForceCloseReason = (CtpNetForceCloseReasonType)(*((sbyte*)pErrorConditionalOrder + 136));
                // IsAutoSuspend is copied as the raw int at 140, not mapped to a bool, so any
                // nonzero value passes through unchanged.
                order.IsAutoSuspend = *(int*)((byte*)pErrorConditionalOrder + 140);
                // BusinessUnit spans 144 to 167, 24 bytes, before RequestID at 168.
                businessUnit = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 144);
                if (businessUnit != null)
                {
                    order.BusinessUnit = Marshal.PtrToStringAnsi((IntPtr)businessUnit);
                }
                order.RequestID = *(int*)((byte*)pErrorConditionalOrder + 168);
                // OrderLocalID occupies 172 to 184. ExchangeID follows at 185 to 193,
                // ParticipantID at 194 to 204 and ClientID at 205 to 215.
                orderLocalId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 172);
                if (orderLocalId != null)
                {
                    order.OrderLocalID = Marshal.PtrToStringAnsi((IntPtr)orderLocalId);
                }
                exchangeId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 185);
                if (exchangeId != null)
                {
                    order.ExchangeID = Marshal.PtrToStringAnsi((IntPtr)exchangeId);
                }
                participantId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 194);
                if (participantId != null)
                {
                    order.ParticipantID = Marshal.PtrToStringAnsi((IntPtr)participantId);
                }
                clientId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 205);
                if (clientId != null)
                {
                    order.ClientID = Marshal.PtrToStringAnsi((IntPtr)clientId);
                }
                // ExchangeInstID spans 216 to 246, 31 bytes, the same width as InstrumentID at 24.
                exchangeInstId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 216);
                if (exchangeInstId != null)
                {
                    order.ExchangeInstID = Marshal.PtrToStringAnsi((IntPtr)exchangeInstId);
                }
                // TraderID spans 247 to 267, and InstallID follows at 268 as an int.
                traderId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 247);
                if (traderId != null)
                {
                    order.TraderID = Marshal.PtrToStringAnsi((IntPtr)traderId);
                }
                order.InstallID = *(int*)((byte*)pErrorConditionalOrder + 268);
                // The OrderSubmitStatus code is at 272. Bytes 273 to 275 are skipped so that
                // NotifySequence starts at 276.
                order.OrderSubmitStatus = (CtpNetOrderSubmitStatusType)(*((sbyte*)pErrorConditionalOrder + 272));
                order.NotifySequence = *(int*)((byte*)pErrorConditionalOrder + 276);
                // TradingDay spans 280 to 291, before SettlementID at 292.
                tradingDay = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 280);
                if (tradingDay != null)
                {
                    order.TradingDay = Marshal.PtrToStringAnsi((IntPtr)tradingDay);
                }
                order.SettlementID = *(int*)((byte*)pErrorConditionalOrder + 292);
                // OrderSysID spans 296 to 316. Three one-byte codes follow at 317, 318 and 319,
                // which places VolumeTraded at 320 with no gap.
                orderSysId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 296);
                if (orderSysId != null)
                {
                    order.OrderSysID = Marshal.PtrToStringAnsi((IntPtr)orderSysId);
                }
                order.OrderSource = (CtpNetOrderSourceType)(*((sbyte*)pErrorConditionalOrder + 317));
                order.OrderStatus = (CtpNetOrderStatusType)(*((sbyte*)pErrorConditionalOrder + 318));
                order.OrderType = (CtpNetOrderTypeType)(*((sbyte*)pErrorConditionalOrder + 319));
                order.VolumeTraded = *(int*)((byte*)pErrorConditionalOrder + 320);
                order.VolumeTotal = *(int*)((byte*)pErrorConditionalOrder + 324);
                // InsertDate starts at 328. The five time strings after it are each 9 bytes apart,
                // at 337, 346, 355, 364 and 373.
                insertDate = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 328);
                if (insertDate != null)
                {
                    order.InsertDate = Marshal.PtrToStringAnsi((IntPtr)insertDate);
                }
                insertTime = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 337);
                if (insertTime != null)
                {
                    order.InsertTime = Marshal.PtrToStringAnsi((IntPtr)insertTime);
                }
                activeTime = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 346);
                if (activeTime != null)
                {
                    order.ActiveTime = Marshal.PtrToStringAnsi((IntPtr)activeTime);
                }
                suspendTime = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 355);
                if (suspendTime != null)
                {
                    order.SuspendTime = Marshal.PtrToStringAnsi((IntPtr)suspendTime);
                }
                updateTime = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 364);
                if (updateTime != null)
                {
                    order.UpdateTime = Marshal.PtrToStringAnsi((IntPtr)updateTime);
                }
                cancelTime = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 373);
                if (cancelTime != null)
                {
                    order.CancelTime = Marshal.PtrToStringAnsi((IntPtr)cancelTime);
                }
                // ActiveTraderID spans 382 to 402 and ClearingPartID spans 403 to 415, ahead of
                // three ints at 416, 420 and 424.
                activeTraderId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 382);
                if (activeTraderId != null)
                {
                    order.ActiveTraderID = Marshal.PtrToStringAnsi((IntPtr)activeTraderId);
                }
                clearingPartId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 403);
                if (clearingPartId != null)
                {
                    order.ClearingPartID = Marshal.PtrToStringAnsi((IntPtr)clearingPartId);
                }
                order.SequenceNo = *(int*)((byte*)pErrorConditionalOrder + 416);
                order.FrontID = *(int*)((byte*)pErrorConditionalOrder + 420);
                order.SessionID = *(int*)((byte*)pErrorConditionalOrder + 424);
                // UserProductInfo spans 428 to 438. StatusMsg follows from 439 to 519, 81 bytes,
                // before UserForceClose at 520.
                userProductInfo = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 428);
                if (userProductInfo != null)
                {
                    order.UserProductInfo = Marshal.PtrToStringAnsi((IntPtr)userProductInfo);
                }
                statusMsg = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 439);
                if (statusMsg != null)
                {
                    order.StatusMsg = Marshal.PtrToStringAnsi((IntPtr)statusMsg);
                }
                // UserForceClose is copied as the raw int, like IsAutoSuspend above.
                order.UserForceClose = *(int*)((byte*)pErrorConditionalOrder + 520);
                // ActiveUserID spans 524 to 539, and BrokerOrderSeq follows at 540.
                activeUserId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 524);
                if (activeUserId != null)
                {
                    order.ActiveUserID = Marshal.PtrToStringAnsi((IntPtr)activeUserId);
                }
                order.BrokerOrderSeq = *(int*)((byte*)pErrorConditionalOrder + 540);
                // RelativeOrderSysID spans 544 to 567, and then two ints follow:
                // ZCETotalTradedVolume at 568 and ErrorID at 572.
                relativeOrderSysId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 544);
                if (relativeOrderSysId != null)
                {
                    order.RelativeOrderSysID = Marshal.PtrToStringAnsi((IntPtr)relativeOrderSysId);
                }
                order.ZCETotalTradedVolume = *(int*)((byte*)pErrorConditionalOrder + 568);
                // ErrorID is taken from the record itself rather than from a response-info
                // structure.
                order.ErrorID = *(int*)((byte*)pErrorConditionalOrder + 572);
                // ErrorMsg spans 576 to 659, 84 bytes, before IsSwapOrder at 660.
                errorMsg = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 576);
                if (errorMsg != null)
                {
                    order.ErrorMsg = Marshal.PtrToStringAnsi((IntPtr)errorMsg);
                }
                order.IsSwapOrder = *(int*)((byte*)pErrorConditionalOrder + 660);
                // The tail strings are BranchID at 664, InvestUnitID at 673, AccountID at 690,
                // CurrencyID at 703, IPAddress at 707 and MacAddress at 723. Their widths are 9,
                // 17, 13, 4 and 16 bytes.
                branchId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 664);
                if (branchId != null)
                {
                    order.BranchID = Marshal.PtrToStringAnsi((IntPtr)branchId);
                }
                investUnitId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 673);
                if (investUnitId != null)
                {
                    order.InvestUnitID = Marshal.PtrToStringAnsi((IntPtr)investUnitId);
                }
                accountId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 690);
                if (accountId != null)
                {
                    order.AccountID = Marshal.PtrToStringAnsi((IntPtr)accountId);
                }
                currencyId = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 703);
                if (currencyId != null)
                {
                    order.CurrencyID = Marshal.PtrToStringAnsi((IntPtr)currencyId);
                }
                ipAddress = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 707);
                if (ipAddress != null)
                {
                    order.IPAddress = Marshal.PtrToStringAnsi((IntPtr)ipAddress);
                }
                // MacAddress is the last field read. No later offset bounds it, so the read ends
                // only at its first zero byte.
                macAddress = (CThostFtdcErrorConditionalOrderField*)((byte*)pErrorConditionalOrder + 723);
                if (macAddress != null)
                {
                    order.MacAddress = Marshal.PtrToStringAnsi((IntPtr)macAddress);
                }
            }
            // The event is raised here even when order is null.
            GetTraderAdapter(root).raise_OnRtnErrorConditionalOrder(order);
        }
    }


    /// <summary>
    /// Handles an option exercise order notice. It copies the native record into a
    /// CtpNetExecOrderField and raises OnRtnExecOrder. The leading fields, BrokerID through
    /// BusinessUnit, use the same offsets as the input exercise record handled by OnErrRtnExecOrderInsert.
    /// </summary>
    unsafe internal static void OnRtnExecOrder(CTraderSpi* t, CThostFtdcExecOrderField* pExecOrder)
    {
        // Stays null when pExecOrder is null, and the event is then raised with null.
        CtpNetExecOrderField execOrder;
        CThostFtdcExecOrderField* macAddress;
        CThostFtdcExecOrderField* ipAddress;
        CThostFtdcExecOrderField* currencyId;
        CThostFtdcExecOrderField* accountId;
        CThostFtdcExecOrderField* investUnitId;
        CThostFtdcExecOrderField* branchId;
        CThostFtdcExecOrderField* activeUserId;
        CThostFtdcExecOrderField* statusMsg;
        CThostFtdcExecOrderField* userProductInfo;
        CThostFtdcExecOrderField* clearingPartId;
        CThostFtdcExecOrderField* cancelTime;
        CThostFtdcExecOrderField* insertTime;
        CThostFtdcExecOrderField* insertDate;
        CThostFtdcExecOrderField* execOrderSysId;
        CThostFtdcExecOrderField* tradingDay;
        CThostFtdcExecOrderField* traderId;
        CThostFtdcExecOrderField* exchangeInstId;
        CThostFtdcExecOrderField* clientId;
        CThostFtdcExecOrderField* participantId;
        CThostFtdcExecOrderField* exchangeId;
        CThostFtdcExecOrderField* execOrderLocalId;
        CThostFtdcExecOrderField* businessUnit;
        CThostFtdcExecOrderField* userId;
        CThostFtdcExecOrderField* execOrderRef;
        CThostFtdcExecOrderField* instrumentId;
        CThostFtdcExecOrderField* investorId;
        // The holder is taken from t plus 4 once and reused for both the delegate check and the
        // raise.
        TraderAdapterRoot* root = (TraderAdapterRoot*)((byte*)t + 4);
        if (!(GetTraderAdapter(root).OnRtnExecOrder_delegate == null))
        {
            execOrder = null;
            if (pExecOrder != null)
            {
                execOrder = new CtpNetExecOrderField();
                execOrder.BrokerID = Marshal.PtrToStringAnsi((IntPtr)pExecOrder);
                investorId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 11);
                if (investorId != null)
                {
                    execOrder.InvestorID = Marshal.PtrToStringAnsi((IntPtr)investorId);
                }
                instrumentId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 24);
                if (instrumentId != null)
                {
                    execOrder.InstrumentID = Marshal.PtrToStringAnsi((IntPtr)instrumentId);
                }
                execOrderRef = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 55);
                if (execOrderRef != null)
                {
                    execOrder.ExecOrderRef = Marshal.PtrToStringAnsi((IntPtr)execOrderRef);
                }
                userId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 68);
                if (userId != null)
                {
                    execOrder.UserID = Marshal.PtrToStringAnsi((IntPtr)userId);
                }
                // Volume at 84 and RequestID at 88 are ints, so UserID spans 68 to 83.
                execOrder.Volume = *(int*)((byte*)pExecOrder + 84);
                execOrder.RequestID = *(int*)((byte*)pExecOrder + 88);
                // BusinessUnit spans 92 to 112, 21 bytes, and ends right where the block of code
                // bytes begins.
                businessUnit = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 92);
                if (businessUnit != null)
                {
                    execOrder.BusinessUnit = Marshal.PtrToStringAnsi((IntPtr)businessUnit);
                }
                // Six one-byte codes sit at 113 to 118, each cast directly to its enum.
                // ExecOrderLocalID follows immediately at 119.
                execOrder.OffsetFlag = (CtpNetOffsetFlagType)(*((sbyte*)pExecOrder + 113));
                execOrder.HedgeFlag = (CtpNetHedgeFlagType)(*((sbyte*)pExecOrder + 114));
                execOrder.ActionType = (CtpNetActionTypeType)(*((sbyte*)pExecOrder + 115));
                execOrder.PosiDirection = (CtpNetPosiDirectionType)(*((sbyte*)pExecOrder + 116));
                execOrder.ReservePositionFlag = (CtpNetExecOrderPositionFlagType)(*((sbyte*)pExecOrder + 117));
                execOrder.CloseFlag = (CtpNetExecOrderCloseFlagType)(*((sbyte*)pExecOrder + 118));
                // ExecOrderLocalID spans 119 to 131. ExchangeID follows at 132, ParticipantID at
                // 141 and ClientID at 152.
                execOrderLocalId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 119);
                if (execOrderLocalId != null)
                {
                    execOrder.ExecOrderLocalID = Marshal.PtrToStringAnsi((IntPtr)execOrderLocalId);
                }
                exchangeId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 132);
                if (exchangeId != null)
                {
                    execOrder.ExchangeID = Marshal.PtrToStringAnsi((IntPtr)exchangeId);
                }
                participantId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 141);
                if (participantId != null)
                {
                    execOrder.ParticipantID = Marshal.PtrToStringAnsi((IntPtr)participantId);
                }
                clientId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 152);
                if (clientId != null)
                {
                    execOrder.ClientID = Marshal.PtrToStringAnsi((IntPtr)clientId);
                }
                // ExchangeInstID spans 163 to 193, 31 bytes, and TraderID follows at 194 to 215.
                exchangeInstId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 163);
                if (exchangeInstId != null)
                {
                    execOrder.ExchangeInstID = Marshal.PtrToStringAnsi((IntPtr)exchangeInstId);
                }
                traderId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 194);
                if (traderId != null)
                {
                    execOrder.TraderID = Marshal.PtrToStringAnsi((IntPtr)traderId);
                }
                // InstallID is at 216 and the OrderSubmitStatus code at 220. Bytes 221 to 223 are
                // skipped before NotifySequence at 224.
                execOrder.InstallID = *(int*)((byte*)pExecOrder + 216);
                execOrder.OrderSubmitStatus = (CtpNetOrderSubmitStatusType)(*((sbyte*)pExecOrder + 220));
                execOrder.NotifySequence = *(int*)((byte*)pExecOrder + 224);
                // TradingDay spans 228 to 239, before SettlementID at 240.
                tradingDay = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 228);
                if (tradingDay != null)
                {
                    execOrder.TradingDay = Marshal.PtrToStringAnsi((IntPtr)tradingDay);
                }
                execOrder.SettlementID = *(int*)((byte*)pExecOrder + 240);
                // ExecOrderSysID spans 244 to 264. Unlike the conditional order record, no code
                // bytes follow it here, and InsertDate starts directly at 265.
                execOrderSysId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 244);
                if (execOrderSysId != null)
                {
                    execOrder.ExecOrderSysID = Marshal.PtrToStringAnsi((IntPtr)execOrderSysId);
                }
                // InsertDate, InsertTime and CancelTime are each 9 bytes, at 265, 274 and 283.
                insertDate = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 265);
                if (insertDate != null)
                {
                    execOrder.InsertDate = Marshal.PtrToStringAnsi((IntPtr)insertDate);
                }
                insertTime = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 274);
                if (insertTime != null)
                {
                    execOrder.InsertTime = Marshal.PtrToStringAnsi((IntPtr)insertTime);
                }
                cancelTime = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 283);
                if (cancelTime != null)
                {
                    execOrder.CancelTime = Marshal.PtrToStringAnsi((IntPtr)cancelTime);
                }
                // ExecResult is a single code byte at 292, between CancelTime and ClearingPartID.
                execOrder.ExecResult = (CtpNetExecResultType)(*((sbyte*)pExecOrder + 292));
                // ClearingPartID spans 293 to 303. Three ints follow at 304, 308 and 312.
                clearingPartId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 293);
                if (clearingPartId != null)
                {
                    execOrder.ClearingPartID = Marshal.PtrToStringAnsi((IntPtr)clearingPartId);
                }
                execOrder.SequenceNo = *(int*)((byte*)pExecOrder + 304);
                execOrder.FrontID = *(int*)((byte*)pExecOrder + 308);
                execOrder.SessionID = *(int*)((byte*)pExecOrder + 312);
                userProductInfo = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 316);
                if (userProductInfo != null)
                {
                    execOrder.UserProductInfo = Marshal.PtrToStringAnsi((IntPtr)userProductInfo);
                }
                // StatusMsg spans 327 to 407, 81 bytes, the same width as in the conditional order
                // record. ActiveUserID follows at 408 to 423.
                statusMsg = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 327);
                if (statusMsg != null)
                {
                    execOrder.StatusMsg = Marshal.PtrToStringAnsi((IntPtr)statusMsg);
                }
                activeUserId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 408);
                if (activeUserId != null)
                {
                    execOrder.ActiveUserID = Marshal.PtrToStringAnsi((IntPtr)activeUserId);
                }
                // BrokerExecOrderSeq is the int at 424, just before the tail strings.
                execOrder.BrokerExecOrderSeq = *(int*)((byte*)pExecOrder + 424);
                // The tail strings start at 428, 437, 454, 467, 471 and 487. These are exactly 236
                // bytes before the matching tail of the conditional order record; for example, 664
                // minus 428 is 236, so the field widths agree.
                branchId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 428);
                if (branchId != null)
                {
                    execOrder.BranchID = Marshal.PtrToStringAnsi((IntPtr)branchId);
                }
                investUnitId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 437);
                if (investUnitId != null)
                {
                    execOrder.InvestUnitID = Marshal.PtrToStringAnsi((IntPtr)investUnitId);
                }
                accountId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 454);
                if (accountId != null)
                {
                    execOrder.AccountID = Marshal.PtrToStringAnsi((IntPtr)accountId);
                }
                currencyId = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 467);
                if (currencyId != null)
                {
                    execOrder.CurrencyID = Marshal.PtrToStringAnsi((IntPtr)currencyId);
                }
                ipAddress = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 471);
                if (ipAddress != null)
                {
                    execOrder.IPAddress = Marshal.PtrToStringAnsi((IntPtr)ipAddress);
                }
                // MacAddress at 487 is the last field, read up to its first zero byte.
                macAddress = (CThostFtdcExecOrderField*)((byte*)pExecOrder + 487);
                if (macAddress != null)
                {
                    execOrder.MacAddress = Marshal.PtrToStringAnsi((IntPtr)macAddress);
                }
            }
            // The event is raised even when execOrder is null.
            GetTraderAdapter(root).raise_OnRtnExecOrder(execOrder);
        }
    }


    /// <summary>
    /// Handles a rejected exercise order insert. It copies the input record and converts the
    /// response info through ToRspInfoField, and both are raised together on OnErrRtnExecOrderInsert. Unlike
    /// the other handlers, this one recomputes the holder pointer from t plus 4 at each use.
    /// </summary>
    unsafe internal static void OnErrRtnExecOrderInsert(CTraderSpi* t, CThostFtdcInputExecOrderField* pInputExecOrder, CThostFtdcRspInfoField* pRspInfo)
    {
        // Stays null when pInputExecOrder is null, in which case only the response info carries
        // data.
        CtpNetInputExecOrderField inputExecOrder;
        CThostFtdcInputExecOrderField* macAddress;
        // The handler returns at once when no delegate is attached, so pRspInfo is then never
        // converted.
        if (!(GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnErrRtnExecOrderInsert_delegate == null))
        {
            inputExecOrder = null;
            if (pInputExecOrder != null)
            {
                inputExecOrder = new CtpNetInputExecOrderField();
                inputExecOrder.BrokerID = Marshal.PtrToStringAnsi((IntPtr)pInputExecOrder);
                if ((byte*)pInputExecOrder + 11 != null)
                {
                    inputExecOrder.InvestorID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pInputExecOrder + 11));
                }
                if ((byte*)pInputExecOrder + 24 != null)
                {
                    inputExecOrder.InstrumentID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pInputExecOrder + 24));
                }
                if ((byte*)pInputExecOrder + 55 != null)
                {
                    inputExecOrder.ExecOrderRef = Marshal.PtrToStringAnsi((IntPtr)((byte*)pInputExecOrder + 55));
                }
                if ((byte*)pInputExecOrder + 68 != null)
                {
                    inputExecOrder.UserID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pInputExecOrder + 68));
                }
                // Volume and RequestID are ints at 84 and 88, matching the exercise order record,
                // so UserID again spans 68 to 83.
                inputExecOrder.Volume = *(int*)((byte*)pInputExecOrder + 84);
                inputExecOrder.RequestID = *(int*)((byte*)pInputExecOrder + 88);
                if ((byte*)pInputExecOrder + 92 != null)
                {
                    inputExecOrder.BusinessUnit = Marshal.PtrToStringAnsi((IntPtr)((byte*)pInputExecOrder + 92));
                }
                // The code bytes at 113 to 118 share their offsets with the exercise order record
                // read by OnRtnExecOrder.
                inputExecOrder.OffsetFlag = (CtpNetOffsetFlagType)(*((sbyte*)pInputExecOrder + 113));
                inputExecOrder.HedgeFlag = (CtpNetHedgeFlagType)(*((sbyte*)pInputExecOrder + 114));
                inputExecOrder.ActionType = (CtpNetActionTypeType)(*((sbyte*)pInputExecOrder + 115));
                inputExecOrder.PosiDirection = (CtpNetPosiDirectionType)(*((sbyte*)pInputExecOrder + 116));
                inputExecOrder.ReservePositionFlag = (CtpNetExecOrderPositionFlagType)(*((sbyte*)pInputExecOrder + 117));
                inputExecOrder.CloseFlag = (CtpNetExecOrderCloseFlagType)(*((sbyte*)pInputExecOrder + 118));
                // From 119 onward this layout differs from the exercise order record. Here
                // ExchangeID sits at 119, while OnRtnExecOrder reads ExecOrderLocalID at that offset.
                if ((byte*)pInputExecOrder + 119 != null)
                {
                    // ExchangeID spans 119 to 127, 9 bytes. InvestUnitID follows at 128 and is 17
                    // bytes wide.
                    inputExecOrder.ExchangeID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pInputExecOrder + 119));
                }
                if ((byte*)pInputExecOrder + 128 != null)
                {
                    inputExecOrder.InvestUnitID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pInputExecOrder + 128));
                }
                if ((byte*)pInputExecOrder + 145 != null)
                {
                    // AccountID spans 145 to 157 and CurrencyID spans 158 to 161, the same 13-byte
                    // and 4-byte widths used in the exercise order record's tail.
                    inputExecOrder.AccountID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pInputExecOrder + 145));
                }
                if ((byte*)pInputExecOrder + 158 != null)
                {
                    inputExecOrder.CurrencyID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pInputExecOrder + 158));
                }
                if ((byte*)pInputExecOrder + 162 != null)
                {
                    // In this record ClientID comes after CurrencyID and spans 162 to 172.
                    // OnRtnExecOrder reads ClientID much earlier, at 152.
                    inputExecOrder.ClientID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pInputExecOrder + 162));
                }
                if ((byte*)pInputExecOrder + 173 != null)
                {
                    // IPAddress spans 173 to 188, 16 bytes, and MacAddress follows at 189 as the
                    // last field.
                    inputExecOrder.IPAddress = Marshal.PtrToStringAnsi((IntPtr)((byte*)pInputExecOrder + 173));
                }
                macAddress = (CThostFtdcInputExecOrderField*)((byte*)pInputExecOrder + 189);
                if (macAddress != null)
                {
                    inputExecOrder.MacAddress = Marshal.PtrToStringAnsi((IntPtr)macAddress);
                }
            }
            // ToRspInfoField(pRspInfo) is evaluated on every call, even when pInputExecOrder is null.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnErrRtnExecOrderInsert(inputExecOrder, ToRspInfoField(pRspInfo));
        }
    }


    /// <summary>
    /// Copies a rejected exercise order action record into CtpNetExecOrderActionField and raises
    /// OnErrRtnExecOrderAction together with the response info converted by ToRspInfoField. The
    /// holder pointer is recomputed from t at both uses, and the event is raised with a null action
    /// when pExecOrderAction is null.
    /// </summary>
    unsafe internal static void OnErrRtnExecOrderAction(CTraderSpi* t, CThostFtdcExecOrderActionField* pExecOrderAction, CThostFtdcRspInfoField* pRspInfo)
    {
        // Stays null when pExecOrderAction is null.
        CtpNetExecOrderActionField action;
        CThostFtdcExecOrderActionField* macAddress;
        // With no delegate attached, neither the action record nor pRspInfo is read.
        if (!(GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnErrRtnExecOrderAction_delegate == null))
        {
            action = null;
            if (pExecOrderAction != null)
            {
                action = new CtpNetExecOrderActionField();
                action.BrokerID = Marshal.PtrToStringAnsi((IntPtr)pExecOrderAction);
                if ((byte*)pExecOrderAction + 11 != null)
                {
                    action.InvestorID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 11));
                }
                // Offset 24 holds the int ExecOrderActionRef here. The other exercise records keep
                // InstrumentID at 24, while this record places it at 300.
                action.ExecOrderActionRef = *(int*)((byte*)pExecOrderAction + 24);
                if ((byte*)pExecOrderAction + 28 != null)
                {
                    // ExecOrderRef spans 28 to 43 and is followed by three ints: RequestID at 44,
                    // FrontID at 48 and SessionID at 52.
                    action.ExecOrderRef = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 28));
                }
                action.RequestID = *(int*)((byte*)pExecOrderAction + 44);
                action.FrontID = *(int*)((byte*)pExecOrderAction + 48);
                action.SessionID = *(int*)((byte*)pExecOrderAction + 52);
                if ((byte*)pExecOrderAction + 56 != null)
                {
                    // ExchangeID spans 56 to 64 and ExecOrderSysID spans 65 to 85. The ActionFlag
                    // code follows at 86.
                    action.ExchangeID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 56));
                }
                if ((byte*)pExecOrderAction + 65 != null)
                {
                    action.ExecOrderSysID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 65));
                }
                action.ActionFlag = (CtpNetActionFlagType)(*((sbyte*)pExecOrderAction + 86));
                if ((byte*)pExecOrderAction + 87 != null)
                {
                    // ActionDate and ActionTime are each 9 bytes, at 87 and 96. TraderID then
                    // spans 105 to 127, and InstallID follows at 128.
                    action.ActionDate = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 87));
                }
                if ((byte*)pExecOrderAction + 96 != null)
                {
                    action.ActionTime = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 96));
                }
                if ((byte*)pExecOrderAction + 105 != null)
                {
                    action.TraderID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 105));
                }
                action.InstallID = *(int*)((byte*)pExecOrderAction + 128);
                if ((byte*)pExecOrderAction + 132 != null)
                {
                    // ExecOrderLocalID spans 132 to 144, ActionLocalID 145 to 157, ParticipantID
                    // 158 to 168 and ClientID 169 to 179.
                    action.ExecOrderLocalID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 132));
                }
                if ((byte*)pExecOrderAction + 145 != null)
                {
                    action.ActionLocalID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 145));
                }
                if ((byte*)pExecOrderAction + 158 != null)
                {
                    action.ParticipantID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 158));
                }
                if ((byte*)pExecOrderAction + 169 != null)
                {
                    action.ClientID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 169));
                }
                if ((byte*)pExecOrderAction + 180 != null)
                {
                    // BusinessUnit spans 180 to 200, 21 bytes, with the OrderActionStatus code
                    // right after it at 201.
                    action.BusinessUnit = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 180));
                }
                action.OrderActionStatus = (CtpNetOrderActionStatusType)(*((sbyte*)pExecOrderAction + 201));
                if ((byte*)pExecOrderAction + 202 != null)
                {
                    // UserID spans 202 to 217, and the ActionType code follows at 218.
                    action.UserID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 202));
                }
                action.ActionType = (CtpNetActionTypeType)(*((sbyte*)pExecOrderAction + 218));
                if ((byte*)pExecOrderAction + 219 != null)
                {
                    // StatusMsg spans 219 to 299, 81 bytes, the same width it has in the exercise
                    // order record.
                    action.StatusMsg = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 219));
                }
                if ((byte*)pExecOrderAction + 300 != null)
                {
                    // InstrumentID spans 300 to 330, 31 bytes, the same width it has at offset 24
                    // in the other records.
                    action.InstrumentID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 300));
                }
                if ((byte*)pExecOrderAction + 331 != null)
                {
                    // BranchID is at 331 and InvestUnitID at 340. This record has no AccountID or
                    // CurrencyID, so IPAddress follows InvestUnitID's 17 bytes directly at 357.
                    action.BranchID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 331));
                }
                if ((byte*)pExecOrderAction + 340 != null)
                {
                    action.InvestUnitID = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 340));
                }
                if ((byte*)pExecOrderAction + 357 != null)
                {
                    action.IPAddress = Marshal.PtrToStringAnsi((IntPtr)((byte*)pExecOrderAction + 357));
                }
                // MacAddress at 373 is the last field, read up to its first zero byte.
                macAddress = (CThostFtdcExecOrderActionField*)((byte*)pExecOrderAction + 373);
                if (macAddress != null)
                {
                    action.MacAddress = Marshal.PtrToStringAnsi((IntPtr)macAddress);
                }
            }
            // ToRspInfoField runs here as an argument whenever a delegate is attached, including
            // when action is null.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnErrRtnExecOrderAction(action, ToRspInfoField(pRspInfo));
        }
    }
}

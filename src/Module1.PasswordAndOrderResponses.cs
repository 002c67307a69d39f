/*
 * Turns response callbacks from the native trader API into managed events. Each static method gets
 * the native callback object and finds the managed adapter that owns it. It stops there if no
 * handler is attached to that event. Otherwise it copies the native payload struct field by field
 * into a new managed object when the pointer is non-null. Strings are read up to their terminating
 * zero byte, and coded fields are cast to managed enum types. The payload, the converted response
 * info, the request id and the last-in-batch flag then go to the adapter's matching raise_ method.
 */
using System.Runtime.InteropServices;
using FenneLin.Ctp.CtpNet;
unsafe partial class Module1
{
	/// <summary>
	/// Handles the response to a user password change. When no handler is attached, nothing is
	/// allocated or converted. When one is attached, the managed payload is null exactly when the
	/// native pointer is null, so handlers must allow for that. The U1 marshalling reads bIsLast as
	/// a single byte, matching a one-byte native bool.
	/// </summary>
	internal static void OnRspUserPasswordUpdate(Native.CTraderSpi* t, CThostFtdcUserPasswordUpdateField* pUserPasswordUpdate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
    	// The managed wrapper sits 4 bytes into the native callback object. GetTraderAdapter turns that location
    	// back into the managed owner, and this offset must match the layout of Native.CTraderSpi
    	// on a 32-bit process.
    	if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspUserPasswordUpdate_delegate != null)
    	{
    		// Starts as null, so a response that carries no payload still reaches the handler
    		// together with its response info.
    		CtpNetUserPasswordUpdateField netpUserPasswordUpdate = null;
    		if  ( pUserPasswordUpdate != null) {
			netpUserPasswordUpdate = new CtpNetUserPasswordUpdateField();
			// The string constructor over an sbyte pointer copies bytes up to the first zero byte.
			// A buffer whose first byte is zero becomes the empty string, not null.
			netpUserPasswordUpdate.BrokerID = new string((sbyte*)&pUserPasswordUpdate->BrokerID[0]);
			if (&pUserPasswordUpdate->UserID[0] != null)
			{
				netpUserPasswordUpdate.UserID = new string((sbyte*)&pUserPasswordUpdate->UserID[0]);
			}
			if (&pUserPasswordUpdate->OldPassword[0] != null)
			{
				// The old and new passwords go through the same zero-terminated conversion as the
				// identifier fields above.
				netpUserPasswordUpdate.OldPassword = new string((sbyte*)&pUserPasswordUpdate->OldPassword[0]);
			}
			if (&pUserPasswordUpdate->NewPassword[0] != null)
			{
				netpUserPasswordUpdate.NewPassword = new string((sbyte*)&pUserPasswordUpdate->NewPassword[0]);
			}
			}
					
			// This call sits inside the delegate check, so it runs only when a handler exists. The
			// adapter lookup is repeated here, and it goes through the same 4-byte offset as the
			// check. nRequestID and bIsLast are forwarded unchanged, which lets a handler group
			// multi-part replies that belong to one request.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspUserPasswordUpdate(netpUserPasswordUpdate, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
    }

	/// <summary>
	/// Handles the response to a trading-account password change. It follows the user-password
	/// handler step by step but works on an account rather than a user. It also carries a currency
	/// code, so one account can have a password per currency.
	/// </summary>
	internal static void OnRspTradingAccountPasswordUpdate(Native.CTraderSpi* t, CThostFtdcTradingAccountPasswordUpdateField* pTradingAccountPasswordUpdate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
    	if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspTradingAccountPasswordUpdate_delegate != null)
    	{
    		CtpNetTradingAccountPasswordUpdateField netpTradingAccountPasswordUpdate = null;
    		if  ( pTradingAccountPasswordUpdate != null) {
			netpTradingAccountPasswordUpdate = new CtpNetTradingAccountPasswordUpdateField();
			// BrokerID is copied the same way as the other strings. An all-zero buffer yields an
			// empty string.
			netpTradingAccountPasswordUpdate.BrokerID = new string((sbyte*)&pTradingAccountPasswordUpdate->BrokerID[0]);
			if (&pTradingAccountPasswordUpdate->AccountID[0] != null)
			{
				netpTradingAccountPasswordUpdate.AccountID = new string((sbyte*)&pTradingAccountPasswordUpdate->AccountID[0]);
			}
			if (&pTradingAccountPasswordUpdate->OldPassword[0] != null)
			{
				netpTradingAccountPasswordUpdate.OldPassword = new string((sbyte*)&pTradingAccountPasswordUpdate->OldPassword[0]);
			}
			if (&pTradingAccountPasswordUpdate->NewPassword[0] != null)
			{
				netpTradingAccountPasswordUpdate.NewPassword = new string((sbyte*)&pTradingAccountPasswordUpdate->NewPassword[0]);
			}
			// CurrencyID is the only field this payload has beyond the user-password one. It is
			// copied as raw text with no check against any list of currencies.
			if (&pTradingAccountPasswordUpdate->CurrencyID[0] != null)
			{
				netpTradingAccountPasswordUpdate.CurrencyID = new string((sbyte*)&pTradingAccountPasswordUpdate->CurrencyID[0]);
			}
			}
					
			// The rsp info is converted by ToRspInfoField separately from the payload, because the gateway can
			// send an error with a null payload.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspTradingAccountPasswordUpdate(netpTradingAccountPasswordUpdate, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
    }

	/// <summary>
	/// Converts the input-order payload of an order-insert response into a managed order object. It
	/// holds the largest field set in this file: identifiers, pricing, volume, time and contingent
	/// conditions, and network details. The payload may be null when the response reports an error,
	/// and then only the response info is useful to the handler.
	/// </summary>
	internal static void OnRspOrderInsert(Native.CTraderSpi* t, CThostFtdcInputOrderField* pInputOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
    	if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspOrderInsert_delegate != null)
    	{
    		CtpNetInputOrderField netpInputOrder = null;
    		if  ( pInputOrder != null) {
			netpInputOrder = new CtpNetInputOrderField();
			// Identifier strings such as BrokerID, InvestorID, InstrumentID and OrderRef are
			// copied verbatim. Trailing spaces or padding inside the native buffer stay in the
			// managed string, because only the zero byte ends the read.
			netpInputOrder.BrokerID = new string((sbyte*)&pInputOrder->BrokerID[0]);
			if (&pInputOrder->InvestorID[0] != null)
			{
				netpInputOrder.InvestorID = new string((sbyte*)&pInputOrder->InvestorID[0]);
			}
			if (&pInputOrder->InstrumentID[0] != null)
			{
				netpInputOrder.InstrumentID = new string((sbyte*)&pInputOrder->InstrumentID[0]);
			}
			if (&pInputOrder->OrderRef[0] != null)
			{
				netpInputOrder.OrderRef = new string((sbyte*)&pInputOrder->OrderRef[0]);
			}
			if (&pInputOrder->UserID[0] != null)
			{
				netpInputOrder.UserID = new string((sbyte*)&pInputOrder->UserID[0]);
			}
			// Single-code fields are cast straight to the managed enum types with no range check.
			// An unknown code from the gateway arrives as an unnamed enum value instead of
			// throwing.
			netpInputOrder.OrderPriceType = (CtpNetOrderPriceTypeType)pInputOrder->OrderPriceType;
			netpInputOrder.Direction = (CtpNetDirectionType)pInputOrder->Direction;
			// The combined offset flags form a native array read at indexes 0 to 4 into five
			// separate properties. Each slot's byte is cast as is, including slots the order does
			// not use.
			netpInputOrder.CombOffsetFlag1 = (CtpNetOffsetFlagType)pInputOrder->CombOffsetFlag[0];
			netpInputOrder.CombOffsetFlag2 = (CtpNetOffsetFlagType)pInputOrder->CombOffsetFlag[1];
			netpInputOrder.CombOffsetFlag3 = (CtpNetOffsetFlagType)pInputOrder->CombOffsetFlag[2];
			netpInputOrder.CombOffsetFlag4 = (CtpNetOffsetFlagType)pInputOrder->CombOffsetFlag[3];
			netpInputOrder.CombOffsetFlag5 = (CtpNetOffsetFlagType)pInputOrder->CombOffsetFlag[4];
			// The hedge flags follow the same five-slot pattern as the offset flags. Index n of
			// the native array maps to property n+1.
			netpInputOrder.CombHedgeFlag1 = (CtpNetHedgeFlagType)pInputOrder->CombHedgeFlag[0];
			netpInputOrder.CombHedgeFlag2 = (CtpNetHedgeFlagType)pInputOrder->CombHedgeFlag[1];
			netpInputOrder.CombHedgeFlag3 = (CtpNetHedgeFlagType)pInputOrder->CombHedgeFlag[2];
			netpInputOrder.CombHedgeFlag4 = (CtpNetHedgeFlagType)pInputOrder->CombHedgeFlag[3];
			netpInputOrder.CombHedgeFlag5 = (CtpNetHedgeFlagType)pInputOrder->CombHedgeFlag[4];
			// Price and volume fields are assigned directly with no rounding or unit change.
			// Whatever the native struct holds, including zero for an unset stop or limit price,
			// reaches the handler.
			netpInputOrder.LimitPrice = pInputOrder->LimitPrice;
			netpInputOrder.VolumeTotalOriginal = pInputOrder->VolumeTotalOriginal;
			netpInputOrder.TimeCondition = (CtpNetTimeConditionType)pInputOrder->TimeCondition;
			// GTDDate stays a string. No date parsing happens here, so any format problem surfaces
			// only in the handler.
			if (&pInputOrder->GTDDate[0] != null)
			{
				netpInputOrder.GTDDate = new string((sbyte*)&pInputOrder->GTDDate[0]);
			}
			netpInputOrder.VolumeCondition = (CtpNetVolumeConditionType)pInputOrder->VolumeCondition;
			netpInputOrder.MinVolume = pInputOrder->MinVolume;
			netpInputOrder.ContingentCondition = (CtpNetContingentConditionType)pInputOrder->ContingentCondition;
			netpInputOrder.StopPrice = pInputOrder->StopPrice;
			netpInputOrder.ForceCloseReason = (CtpNetForceCloseReasonType)pInputOrder->ForceCloseReason;
			netpInputOrder.IsAutoSuspend = pInputOrder->IsAutoSuspend;
			if (&pInputOrder->BusinessUnit[0] != null)
			{
				netpInputOrder.BusinessUnit = new string((sbyte*)&pInputOrder->BusinessUnit[0]);
			}
			// This RequestID belongs to the order payload itself and is separate from the
			// nRequestID parameter. Both reach the handler, and they need not be equal.
			netpInputOrder.RequestID = pInputOrder->RequestID;
			netpInputOrder.UserForceClose = pInputOrder->UserForceClose;
			netpInputOrder.IsSwapOrder = pInputOrder->IsSwapOrder;
			if (&pInputOrder->ExchangeID[0] != null)
			{
				netpInputOrder.ExchangeID = new string((sbyte*)&pInputOrder->ExchangeID[0]);
			}
			if (&pInputOrder->InvestUnitID[0] != null)
			{
				netpInputOrder.InvestUnitID = new string((sbyte*)&pInputOrder->InvestUnitID[0]);
			}
			if (&pInputOrder->AccountID[0] != null)
			{
				netpInputOrder.AccountID = new string((sbyte*)&pInputOrder->AccountID[0]);
			}
			if (&pInputOrder->CurrencyID[0] != null)
			{
				netpInputOrder.CurrencyID = new string((sbyte*)&pInputOrder->CurrencyID[0]);
			}
			if (&pInputOrder->ClientID[0] != null)
			{
				netpInputOrder.ClientID = new string((sbyte*)&pInputOrder->ClientID[0]);
			}
			// IPAddress and MacAddress are copied as plain text with no parsing or format check.
			if (&pInputOrder->IPAddress[0] != null)
			{
				netpInputOrder.IPAddress = new string((sbyte*)&pInputOrder->IPAddress[0]);
			}
			if (&pInputOrder->MacAddress[0] != null)
			{
				netpInputOrder.MacAddress = new string((sbyte*)&pInputOrder->MacAddress[0]);
			}
			}
					
			// The order object is handed over together with the separately converted response
			// info. A handler that needs the error details must read the second argument, because
			// the order object holds no error fields.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspOrderInsert(netpInputOrder, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
    }

	/// <summary>
	/// Converts the parked-order payload. It covers the input-order fields plus ParkedOrderID,
	/// UserType, Status, and an error code and message carried inside the payload itself.
	/// </summary>
	internal static void OnRspParkedOrderInsert(Native.CTraderSpi* t, CThostFtdcParkedOrderField* pParkedOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
    	if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspParkedOrderInsert_delegate != null)
    	{
    		CtpNetParkedOrderField netpParkedOrder = null;
    		if  ( pParkedOrder != null) {
			netpParkedOrder = new CtpNetParkedOrderField();
			netpParkedOrder.BrokerID = new string((sbyte*)&pParkedOrder->BrokerID[0]);
			if (&pParkedOrder->InvestorID[0] != null)
			{
				netpParkedOrder.InvestorID = new string((sbyte*)&pParkedOrder->InvestorID[0]);
			}
			if (&pParkedOrder->InstrumentID[0] != null)
			{
				netpParkedOrder.InstrumentID = new string((sbyte*)&pParkedOrder->InstrumentID[0]);
			}
			if (&pParkedOrder->OrderRef[0] != null)
			{
				netpParkedOrder.OrderRef = new string((sbyte*)&pParkedOrder->OrderRef[0]);
			}
			if (&pParkedOrder->UserID[0] != null)
			{
				netpParkedOrder.UserID = new string((sbyte*)&pParkedOrder->UserID[0]);
			}
			netpParkedOrder.OrderPriceType = (CtpNetOrderPriceTypeType)pParkedOrder->OrderPriceType;
			netpParkedOrder.Direction = (CtpNetDirectionType)pParkedOrder->Direction;
			// In this struct the first offset flag is a single field, so its address is indexed 0
			// to 4. This reads the four bytes after it as the other flags. It depends on the five
			// flag bytes lying next to each other in CThostFtdcParkedOrderField.
			netpParkedOrder.CombOffsetFlag1 = (CtpNetOffsetFlagType)(&pParkedOrder->CombOffsetFlag1)[0];
			netpParkedOrder.CombOffsetFlag2 = (CtpNetOffsetFlagType)(&pParkedOrder->CombOffsetFlag1)[1];
			netpParkedOrder.CombOffsetFlag3 = (CtpNetOffsetFlagType)(&pParkedOrder->CombOffsetFlag1)[2];
			netpParkedOrder.CombOffsetFlag4 = (CtpNetOffsetFlagType)(&pParkedOrder->CombOffsetFlag1)[3];
			netpParkedOrder.CombOffsetFlag5 = (CtpNetOffsetFlagType)(&pParkedOrder->CombOffsetFlag1)[4];
			// The hedge flags are read the same way, starting at the address of CombHedgeFlag1.
			// They rely on the same contiguous five-byte layout.
			netpParkedOrder.CombHedgeFlag1 = (CtpNetHedgeFlagType)(&pParkedOrder->CombHedgeFlag1)[0];
			netpParkedOrder.CombHedgeFlag2 = (CtpNetHedgeFlagType)(&pParkedOrder->CombHedgeFlag1)[1];
			netpParkedOrder.CombHedgeFlag3 = (CtpNetHedgeFlagType)(&pParkedOrder->CombHedgeFlag1)[2];
			netpParkedOrder.CombHedgeFlag4 = (CtpNetHedgeFlagType)(&pParkedOrder->CombHedgeFlag1)[3];
			netpParkedOrder.CombHedgeFlag5 = (CtpNetHedgeFlagType)(&pParkedOrder->CombHedgeFlag1)[4];
			netpParkedOrder.LimitPrice = pParkedOrder->LimitPrice;
			netpParkedOrder.VolumeTotalOriginal = pParkedOrder->VolumeTotalOriginal;
			netpParkedOrder.TimeCondition = (CtpNetTimeConditionType)pParkedOrder->TimeCondition;
			if (&pParkedOrder->GTDDate[0] != null)
			{
				netpParkedOrder.GTDDate = new string((sbyte*)&pParkedOrder->GTDDate[0]);
			}
			netpParkedOrder.VolumeCondition = (CtpNetVolumeConditionType)pParkedOrder->VolumeCondition;
			netpParkedOrder.MinVolume = pParkedOrder->MinVolume;
			netpParkedOrder.ContingentCondition = (CtpNetContingentConditionType)pParkedOrder->ContingentCondition;
			netpParkedOrder.StopPrice = pParkedOrder->StopPrice;
			netpParkedOrder.ForceCloseReason = (CtpNetForceCloseReasonType)pParkedOrder->ForceCloseReason;
			netpParkedOrder.IsAutoSuspend = pParkedOrder->IsAutoSuspend;
			if (&pParkedOrder->BusinessUnit[0] != null)
			{
				netpParkedOrder.BusinessUnit = new string((sbyte*)&pParkedOrder->BusinessUnit[0]);
			}
			netpParkedOrder.RequestID = pParkedOrder->RequestID;
			netpParkedOrder.UserForceClose = pParkedOrder->UserForceClose;
			if (&pParkedOrder->ExchangeID[0] != null)
			{
				netpParkedOrder.ExchangeID = new string((sbyte*)&pParkedOrder->ExchangeID[0]);
			}
			// ParkedOrderID is the identifier assigned to the parked order, and it is copied as
			// text.
			if (&pParkedOrder->ParkedOrderID[0] != null)
			{
				netpParkedOrder.ParkedOrderID = new string((sbyte*)&pParkedOrder->ParkedOrderID[0]);
			}
			netpParkedOrder.UserType = (CtpNetUserTypeType)pParkedOrder->UserType;
			// Status is cast to the parked-order status enum without validation, like the other
			// coded fields.
			netpParkedOrder.Status = (CtpNetParkedOrderStatusType)pParkedOrder->Status;
			// ErrorID and ErrorMsg are fields of the parked order and are distinct from pRspInfo.
			// A handler can therefore see two separate error sources in one callback.
			netpParkedOrder.ErrorID = pParkedOrder->ErrorID;
			if (&pParkedOrder->ErrorMsg[0] != null)
			{
				netpParkedOrder.ErrorMsg = new string((sbyte*)&pParkedOrder->ErrorMsg[0]);
			}
			netpParkedOrder.IsSwapOrder = pParkedOrder->IsSwapOrder;
			if (&pParkedOrder->AccountID[0] != null)
			{
				netpParkedOrder.AccountID = new string((sbyte*)&pParkedOrder->AccountID[0]);
			}
			if (&pParkedOrder->CurrencyID[0] != null)
			{
				netpParkedOrder.CurrencyID = new string((sbyte*)&pParkedOrder->CurrencyID[0]);
			}
			if (&pParkedOrder->ClientID[0] != null)
			{
				netpParkedOrder.ClientID = new string((sbyte*)&pParkedOrder->ClientID[0]);
			}
			if (&pParkedOrder->InvestUnitID[0] != null)
			{
				netpParkedOrder.InvestUnitID = new string((sbyte*)&pParkedOrder->InvestUnitID[0]);
			}
			if (&pParkedOrder->IPAddress[0] != null)
			{
				netpParkedOrder.IPAddress = new string((sbyte*)&pParkedOrder->IPAddress[0]);
			}
			if (&pParkedOrder->MacAddress[0] != null)
			{
				netpParkedOrder.MacAddress = new string((sbyte*)&pParkedOrder->MacAddress[0]);
			}
			}
					
			// Both the parked order and the response info go to the adapter. The payload's own
			// error fields and the response info are not merged.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspParkedOrderInsert(netpParkedOrder, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
    }

	/// <summary>
	/// Converts the payload of a parked order-action response, that is, a cancel or change request
	/// stored to run later. It carries both ways of naming the target order, plus the
	/// parked-specific status and error fields.
	/// </summary>
	internal static void OnRspParkedOrderAction(Native.CTraderSpi* t, CThostFtdcParkedOrderActionField* pParkedOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
    	if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspParkedOrderAction_delegate != null)
    	{
    		CtpNetParkedOrderActionField netpParkedOrderAction = null;
    		if  ( pParkedOrderAction != null) {
			netpParkedOrderAction = new CtpNetParkedOrderActionField();
			netpParkedOrderAction.BrokerID = new string((sbyte*)&pParkedOrderAction->BrokerID[0]);
			if (&pParkedOrderAction->InvestorID[0] != null)
			{
				netpParkedOrderAction.InvestorID = new string((sbyte*)&pParkedOrderAction->InvestorID[0]);
			}
			// OrderActionRef is an integer reference for the action itself. OrderRef, copied next,
			// refers to the order being acted on.
			netpParkedOrderAction.OrderActionRef = pParkedOrderAction->OrderActionRef;
			if (&pParkedOrderAction->OrderRef[0] != null)
			{
				netpParkedOrderAction.OrderRef = new string((sbyte*)&pParkedOrderAction->OrderRef[0]);
			}
			netpParkedOrderAction.RequestID = pParkedOrderAction->RequestID;
			// FrontID and SessionID are copied with OrderRef, and ExchangeID with OrderSysID
			// further down. This gives the handler both identifying sets for the target order.
			netpParkedOrderAction.FrontID = pParkedOrderAction->FrontID;
			netpParkedOrderAction.SessionID = pParkedOrderAction->SessionID;
			if (&pParkedOrderAction->ExchangeID[0] != null)
			{
				netpParkedOrderAction.ExchangeID = new string((sbyte*)&pParkedOrderAction->ExchangeID[0]);
			}
			if (&pParkedOrderAction->OrderSysID[0] != null)
			{
				netpParkedOrderAction.OrderSysID = new string((sbyte*)&pParkedOrderAction->OrderSysID[0]);
			}
			// ActionFlag is cast without checks, so an unrecognised action code passes through as
			// a raw enum value.
			netpParkedOrderAction.ActionFlag = (CtpNetActionFlagType)pParkedOrderAction->ActionFlag;
			netpParkedOrderAction.LimitPrice = pParkedOrderAction->LimitPrice;
			// LimitPrice and VolumeChange are copied as is. A zero here is delivered as zero and
			// not treated as absent.
			netpParkedOrderAction.VolumeChange = pParkedOrderAction->VolumeChange;
			if (&pParkedOrderAction->UserID[0] != null)
			{
				netpParkedOrderAction.UserID = new string((sbyte*)&pParkedOrderAction->UserID[0]);
			}
			if (&pParkedOrderAction->InstrumentID[0] != null)
			{
				netpParkedOrderAction.InstrumentID = new string((sbyte*)&pParkedOrderAction->InstrumentID[0]);
			}
			// ParkedOrderActionID identifies the stored action, which
			// OnRspRemoveParkedOrderAction's payload also carries.
			if (&pParkedOrderAction->ParkedOrderActionID[0] != null)
			{
				netpParkedOrderAction.ParkedOrderActionID = new string((sbyte*)&pParkedOrderAction->ParkedOrderActionID[0]);
			}
			netpParkedOrderAction.UserType = (CtpNetUserTypeType)pParkedOrderAction->UserType;
			// Status, ErrorID and ErrorMsg describe the parked action's own state. They are copied
			// independently of the response info passed alongside.
			netpParkedOrderAction.Status = (CtpNetParkedOrderStatusType)pParkedOrderAction->Status;
			netpParkedOrderAction.ErrorID = pParkedOrderAction->ErrorID;
			if (&pParkedOrderAction->ErrorMsg[0] != null)
			{
				netpParkedOrderAction.ErrorMsg = new string((sbyte*)&pParkedOrderAction->ErrorMsg[0]);
			}
			if (&pParkedOrderAction->InvestUnitID[0] != null)
			{
				netpParkedOrderAction.InvestUnitID = new string((sbyte*)&pParkedOrderAction->InvestUnitID[0]);
			}
			if (&pParkedOrderAction->IPAddress[0] != null)
			{
				netpParkedOrderAction.IPAddress = new string((sbyte*)&pParkedOrderAction->IPAddress[0]);
			}
			if (&pParkedOrderAction->MacAddress[0] != null)
			{
				netpParkedOrderAction.MacAddress = new string((sbyte*)&pParkedOrderAction->MacAddress[0]);
			}
			}
					
			// The converted action and the response info go to the adapter together, in the same
			// order as in the other handlers.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspParkedOrderAction(netpParkedOrderAction, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
    }

	/// <summary>
	/// Converts the payload of an immediate order-action response. It has the same fields as the
	/// parked action without the parked ID, user type, status and error fields, so the only error
	/// details come through the response info.
	/// </summary>
	internal static void OnRspOrderAction(Native.CTraderSpi* t, CThostFtdcInputOrderActionField* pInputOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
    	if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspOrderAction_delegate != null)
    	{
    		CtpNetInputOrderActionField netpInputOrderAction = null;
    		if  ( pInputOrderAction != null) {
			netpInputOrderAction = new CtpNetInputOrderActionField();
			netpInputOrderAction.BrokerID = new string((sbyte*)&pInputOrderAction->BrokerID[0]);
			if (&pInputOrderAction->InvestorID[0] != null)
			{
				netpInputOrderAction.InvestorID = new string((sbyte*)&pInputOrderAction->InvestorID[0]);
			}
			// OrderActionRef is copied as an integer. OrderRef stays a string because the native
			// field is a character buffer.
			netpInputOrderAction.OrderActionRef = pInputOrderAction->OrderActionRef;
			if (&pInputOrderAction->OrderRef[0] != null)
			{
				netpInputOrderAction.OrderRef = new string((sbyte*)&pInputOrderAction->OrderRef[0]);
			}
			netpInputOrderAction.RequestID = pInputOrderAction->RequestID;
			// FrontID and SessionID are plain integer copies, so no conversion can fail here.
			netpInputOrderAction.FrontID = pInputOrderAction->FrontID;
			netpInputOrderAction.SessionID = pInputOrderAction->SessionID;
			if (&pInputOrderAction->ExchangeID[0] != null)
			{
				netpInputOrderAction.ExchangeID = new string((sbyte*)&pInputOrderAction->ExchangeID[0]);
			}
			if (&pInputOrderAction->OrderSysID[0] != null)
			{
				netpInputOrderAction.OrderSysID = new string((sbyte*)&pInputOrderAction->OrderSysID[0]);
			}
			// The action code is cast without validation, matching the parked-action handler.
			netpInputOrderAction.ActionFlag = (CtpNetActionFlagType)pInputOrderAction->ActionFlag;
			netpInputOrderAction.LimitPrice = pInputOrderAction->LimitPrice;
			netpInputOrderAction.VolumeChange = pInputOrderAction->VolumeChange;
			if (&pInputOrderAction->UserID[0] != null)
			{
				netpInputOrderAction.UserID = new string((sbyte*)&pInputOrderAction->UserID[0]);
			}
			if (&pInputOrderAction->InstrumentID[0] != null)
			{
				netpInputOrderAction.InstrumentID = new string((sbyte*)&pInputOrderAction->InstrumentID[0]);
			}
			if (&pInputOrderAction->InvestUnitID[0] != null)
			{
				netpInputOrderAction.InvestUnitID = new string((sbyte*)&pInputOrderAction->InvestUnitID[0]);
			}
			if (&pInputOrderAction->IPAddress[0] != null)
			{
				netpInputOrderAction.IPAddress = new string((sbyte*)&pInputOrderAction->IPAddress[0]);
			}
			if (&pInputOrderAction->MacAddress[0] != null)
			{
				netpInputOrderAction.MacAddress = new string((sbyte*)&pInputOrderAction->MacAddress[0]);
			}
			}
					
			// Raises the order-action event. nRequestID ties this reply to the action request that
			// produced it.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspOrderAction(netpInputOrderAction, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
    }

	/// <summary>
	/// Converts the reply to a maximum-order-volume query. The payload holds the query keys and the
	/// computed MaxVolume.
	/// </summary>
	internal static void OnRspQueryMaxOrderVolume(Native.CTraderSpi* t, CThostFtdcQueryMaxOrderVolumeField* pQueryMaxOrderVolume, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
    	if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQueryMaxOrderVolume_delegate != null)
    	{
    		CtpNetQueryMaxOrderVolumeField netpQueryMaxOrderVolume = null;
    		if  ( pQueryMaxOrderVolume != null) {
			netpQueryMaxOrderVolume = new CtpNetQueryMaxOrderVolumeField();
			netpQueryMaxOrderVolume.BrokerID = new string((sbyte*)&pQueryMaxOrderVolume->BrokerID[0]);
			if (&pQueryMaxOrderVolume->InvestorID[0] != null)
			{
				netpQueryMaxOrderVolume.InvestorID = new string((sbyte*)&pQueryMaxOrderVolume->InvestorID[0]);
			}
			if (&pQueryMaxOrderVolume->InstrumentID[0] != null)
			{
				netpQueryMaxOrderVolume.InstrumentID = new string((sbyte*)&pQueryMaxOrderVolume->InstrumentID[0]);
			}
			// Direction, OffsetFlag and HedgeFlag are single codes here, not the five-slot arrays
			// of the order payloads. Each maps to one cast.
			netpQueryMaxOrderVolume.Direction = (CtpNetDirectionType)pQueryMaxOrderVolume->Direction;
			netpQueryMaxOrderVolume.OffsetFlag = (CtpNetOffsetFlagType)pQueryMaxOrderVolume->OffsetFlag;
			netpQueryMaxOrderVolume.HedgeFlag = (CtpNetHedgeFlagType)pQueryMaxOrderVolume->HedgeFlag;
			// MaxVolume is the computed result and is copied unchanged. A zero means the gateway
			// reported zero, and this code does not treat it as missing.
			netpQueryMaxOrderVolume.MaxVolume = pQueryMaxOrderVolume->MaxVolume;
			if (&pQueryMaxOrderVolume->ExchangeID[0] != null)
			{
				netpQueryMaxOrderVolume.ExchangeID = new string((sbyte*)&pQueryMaxOrderVolume->ExchangeID[0]);
			}
			if (&pQueryMaxOrderVolume->InvestUnitID[0] != null)
			{
				netpQueryMaxOrderVolume.InvestUnitID = new string((sbyte*)&pQueryMaxOrderVolume->InvestUnitID[0]);
			}
			}
					
			// The result is raised with the response info, so a handler should check the response
			// info before trusting MaxVolume.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQueryMaxOrderVolume(netpQueryMaxOrderVolume, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
    }

	/// <summary>
	/// Converts the payload of a settlement-confirmation reply. It holds the investor, the date and
	/// time of confirmation, the settlement number, and the account and currency.
	/// </summary>
	internal static void OnRspSettlementInfoConfirm(Native.CTraderSpi* t, CThostFtdcSettlementInfoConfirmField* pSettlementInfoConfirm, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
    	if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspSettlementInfoConfirm_delegate != null)
    	{
    		CtpNetSettlementInfoConfirmField netpSettlementInfoConfirm = null;
    		if  ( pSettlementInfoConfirm != null) {
			netpSettlementInfoConfirm = new CtpNetSettlementInfoConfirmField();
			netpSettlementInfoConfirm.BrokerID = new string((sbyte*)&pSettlementInfoConfirm->BrokerID[0]);
			if (&pSettlementInfoConfirm->InvestorID[0] != null)
			{
				netpSettlementInfoConfirm.InvestorID = new string((sbyte*)&pSettlementInfoConfirm->InvestorID[0]);
			}
			// ConfirmDate and ConfirmTime stay as raw strings. Combining or parsing them is left
			// to the handler.
			if (&pSettlementInfoConfirm->ConfirmDate[0] != null)
			{
				netpSettlementInfoConfirm.ConfirmDate = new string((sbyte*)&pSettlementInfoConfirm->ConfirmDate[0]);
			}
			if (&pSettlementInfoConfirm->ConfirmTime[0] != null)
			{
				netpSettlementInfoConfirm.ConfirmTime = new string((sbyte*)&pSettlementInfoConfirm->ConfirmTime[0]);
			}
			// SettlementID is an integer copied directly.
			netpSettlementInfoConfirm.SettlementID = pSettlementInfoConfirm->SettlementID;
			if (&pSettlementInfoConfirm->AccountID[0] != null)
			{
				netpSettlementInfoConfirm.AccountID = new string((sbyte*)&pSettlementInfoConfirm->AccountID[0]);
			}
			if (&pSettlementInfoConfirm->CurrencyID[0] != null)
			{
				netpSettlementInfoConfirm.CurrencyID = new string((sbyte*)&pSettlementInfoConfirm->CurrencyID[0]);
			}
			}
					
			// Raises the settlement-confirmation event. bIsLast is forwarded so a handler can tell
			// when the reply is complete.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspSettlementInfoConfirm(netpSettlementInfoConfirm, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
    }

	/// <summary>
	/// Converts the reply to a request that removes a parked order. The payload only identifies the
	/// parked order by broker, investor, parked ID and invest unit.
	/// </summary>
	internal static void OnRspRemoveParkedOrder(Native.CTraderSpi* t, CThostFtdcRemoveParkedOrderField* pRemoveParkedOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
    	if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspRemoveParkedOrder_delegate != null)
    	{
    		CtpNetRemoveParkedOrderField netpRemoveParkedOrder = null;
    		if  ( pRemoveParkedOrder != null) {
			netpRemoveParkedOrder = new CtpNetRemoveParkedOrderField();
			netpRemoveParkedOrder.BrokerID = new string((sbyte*)&pRemoveParkedOrder->BrokerID[0]);
			if (&pRemoveParkedOrder->InvestorID[0] != null)
			{
				netpRemoveParkedOrder.InvestorID = new string((sbyte*)&pRemoveParkedOrder->InvestorID[0]);
			}
			if (&pRemoveParkedOrder->ParkedOrderID[0] != null)
			{
				// ParkedOrderID matches the identifier copied in OnRspParkedOrderInsert, so a
				// handler can pair the removal with the earlier insert.
				netpRemoveParkedOrder.ParkedOrderID = new string((sbyte*)&pRemoveParkedOrder->ParkedOrderID[0]);
			}
			if (&pRemoveParkedOrder->InvestUnitID[0] != null)
			{
				netpRemoveParkedOrder.InvestUnitID = new string((sbyte*)&pRemoveParkedOrder->InvestUnitID[0]);
			}
			}
					
			// Raises the removal event. When the payload pointer is null, the handler gets a null
			// object and must use the response info.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspRemoveParkedOrder(netpRemoveParkedOrder, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
    }

	/// <summary>
	/// Converts the reply to a request that removes a parked order action. It mirrors the
	/// parked-order removal but keys on ParkedOrderActionID.
	/// </summary>
	internal static void OnRspRemoveParkedOrderAction(Native.CTraderSpi* t, CThostFtdcRemoveParkedOrderActionField* pRemoveParkedOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast) {
    	if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspRemoveParkedOrderAction_delegate != null)
    	{
    		CtpNetRemoveParkedOrderActionField netpRemoveParkedOrderAction = null;
    		if  ( pRemoveParkedOrderAction != null) {
			netpRemoveParkedOrderAction = new CtpNetRemoveParkedOrderActionField();
			netpRemoveParkedOrderAction.BrokerID = new string((sbyte*)&pRemoveParkedOrderAction->BrokerID[0]);
			if (&pRemoveParkedOrderAction->InvestorID[0] != null)
			{
				netpRemoveParkedOrderAction.InvestorID = new string((sbyte*)&pRemoveParkedOrderAction->InvestorID[0]);
			}
			if (&pRemoveParkedOrderAction->ParkedOrderActionID[0] != null)
			{
				// ParkedOrderActionID corresponds to the same field in OnRspParkedOrderAction's
				// payload.
				netpRemoveParkedOrderAction.ParkedOrderActionID = new string((sbyte*)&pRemoveParkedOrderAction->ParkedOrderActionID[0]);
			}
			if (&pRemoveParkedOrderAction->InvestUnitID[0] != null)
			{
				netpRemoveParkedOrderAction.InvestUnitID = new string((sbyte*)&pRemoveParkedOrderAction->InvestUnitID[0]);
			}
			}
					
			// This last handler forwards its converted payload and response info in the same way
			// as every other method here.
			GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspRemoveParkedOrderAction(netpRemoveParkedOrderAction, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
		}
    }

}

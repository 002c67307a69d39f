/*
 * Converts native trader callbacks into managed objects and passes them to the trader adapter's
 * events. The callbacks cover parked orders, parked-order actions, trading notices, broker trading
 * parameters, broker trading algorithms, the account-token query and bank-initiated
 * bank-to-futures transfers. Each handler finds the adapter from the native SPI pointer and does
 * nothing when the matching delegate is null. Otherwise it copies the native struct into a new
 * managed field object, one property at a time, and calls the adapter's raise method. Query
 * responses also pass the converted response info, the request ID and the last-record flag, while
 * the transfer notice passes only the record. A null native record still raises the event, with a
 * null object in its place.
 */
using System;

partial class Module1
{
    /// <summary>
    /// Handles one parked-order record from a query response. bIsLast comes from native code as a
    /// one-byte boolean, as the U1 attribute declares. Each call raises the managed event once,
    /// with the same nRequestID and bIsLast it received, so the subscriber sees exactly the
    /// sequence of calls the native side makes.
    /// </summary>
    unsafe internal static void OnRspQryParkedOrder(Native.CTraderSpi* t, CThostFtdcParkedOrderField* pParkedOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
    {
        // Finds the adapter by reading the address four bytes past the start of the native SPI
        // object as a TraderAdapterRoot pointer, so for t at 0x1000 the root is read at 0x1004.
        // The delegate is checked first, so no native memory is read and nothing is allocated when
        // there is no subscriber.
        if ((GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryParkedOrder_delegate != null))
        {
            // Stays null when native code passes no record, and that null is still forwarded to
            // the event below.
            FenneLin.Ctp.CtpNet.CtpNetParkedOrderField ret = null;
            if ((pParkedOrder != null))
            {
                ret = new FenneLin.Ctp.CtpNet.CtpNetParkedOrderField();
                // Takes BrokerID by reading the struct's own address as a null-terminated string.
                // This gives the right value only while BrokerID is the first field of the native
                // layout. If that field moved, whatever field sat first would be read as the
                // broker.
                ret.BrokerID = new String((SByte*)pParkedOrder);
                // Each text field is converted only when its pointer is non-null. Otherwise the
                // managed property keeps whatever the constructor gave it. Each conversion stops
                // at the first zero byte.
                if ((pParkedOrder->InvestorID != null))
                {
                    ret.InvestorID = new String((SByte*)pParkedOrder->InvestorID);
                }
                if ((pParkedOrder->InstrumentID != null))
                {
                    ret.InstrumentID = new String((SByte*)pParkedOrder->InstrumentID);
                }
                if ((pParkedOrder->OrderRef != null))
                {
                    ret.OrderRef = new String((SByte*)pParkedOrder->OrderRef);
                }
                if ((pParkedOrder->UserID != null))
                {
                    ret.UserID = new String((SByte*)pParkedOrder->UserID);
                }
                // Enumerated codes are cast straight to the managed enum with no range check. A
                // code the enum does not declare passes through as an undefined enum value and
                // raises no error: a raw 0x31, for example, becomes the enum value whose
                // underlying number is 0x31.
                ret.OrderPriceType = ((FenneLin.Ctp.CtpNet.CtpNetOrderPriceTypeType)(pParkedOrder->OrderPriceType));
                ret.Direction = ((FenneLin.Ctp.CtpNet.CtpNetDirectionType)(pParkedOrder->Direction));
                // Copies the five combined offset flags, and below them the five hedge flags, slot
                // by slot into separate properties. Slot 1 goes only to CombOffsetFlag1 or
                // CombHedgeFlag1, and so on, so a swapped line would mix up legs without any
                // error.
                ret.CombOffsetFlag1 = ((FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(pParkedOrder->CombOffsetFlag1));
                ret.CombOffsetFlag2 = ((FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(pParkedOrder->CombOffsetFlag2));
                ret.CombOffsetFlag3 = ((FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(pParkedOrder->CombOffsetFlag3));
                ret.CombOffsetFlag4 = ((FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(pParkedOrder->CombOffsetFlag4));
                ret.CombOffsetFlag5 = ((FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(pParkedOrder->CombOffsetFlag5));
                ret.CombHedgeFlag1 = ((FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(pParkedOrder->CombHedgeFlag1));
                ret.CombHedgeFlag2 = ((FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(pParkedOrder->CombHedgeFlag2));
                ret.CombHedgeFlag3 = ((FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(pParkedOrder->CombHedgeFlag3));
                ret.CombHedgeFlag4 = ((FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(pParkedOrder->CombHedgeFlag4));
                ret.CombHedgeFlag5 = ((FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(pParkedOrder->CombHedgeFlag5));
                // Price and volume are copied as plain numbers, with no conversion, rounding or
                // validation.
                ret.LimitPrice = pParkedOrder->LimitPrice;
                ret.VolumeTotalOriginal = pParkedOrder->VolumeTotalOriginal;
                ret.TimeCondition = ((FenneLin.Ctp.CtpNet.CtpNetTimeConditionType)(pParkedOrder->TimeCondition));
                if ((pParkedOrder->GTDDate != null))
                {
                    ret.GTDDate = new String((SByte*)pParkedOrder->GTDDate);
                }
                ret.VolumeCondition = ((FenneLin.Ctp.CtpNet.CtpNetVolumeConditionType)(pParkedOrder->VolumeCondition));
                ret.MinVolume = pParkedOrder->MinVolume;
                ret.ContingentCondition = ((FenneLin.Ctp.CtpNet.CtpNetContingentConditionType)(pParkedOrder->ContingentCondition));
                ret.StopPrice = pParkedOrder->StopPrice;
                ret.ForceCloseReason = ((FenneLin.Ctp.CtpNet.CtpNetForceCloseReasonType)(pParkedOrder->ForceCloseReason));
                ret.IsAutoSuspend = pParkedOrder->IsAutoSuspend;
                if ((pParkedOrder->BusinessUnit != null))
                {
                    ret.BusinessUnit = new String((SByte*)pParkedOrder->BusinessUnit);
                }
                ret.RequestID = pParkedOrder->RequestID;
                ret.UserForceClose = pParkedOrder->UserForceClose;
                if ((pParkedOrder->ExchangeID != null))
                {
                    ret.ExchangeID = new String((SByte*)pParkedOrder->ExchangeID);
                }
                if ((pParkedOrder->ParkedOrderID != null))
                {
                    ret.ParkedOrderID = new String((SByte*)pParkedOrder->ParkedOrderID);
                }
                ret.UserType = ((FenneLin.Ctp.CtpNet.CtpNetUserTypeType)(pParkedOrder->UserType));
                ret.Status = ((FenneLin.Ctp.CtpNet.CtpNetParkedOrderStatusType)(pParkedOrder->Status));
                // ErrorID and ErrorMsg belong to the parked-order record itself and are kept apart
                // from the response info in pRspInfo, which is converted separately when the event
                // is raised.
                ret.ErrorID = pParkedOrder->ErrorID;
                if ((pParkedOrder->ErrorMsg != null))
                {
                    ret.ErrorMsg = new String((SByte*)pParkedOrder->ErrorMsg);
                }
                ret.IsSwapOrder = pParkedOrder->IsSwapOrder;
                if ((pParkedOrder->AccountID != null))
                {
                    ret.AccountID = new String((SByte*)pParkedOrder->AccountID);
                }
                if ((pParkedOrder->CurrencyID != null))
                {
                    ret.CurrencyID = new String((SByte*)pParkedOrder->CurrencyID);
                }
                if ((pParkedOrder->ClientID != null))
                {
                    ret.ClientID = new String((SByte*)pParkedOrder->ClientID);
                }
                if ((pParkedOrder->InvestUnitID != null))
                {
                    ret.InvestUnitID = new String((SByte*)pParkedOrder->InvestUnitID);
                }
                if ((pParkedOrder->IPAddress != null))
                {
                    ret.IPAddress = new String((SByte*)pParkedOrder->IPAddress);
                }
                if ((pParkedOrder->MacAddress != null))
                {
                    ret.MacAddress = new String((SByte*)pParkedOrder->MacAddress);
                }
            }
            // Looks the adapter up again and raises the event with ret, the converted response
            // info, and the request ID and last flag unchanged. The event fires even when ret is
            // null, so handlers must accept a null record.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryParkedOrder(ret, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    
    /// <summary>
    /// Converts one parked-order action record from a query response. It follows the same steps as
    /// the parked-order handler: find the adapter, skip everything if nobody subscribed, copy
    /// fields, raise.
    /// </summary>
    unsafe internal static void OnRspQryParkedOrderAction(Native.CTraderSpi* t, CThostFtdcParkedOrderActionField* pParkedOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
    {
        // With no subscriber, nothing below runs, including the response-info conversion.
        if ((GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryParkedOrderAction_delegate != null))
        {
            FenneLin.Ctp.CtpNet.CtpNetParkedOrderActionField ret = null;
            if ((pParkedOrderAction != null))
            {
                ret = new FenneLin.Ctp.CtpNet.CtpNetParkedOrderActionField();
                // BrokerID is read from the start of the struct, so it must remain the first
                // native field here too.
                ret.BrokerID = new String((SByte*)pParkedOrderAction);
                if ((pParkedOrderAction->InvestorID != null))
                {
                    ret.InvestorID = new String((SByte*)pParkedOrderAction->InvestorID);
                }
                // OrderActionRef, RequestID, FrontID and SessionID are integers copied directly.
                // The record's RequestID is a separate value from the nRequestID parameter, and
                // both reach the subscriber.
                ret.OrderActionRef = pParkedOrderAction->OrderActionRef;
                if ((pParkedOrderAction->OrderRef != null))
                {
                    ret.OrderRef = new String((SByte*)pParkedOrderAction->OrderRef);
                }
                ret.RequestID = pParkedOrderAction->RequestID;
                ret.FrontID = pParkedOrderAction->FrontID;
                ret.SessionID = pParkedOrderAction->SessionID;
                if ((pParkedOrderAction->ExchangeID != null))
                {
                    ret.ExchangeID = new String((SByte*)pParkedOrderAction->ExchangeID);
                }
                if ((pParkedOrderAction->OrderSysID != null))
                {
                    ret.OrderSysID = new String((SByte*)pParkedOrderAction->OrderSysID);
                }
                // ActionFlag is cast without a check, so unknown codes become undefined enum
                // values.
                ret.ActionFlag = ((FenneLin.Ctp.CtpNet.CtpNetActionFlagType)(pParkedOrderAction->ActionFlag));
                ret.LimitPrice = pParkedOrderAction->LimitPrice;
                ret.VolumeChange = pParkedOrderAction->VolumeChange;
                if ((pParkedOrderAction->UserID != null))
                {
                    ret.UserID = new String((SByte*)pParkedOrderAction->UserID);
                }
                if ((pParkedOrderAction->InstrumentID != null))
                {
                    ret.InstrumentID = new String((SByte*)pParkedOrderAction->InstrumentID);
                }
                if ((pParkedOrderAction->ParkedOrderActionID != null))
                {
                    ret.ParkedOrderActionID = new String((SByte*)pParkedOrderAction->ParkedOrderActionID);
                }
                ret.UserType = ((FenneLin.Ctp.CtpNet.CtpNetUserTypeType)(pParkedOrderAction->UserType));
                // Status uses the same parked-order status enum as the parked-order handler, and
                // ErrorID and ErrorMsg below describe this action record, not the query response.
                ret.Status = ((FenneLin.Ctp.CtpNet.CtpNetParkedOrderStatusType)(pParkedOrderAction->Status));
                ret.ErrorID = pParkedOrderAction->ErrorID;
                if ((pParkedOrderAction->ErrorMsg != null))
                {
                    ret.ErrorMsg = new String((SByte*)pParkedOrderAction->ErrorMsg);
                }
                if ((pParkedOrderAction->InvestUnitID != null))
                {
                    ret.InvestUnitID = new String((SByte*)pParkedOrderAction->InvestUnitID);
                }
                if ((pParkedOrderAction->IPAddress != null))
                {
                    ret.IPAddress = new String((SByte*)pParkedOrderAction->IPAddress);
                }
                if ((pParkedOrderAction->MacAddress != null))
                {
                    ret.MacAddress = new String((SByte*)pParkedOrderAction->MacAddress);
                }
            }
            // Raises the action event with ret, which is null when no record was passed, along
            // with the converted response info, request ID and last flag.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryParkedOrderAction(ret, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    
    /// <summary>
    /// Converts one trading-notice record from a query response and forwards it with the response
    /// info, request ID and last flag.
    /// </summary>
    unsafe internal static void OnRspQryTradingNotice(Native.CTraderSpi* t, CThostFtdcTradingNoticeField* pTradingNotice, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
    {
        // The guard avoids all reading and allocation when no notice handler is attached.
        if ((GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryTradingNotice_delegate != null))
        {
            FenneLin.Ctp.CtpNet.CtpNetTradingNoticeField ret = null;
            if ((pTradingNotice != null))
            {
                ret = new FenneLin.Ctp.CtpNet.CtpNetTradingNoticeField();
                // BrokerID again comes from the first bytes of the struct.
                ret.BrokerID = new String((SByte*)pTradingNotice);
                // InvestorRange is cast straight from the native code. The notice's text fields
                // follow the same null-pointer rule as the other handlers.
                ret.InvestorRange = ((FenneLin.Ctp.CtpNet.CtpNetInvestorRangeType)(pTradingNotice->InvestorRange));
                if ((pTradingNotice->InvestorID != null))
                {
                    ret.InvestorID = new String((SByte*)pTradingNotice->InvestorID);
                }
                // SequenceSeries and SequenceNo are copied as integers with no check.
                ret.SequenceSeries = pTradingNotice->SequenceSeries;
                if ((pTradingNotice->UserID != null))
                {
                    ret.UserID = new String((SByte*)pTradingNotice->UserID);
                }
                if ((pTradingNotice->SendTime != null))
                {
                    ret.SendTime = new String((SByte*)pTradingNotice->SendTime);
                }
                ret.SequenceNo = pTradingNotice->SequenceNo;
                // FieldContent is converted like every other string, so the managed text ends at
                // the first zero byte in the native buffer.
                if ((pTradingNotice->FieldContent != null))
                {
                    ret.FieldContent = new String((SByte*)pTradingNotice->FieldContent);
                }
                if ((pTradingNotice->InvestUnitID != null))
                {
                    ret.InvestUnitID = new String((SByte*)pTradingNotice->InvestUnitID);
                }
            }
            // Raises the notice event even when pTradingNotice was null, passing null as the
            // record.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryTradingNotice(ret, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    
    /// <summary>
    /// Converts one broker trading-parameter record from a query response and forwards it with the
    /// response info, request ID and last flag.
    /// </summary>
    unsafe internal static void OnRspQryBrokerTradingParams(Native.CTraderSpi* t, CThostFtdcBrokerTradingParamsField* pBrokerTradingParams, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
    {
        if ((GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryBrokerTradingParams_delegate != null))
        {
            FenneLin.Ctp.CtpNet.CtpNetBrokerTradingParamsField ret = null;
            if ((pBrokerTradingParams != null))
            {
                ret = new FenneLin.Ctp.CtpNet.CtpNetBrokerTradingParamsField();
                // The struct address is read as the BrokerID string, which relies on that field
                // being first.
                ret.BrokerID = new String((SByte*)pBrokerTradingParams);
                if ((pBrokerTradingParams->InvestorID != null))
                {
                    ret.InvestorID = new String((SByte*)pBrokerTradingParams->InvestorID);
                }
                // MarginPriceType, Algorithm and AvailIncludeCloseProfit are cast straight to
                // their managed enums. Unknown codes pass through unchanged and raise no error.
                ret.MarginPriceType = ((FenneLin.Ctp.CtpNet.CtpNetMarginPriceTypeType)(pBrokerTradingParams->MarginPriceType));
                ret.Algorithm = ((FenneLin.Ctp.CtpNet.CtpNetAlgorithmType)(pBrokerTradingParams->Algorithm));
                ret.AvailIncludeCloseProfit = ((FenneLin.Ctp.CtpNet.CtpNetIncludeCloseProfitType)(pBrokerTradingParams->AvailIncludeCloseProfit));
                if ((pBrokerTradingParams->CurrencyID != null))
                {
                    ret.CurrencyID = new String((SByte*)pBrokerTradingParams->CurrencyID);
                }
                // OptionRoyaltyPriceType is cast the same way. CurrencyID and AccountID around it
                // are converted only when their pointers are non-null.
                ret.OptionRoyaltyPriceType = ((FenneLin.Ctp.CtpNet.CtpNetOptionRoyaltyPriceTypeType)(pBrokerTradingParams->OptionRoyaltyPriceType));
                if ((pBrokerTradingParams->AccountID != null))
                {
                    ret.AccountID = new String((SByte*)pBrokerTradingParams->AccountID);
                }
            }
            // Raises the event with the possibly null record and the unchanged request ID and last
            // flag.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryBrokerTradingParams(ret, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    
    /// <summary>
    /// Converts one broker trading-algorithm record from a query response. It copies the broker,
    /// exchange and instrument identifiers and three algorithm codes.
    /// </summary>
    unsafe internal static void OnRspQryBrokerTradingAlgos(Native.CTraderSpi* t, CThostFtdcBrokerTradingAlgosField* pBrokerTradingAlgos, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
    {
        if ((GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryBrokerTradingAlgos_delegate != null))
        {
            FenneLin.Ctp.CtpNet.CtpNetBrokerTradingAlgosField ret = null;
            if ((pBrokerTradingAlgos != null))
            {
                ret = new FenneLin.Ctp.CtpNet.CtpNetBrokerTradingAlgosField();
                // BrokerID is read from the start of the struct.
                ret.BrokerID = new String((SByte*)pBrokerTradingAlgos);
                if ((pBrokerTradingAlgos->ExchangeID != null))
                {
                    ret.ExchangeID = new String((SByte*)pBrokerTradingAlgos->ExchangeID);
                }
                if ((pBrokerTradingAlgos->InstrumentID != null))
                {
                    ret.InstrumentID = new String((SByte*)pBrokerTradingAlgos->InstrumentID);
                }
                // The three algorithm IDs are cast to their managed enum types without validation,
                // so new native codes arrive as undefined enum values.
                ret.HandlePositionAlgoID = ((FenneLin.Ctp.CtpNet.CtpNetHandlePositionAlgoIDType)(pBrokerTradingAlgos->HandlePositionAlgoID));
                ret.FindMarginRateAlgoID = ((FenneLin.Ctp.CtpNet.CtpNetFindMarginRateAlgoIDType)(pBrokerTradingAlgos->FindMarginRateAlgoID));
                ret.HandleTradingAccountAlgoID = ((FenneLin.Ctp.CtpNet.CtpNetHandleTradingAccountAlgoIDType)(pBrokerTradingAlgos->HandleTradingAccountAlgoID));
            }
            // Raises the algorithm event with ret, the converted response info, nRequestID and
            // bIsLast.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryBrokerTradingAlgos(ret, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    
    /// <summary>
    /// Converts the account-token query response. Only the broker, investor and invest-unit
    /// identifiers are copied into the managed object.
    /// </summary>
    unsafe internal static void OnRspQueryCFMMCTradingAccountToken(Native.CTraderSpi* t, CThostFtdcQueryCFMMCTradingAccountTokenField* pQueryCFMMCTradingAccountToken, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
    {
        if ((GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQueryCFMMCTradingAccountToken_delegate != null))
        {
            FenneLin.Ctp.CtpNet.CtpNetQueryCFMMCTradingAccountTokenField ret = null;
            if ((pQueryCFMMCTradingAccountToken != null))
            {
                ret = new FenneLin.Ctp.CtpNet.CtpNetQueryCFMMCTradingAccountTokenField();
                // BrokerID is taken from the struct's first bytes, as in the other handlers.
                ret.BrokerID = new String((SByte*)pQueryCFMMCTradingAccountToken);
                if ((pQueryCFMMCTradingAccountToken->InvestorID != null))
                {
                    ret.InvestorID = new String((SByte*)pQueryCFMMCTradingAccountToken->InvestorID);
                }
                if ((pQueryCFMMCTradingAccountToken->InvestUnitID != null))
                {
                    ret.InvestUnitID = new String((SByte*)pQueryCFMMCTradingAccountToken->InvestUnitID);
                }
            }
            // Raises the token event with the converted record, the response info, the request ID
            // and the last flag. A null pointer gives a null record.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQueryCFMMCTradingAccountToken(ret, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    
    /// <summary>
    /// Handles a bank-initiated bank-to-futures transfer notice. Unlike the query handlers, it
    /// receives no response info, request ID or last flag, so any outcome is carried only inside
    /// the record, in TransferStatus, ErrorID and ErrorMsg.
    /// </summary>
    unsafe internal static void OnRtnFromBankToFutureByBank(Native.CTraderSpi* t, CThostFtdcRspTransferField* pRspTransfer)
    {
        // The same guard skips the long copy below when no handler is attached.
        if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRtnFromBankToFutureByBank_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetRspTransferField ret = null;
            if (pRspTransfer != null)
            {
                ret = new FenneLin.Ctp.CtpNet.CtpNetRspTransferField();
                // TradeCode is read from the start of the struct, so here TradeCode, not BrokerID,
                // must stay the first native field.
                ret.TradeCode = new String((SByte*)pRspTransfer);
                // Each text field is first read into a local through the dereferenced struct and
                // converted only when non-null. Apart from the extra local, this follows the same
                // pattern as the handlers above.
                var bankID = (*pRspTransfer).BankID;
                if (bankID != null)
                {
                    ret.BankID = new String(bankID);
                }
                var bankBranchID = (*pRspTransfer).BankBranchID;
                if (bankBranchID != null)
                {
                    ret.BankBranchID = new String(bankBranchID);
                }
                var brokerID = (*pRspTransfer).BrokerID;
                if (brokerID != null)
                {
                    ret.BrokerID = new String(brokerID);
                }
                var brokerBranchID = (*pRspTransfer).BrokerBranchID;
                if (brokerBranchID != null)
                {
                    ret.BrokerBranchID = new String(brokerBranchID);
                }
                var tradeDate = (*pRspTransfer).TradeDate;
                if (tradeDate != null)
                {
                    ret.TradeDate = new String(tradeDate);
                }
                var tradeTime = (*pRspTransfer).TradeTime;
                if (tradeTime != null)
                {
                    ret.TradeTime = new String(tradeTime);
                }
                var bankSerial = (*pRspTransfer).BankSerial;
                if (bankSerial != null)
                {
                    ret.BankSerial = new String(bankSerial);
                }
                var tradingDay = (*pRspTransfer).TradingDay;
                if (tradingDay != null)
                {
                    ret.TradingDay = new String(tradingDay);
                }
                // PlateSerial and SessionID are copied as plain integers, and LastFragment on the
                // next line is cast to its enum without checking.
                ret.PlateSerial = (*pRspTransfer).PlateSerial;
                ret.LastFragment = ((FenneLin.Ctp.CtpNet.CtpNetLastFragmentType)(*pRspTransfer).LastFragment);
                ret.SessionID = (*pRspTransfer).SessionID;
                var customerName = (*pRspTransfer).CustomerName;
                if (customerName != null)
                {
                    ret.CustomerName = new String(customerName);
                }
                // IdCardType and, below, CustType are cast directly, so any unknown code reaches
                // the subscriber as an undefined enum value.
                ret.IdCardType = ((FenneLin.Ctp.CtpNet.CtpNetIdCardTypeType)(*pRspTransfer).IdCardType);
                var identifiedCardNo = (*pRspTransfer).IdentifiedCardNo;
                if (identifiedCardNo != null)
                {
                    ret.IdentifiedCardNo = new String(identifiedCardNo);
                }
                ret.CustType = ((FenneLin.Ctp.CtpNet.CtpNetCustTypeType)(*pRspTransfer).CustType);
                var bankAccount = (*pRspTransfer).BankAccount;
                if (bankAccount != null)
                {
                    ret.BankAccount = new String(bankAccount);
                }
                // BankPassWord and Password are copied into managed strings like every other text
                // field, so the managed object passed to the handler holds them too.
                var bankPassWord = (*pRspTransfer).BankPassWord;
                if (bankPassWord != null)
                {
                    ret.BankPassWord = new String(bankPassWord);
                }
                var accountID = (*pRspTransfer).AccountID;
                if (accountID != null)
                {
                    ret.AccountID = new String(accountID);
                }
                var password = (*pRspTransfer).Password;
                if (password != null)
                {
                    ret.Password = new String(password);
                }
                // InstallID and FutureSerial are copied as integers, and VerifyCertNoFlag below is
                // cast to the yes/no enum.
                ret.InstallID = (*pRspTransfer).InstallID;
                ret.FutureSerial = (*pRspTransfer).FutureSerial;
                var userID = (*pRspTransfer).UserID;
                if (userID != null)
                {
                    ret.UserID = new String(userID);
                }
                ret.VerifyCertNoFlag = ((FenneLin.Ctp.CtpNet.CtpNetYesNoIndicatorType)(*pRspTransfer).VerifyCertNoFlag);
                var currencyID = (*pRspTransfer).CurrencyID;
                if (currencyID != null)
                {
                    ret.CurrencyID = new String(currencyID);
                }
                // TradeAmount, FutureFetchAmount, CustFee and BrokerFee are copied as plain
                // numbers with no rounding. FeePayFlag is cast to its enum between them.
                ret.TradeAmount = (*pRspTransfer).TradeAmount;
                ret.FutureFetchAmount = (*pRspTransfer).FutureFetchAmount;
                ret.FeePayFlag = ((FenneLin.Ctp.CtpNet.CtpNetFeePayFlagType)(*pRspTransfer).FeePayFlag);
                ret.CustFee = (*pRspTransfer).CustFee;
                ret.BrokerFee = (*pRspTransfer).BrokerFee;
                var message = (*pRspTransfer).Message;
                if (message != null)
                {
                    ret.Message = new String(message);
                }
                var digest = (*pRspTransfer).Digest;
                if (digest != null)
                {
                    ret.Digest = new String(digest);
                }
                // BankAccType and BankSecuAccType both map to the same bank-account-type enum, so
                // one native code means the same thing in either field.
                ret.BankAccType = ((FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*pRspTransfer).BankAccType);
                var deviceID = (*pRspTransfer).DeviceID;
                if (deviceID != null)
                {
                    ret.DeviceID = new String(deviceID);
                }
                ret.BankSecuAccType = ((FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*pRspTransfer).BankSecuAccType);
                var brokerIDByBank = (*pRspTransfer).BrokerIDByBank;
                if (brokerIDByBank != null)
                {
                    ret.BrokerIDByBank = new String(brokerIDByBank);
                }
                var bankSecuAcc = (*pRspTransfer).BankSecuAcc;
                if (bankSecuAcc != null)
                {
                    ret.BankSecuAcc = new String(bankSecuAcc);
                }
                // BankPwdFlag and SecuPwdFlag share the password-flag enum and are cast straight
                // from native codes.
                ret.BankPwdFlag = ((FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*pRspTransfer).BankPwdFlag);
                ret.SecuPwdFlag = ((FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*pRspTransfer).SecuPwdFlag);
                var operNo = (*pRspTransfer).OperNo;
                if (operNo != null)
                {
                    ret.OperNo = new String(operNo);
                }
                // RequestID and TID are copied from the record itself, since this callback has no
                // nRequestID parameter.
                ret.RequestID = (*pRspTransfer).RequestID;
                ret.TID = (*pRspTransfer).TID;
                // TransferStatus, ErrorID and ErrorMsg report the transfer's result. With no
                // separate response info, this is the only place a handler can find a failure.
                ret.TransferStatus = ((FenneLin.Ctp.CtpNet.CtpNetTransferStatusType)(*pRspTransfer).TransferStatus);
                ret.ErrorID = (*pRspTransfer).ErrorID;
                var errorMsg = (*pRspTransfer).ErrorMsg;
                if (errorMsg != null)
                {
                    ret.ErrorMsg = new String(errorMsg);
                }
                // LongCustomerName is converted under the same null-pointer rule, independently of
                // the shorter CustomerName above.
                var longCustomerName = (*pRspTransfer).LongCustomerName;
                if (longCustomerName != null)
                {
                    ret.LongCustomerName = new String(longCustomerName);
                }
            }
            // Raises the transfer event with only the record, which is null when native code
            // passed no struct.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRtnFromBankToFutureByBank(ret);
        }
    }
}

using System;

partial class Module1
{
    /// <summary>
    /// Callback for one row of a parked-order query. The native side invokes it once per returned
    /// row, and bIsLast marks the final one. It is marshalled as a one-byte boolean, so the managed
    /// bool matches the native C++ bool width rather than the four-byte Win32 BOOL default.
    /// </summary>
    unsafe internal static void OnRspQryParkedOrder(Native.CTraderSpi* t, CThostFtdcParkedOrderField* pParkedOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
    {
        // The managed trader object sits 4 bytes past the start of the native CTraderSpi, just
        // after its vtable pointer on a 32-bit build. Every handler in this file derives it the
        // same way, so the offset must change everywhere at once if the native layout changes.
        if ((GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryParkedOrder_delegate != null))
        {
            // ret stays null when the native record pointer is null, as happens on an empty query
            // result. Subscribers still receive the rsp info, request id and last flag, so they
            // can see the end of an empty or failed query.
            FenneLin.Ctp.CtpNet.CtpNetParkedOrderField ret = null;
            if ((pParkedOrder != null))
            {
                ret = new FenneLin.Ctp.CtpNet.CtpNetParkedOrderField();
                // BrokerID is read through the record pointer itself because it is the first
                // field, at offset zero. The String(sbyte*) constructor reads up to the first zero
                // byte and decodes with the system ANSI code page, so non-ASCII text depends on
                // that code page.
                ret.BrokerID = new String((SByte*)pParkedOrder);
                // These fields are inline fixed char arrays, so their address is never null when
                // the record is non-null. The check only guards the form of the copy; an empty
                // array yields an empty string, not null.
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
                // Single-character code fields are cast straight to the managed enum. An unknown
                // native code becomes an undefined enum value rather than an exception, so
                // consumers switching on these enums need a default branch.
                ret.OrderPriceType = ((FenneLin.Ctp.CtpNet.CtpNetOrderPriceTypeType)(pParkedOrder->OrderPriceType));
                ret.Direction = ((FenneLin.Ctp.CtpNet.CtpNetDirectionType)(pParkedOrder->Direction));
                // The native combined offset and hedge flags are flattened into five separate enum
                // slots, one per leg, numbered 1 to 5.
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
                // Integer flags such as IsAutoSuspend and UserForceClose are copied as they come,
                // with no conversion to bool.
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
            // The trader is fetched again rather than cached. The subscriber check and the raise
            // can therefore see different delegate states if a handler is removed in between; the
            // raise method is the one that decides.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryParkedOrder(ret, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    
    /// <summary>
    /// Callback for one row of a parked order action (cancel) query. It follows the same per-row,
    /// null-row and last-flag rules as the parked-order handler above.
    /// </summary>
    unsafe internal static void OnRspQryParkedOrderAction(Native.CTraderSpi* t, CThostFtdcParkedOrderActionField* pParkedOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
    {
        if ((GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryParkedOrderAction_delegate != null))
        {
            FenneLin.Ctp.CtpNet.CtpNetParkedOrderActionField ret = null;
            if ((pParkedOrderAction != null))
            {
                ret = new FenneLin.Ctp.CtpNet.CtpNetParkedOrderActionField();
                // BrokerID is again the first field, so the record address itself is its start.
                ret.BrokerID = new String((SByte*)pParkedOrderAction);
                if ((pParkedOrderAction->InvestorID != null))
                {
                    ret.InvestorID = new String((SByte*)pParkedOrderAction->InvestorID);
                }
                // OrderActionRef, RequestID, FrontID and SessionID are plain integers copied
                // directly. FrontID, SessionID and OrderRef together identify the order this
                // action targets.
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
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryParkedOrderAction(ret, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    
    /// <summary>
    /// Callback for one row of a trading notice query.
    /// </summary>
    unsafe internal static void OnRspQryTradingNotice(Native.CTraderSpi* t, CThostFtdcTradingNoticeField* pTradingNotice, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
    {
        if ((GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryTradingNotice_delegate != null))
        {
            FenneLin.Ctp.CtpNet.CtpNetTradingNoticeField ret = null;
            if ((pTradingNotice != null))
            {
                ret = new FenneLin.Ctp.CtpNet.CtpNetTradingNoticeField();
                // The first field is read through the record pointer, as in the other handlers.
                ret.BrokerID = new String((SByte*)pTradingNotice);
                ret.InvestorRange = ((FenneLin.Ctp.CtpNet.CtpNetInvestorRangeType)(pTradingNotice->InvestorRange));
                if ((pTradingNotice->InvestorID != null))
                {
                    ret.InvestorID = new String((SByte*)pTradingNotice->InvestorID);
                }
                // SequenceSeries and SequenceNo are copied unchanged so subscribers can order
                // notices; this handler does no ordering of its own.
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
                if ((pTradingNotice->FieldContent != null))
                {
                    // FieldContent holds the notice text. It is decoded with the same ANSI code
                    // page rule as every other string here.
                    ret.FieldContent = new String((SByte*)pTradingNotice->FieldContent);
                }
                if ((pTradingNotice->InvestUnitID != null))
                {
                    ret.InvestUnitID = new String((SByte*)pTradingNotice->InvestUnitID);
                }
            }
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryTradingNotice(ret, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    
    /// <summary>
    /// Callback for the broker trading parameters query. The enum fields describe how margin and
    /// available funds are computed.
    /// </summary>
    unsafe internal static void OnRspQryBrokerTradingParams(Native.CTraderSpi* t, CThostFtdcBrokerTradingParamsField* pBrokerTradingParams, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
    {
        if ((GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryBrokerTradingParams_delegate != null))
        {
            FenneLin.Ctp.CtpNet.CtpNetBrokerTradingParamsField ret = null;
            if ((pBrokerTradingParams != null))
            {
                ret = new FenneLin.Ctp.CtpNet.CtpNetBrokerTradingParamsField();
                // The first field is read through the record pointer.
                ret.BrokerID = new String((SByte*)pBrokerTradingParams);
                if ((pBrokerTradingParams->InvestorID != null))
                {
                    ret.InvestorID = new String((SByte*)pBrokerTradingParams->InvestorID);
                }
                // The margin price type, algorithm, close profit and option royalty codes are all
                // cast without validation, like the other enum fields.
                ret.MarginPriceType = ((FenneLin.Ctp.CtpNet.CtpNetMarginPriceTypeType)(pBrokerTradingParams->MarginPriceType));
                ret.Algorithm = ((FenneLin.Ctp.CtpNet.CtpNetAlgorithmType)(pBrokerTradingParams->Algorithm));
                ret.AvailIncludeCloseProfit = ((FenneLin.Ctp.CtpNet.CtpNetIncludeCloseProfitType)(pBrokerTradingParams->AvailIncludeCloseProfit));
                if ((pBrokerTradingParams->CurrencyID != null))
                {
                    ret.CurrencyID = new String((SByte*)pBrokerTradingParams->CurrencyID);
                }
                ret.OptionRoyaltyPriceType = ((FenneLin.Ctp.CtpNet.CtpNetOptionRoyaltyPriceTypeType)(pBrokerTradingParams->OptionRoyaltyPriceType));
                if ((pBrokerTradingParams->AccountID != null))
                {
                    ret.AccountID = new String((SByte*)pBrokerTradingParams->AccountID);
                }
            }
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryBrokerTradingParams(ret, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    
    /// <summary>
    /// Callback for the broker trading algorithms query. The record can be scoped by exchange and
    /// instrument.
    /// </summary>
    unsafe internal static void OnRspQryBrokerTradingAlgos(Native.CTraderSpi* t, CThostFtdcBrokerTradingAlgosField* pBrokerTradingAlgos, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
    {
        if ((GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryBrokerTradingAlgos_delegate != null))
        {
            FenneLin.Ctp.CtpNet.CtpNetBrokerTradingAlgosField ret = null;
            if ((pBrokerTradingAlgos != null))
            {
                ret = new FenneLin.Ctp.CtpNet.CtpNetBrokerTradingAlgosField();
                // BrokerID is at offset zero of the native record.
                ret.BrokerID = new String((SByte*)pBrokerTradingAlgos);
                if ((pBrokerTradingAlgos->ExchangeID != null))
                {
                    ret.ExchangeID = new String((SByte*)pBrokerTradingAlgos->ExchangeID);
                }
                if ((pBrokerTradingAlgos->InstrumentID != null))
                {
                    ret.InstrumentID = new String((SByte*)pBrokerTradingAlgos->InstrumentID);
                }
                // The three algorithm ids are single codes cast straight to enums.
                ret.HandlePositionAlgoID = ((FenneLin.Ctp.CtpNet.CtpNetHandlePositionAlgoIDType)(pBrokerTradingAlgos->HandlePositionAlgoID));
                ret.FindMarginRateAlgoID = ((FenneLin.Ctp.CtpNet.CtpNetFindMarginRateAlgoIDType)(pBrokerTradingAlgos->FindMarginRateAlgoID));
                ret.HandleTradingAccountAlgoID = ((FenneLin.Ctp.CtpNet.CtpNetHandleTradingAccountAlgoIDType)(pBrokerTradingAlgos->HandleTradingAccountAlgoID));
            }
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryBrokerTradingAlgos(ret, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    
    /// <summary>
    /// Callback for the margin-monitor account token query. The record carries only identifiers:
    /// broker, investor and invest unit.
    /// </summary>
    unsafe internal static void OnRspQueryCFMMCTradingAccountToken(Native.CTraderSpi* t, CThostFtdcQueryCFMMCTradingAccountTokenField* pQueryCFMMCTradingAccountToken, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
    {
        if ((GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQueryCFMMCTradingAccountToken_delegate != null))
        {
            FenneLin.Ctp.CtpNet.CtpNetQueryCFMMCTradingAccountTokenField ret = null;
            if ((pQueryCFMMCTradingAccountToken != null))
            {
                ret = new FenneLin.Ctp.CtpNet.CtpNetQueryCFMMCTradingAccountTokenField();
                // BrokerID is the first field of the native record.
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
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQueryCFMMCTradingAccountToken(ret, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    
    /// <summary>
    /// Notification that a bank started a bank-to-futures transfer. It has no rsp info, request id
    /// or last flag, so each call stands alone and is never one row of a sequence.
    /// </summary>
    unsafe internal static void OnRtnFromBankToFutureByBank(Native.CTraderSpi* t, CThostFtdcRspTransferField* pRspTransfer)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRtnFromBankToFutureByBank_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetRspTransferField ret = null;
            if (pRspTransfer != null)
            {
                ret = new FenneLin.Ctp.CtpNet.CtpNetRspTransferField();
                // TradeCode is the first field of the transfer record, so it is read through the
                // record pointer.
                ret.TradeCode = new String((SByte*)pRspTransfer);
                // Each array field is taken into a local first and then copied. The local holds
                // only the array address, so the null check cannot fail for a non-null record.
                var tmp1 = (*pRspTransfer).BankID;
                if (tmp1 != null)
                {
                    ret.BankID = new String(tmp1);
                }
                var tmp2 = (*pRspTransfer).BankBranchID;
                if (tmp2 != null)
                {
                    ret.BankBranchID = new String(tmp2);
                }
                var tmp3 = (*pRspTransfer).BrokerID;
                if (tmp3 != null)
                {
                    ret.BrokerID = new String(tmp3);
                }
                var tmp4 = (*pRspTransfer).BrokerBranchID;
                if (tmp4 != null)
                {
                    ret.BrokerBranchID = new String(tmp4);
                }
                var tmp5 = (*pRspTransfer).TradeDate;
                if (tmp5 != null)
                {
                    ret.TradeDate = new String(tmp5);
                }
                var tmp6 = (*pRspTransfer).TradeTime;
                if (tmp6 != null)
                {
                    ret.TradeTime = new String(tmp6);
                }
                var tmp7 = (*pRspTransfer).BankSerial;
                if (tmp7 != null)
                {
                    ret.BankSerial = new String(tmp7);
                }
                var tmp8 = (*pRspTransfer).TradingDay;
                if (tmp8 != null)
                {
                    ret.TradingDay = new String(tmp8);
                }
                // PlateSerial, SessionID, InstallID, FutureSerial, RequestID and TID are integers
                // copied as they stand.
                ret.PlateSerial = (*pRspTransfer).PlateSerial;
                ret.LastFragment = ((FenneLin.Ctp.CtpNet.CtpNetLastFragmentType)(*pRspTransfer).LastFragment);
                ret.SessionID = (*pRspTransfer).SessionID;
                var tmp9 = (*pRspTransfer).CustomerName;
                if (tmp9 != null)
                {
                    ret.CustomerName = new String(tmp9);
                }
                ret.IdCardType = ((FenneLin.Ctp.CtpNet.CtpNetIdCardTypeType)(*pRspTransfer).IdCardType);
                var tmp10 = (*pRspTransfer).IdentifiedCardNo;
                if (tmp10 != null)
                {
                    ret.IdentifiedCardNo = new String(tmp10);
                }
                ret.CustType = ((FenneLin.Ctp.CtpNet.CtpNetCustTypeType)(*pRspTransfer).CustType);
                var tmp11 = (*pRspTransfer).BankAccount;
                if (tmp11 != null)
                {
                    ret.BankAccount = new String(tmp11);
                }
                // The record carries bank and futures password fields, and they are copied into
                // managed strings like any other field. They then stay in managed memory for as
                // long as subscribers or the garbage collector keep them.
                var tmp12 = (*pRspTransfer).BankPassWord;
                if (tmp12 != null)
                {
                    ret.BankPassWord = new String(tmp12);
                }
                var tmp13 = (*pRspTransfer).AccountID;
                if (tmp13 != null)
                {
                    ret.AccountID = new String(tmp13);
                }
                var tmp14 = (*pRspTransfer).Password;
                if (tmp14 != null)
                {
                    ret.Password = new String(tmp14);
                }
                ret.InstallID = (*pRspTransfer).InstallID;
                ret.FutureSerial = (*pRspTransfer).FutureSerial;
                var tmp15 = (*pRspTransfer).UserID;
                if (tmp15 != null)
                {
                    ret.UserID = new String(tmp15);
                }
                ret.VerifyCertNoFlag = ((FenneLin.Ctp.CtpNet.CtpNetYesNoIndicatorType)(*pRspTransfer).VerifyCertNoFlag);
                var tmp16 = (*pRspTransfer).CurrencyID;
                if (tmp16 != null)
                {
                    ret.CurrencyID = new String(tmp16);
                }
                // Amounts and fees are copied as double without rounding. Any amount precision
                // handling belongs to the consumer.
                ret.TradeAmount = (*pRspTransfer).TradeAmount;
                ret.FutureFetchAmount = (*pRspTransfer).FutureFetchAmount;
                ret.FeePayFlag = ((FenneLin.Ctp.CtpNet.CtpNetFeePayFlagType)(*pRspTransfer).FeePayFlag);
                ret.CustFee = (*pRspTransfer).CustFee;
                ret.BrokerFee = (*pRspTransfer).BrokerFee;
                var tmp17 = (*pRspTransfer).Message;
                if (tmp17 != null)
                {
                    ret.Message = new String(tmp17);
                }
                var tmp18 = (*pRspTransfer).Digest;
                if (tmp18 != null)
                {
                    ret.Digest = new String(tmp18);
                }
                ret.BankAccType = ((FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*pRspTransfer).BankAccType);
                var tmp19 = (*pRspTransfer).DeviceID;
                if (tmp19 != null)
                {
                    ret.DeviceID = new String(tmp19);
                }
                ret.BankSecuAccType = ((FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*pRspTransfer).BankSecuAccType);
                var tmp20 = (*pRspTransfer).BrokerIDByBank;
                if (tmp20 != null)
                {
                    ret.BrokerIDByBank = new String(tmp20);
                }
                var tmp21 = (*pRspTransfer).BankSecuAcc;
                if (tmp21 != null)
                {
                    ret.BankSecuAcc = new String(tmp21);
                }
                // The bank and securities password flag codes are cast like the other enums.
                ret.BankPwdFlag = ((FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*pRspTransfer).BankPwdFlag);
                ret.SecuPwdFlag = ((FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*pRspTransfer).SecuPwdFlag);
                var tmp22 = (*pRspTransfer).OperNo;
                if (tmp22 != null)
                {
                    ret.OperNo = new String(tmp22);
                }
                ret.RequestID = (*pRspTransfer).RequestID;
                ret.TID = (*pRspTransfer).TID;
                ret.TransferStatus = ((FenneLin.Ctp.CtpNet.CtpNetTransferStatusType)(*pRspTransfer).TransferStatus);
                ret.ErrorID = (*pRspTransfer).ErrorID;
                var tmp23 = (*pRspTransfer).ErrorMsg;
                if (tmp23 != null)
                {
                    ret.ErrorMsg = new String(tmp23);
                }
                // LongCustomerName comes after the short CustomerName and may carry the full name
                // when the short field truncates it.
                var tmp24 = (*pRspTransfer).LongCustomerName;
                if (tmp24 != null)
                {
                    ret.LongCustomerName = new String(tmp24);
                }
            }
            // Only the transfer record is passed; it is null when the native pointer was null.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRtnFromBankToFutureByBank(ret);
        }
    }
}

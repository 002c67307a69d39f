/*
 * Turns native trader query callbacks into managed events. It covers option self-close records,
 * investment units, combination instrument guards, combination actions, bank transfer serials,
 * account registrations and the generic error callback. Each record handler finds the adapter root
 * 4 bytes into the native spi object and returns at once when no managed handler is attached.
 * Otherwise it copies the native record field by field from fixed byte offsets into a new managed
 * object, then raises the event with converted response info, the request id and the last-record
 * flag. A null record pointer produces a null managed record, but the event is still raised.
 * Nothing is kept between calls.
 */
using System;
using System.Runtime.InteropServices;
using FenneLin.Ctp.CtpNet;

internal partial class Module1
{
    /// <summary>
    /// Handles one option self-close query response. It reads the adapter's delegate before doing
    /// any work, so no strings are allocated when nobody listens. Null, string, integer and flag
    /// fields are then copied from the native record in struct order. The adapter is looked up
    /// twice, once for the test and once for raising, and both lookups use the same offset from the
    /// spi pointer.
    /// </summary>
    internal static unsafe void HandleRspQryOptionSelfClose(Native.CTraderSpi* t, CThostFtdcOptionSelfCloseField* pOptionSelfClose, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        // The adapter root sits 4 bytes past the start of the native spi object; every handler in
        // this file uses that same offset, so a change to the native object layout must be
        // mirrored in all of them.
        if (!(GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryOptionSelfClose_delegate == null))
        {
            // Stays null when the native side passes no record, which lets subscribers tell an
            // empty response apart from a populated one while still receiving the response info
            // and flags.
            CtpNetOptionSelfCloseField ctpNetOptionSelfCloseField = null;
            // Only a non-null record is dereferenced; every offset read below relies on this
            // check.
            if (pOptionSelfClose != null)
            {
                ctpNetOptionSelfCloseField = new CtpNetOptionSelfCloseField();
                // The broker id sits at offset 0, so the record pointer itself is the start of a
                // zero-terminated byte string; the string constructor reads bytes up to the first
                // zero byte.
                ctpNetOptionSelfCloseField.BrokerID = new string((sbyte*)pOptionSelfClose);
                // Each offset must match where the native struct places that field; for example
                // the investor id begins at 11 and the next field at 24, so the investor id can
                // use at most 13 bytes including its terminator, and a wrong offset would read a
                // neighbouring field's bytes.
                if ((IntPtr)((byte*)pOptionSelfClose + 11) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.InvestorID = new string((sbyte*)pOptionSelfClose + 11);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 24) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.InstrumentID = new string((sbyte*)pOptionSelfClose + 24);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 55) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.OptionSelfCloseRef = new string((sbyte*)pOptionSelfClose + 55);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 68) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.UserID = new string((sbyte*)pOptionSelfClose + 68);
                }
                // Integers are read raw from their offset; Volume at 84 and RequestID at 88 sit
                // four bytes apart, matching consecutive 4-byte ints after the user id that starts
                // at 68.
                ctpNetOptionSelfCloseField.Volume = *(int*)((byte*)pOptionSelfClose + 84);
                ctpNetOptionSelfCloseField.RequestID = *(int*)((byte*)pOptionSelfClose + 88);
                if ((IntPtr)((byte*)pOptionSelfClose + 92) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.BusinessUnit = new string((sbyte*)pOptionSelfClose + 92);
                }
                // Flag fields are single bytes cast straight to the managed enum, so the enum's
                // underlying values must equal the native byte codes; a byte of 49 becomes enum
                // value 49 whether or not a named member has that value.
                ctpNetOptionSelfCloseField.HedgeFlag = (CtpNetHedgeFlagType)(*(sbyte*)((byte*)pOptionSelfClose + 113));
                ctpNetOptionSelfCloseField.OptSelfCloseFlag = (CtpNetOptSelfCloseFlagType)(*(sbyte*)((byte*)pOptionSelfClose + 114));
                if ((IntPtr)((byte*)pOptionSelfClose + 115) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.OptionSelfCloseLocalID = new string((sbyte*)pOptionSelfClose + 115);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 128) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.ExchangeID = new string((sbyte*)pOptionSelfClose + 128);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 137) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.ParticipantID = new string((sbyte*)pOptionSelfClose + 137);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 148) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.ClientID = new string((sbyte*)pOptionSelfClose + 148);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 159) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.ExchangeInstID = new string((sbyte*)pOptionSelfClose + 159);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 190) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.TraderID = new string((sbyte*)pOptionSelfClose + 190);
                }
                // The trader id starts at 190 but the next integer begins at 212, a multiple of
                // four, so the offsets skip any bytes between the end of the string field and this
                // int.
                ctpNetOptionSelfCloseField.InstallID = *(int*)((byte*)pOptionSelfClose + 212);
                ctpNetOptionSelfCloseField.OrderSubmitStatus = (CtpNetOrderSubmitStatusType)(*(sbyte*)((byte*)pOptionSelfClose + 216));
                ctpNetOptionSelfCloseField.NotifySequence = *(int*)((byte*)pOptionSelfClose + 220);
                if ((IntPtr)((byte*)pOptionSelfClose + 224) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.TradingDay = new string((sbyte*)pOptionSelfClose + 224);
                }
                ctpNetOptionSelfCloseField.SettlementID = *(int*)((byte*)pOptionSelfClose + 236);
                if ((IntPtr)((byte*)pOptionSelfClose + 240) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.OptionSelfCloseSysID = new string((sbyte*)pOptionSelfClose + 240);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 261) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.InsertDate = new string((sbyte*)pOptionSelfClose + 261);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 270) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.InsertTime = new string((sbyte*)pOptionSelfClose + 270);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 279) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.CancelTime = new string((sbyte*)pOptionSelfClose + 279);
                }
                // A single byte read at 288, directly followed by a string at 289; byte-sized
                // fields need no alignment gap, unlike the ints that follow at 300, 304 and 308.
                ctpNetOptionSelfCloseField.ExecResult = (CtpNetExecResultType)(*(sbyte*)((byte*)pOptionSelfClose + 288));
                if ((IntPtr)((byte*)pOptionSelfClose + 289) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.ClearingPartID = new string((sbyte*)pOptionSelfClose + 289);
                }
                ctpNetOptionSelfCloseField.SequenceNo = *(int*)((byte*)pOptionSelfClose + 300);
                ctpNetOptionSelfCloseField.FrontID = *(int*)((byte*)pOptionSelfClose + 304);
                ctpNetOptionSelfCloseField.SessionID = *(int*)((byte*)pOptionSelfClose + 308);
                if ((IntPtr)((byte*)pOptionSelfClose + 312) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.UserProductInfo = new string((sbyte*)pOptionSelfClose + 312);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 323) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.StatusMsg = new string((sbyte*)pOptionSelfClose + 323);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 404) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.ActiveUserID = new string((sbyte*)pOptionSelfClose + 404);
                }
                ctpNetOptionSelfCloseField.BrokerOptionSelfCloseSeq = *(int*)((byte*)pOptionSelfClose + 420);
                if ((IntPtr)((byte*)pOptionSelfClose + 424) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.BranchID = new string((sbyte*)pOptionSelfClose + 424);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 433) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.InvestUnitID = new string((sbyte*)pOptionSelfClose + 433);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 450) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.AccountID = new string((sbyte*)pOptionSelfClose + 450);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 463) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.CurrencyID = new string((sbyte*)pOptionSelfClose + 463);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 467) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.IPAddress = new string((sbyte*)pOptionSelfClose + 467);
                }
                if ((IntPtr)((byte*)pOptionSelfClose + 483) != IntPtr.Zero)
                {
                    ctpNetOptionSelfCloseField.MacAddress = new string((sbyte*)pOptionSelfClose + 483);
                }
            }
            // The response info is converted separately from the record, and the request id and
            // last-record flag are passed through unchanged so subscribers can match responses to
            // requests and know when a multi-record answer is complete.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryOptionSelfClose(ctpNetOptionSelfCloseField, Module1.ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Converts one investment-unit query response. It uses the same pattern as the other handlers:
    /// an early exit without a subscriber, a null-safe record copy, then the raise.
    /// </summary>
    internal static unsafe void HandleRspQryInvestUnit(Native.CTraderSpi* t, CThostFtdcInvestUnitField* pInvestUnit, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        // Checking the delegate first avoids reading the native record when the managed side has
        // no handler.
        if (!(GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryInvestUnit_delegate == null))
        {
            CtpNetInvestUnitField ctpNetInvestUnitField = null;
            if (pInvestUnit != null)
            {
                ctpNetInvestUnitField = new CtpNetInvestUnitField();
                // Broker id at offset 0 again; all later fields of this record are strings, so no
                // alignment gaps appear between offsets such as 135, 148, 161 and 174.
                ctpNetInvestUnitField.BrokerID = new string((sbyte*)pInvestUnit);
                if ((IntPtr)((byte*)pInvestUnit + 11) != IntPtr.Zero)
                {
                    ctpNetInvestUnitField.InvestorID = new string((sbyte*)pInvestUnit + 11);
                }
                if ((IntPtr)((byte*)pInvestUnit + 24) != IntPtr.Zero)
                {
                    ctpNetInvestUnitField.InvestUnitID = new string((sbyte*)pInvestUnit + 24);
                }
                if ((IntPtr)((byte*)pInvestUnit + 41) != IntPtr.Zero)
                {
                    // The name field starts at 41 and the next field at 122, so it can occupy up
                    // to 81 bytes, much more than the id fields around it.
                    ctpNetInvestUnitField.InvestorUnitName = new string((sbyte*)pInvestUnit + 41);
                }
                if ((IntPtr)((byte*)pInvestUnit + 122) != IntPtr.Zero)
                {
                    ctpNetInvestUnitField.InvestorGroupID = new string((sbyte*)pInvestUnit + 122);
                }
                if ((IntPtr)((byte*)pInvestUnit + 135) != IntPtr.Zero)
                {
                    ctpNetInvestUnitField.CommModelID = new string((sbyte*)pInvestUnit + 135);
                }
                if ((IntPtr)((byte*)pInvestUnit + 148) != IntPtr.Zero)
                {
                    ctpNetInvestUnitField.MarginModelID = new string((sbyte*)pInvestUnit + 148);
                }
                if ((IntPtr)((byte*)pInvestUnit + 161) != IntPtr.Zero)
                {
                    ctpNetInvestUnitField.AccountID = new string((sbyte*)pInvestUnit + 161);
                }
                if ((IntPtr)((byte*)pInvestUnit + 174) != IntPtr.Zero)
                {
                    ctpNetInvestUnitField.CurrencyID = new string((sbyte*)pInvestUnit + 174);
                }
            }
            // Raised whether or not a record was present, so a null unit with error info still
            // reaches subscribers.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryInvestUnit(ctpNetInvestUnitField, Module1.ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Converts one combination instrument guard response, which carries two strings, a ratio and
    /// an exchange id.
    /// </summary>
    internal static unsafe void HandleRspQryCombInstrumentGuard(Native.CTraderSpi* t, CThostFtdcCombInstrumentGuardField* pCombInstrumentGuard, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        // Returns without touching the native pointers when no subscriber is attached.
        if (!(GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryCombInstrumentGuard_delegate == null))
        {
            CtpNetCombInstrumentGuardField ctpNetCombInstrumentGuardField = null;
            if (pCombInstrumentGuard != null)
            {
                ctpNetCombInstrumentGuardField = new CtpNetCombInstrumentGuardField();
                // As with the other records, the broker id lies at the very start of the native
                // struct.
                ctpNetCombInstrumentGuardField.BrokerID = new string((sbyte*)pCombInstrumentGuard);
                if ((IntPtr)((byte*)pCombInstrumentGuard + 11) != IntPtr.Zero)
                {
                    ctpNetCombInstrumentGuardField.InstrumentID = new string((sbyte*)pCombInstrumentGuard + 11);
                }
                // The ratio is a raw 8-byte double read at 48; the instrument id that starts at 11
                // ends before it, and 48 is a multiple of eight, so the offsets skip any gap
                // between them.
                ctpNetCombInstrumentGuardField.GuarantRatio = *(double*)((byte*)pCombInstrumentGuard + 48);
                if ((IntPtr)((byte*)pCombInstrumentGuard + 56) != IntPtr.Zero)
                {
                    ctpNetCombInstrumentGuardField.ExchangeID = new string((sbyte*)pCombInstrumentGuard + 56);
                }
            }
            // The guard record, possibly null, and the converted response info are handed to the
            // adapter in one call.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryCombInstrumentGuard(ctpNetCombInstrumentGuardField, Module1.ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Converts one combination action response. The layout resembles the self-close record, but
    /// its flags and integers sit at different offsets, so offsets cannot be copied between the two
    /// handlers.
    /// </summary>
    internal static unsafe void HandleRspQryCombAction(Native.CTraderSpi* t, CThostFtdcCombActionField* pCombAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        // Skips conversion entirely when nothing is subscribed to combination action responses.
        if (!(GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryCombAction_delegate == null))
        {
            CtpNetCombActionField ctpNetCombActionField = null;
            if (pCombAction != null)
            {
                ctpNetCombActionField = new CtpNetCombActionField();
                ctpNetCombActionField.BrokerID = new string((sbyte*)pCombAction);
                if ((IntPtr)((byte*)pCombAction + 11) != IntPtr.Zero)
                {
                    ctpNetCombActionField.InvestorID = new string((sbyte*)pCombAction + 11);
                }
                if ((IntPtr)((byte*)pCombAction + 24) != IntPtr.Zero)
                {
                    ctpNetCombActionField.InstrumentID = new string((sbyte*)pCombAction + 24);
                }
                if ((IntPtr)((byte*)pCombAction + 55) != IntPtr.Zero)
                {
                    ctpNetCombActionField.CombActionRef = new string((sbyte*)pCombAction + 55);
                }
                if ((IntPtr)((byte*)pCombAction + 68) != IntPtr.Zero)
                {
                    ctpNetCombActionField.UserID = new string((sbyte*)pCombAction + 68);
                }
                // Direction and the following flags are single bytes cast to enums; Direction at
                // 84 is followed by Volume at 88 because the int starts on a 4-byte boundary.
                ctpNetCombActionField.Direction = (CtpNetDirectionType)(*(sbyte*)((byte*)pCombAction + 84));
                ctpNetCombActionField.Volume = *(int*)((byte*)pCombAction + 88);
                // CombDirection at 92 and HedgeFlag at 93 are adjacent single bytes, followed
                // immediately by a string at 94.
                ctpNetCombActionField.CombDirection = (CtpNetCombDirectionType)(*(sbyte*)((byte*)pCombAction + 92));
                ctpNetCombActionField.HedgeFlag = (CtpNetHedgeFlagType)(*(sbyte*)((byte*)pCombAction + 93));
                if ((IntPtr)((byte*)pCombAction + 94) != IntPtr.Zero)
                {
                    ctpNetCombActionField.ActionLocalID = new string((sbyte*)pCombAction + 94);
                }
                if ((IntPtr)((byte*)pCombAction + 107) != IntPtr.Zero)
                {
                    ctpNetCombActionField.ExchangeID = new string((sbyte*)pCombAction + 107);
                }
                if ((IntPtr)((byte*)pCombAction + 116) != IntPtr.Zero)
                {
                    ctpNetCombActionField.ParticipantID = new string((sbyte*)pCombAction + 116);
                }
                if ((IntPtr)((byte*)pCombAction + 127) != IntPtr.Zero)
                {
                    ctpNetCombActionField.ClientID = new string((sbyte*)pCombAction + 127);
                }
                if ((IntPtr)((byte*)pCombAction + 138) != IntPtr.Zero)
                {
                    ctpNetCombActionField.ExchangeInstID = new string((sbyte*)pCombAction + 138);
                }
                if ((IntPtr)((byte*)pCombAction + 169) != IntPtr.Zero)
                {
                    ctpNetCombActionField.TraderID = new string((sbyte*)pCombAction + 169);
                }
                // InstallID at 192 follows the trader id that starts at 169, so the int begins on
                // the next multiple of four after that string field.
                ctpNetCombActionField.InstallID = *(int*)((byte*)pCombAction + 192);
                ctpNetCombActionField.ActionStatus = (CtpNetOrderActionStatusType)(*(sbyte*)((byte*)pCombAction + 196));
                ctpNetCombActionField.NotifySequence = *(int*)((byte*)pCombAction + 200);
                if ((IntPtr)((byte*)pCombAction + 204) != IntPtr.Zero)
                {
                    ctpNetCombActionField.TradingDay = new string((sbyte*)pCombAction + 204);
                }
                // Four consecutive 4-byte ints, 216 through 228, are read in order with no gaps
                // between them.
                ctpNetCombActionField.SettlementID = *(int*)((byte*)pCombAction + 216);
                ctpNetCombActionField.SequenceNo = *(int*)((byte*)pCombAction + 220);
                ctpNetCombActionField.FrontID = *(int*)((byte*)pCombAction + 224);
                ctpNetCombActionField.SessionID = *(int*)((byte*)pCombAction + 228);
                if ((IntPtr)((byte*)pCombAction + 232) != IntPtr.Zero)
                {
                    ctpNetCombActionField.UserProductInfo = new string((sbyte*)pCombAction + 232);
                }
                if ((IntPtr)((byte*)pCombAction + 243) != IntPtr.Zero)
                {
                    // The status message starts at 243 and the IP address at 324, giving this text
                    // field up to 81 bytes.
                    ctpNetCombActionField.StatusMsg = new string((sbyte*)pCombAction + 243);
                }
                if ((IntPtr)((byte*)pCombAction + 324) != IntPtr.Zero)
                {
                    ctpNetCombActionField.IPAddress = new string((sbyte*)pCombAction + 324);
                }
                if ((IntPtr)((byte*)pCombAction + 340) != IntPtr.Zero)
                {
                    ctpNetCombActionField.MacAddress = new string((sbyte*)pCombAction + 340);
                }
                if ((IntPtr)((byte*)pCombAction + 361) != IntPtr.Zero)
                {
                    ctpNetCombActionField.ComTradeID = new string((sbyte*)pCombAction + 361);
                }
                if ((IntPtr)((byte*)pCombAction + 382) != IntPtr.Zero)
                {
                    ctpNetCombActionField.BranchID = new string((sbyte*)pCombAction + 382);
                }
                if ((IntPtr)((byte*)pCombAction + 391) != IntPtr.Zero)
                {
                    ctpNetCombActionField.InvestUnitID = new string((sbyte*)pCombAction + 391);
                }
            }
            // Raises with the record or null, together with the converted response info and the
            // pass-through request id and last flag.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryCombAction(ctpNetCombActionField, Module1.ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Converts one bank transfer serial response. Unlike the other records, it begins with an
    /// integer rather than a string and includes money amounts stored as doubles.
    /// </summary>
    internal static unsafe void HandleRspQryTransferSerial(Native.CTraderSpi* t, CThostFtdcTransferSerialField* pTransferSerial, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        // No work is done unless a managed handler for transfer serial responses is attached.
        if (!(GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryTransferSerial_delegate == null))
        {
            CtpNetTransferSerialField ctpNetTransferSerialField = null;
            if (pTransferSerial != null)
            {
                ctpNetTransferSerialField = new CtpNetTransferSerialField();
                // The record starts with a 4-byte int at offset 0, so the first string, the trade
                // date, begins at 4.
                ctpNetTransferSerialField.PlateSerial = *(int*)pTransferSerial;
                if ((IntPtr)((byte*)pTransferSerial + 4) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.TradeDate = new string((sbyte*)pTransferSerial + 4);
                }
                if ((IntPtr)((byte*)pTransferSerial + 13) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.TradingDay = new string((sbyte*)pTransferSerial + 13);
                }
                if ((IntPtr)((byte*)pTransferSerial + 22) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.TradeTime = new string((sbyte*)pTransferSerial + 22);
                }
                if ((IntPtr)((byte*)pTransferSerial + 31) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.TradeCode = new string((sbyte*)pTransferSerial + 31);
                }
                // SessionID at 40 follows the trade code that starts at 31; 40 is the next
                // multiple of four, which keeps this int aligned.
                ctpNetTransferSerialField.SessionID = *(int*)((byte*)pTransferSerial + 40);
                if ((IntPtr)((byte*)pTransferSerial + 44) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.BankID = new string((sbyte*)pTransferSerial + 44);
                }
                if ((IntPtr)((byte*)pTransferSerial + 48) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.BankBranchID = new string((sbyte*)pTransferSerial + 48);
                }
                // A one-byte account type at 53 sits between the bank branch id at 48 and the bank
                // account string at 54.
                ctpNetTransferSerialField.BankAccType = (CtpNetBankAccTypeType)(*(sbyte*)((byte*)pTransferSerial + 53));
                if ((IntPtr)((byte*)pTransferSerial + 54) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.BankAccount = new string((sbyte*)pTransferSerial + 54);
                }
                if ((IntPtr)((byte*)pTransferSerial + 95) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.BankSerial = new string((sbyte*)pTransferSerial + 95);
                }
                if ((IntPtr)((byte*)pTransferSerial + 108) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.BrokerID = new string((sbyte*)pTransferSerial + 108);
                }
                if ((IntPtr)((byte*)pTransferSerial + 119) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.BrokerBranchID = new string((sbyte*)pTransferSerial + 119);
                }
                // The futures account type byte at 150 comes directly after the broker branch id
                // region, and the account id string follows at 151.
                ctpNetTransferSerialField.FutureAccType = (CtpNetFutureAccTypeType)(*(sbyte*)((byte*)pTransferSerial + 150));
                if ((IntPtr)((byte*)pTransferSerial + 151) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.AccountID = new string((sbyte*)pTransferSerial + 151);
                }
                if ((IntPtr)((byte*)pTransferSerial + 164) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.InvestorID = new string((sbyte*)pTransferSerial + 164);
                }
                ctpNetTransferSerialField.FutureSerial = *(int*)((byte*)pTransferSerial + 180);
                ctpNetTransferSerialField.IdCardType = (CtpNetIdCardTypeType)(*(sbyte*)((byte*)pTransferSerial + 184));
                if ((IntPtr)((byte*)pTransferSerial + 185) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.IdentifiedCardNo = new string((sbyte*)pTransferSerial + 185);
                }
                if ((IntPtr)((byte*)pTransferSerial + 236) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.CurrencyID = new string((sbyte*)pTransferSerial + 236);
                }
                // Three consecutive doubles at 240, 248 and 256 hold the trade amount and the two
                // fees; each is read as raw 8 bytes, so 240 must stay 8-byte aligned after the
                // currency id at 236.
                ctpNetTransferSerialField.TradeAmount = *(double*)((byte*)pTransferSerial + 240);
                ctpNetTransferSerialField.CustFee = *(double*)((byte*)pTransferSerial + 248);
                ctpNetTransferSerialField.BrokerFee = *(double*)((byte*)pTransferSerial + 256);
                ctpNetTransferSerialField.AvailabilityFlag = (CtpNetAvailabilityFlagType)(*(sbyte*)((byte*)pTransferSerial + 264));
                if ((IntPtr)((byte*)pTransferSerial + 265) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.OperatorCode = new string((sbyte*)pTransferSerial + 265);
                }
                if ((IntPtr)((byte*)pTransferSerial + 282) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.BankNewAccount = new string((sbyte*)pTransferSerial + 282);
                }
                // The record carries its own error id and message, read from offsets 324 and 328,
                // separate from the response info converted for the event.
                ctpNetTransferSerialField.ErrorID = *(int*)((byte*)pTransferSerial + 324);
                if ((IntPtr)((byte*)pTransferSerial + 328) != IntPtr.Zero)
                {
                    ctpNetTransferSerialField.ErrorMsg = new string((sbyte*)pTransferSerial + 328);
                }
            }
            // The transfer record, possibly null, is raised with the converted response info,
            // request id and last-record flag.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryTransferSerial(ctpNetTransferSerialField, Module1.ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Converts one account registration response. Its layout opens with a date string instead of a
    /// broker id, and most of its fields are strings.
    /// </summary>
    internal static unsafe void HandleRspQryAccountregister(Native.CTraderSpi* t, CThostFtdcAccountregisterField* pAccountregister, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        // Returns early when no handler for account registration responses is attached.
        if (!(GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryAccountregister_delegate == null))
        {
            CtpNetAccountregisterField ctpNetAccountregisterField = null;
            if (pAccountregister != null)
            {
                ctpNetAccountregisterField = new CtpNetAccountregisterField();
                // The first field at offset 0 is the trade day string, and the bank id follows at
                // 9, so the date field can use at most 9 bytes including its terminator.
                ctpNetAccountregisterField.TradeDay = new string((sbyte*)pAccountregister);
                if ((IntPtr)((byte*)pAccountregister + 9) != IntPtr.Zero)
                {
                    ctpNetAccountregisterField.BankID = new string((sbyte*)pAccountregister + 9);
                }
                if ((IntPtr)((byte*)pAccountregister + 13) != IntPtr.Zero)
                {
                    ctpNetAccountregisterField.BankBranchID = new string((sbyte*)pAccountregister + 13);
                }
                if ((IntPtr)((byte*)pAccountregister + 18) != IntPtr.Zero)
                {
                    ctpNetAccountregisterField.BankAccount = new string((sbyte*)pAccountregister + 18);
                }
                if ((IntPtr)((byte*)pAccountregister + 59) != IntPtr.Zero)
                {
                    ctpNetAccountregisterField.BrokerID = new string((sbyte*)pAccountregister + 59);
                }
                if ((IntPtr)((byte*)pAccountregister + 70) != IntPtr.Zero)
                {
                    ctpNetAccountregisterField.BrokerBranchID = new string((sbyte*)pAccountregister + 70);
                }
                if ((IntPtr)((byte*)pAccountregister + 101) != IntPtr.Zero)
                {
                    ctpNetAccountregisterField.AccountID = new string((sbyte*)pAccountregister + 101);
                }
                // The id card type is one byte at 114, directly followed by the card number string
                // at 115.
                ctpNetAccountregisterField.IdCardType = (CtpNetIdCardTypeType)(*(sbyte*)((byte*)pAccountregister + 114));
                if ((IntPtr)((byte*)pAccountregister + 115) != IntPtr.Zero)
                {
                    ctpNetAccountregisterField.IdentifiedCardNo = new string((sbyte*)pAccountregister + 115);
                }
                if ((IntPtr)((byte*)pAccountregister + 166) != IntPtr.Zero)
                {
                    ctpNetAccountregisterField.CustomerName = new string((sbyte*)pAccountregister + 166);
                }
                if ((IntPtr)((byte*)pAccountregister + 217) != IntPtr.Zero)
                {
                    ctpNetAccountregisterField.CurrencyID = new string((sbyte*)pAccountregister + 217);
                }
                // One byte at 221, right after the currency id that begins at 217, selects the
                // open-or-destroy kind through a direct enum cast.
                ctpNetAccountregisterField.OpenOrDestroy = (CtpNetOpenOrDestroyType)(*(sbyte*)((byte*)pAccountregister + 221));
                if ((IntPtr)((byte*)pAccountregister + 222) != IntPtr.Zero)
                {
                    ctpNetAccountregisterField.RegDate = new string((sbyte*)pAccountregister + 222);
                }
                if ((IntPtr)((byte*)pAccountregister + 231) != IntPtr.Zero)
                {
                    ctpNetAccountregisterField.OutDate = new string((sbyte*)pAccountregister + 231);
                }
                // TID is a 4-byte int at 240, after the out date string that starts at 231, so it
                // lands on a multiple of four.
                ctpNetAccountregisterField.TID = *(int*)((byte*)pAccountregister + 240);
                // Two single-byte flags at 244 and 245 are cast straight to their enums, and the
                // long customer name string follows at 246.
                ctpNetAccountregisterField.CustType = (CtpNetCustTypeType)(*(sbyte*)((byte*)pAccountregister + 244));
                ctpNetAccountregisterField.BankAccType = (CtpNetBankAccTypeType)(*(sbyte*)((byte*)pAccountregister + 245));
                if ((IntPtr)((byte*)pAccountregister + 246) != IntPtr.Zero)
                {
                    ctpNetAccountregisterField.LongCustomerName = new string((sbyte*)pAccountregister + 246);
                }
            }
            // Raised with the registration record or null, plus converted response info and the
            // unchanged request id and last flag.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryAccountregister(ctpNetAccountregisterField, Module1.ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Handles the generic error callback, which carries only response info, a request id and the
    /// last flag, so there is no record to convert.
    /// </summary>
    internal static unsafe void HandleRspError(Native.CTraderSpi* t, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        // The root pointer is computed once and reused for both the delegate test and the raise,
        // using the same 4-byte offset as the other handlers.
        TraderAdapterRoot* root = (TraderAdapterRoot*)((byte*)t + 4);
        if (!(GetTraderAdapter(root).OnRspError_delegate == null))
        {
            // Only the converted response info and the pass-through values are raised; subscribers
            // get no data record for this event.
            GetTraderAdapter(root).raise_OnRspError(Module1.ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
}

/*
 * Turns native callback records for option self-close notices and rejections, combination-action
 * notices and rejections, and contract-bank query replies into managed objects, and hands each one
 * to the adapter's matching raise method. Each handler first finds the adapter root four bytes
 * past the native callback object and fetches the adapter through GetTraderAdapter. If the
 * matching delegate is null, the handler does nothing more, so no record is read unless something
 * will receive it. Otherwise every field is read at a fixed byte offset: character fields from the
 * bytes starting at that address, integers as four-byte reads, and flags as one byte cast to an
 * enum. The error and query handlers also pass the response info through ToRspInfoField.
 */
using System.Runtime.InteropServices;
internal unsafe partial class Module1
{
    /// <summary>
    /// Converts a self-close notice record, the longest layout here with fields up to offset 483,
    /// into a managed object and raises it. The root address is kept in a local so the delegate
    /// check and the final raise both use the same value. The native record is only read when the
    /// delegate is not null.
    /// </summary>
    internal static unsafe void OnRtnOptionSelfClose(Native.CTraderSpi* t, CThostFtdcOptionSelfCloseField* pOptionSelfClose)
    {
        // All six handlers in this class use the same four-byte offset from t, so any change to
        // this step applies to every one of them.
        TraderAdapterRoot* root = (TraderAdapterRoot*)((nint)t + 4);
        if (GetTraderAdapter(root).OnRtnOptionSelfClose_delegate is not null)
        {
            FenneLin.Ctp.CtpNet.CtpNetOptionSelfCloseField csOptionSelfClose = null;
            if (pOptionSelfClose is not null)
            {
                csOptionSelfClose = new();
                // BrokerID starts at offset zero, and its width follows from the next offset: it
                // spans bytes 0 to 10 because InvestorID starts at 11. Each character read
                // continues until a zero byte, so every field needs its terminator inside its own
                // span. Otherwise the value runs on into the next field. By the same gap rule,
                // InvestorID has 13 bytes (11 to 23) and InstrumentID has 31 bytes (24 to 54).
                csOptionSelfClose.BrokerID = new((sbyte*)pOptionSelfClose);
                if ((sbyte*)pOptionSelfClose + 11 is not null)
                {
                    csOptionSelfClose.InvestorID = new((sbyte*)pOptionSelfClose + 11);
                }
                if ((sbyte*)pOptionSelfClose + 24 is not null)
                {
                    csOptionSelfClose.InstrumentID = new((sbyte*)pOptionSelfClose + 24);
                }
                if ((sbyte*)pOptionSelfClose + 55 is not null)
                {
                    csOptionSelfClose.OptionSelfCloseRef = new((sbyte*)pOptionSelfClose + 55);
                }
                if ((sbyte*)pOptionSelfClose + 68 is not null)
                {
                    csOptionSelfClose.UserID = new((sbyte*)pOptionSelfClose + 68);
                }
                // Volume and RequestID are raw four-byte reads at 84 and 88, so UserID occupies 68
                // to 83. If an earlier offset moved, these reads would land on the wrong bytes
                // with no error raised.
                csOptionSelfClose.Volume = *((int*)((sbyte*)pOptionSelfClose + 84));
                csOptionSelfClose.RequestID = *((int*)((sbyte*)pOptionSelfClose + 88));
                if ((sbyte*)pOptionSelfClose + 92 is not null)
                {
                    csOptionSelfClose.BusinessUnit = new((sbyte*)pOptionSelfClose + 92);
                }
                // HedgeFlag and OptSelfCloseFlag are single bytes at 113 and 114, cast straight to
                // their enums. The cast does not check the value, so an unexpected byte becomes an
                // undefined enum member rather than failing.
                csOptionSelfClose.HedgeFlag = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*((sbyte*)pOptionSelfClose + 113));
                csOptionSelfClose.OptSelfCloseFlag = (FenneLin.Ctp.CtpNet.CtpNetOptSelfCloseFlagType)(*((sbyte*)pOptionSelfClose + 114));
                if ((sbyte*)pOptionSelfClose + 115 is not null)
                {
                    csOptionSelfClose.OptionSelfCloseLocalID = new((sbyte*)pOptionSelfClose + 115);
                }
                if ((sbyte*)pOptionSelfClose + 128 is not null)
                {
                    csOptionSelfClose.ExchangeID = new((sbyte*)pOptionSelfClose + 128);
                }
                if ((sbyte*)pOptionSelfClose + 137 is not null)
                {
                    csOptionSelfClose.ParticipantID = new((sbyte*)pOptionSelfClose + 137);
                }
                if ((sbyte*)pOptionSelfClose + 148 is not null)
                {
                    csOptionSelfClose.ClientID = new((sbyte*)pOptionSelfClose + 148);
                }
                if ((sbyte*)pOptionSelfClose + 159 is not null)
                {
                    csOptionSelfClose.ExchangeInstID = new((sbyte*)pOptionSelfClose + 159);
                }
                if ((sbyte*)pOptionSelfClose + 190 is not null)
                {
                    csOptionSelfClose.TraderID = new((sbyte*)pOptionSelfClose + 190);
                }
                // TraderID runs from 190 up to where InstallID begins at 212. OrderSubmitStatus
                // takes only byte 216, and the next integer read starts at 220, so bytes 217 to
                // 219 are skipped.
                csOptionSelfClose.InstallID = *((int*)((sbyte*)pOptionSelfClose + 212));
                csOptionSelfClose.OrderSubmitStatus = (FenneLin.Ctp.CtpNet.CtpNetOrderSubmitStatusType)(*((sbyte*)pOptionSelfClose + 216));
                csOptionSelfClose.NotifySequence = *((int*)((sbyte*)pOptionSelfClose + 220));
                if ((sbyte*)pOptionSelfClose + 224 is not null)
                {
                    csOptionSelfClose.TradingDay = new((sbyte*)pOptionSelfClose + 224);
                }
                // SettlementID at 236 bounds TradingDay to bytes 224 to 235.
                csOptionSelfClose.SettlementID = *((int*)((sbyte*)pOptionSelfClose + 236));
                if ((sbyte*)pOptionSelfClose + 240 is not null)
                {
                    csOptionSelfClose.OptionSelfCloseSysID = new((sbyte*)pOptionSelfClose + 240);
                }
                if ((sbyte*)pOptionSelfClose + 261 is not null)
                {
                    csOptionSelfClose.InsertDate = new((sbyte*)pOptionSelfClose + 261);
                }
                if ((sbyte*)pOptionSelfClose + 270 is not null)
                {
                    csOptionSelfClose.InsertTime = new((sbyte*)pOptionSelfClose + 270);
                }
                if ((sbyte*)pOptionSelfClose + 279 is not null)
                {
                    csOptionSelfClose.CancelTime = new((sbyte*)pOptionSelfClose + 279);
                }
                // ExecResult is one byte at 288, and ClearingPartID follows at 289 with no skipped
                // byte between them, unlike the gaps before the integer reads.
                csOptionSelfClose.ExecResult = (FenneLin.Ctp.CtpNet.CtpNetExecResultType)(*((sbyte*)pOptionSelfClose + 288));
                if ((sbyte*)pOptionSelfClose + 289 is not null)
                {
                    csOptionSelfClose.ClearingPartID = new((sbyte*)pOptionSelfClose + 289);
                }
                // SequenceNo, FrontID and SessionID are consecutive integers at 300, 304 and 308,
                // so ClearingPartID spans 289 to 299.
                csOptionSelfClose.SequenceNo = *((int*)((sbyte*)pOptionSelfClose + 300));
                csOptionSelfClose.FrontID = *((int*)((sbyte*)pOptionSelfClose + 304));
                csOptionSelfClose.SessionID = *((int*)((sbyte*)pOptionSelfClose + 308));
                if ((sbyte*)pOptionSelfClose + 312 is not null)
                {
                    csOptionSelfClose.UserProductInfo = new((sbyte*)pOptionSelfClose + 312);
                }
                if ((sbyte*)pOptionSelfClose + 323 is not null)
                {
                    // StatusMsg has the widest span in this record: 81 bytes, from 323 to 403,
                    // ending where ActiveUserID begins at 404.
                    csOptionSelfClose.StatusMsg = new((sbyte*)pOptionSelfClose + 323);
                }
                if ((sbyte*)pOptionSelfClose + 404 is not null)
                {
                    csOptionSelfClose.ActiveUserID = new((sbyte*)pOptionSelfClose + 404);
                }
                // BrokerOptionSelfCloseSeq at 420 bounds ActiveUserID to 404 to 419. It is the
                // last integer in the record; every field after it is read as characters.
                csOptionSelfClose.BrokerOptionSelfCloseSeq = *((int*)((sbyte*)pOptionSelfClose + 420));
                if ((sbyte*)pOptionSelfClose + 424 is not null)
                {
                    csOptionSelfClose.BranchID = new((sbyte*)pOptionSelfClose + 424);
                }
                if ((sbyte*)pOptionSelfClose + 433 is not null)
                {
                    csOptionSelfClose.InvestUnitID = new((sbyte*)pOptionSelfClose + 433);
                }
                if ((sbyte*)pOptionSelfClose + 450 is not null)
                {
                    csOptionSelfClose.AccountID = new((sbyte*)pOptionSelfClose + 450);
                }
                if ((sbyte*)pOptionSelfClose + 463 is not null)
                {
                    // CurrencyID has only four bytes, 463 to 466, before IPAddress starts at 467.
                    csOptionSelfClose.CurrencyID = new((sbyte*)pOptionSelfClose + 463);
                }
                if ((sbyte*)pOptionSelfClose + 467 is not null)
                {
                    csOptionSelfClose.IPAddress = new((sbyte*)pOptionSelfClose + 467);
                }
                if ((sbyte*)pOptionSelfClose + 483 is not null)
                {
                    csOptionSelfClose.MacAddress = new((sbyte*)pOptionSelfClose + 483);
                }
            }
            // The event is raised whether or not the native pointer was null. A null pointer
            // reaches subscribers as a null argument.
            GetTraderAdapter(root).raise_OnRtnOptionSelfClose(csOptionSelfClose);
        }
    }
    /// <summary>
    /// Handles a rejected self-close insert. The input record has a shorter layout than the notice
    /// record, so offsets from byte 115 onward differ from OnRtnOptionSelfClose. ExchangeID here is at 115, where OnRtnOptionSelfClose
    /// reads OptionSelfCloseLocalID.
    /// </summary>
    internal static unsafe void OnErrRtnOptionSelfCloseInsert(Native.CTraderSpi* t, CThostFtdcInputOptionSelfCloseField* pInputOptionSelfClose, CThostFtdcRspInfoField* pRspInfo)
    {
        // The root address is computed here and again for the raise, rather than kept in a local
        // as in OnRtnOptionSelfClose. Both computations start from the same t, so they give the
        // same address.
        if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4)).OnErrRtnOptionSelfCloseInsert_delegate is not null)
        {
            FenneLin.Ctp.CtpNet.CtpNetInputOptionSelfCloseField csInputOptionSelfClose = null;
            if (pInputOptionSelfClose is not null)
            {
                csInputOptionSelfClose = new();
                // Offsets 0 through 114, BrokerID through OptSelfCloseFlag, match
                // OnRtnOptionSelfClose field for field. A change to that shared prefix has to be
                // made in both handlers.
                csInputOptionSelfClose.BrokerID = new((sbyte*)pInputOptionSelfClose);
                if ((sbyte*)pInputOptionSelfClose + 11 is not null)
                {
                    csInputOptionSelfClose.InvestorID = new((sbyte*)pInputOptionSelfClose + 11);
                }
                if ((sbyte*)pInputOptionSelfClose + 24 is not null)
                {
                    csInputOptionSelfClose.InstrumentID = new((sbyte*)pInputOptionSelfClose + 24);
                }
                if ((sbyte*)pInputOptionSelfClose + 55 is not null)
                {
                    csInputOptionSelfClose.OptionSelfCloseRef = new((sbyte*)pInputOptionSelfClose + 55);
                }
                if ((sbyte*)pInputOptionSelfClose + 68 is not null)
                {
                    csInputOptionSelfClose.UserID = new((sbyte*)pInputOptionSelfClose + 68);
                }
                csInputOptionSelfClose.Volume = *((int*)((sbyte*)pInputOptionSelfClose + 84));
                csInputOptionSelfClose.RequestID = *((int*)((sbyte*)pInputOptionSelfClose + 88));
                if ((sbyte*)pInputOptionSelfClose + 92 is not null)
                {
                    csInputOptionSelfClose.BusinessUnit = new((sbyte*)pInputOptionSelfClose + 92);
                }
                csInputOptionSelfClose.HedgeFlag = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*((sbyte*)pInputOptionSelfClose + 113));
                csInputOptionSelfClose.OptSelfCloseFlag = (FenneLin.Ctp.CtpNet.CtpNetOptSelfCloseFlagType)(*((sbyte*)pInputOptionSelfClose + 114));
                if ((sbyte*)pInputOptionSelfClose + 115 is not null)
                {
                    csInputOptionSelfClose.ExchangeID = new((sbyte*)pInputOptionSelfClose + 115);
                }
                // InvestUnitID at 124 means ExchangeID spans 115 to 123, nine bytes. This is the
                // same width it has in the notice record, 128 to 136.
                if ((sbyte*)pInputOptionSelfClose + 124 is not null)
                {
                    csInputOptionSelfClose.InvestUnitID = new((sbyte*)pInputOptionSelfClose + 124);
                }
                if ((sbyte*)pInputOptionSelfClose + 141 is not null)
                {
                    csInputOptionSelfClose.AccountID = new((sbyte*)pInputOptionSelfClose + 141);
                }
                // CurrencyID spans 154 to 157, four bytes, matching its width in the notice
                // record.
                if ((sbyte*)pInputOptionSelfClose + 154 is not null)
                {
                    csInputOptionSelfClose.CurrencyID = new((sbyte*)pInputOptionSelfClose + 154);
                }
                // ClientID comes after CurrencyID here, at 158. In the notice record it sits at
                // 148 between ParticipantID and ExchangeInstID. The assignments follow this
                // record's byte order, not the notice record's.
                if ((sbyte*)pInputOptionSelfClose + 158 is not null)
                {
                    csInputOptionSelfClose.ClientID = new((sbyte*)pInputOptionSelfClose + 158);
                }
                if ((sbyte*)pInputOptionSelfClose + 169 is not null)
                {
                    csInputOptionSelfClose.IPAddress = new((sbyte*)pInputOptionSelfClose + 169);
                }
                if ((sbyte*)pInputOptionSelfClose + 185 is not null)
                {
                    // MacAddress at 185 is the last field. There are no integers after RequestID
                    // in this layout, so every field past offset 114 is read as characters.
                    csInputOptionSelfClose.MacAddress = new((sbyte*)pInputOptionSelfClose + 185);
                }
            }
            // The response info is passed through ToRspInfoField as it stands, whether or not the input record
            // was null.
            GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4)).raise_OnErrRtnOptionSelfCloseInsert(csInputOptionSelfClose, ToRspInfoField(pRspInfo));
        }
    }
    /// <summary>
    /// Converts a rejected self-close action record and raises it with the converted response info.
    /// This layout shares only BrokerID and InvestorID with the other self-close records. From
    /// offset 24 on, the fields come in a different order, so none of its offsets can be copied
    /// from the neighbouring handlers.
    /// </summary>
    internal static unsafe void OnErrRtnOptionSelfCloseAction(Native.CTraderSpi* t, CThostFtdcOptionSelfCloseActionField* pOptionSelfCloseAction, CThostFtdcRspInfoField* pRspInfo)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4)).OnErrRtnOptionSelfCloseAction_delegate is not null)
        {
            FenneLin.Ctp.CtpNet.CtpNetOptionSelfCloseActionField csOptionSelfCloseAction = null;
            if (pOptionSelfCloseAction is not null)
            {
                csOptionSelfCloseAction = new();
                csOptionSelfCloseAction.BrokerID = new((sbyte*)pOptionSelfCloseAction);
                if ((sbyte*)pOptionSelfCloseAction + 11 is not null)
                {
                    csOptionSelfCloseAction.InvestorID = new((sbyte*)pOptionSelfCloseAction + 11);
                }
                // OptionSelfCloseActionRef is a four-byte integer at 24. OptionSelfCloseRef here
                // is read as characters from 28 to 43, whereas the other self-close records have
                // it at 55.
                csOptionSelfCloseAction.OptionSelfCloseActionRef = *((int*)((sbyte*)pOptionSelfCloseAction + 24));
                if ((sbyte*)pOptionSelfCloseAction + 28 is not null)
                {
                    csOptionSelfCloseAction.OptionSelfCloseRef = new((sbyte*)pOptionSelfCloseAction + 28);
                }
                // RequestID, FrontID and SessionID are consecutive integers at 44, 48 and 52,
                // which is why ExchangeID begins at 56.
                csOptionSelfCloseAction.RequestID = *((int*)((sbyte*)pOptionSelfCloseAction + 44));
                csOptionSelfCloseAction.FrontID = *((int*)((sbyte*)pOptionSelfCloseAction + 48));
                csOptionSelfCloseAction.SessionID = *((int*)((sbyte*)pOptionSelfCloseAction + 52));
                if ((sbyte*)pOptionSelfCloseAction + 56 is not null)
                {
                    csOptionSelfCloseAction.ExchangeID = new((sbyte*)pOptionSelfCloseAction + 56);
                }
                if ((sbyte*)pOptionSelfCloseAction + 65 is not null)
                {
                    csOptionSelfCloseAction.OptionSelfCloseSysID = new((sbyte*)pOptionSelfCloseAction + 65);
                }
                // ActionFlag is a single byte at 86, which bounds OptionSelfCloseSysID to 65 to
                // 85. That is 21 bytes, the same width it has in the notice record at 240 to 260.
                csOptionSelfCloseAction.ActionFlag = (FenneLin.Ctp.CtpNet.CtpNetActionFlagType)(*((sbyte*)pOptionSelfCloseAction + 86));
                if ((sbyte*)pOptionSelfCloseAction + 87 is not null)
                {
                    csOptionSelfCloseAction.ActionDate = new((sbyte*)pOptionSelfCloseAction + 87);
                }
                if ((sbyte*)pOptionSelfCloseAction + 96 is not null)
                {
                    csOptionSelfCloseAction.ActionTime = new((sbyte*)pOptionSelfCloseAction + 96);
                }
                if ((sbyte*)pOptionSelfCloseAction + 105 is not null)
                {
                    csOptionSelfCloseAction.TraderID = new((sbyte*)pOptionSelfCloseAction + 105);
                }
                // InstallID at 128 is the last integer in this record, and TraderID runs from 105
                // up to it.
                csOptionSelfCloseAction.InstallID = *((int*)((sbyte*)pOptionSelfCloseAction + 128));
                if ((sbyte*)pOptionSelfCloseAction + 132 is not null)
                {
                    csOptionSelfCloseAction.OptionSelfCloseLocalID = new((sbyte*)pOptionSelfCloseAction + 132);
                }
                if ((sbyte*)pOptionSelfCloseAction + 145 is not null)
                {
                    csOptionSelfCloseAction.ActionLocalID = new((sbyte*)pOptionSelfCloseAction + 145);
                }
                if ((sbyte*)pOptionSelfCloseAction + 158 is not null)
                {
                    csOptionSelfCloseAction.ParticipantID = new((sbyte*)pOptionSelfCloseAction + 158);
                }
                if ((sbyte*)pOptionSelfCloseAction + 169 is not null)
                {
                    csOptionSelfCloseAction.ClientID = new((sbyte*)pOptionSelfCloseAction + 169);
                }
                if ((sbyte*)pOptionSelfCloseAction + 180 is not null)
                {
                    csOptionSelfCloseAction.BusinessUnit = new((sbyte*)pOptionSelfCloseAction + 180);
                }
                // OrderActionStatus is a single byte at 201, between BusinessUnit (180 to 200) and
                // UserID at 202.
                csOptionSelfCloseAction.OrderActionStatus = (FenneLin.Ctp.CtpNet.CtpNetOrderActionStatusType)(*((sbyte*)pOptionSelfCloseAction + 201));
                if ((sbyte*)pOptionSelfCloseAction + 202 is not null)
                {
                    csOptionSelfCloseAction.UserID = new((sbyte*)pOptionSelfCloseAction + 202);
                }
                if ((sbyte*)pOptionSelfCloseAction + 218 is not null)
                {
                    csOptionSelfCloseAction.StatusMsg = new((sbyte*)pOptionSelfCloseAction + 218);
                }
                if ((sbyte*)pOptionSelfCloseAction + 299 is not null)
                {
                    // In this layout InstrumentID sits near the end at 299, not at 24 as in the
                    // other self-close and combination records. It still spans 31 bytes, up to
                    // BranchID at 330.
                    csOptionSelfCloseAction.InstrumentID = new((sbyte*)pOptionSelfCloseAction + 299);
                }
                if ((sbyte*)pOptionSelfCloseAction + 330 is not null)
                {
                    csOptionSelfCloseAction.BranchID = new((sbyte*)pOptionSelfCloseAction + 330);
                }
                if ((sbyte*)pOptionSelfCloseAction + 339 is not null)
                {
                    csOptionSelfCloseAction.InvestUnitID = new((sbyte*)pOptionSelfCloseAction + 339);
                }
                if ((sbyte*)pOptionSelfCloseAction + 356 is not null)
                {
                    csOptionSelfCloseAction.IPAddress = new((sbyte*)pOptionSelfCloseAction + 356);
                }
                if ((sbyte*)pOptionSelfCloseAction + 372 is not null)
                {
                    csOptionSelfCloseAction.MacAddress = new((sbyte*)pOptionSelfCloseAction + 372);
                }
            }
            // A null action pointer is raised as a null first argument. The response info is
            // passed through ToRspInfoField whenever the delegate is not null.
            GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4)).raise_OnErrRtnOptionSelfCloseAction(csOptionSelfCloseAction, ToRspInfoField(pRspInfo));
        }
    }
    /// <summary>
    /// Converts a combination-action notice record and raises it, keeping the root address in a
    /// local for both the check and the raise. Direction is a single byte at 84 and Volume is read
    /// at 88, so bytes 85 to 87 are skipped.
    /// </summary>
    internal static unsafe void OnRtnCombAction(Native.CTraderSpi* t, CThostFtdcCombActionField* pCombAction)
    {
        TraderAdapterRoot* root = (TraderAdapterRoot*)((nint)t + 4);
        if (GetTraderAdapter(root).OnRtnCombAction_delegate is not null)
        {
            FenneLin.Ctp.CtpNet.CtpNetCombActionField csCombAction = null;
            if (pCombAction is not null)
            {
                csCombAction = new();
                csCombAction.BrokerID = new((sbyte*)pCombAction);
                if ((sbyte*)pCombAction + 11 is not null)
                {
                    csCombAction.InvestorID = new((sbyte*)pCombAction + 11);
                }
                if ((sbyte*)pCombAction + 24 is not null)
                {
                    csCombAction.InstrumentID = new((sbyte*)pCombAction + 24);
                }
                if ((sbyte*)pCombAction + 55 is not null)
                {
                    csCombAction.CombActionRef = new((sbyte*)pCombAction + 55);
                }
                if ((sbyte*)pCombAction + 68 is not null)
                {
                    csCombAction.UserID = new((sbyte*)pCombAction + 68);
                }
                csCombAction.Direction = (FenneLin.Ctp.CtpNet.CtpNetDirectionType)(*((sbyte*)pCombAction + 84));
                csCombAction.Volume = *((int*)((sbyte*)pCombAction + 88));
                // CombDirection and HedgeFlag are adjacent single bytes at 92 and 93, each cast to
                // its enum without any range check. ActionLocalID follows directly at 94.
                csCombAction.CombDirection = (FenneLin.Ctp.CtpNet.CtpNetCombDirectionType)(*((sbyte*)pCombAction + 92));
                csCombAction.HedgeFlag = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*((sbyte*)pCombAction + 93));
                if ((sbyte*)pCombAction + 94 is not null)
                {
                    csCombAction.ActionLocalID = new((sbyte*)pCombAction + 94);
                }
                if ((sbyte*)pCombAction + 107 is not null)
                {
                    csCombAction.ExchangeID = new((sbyte*)pCombAction + 107);
                }
                if ((sbyte*)pCombAction + 116 is not null)
                {
                    csCombAction.ParticipantID = new((sbyte*)pCombAction + 116);
                }
                if ((sbyte*)pCombAction + 127 is not null)
                {
                    csCombAction.ClientID = new((sbyte*)pCombAction + 127);
                }
                if ((sbyte*)pCombAction + 138 is not null)
                {
                    csCombAction.ExchangeInstID = new((sbyte*)pCombAction + 138);
                }
                if ((sbyte*)pCombAction + 169 is not null)
                {
                    csCombAction.TraderID = new((sbyte*)pCombAction + 169);
                }
                // InstallID at 192 bounds TraderID to 169 to 191. ActionStatus then takes only
                // byte 196, and NotifySequence resumes at 200, skipping 197 to 199.
                csCombAction.InstallID = *((int*)((sbyte*)pCombAction + 192));
                csCombAction.ActionStatus = (FenneLin.Ctp.CtpNet.CtpNetOrderActionStatusType)(*((sbyte*)pCombAction + 196));
                csCombAction.NotifySequence = *((int*)((sbyte*)pCombAction + 200));
                if ((sbyte*)pCombAction + 204 is not null)
                {
                    csCombAction.TradingDay = new((sbyte*)pCombAction + 204);
                }
                // Four integers follow in sequence, from SettlementID at 216 through SessionID at
                // 228. So TradingDay spans 204 to 215, and UserProductInfo starts at 232.
                csCombAction.SettlementID = *((int*)((sbyte*)pCombAction + 216));
                csCombAction.SequenceNo = *((int*)((sbyte*)pCombAction + 220));
                csCombAction.FrontID = *((int*)((sbyte*)pCombAction + 224));
                csCombAction.SessionID = *((int*)((sbyte*)pCombAction + 228));
                if ((sbyte*)pCombAction + 232 is not null)
                {
                    csCombAction.UserProductInfo = new((sbyte*)pCombAction + 232);
                }
                if ((sbyte*)pCombAction + 243 is not null)
                {
                    // StatusMsg spans 243 to 323, 81 bytes, the same width as in the self-close
                    // notice record.
                    csCombAction.StatusMsg = new((sbyte*)pCombAction + 243);
                }
                if ((sbyte*)pCombAction + 324 is not null)
                {
                    csCombAction.IPAddress = new((sbyte*)pCombAction + 324);
                }
                if ((sbyte*)pCombAction + 340 is not null)
                {
                    csCombAction.MacAddress = new((sbyte*)pCombAction + 340);
                }
                if ((sbyte*)pCombAction + 361 is not null)
                {
                    // ComTradeID, BranchID and InvestUnitID come after the address fields in this
                    // record. In the self-close notice, BranchID comes before them. The
                    // assignments here follow this record's own byte order.
                    csCombAction.ComTradeID = new((sbyte*)pCombAction + 361);
                }
                if ((sbyte*)pCombAction + 382 is not null)
                {
                    csCombAction.BranchID = new((sbyte*)pCombAction + 382);
                }
                if ((sbyte*)pCombAction + 391 is not null)
                {
                    csCombAction.InvestUnitID = new((sbyte*)pCombAction + 391);
                }
            }
            GetTraderAdapter(root).raise_OnRtnCombAction(csCombAction);
        }
    }
    /// <summary>
    /// Converts a rejected combination-action input record and raises it with the converted
    /// response info. The shared prefix with OnRtnCombAction ends at HedgeFlag. After that, this
    /// record carries only ExchangeID, IPAddress, MacAddress and InvestUnitID, and no integer
    /// fields past Volume.
    /// </summary>
    internal static unsafe void OnErrRtnCombActionInsert(Native.CTraderSpi* t, CThostFtdcInputCombActionField* pInputCombAction, CThostFtdcRspInfoField* pRspInfo)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4)).OnErrRtnCombActionInsert_delegate is not null)
        {
            FenneLin.Ctp.CtpNet.CtpNetInputCombActionField csInputCombAction = null;
            if (pInputCombAction is not null)
            {
                csInputCombAction = new();
                csInputCombAction.BrokerID = new((sbyte*)pInputCombAction);
                if ((sbyte*)pInputCombAction + 11 is not null)
                {
                    csInputCombAction.InvestorID = new((sbyte*)pInputCombAction + 11);
                }
                if ((sbyte*)pInputCombAction + 24 is not null)
                {
                    csInputCombAction.InstrumentID = new((sbyte*)pInputCombAction + 24);
                }
                if ((sbyte*)pInputCombAction + 55 is not null)
                {
                    csInputCombAction.CombActionRef = new((sbyte*)pInputCombAction + 55);
                }
                if ((sbyte*)pInputCombAction + 68 is not null)
                {
                    csInputCombAction.UserID = new((sbyte*)pInputCombAction + 68);
                }
                // These are the same offsets as in OnRtnCombAction: Direction at 84, Volume at 88,
                // CombDirection at 92 and HedgeFlag at 93.
                csInputCombAction.Direction = (FenneLin.Ctp.CtpNet.CtpNetDirectionType)(*((sbyte*)pInputCombAction + 84));
                csInputCombAction.Volume = *((int*)((sbyte*)pInputCombAction + 88));
                csInputCombAction.CombDirection = (FenneLin.Ctp.CtpNet.CtpNetCombDirectionType)(*((sbyte*)pInputCombAction + 92));
                csInputCombAction.HedgeFlag = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*((sbyte*)pInputCombAction + 93));
                if ((sbyte*)pInputCombAction + 94 is not null)
                {
                    // ExchangeID starts at 94 here, where OnRtnCombAction reads ActionLocalID.
                    csInputCombAction.ExchangeID = new((sbyte*)pInputCombAction + 94);
                }
                // ExchangeID spans 94 to 102, nine bytes, matching its width in the other layouts.
                if ((sbyte*)pInputCombAction + 103 is not null)
                {
                    csInputCombAction.IPAddress = new((sbyte*)pInputCombAction + 103);
                }
                if ((sbyte*)pInputCombAction + 119 is not null)
                {
                    csInputCombAction.MacAddress = new((sbyte*)pInputCombAction + 119);
                }
                // MacAddress spans 119 to 139, the same 21 bytes as in OnRtnCombAction.
                // InvestUnitID, starting at 140, is the final field, so its end depends only on
                // its terminating zero byte.
                if ((sbyte*)pInputCombAction + 140 is not null)
                {
                    csInputCombAction.InvestUnitID = new((sbyte*)pInputCombAction + 140);
                }
            }
            GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4)).raise_OnErrRtnCombActionInsert(csInputCombAction, ToRspInfoField(pRspInfo));
        }
    }
    /// <summary>
    /// Delivers one row of a contract-bank query reply. nRequestID and bIsLast are passed on
    /// unchanged. Because of the U1 marshalling attribute, bIsLast crosses the native boundary as a
    /// one-byte value.
    /// </summary>
    internal static unsafe void OnRspQryContractBank(Native.CTraderSpi* t, CThostFtdcContractBankField* pContractBank, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4)).OnRspQryContractBank_delegate is not null)
        {
            FenneLin.Ctp.CtpNet.CtpNetContractBankField csContractBank = null;
            if (pContractBank is not null)
            {
                csContractBank = new();
                csContractBank.BrokerID = new((sbyte*)pContractBank);
                if ((sbyte*)pContractBank + 11 is not null)
                {
                    // BankID spans 11 to 14 and BankBrchID spans 15 to 19, four and five bytes.
                    // BankName starts at 20 and is the last field read.
                    csContractBank.BankID = new((sbyte*)pContractBank + 11);
                }
                if ((sbyte*)pContractBank + 15 is not null)
                {
                    csContractBank.BankBrchID = new((sbyte*)pContractBank + 15);
                }
                if ((sbyte*)pContractBank + 20 is not null)
                {
                    csContractBank.BankName = new((sbyte*)pContractBank + 20);
                }
            }
            // If pContractBank was null, the row is raised as null, but the request ID and the
            // last-row flag still reach the subscriber.
            GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4)).raise_OnRspQryContractBank(csContractBank, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
}

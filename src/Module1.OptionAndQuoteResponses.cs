/*
 * Converts trader-side response callbacks into managed events: exercise order insert and action,
 * quote request, quote insert and action, batch order action, option self-close insert and action,
 * and combination action. Each method receives a pointer to the native SPI object and finds the
 * owning trader adapter at four bytes past that pointer. If the adapter's matching delegate is
 * null, the method returns and converts nothing. Otherwise it copies the native request struct
 * field by field from fixed byte offsets, reading zero-terminated strings, ints, doubles and
 * one-byte codes into a new CtpNet field object. That object, the converted response info, the
 * request id and the last-in-batch flag then go to the adapter's matching raise method.
 */
using System;
using System.Runtime.InteropServices;

using CtpNetInputExecOrderField = FenneLin.Ctp.CtpNet.CtpNetInputExecOrderField;
using CtpNetInputExecOrderActionField = FenneLin.Ctp.CtpNet.CtpNetInputExecOrderActionField;
using CtpNetInputForQuoteField = FenneLin.Ctp.CtpNet.CtpNetInputForQuoteField;
using CtpNetInputQuoteField = FenneLin.Ctp.CtpNet.CtpNetInputQuoteField;
using CtpNetInputQuoteActionField = FenneLin.Ctp.CtpNet.CtpNetInputQuoteActionField;
using CtpNetInputBatchOrderActionField = FenneLin.Ctp.CtpNet.CtpNetInputBatchOrderActionField;
using CtpNetInputOptionSelfCloseField = FenneLin.Ctp.CtpNet.CtpNetInputOptionSelfCloseField;
using CtpNetInputOptionSelfCloseActionField = FenneLin.Ctp.CtpNet.CtpNetInputOptionSelfCloseActionField;
using CtpNetInputCombActionField = FenneLin.Ctp.CtpNet.CtpNetInputCombActionField;

using CtpNetOffsetFlagType = FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType;
using CtpNetHedgeFlagType = FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType;
using CtpNetActionTypeType = FenneLin.Ctp.CtpNet.CtpNetActionTypeType;
using CtpNetPosiDirectionType = FenneLin.Ctp.CtpNet.CtpNetPosiDirectionType;
using CtpNetExecOrderPositionFlagType = FenneLin.Ctp.CtpNet.CtpNetExecOrderPositionFlagType;
using CtpNetExecOrderCloseFlagType = FenneLin.Ctp.CtpNet.CtpNetExecOrderCloseFlagType;
using CtpNetActionFlagType = FenneLin.Ctp.CtpNet.CtpNetActionFlagType;

using CtpNetOptSelfCloseFlagType = FenneLin.Ctp.CtpNet.CtpNetOptSelfCloseFlagType;
using CtpNetDirectionType = FenneLin.Ctp.CtpNet.CtpNetDirectionType;
using CtpNetCombDirectionType = FenneLin.Ctp.CtpNet.CtpNetCombDirectionType;

using Native;

internal partial class Module1
{
    /// <summary>
    /// Handles the response to an exercise order insert. Each string's buffer size is the distance
    /// to the next offset. For example, InvestorID at 11 and InstrumentID at 24 give InvestorID 13
    /// bytes. The bool parameter is marshalled as a single byte.
    /// </summary>
    internal static unsafe void OnRspExecOrderInsert (CTraderSpi* t, CThostFtdcInputExecOrderField* pInputExecOrder, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        // The adapter is found at the SPI pointer plus 4 bytes. When no handler delegate is set,
        // the method returns without reading either native struct, so no managed objects are
        // allocated.
        if (GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).OnRspExecOrderInsert_delegate != null)
        {
            // This stays null when the native pointer is null, and the handler then receives null
            // rather than an empty object.
            var pInputExecOrder_ = ((CtpNetInputExecOrderField)null);

            if ((pInputExecOrder != null))
            {
                pInputExecOrder_ = new CtpNetInputExecOrderField();

                // BrokerID starts at offset 0, so the struct pointer itself is read. The string
                // constructor copies bytes up to the first zero byte, so a buffer with no
                // terminator would run on into the next field.
                pInputExecOrder_.BrokerID = (new string((sbyte*)(pInputExecOrder)));

                if ((((IntPtr)pInputExecOrder) + 11) != IntPtr.Zero)
                {
                    pInputExecOrder_.InvestorID = (new string((sbyte*)(((IntPtr)pInputExecOrder) + 11)));
                }


                if ((((IntPtr)pInputExecOrder) + 24) != IntPtr.Zero)
                {
                    // InstrumentID spans 24 to 55, 31 bytes. It is followed by ExecOrderRef at 55
                    // to 68 (13 bytes) and UserID at 68 to 84 (16 bytes).
                    pInputExecOrder_.InstrumentID = (new string((sbyte*)(((IntPtr)pInputExecOrder) + 24)));
                }


                if ((((IntPtr)pInputExecOrder) + 55) != IntPtr.Zero)
                {
                    pInputExecOrder_.ExecOrderRef = (new string((sbyte*)(((IntPtr)pInputExecOrder) + 55)));
                }


                if ((((IntPtr)pInputExecOrder) + 68) != IntPtr.Zero)
                {
                    pInputExecOrder_.UserID = (new string((sbyte*)(((IntPtr)pInputExecOrder) + 68)));
                }

                // Volume is read as a 4-byte int at 84, directly after UserID ends. RequestID
                // follows as the next int at 88.
                pInputExecOrder_.Volume = ((int)*((int*)(((IntPtr)pInputExecOrder) + 84)));

                pInputExecOrder_.RequestID = ((int)*((int*)(((IntPtr)pInputExecOrder) + 88)));

                if ((((IntPtr)pInputExecOrder) + 92) != IntPtr.Zero)
                {
                    // BusinessUnit spans 92 to 113, 21 bytes, and the run of single-byte codes
                    // starts right after it.
                    pInputExecOrder_.BusinessUnit = (new string((sbyte*)(((IntPtr)pInputExecOrder) + 92)));
                }

                // Each flag is one byte holding a character code. Casting it to the enum keeps
                // that code as the enum's numeric value, and C# does not check that the value is a
                // defined member, so an unexpected code converts without error.
                pInputExecOrder_.OffsetFlag = ((CtpNetOffsetFlagType)(*((sbyte*)(((IntPtr)pInputExecOrder) + 113))));

                pInputExecOrder_.HedgeFlag = ((CtpNetHedgeFlagType)(*((sbyte*)(((IntPtr)pInputExecOrder) + 114))));

                pInputExecOrder_.ActionType = ((CtpNetActionTypeType)(*((sbyte*)(((IntPtr)pInputExecOrder) + 115))));

                pInputExecOrder_.PosiDirection = ((CtpNetPosiDirectionType)(*((sbyte*)(((IntPtr)pInputExecOrder) + 116))));

                // ReservePositionFlag and CloseFlag finish the six consecutive flag bytes from 113
                // through 118.
                pInputExecOrder_.ReservePositionFlag = ((CtpNetExecOrderPositionFlagType)(*((sbyte*)(((IntPtr)pInputExecOrder) + 117))));

                pInputExecOrder_.CloseFlag = ((CtpNetExecOrderCloseFlagType)(*((sbyte*)(((IntPtr)pInputExecOrder) + 118))));

                if ((((IntPtr)pInputExecOrder) + 119) != IntPtr.Zero)
                {
                    // ExchangeID spans 119 to 128, 9 bytes. InvestUnitID follows at 128 to 145, 17
                    // bytes.
                    pInputExecOrder_.ExchangeID = (new string((sbyte*)(((IntPtr)pInputExecOrder) + 119)));
                }


                if ((((IntPtr)pInputExecOrder) + 128) != IntPtr.Zero)
                {
                    pInputExecOrder_.InvestUnitID = (new string((sbyte*)(((IntPtr)pInputExecOrder) + 128)));
                }


                if ((((IntPtr)pInputExecOrder) + 145) != IntPtr.Zero)
                {
                    // AccountID spans 145 to 158, 13 bytes. CurrencyID is short, 158 to 162, only
                    // 4 bytes.
                    pInputExecOrder_.AccountID = (new string((sbyte*)(((IntPtr)pInputExecOrder) + 145)));
                }


                if ((((IntPtr)pInputExecOrder) + 158) != IntPtr.Zero)
                {
                    pInputExecOrder_.CurrencyID = (new string((sbyte*)(((IntPtr)pInputExecOrder) + 158)));
                }


                if ((((IntPtr)pInputExecOrder) + 162) != IntPtr.Zero)
                {
                    // ClientID spans 162 to 173, 11 bytes, and IPAddress follows with 16 bytes up
                    // to 189.
                    pInputExecOrder_.ClientID = (new string((sbyte*)(((IntPtr)pInputExecOrder) + 162)));
                }


                if ((((IntPtr)pInputExecOrder) + 173) != IntPtr.Zero)
                {
                    pInputExecOrder_.IPAddress = (new string((sbyte*)(((IntPtr)pInputExecOrder) + 173)));
                }


                if ((((IntPtr)pInputExecOrder) + 189) != IntPtr.Zero)
                {
                    // MacAddress is the last field read, so its length is bounded here only by its
                    // terminating zero byte.
                    pInputExecOrder_.MacAddress = (new string((sbyte*)(((IntPtr)pInputExecOrder) + 189)));
                }
            }

            // The adapter is looked up a second time. The converted object, ToRspInfoField's
            // result for the response info pointer, and the unchanged nRequestID and bIsLast are
            // passed to its raise method.
            GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).raise_OnRspExecOrderInsert(pInputExecOrder_, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Handles the response to an action on an exercise order. The layout mixes ints between
    /// strings, so the offsets change step size where an int appears.
    /// </summary>
    internal static unsafe void OnRspExecOrderAction (CTraderSpi* t, CThostFtdcInputExecOrderActionField* pInputExecOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).OnRspExecOrderAction_delegate != null)
        {
            var pInputExecOrderAction_ = ((CtpNetInputExecOrderActionField)null);

            if ((pInputExecOrderAction != null))
            {
                pInputExecOrderAction_ = new CtpNetInputExecOrderActionField();

                pInputExecOrderAction_.BrokerID = (new string((sbyte*)(pInputExecOrderAction)));

                if ((((IntPtr)pInputExecOrderAction) + 11) != IntPtr.Zero)
                {
                    pInputExecOrderAction_.InvestorID = (new string((sbyte*)(((IntPtr)pInputExecOrderAction) + 11)));
                }

                // ExecOrderActionRef is a 4-byte int at 24, immediately after the 13-byte
                // InvestorID.
                pInputExecOrderAction_.ExecOrderActionRef = ((int)*((int*)(((IntPtr)pInputExecOrderAction) + 24)));

                if ((((IntPtr)pInputExecOrderAction) + 28) != IntPtr.Zero)
                {
                    // ExecOrderRef starts at 28 and RequestID at 44, a 16-byte span. That is wider
                    // than the 13 bytes the same field takes in the insert struct (55 to 68), and
                    // the read still stops at the first zero byte.
                    pInputExecOrderAction_.ExecOrderRef = (new string((sbyte*)(((IntPtr)pInputExecOrderAction) + 28)));
                }

                pInputExecOrderAction_.RequestID = ((int)*((int*)(((IntPtr)pInputExecOrderAction) + 44)));

                // FrontID and SessionID are consecutive ints at 48 and 52. They are copied as
                // read, with no range check.
                pInputExecOrderAction_.FrontID = ((int)*((int*)(((IntPtr)pInputExecOrderAction) + 48)));

                pInputExecOrderAction_.SessionID = ((int)*((int*)(((IntPtr)pInputExecOrderAction) + 52)));

                if ((((IntPtr)pInputExecOrderAction) + 56) != IntPtr.Zero)
                {
                    pInputExecOrderAction_.ExchangeID = (new string((sbyte*)(((IntPtr)pInputExecOrderAction) + 56)));
                }


                if ((((IntPtr)pInputExecOrderAction) + 65) != IntPtr.Zero)
                {
                    // ExecOrderSysID spans 65 to 86, 21 bytes. ActionFlag follows as a single byte
                    // at 86, so UserID begins at 87.
                    pInputExecOrderAction_.ExecOrderSysID = (new string((sbyte*)(((IntPtr)pInputExecOrderAction) + 65)));
                }

                pInputExecOrderAction_.ActionFlag = ((CtpNetActionFlagType)(*((sbyte*)(((IntPtr)pInputExecOrderAction) + 86))));

                if ((((IntPtr)pInputExecOrderAction) + 87) != IntPtr.Zero)
                {
                    // UserID spans 87 to 103, 16 bytes.
                    pInputExecOrderAction_.UserID = (new string((sbyte*)(((IntPtr)pInputExecOrderAction) + 87)));
                }


                if ((((IntPtr)pInputExecOrderAction) + 103) != IntPtr.Zero)
                {
                    // InstrumentID spans 103 to 134, 31 bytes, the same width as in the insert
                    // struct.
                    pInputExecOrderAction_.InstrumentID = (new string((sbyte*)(((IntPtr)pInputExecOrderAction) + 103)));
                }


                if ((((IntPtr)pInputExecOrderAction) + 134) != IntPtr.Zero)
                {
                    // InvestUnitID spans 134 to 151. IPAddress takes 151 to 167, leaving
                    // MacAddress at 167.
                    pInputExecOrderAction_.InvestUnitID = (new string((sbyte*)(((IntPtr)pInputExecOrderAction) + 134)));
                }


                if ((((IntPtr)pInputExecOrderAction) + 151) != IntPtr.Zero)
                {
                    pInputExecOrderAction_.IPAddress = (new string((sbyte*)(((IntPtr)pInputExecOrderAction) + 151)));
                }


                if ((((IntPtr)pInputExecOrderAction) + 167) != IntPtr.Zero)
                {
                    pInputExecOrderAction_.MacAddress = (new string((sbyte*)(((IntPtr)pInputExecOrderAction) + 167)));
                }
            }

            // The delegate was checked at the start, but the adapter is fetched again here to
            // raise the event with the converted object and response info.
            GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).raise_OnRspExecOrderAction(pInputExecOrderAction_, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Handles the response to a quote request insert. This struct holds only strings, so every
    /// field is read with the string constructor and none with a numeric cast.
    /// </summary>
    internal static unsafe void OnRspForQuoteInsert (CTraderSpi* t, CThostFtdcInputForQuoteField* pInputForQuote, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).OnRspForQuoteInsert_delegate != null)
        {
            var pInputForQuote_ = ((CtpNetInputForQuoteField)null);

            if ((pInputForQuote != null))
            {
                pInputForQuote_ = new CtpNetInputForQuoteField();

                // The pointer itself is BrokerID's address because the field sits at offset 0.
                pInputForQuote_.BrokerID = (new string((sbyte*)(pInputForQuote)));

                if ((((IntPtr)pInputForQuote) + 11) != IntPtr.Zero)
                {
                    pInputForQuote_.InvestorID = (new string((sbyte*)(((IntPtr)pInputForQuote) + 11)));
                }


                if ((((IntPtr)pInputForQuote) + 24) != IntPtr.Zero)
                {
                    pInputForQuote_.InstrumentID = (new string((sbyte*)(((IntPtr)pInputForQuote) + 24)));
                }


                if ((((IntPtr)pInputForQuote) + 55) != IntPtr.Zero)
                {
                    // ForQuoteRef spans 55 to 68 and UserID 68 to 84, the same offsets the
                    // exercise order insert uses for its reference and user fields.
                    pInputForQuote_.ForQuoteRef = (new string((sbyte*)(((IntPtr)pInputForQuote) + 55)));
                }


                if ((((IntPtr)pInputForQuote) + 68) != IntPtr.Zero)
                {
                    pInputForQuote_.UserID = (new string((sbyte*)(((IntPtr)pInputForQuote) + 68)));
                }


                if ((((IntPtr)pInputForQuote) + 84) != IntPtr.Zero)
                {
                    // ExchangeID sits directly at 84, where the exercise order insert struct has
                    // Volume, because this struct has no numeric fields after UserID.
                    pInputForQuote_.ExchangeID = (new string((sbyte*)(((IntPtr)pInputForQuote) + 84)));
                }


                if ((((IntPtr)pInputForQuote) + 93) != IntPtr.Zero)
                {
                    // InvestUnitID spans 93 to 110, 17 bytes. IPAddress takes 110 to 126, and
                    // MacAddress starts at 126.
                    pInputForQuote_.InvestUnitID = (new string((sbyte*)(((IntPtr)pInputForQuote) + 93)));
                }


                if ((((IntPtr)pInputForQuote) + 110) != IntPtr.Zero)
                {
                    pInputForQuote_.IPAddress = (new string((sbyte*)(((IntPtr)pInputForQuote) + 110)));
                }


                if ((((IntPtr)pInputForQuote) + 126) != IntPtr.Zero)
                {
                    pInputForQuote_.MacAddress = (new string((sbyte*)(((IntPtr)pInputForQuote) + 126)));
                }
            }

            // A null pInputForQuote reaches the handler as a null object, and response info is
            // converted independently of it.
            GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).raise_OnRspForQuoteInsert(pInputForQuote_, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Handles the response to a two-sided quote insert. Ask and bid prices, volumes, flags and
    /// order references are each read as separate fields.
    /// </summary>
    internal static unsafe void OnRspQuoteInsert (CTraderSpi* t, CThostFtdcInputQuoteField* pInputQuote, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).OnRspQuoteInsert_delegate != null)
        {
            var pInputQuote_ = ((CtpNetInputQuoteField)null);

            if ((pInputQuote != null))
            {
                pInputQuote_ = new CtpNetInputQuoteField();

                pInputQuote_.BrokerID = (new string((sbyte*)(pInputQuote)));

                if ((((IntPtr)pInputQuote) + 11) != IntPtr.Zero)
                {
                    pInputQuote_.InvestorID = (new string((sbyte*)(((IntPtr)pInputQuote) + 11)));
                }


                if ((((IntPtr)pInputQuote) + 24) != IntPtr.Zero)
                {
                    pInputQuote_.InstrumentID = (new string((sbyte*)(((IntPtr)pInputQuote) + 24)));
                }


                if ((((IntPtr)pInputQuote) + 55) != IntPtr.Zero)
                {
                    // QuoteRef spans 55 to 68, then UserID 68 to 84.
                    pInputQuote_.QuoteRef = (new string((sbyte*)(((IntPtr)pInputQuote) + 55)));
                }


                if ((((IntPtr)pInputQuote) + 68) != IntPtr.Zero)
                {
                    pInputQuote_.UserID = (new string((sbyte*)(((IntPtr)pInputQuote) + 68)));
                }

                // AskPrice and BidPrice are 8-byte doubles at 88 and 96. UserID ends at 84, and
                // the first double begins at 88, the next multiple of 8, so bytes 84 to 87 are not
                // read.
                pInputQuote_.AskPrice = ((double)*((double*)(((IntPtr)pInputQuote) + 88)));

                pInputQuote_.BidPrice = ((double)*((double*)(((IntPtr)pInputQuote) + 96)));

                // AskVolume, BidVolume and RequestID are consecutive ints at 104, 108 and 112,
                // right after the second double ends at 104.
                pInputQuote_.AskVolume = ((int)*((int*)(((IntPtr)pInputQuote) + 104)));

                pInputQuote_.BidVolume = ((int)*((int*)(((IntPtr)pInputQuote) + 108)));

                pInputQuote_.RequestID = ((int)*((int*)(((IntPtr)pInputQuote) + 112)));

                if ((((IntPtr)pInputQuote) + 116) != IntPtr.Zero)
                {
                    // BusinessUnit spans 116 to 137, 21 bytes.
                    pInputQuote_.BusinessUnit = (new string((sbyte*)(((IntPtr)pInputQuote) + 116)));
                }

                // Four one-byte codes follow at 137 to 140: ask offset, bid offset, ask hedge, bid
                // hedge. Each is cast to its enum without validation.
                pInputQuote_.AskOffsetFlag = ((CtpNetOffsetFlagType)(*((sbyte*)(((IntPtr)pInputQuote) + 137))));

                pInputQuote_.BidOffsetFlag = ((CtpNetOffsetFlagType)(*((sbyte*)(((IntPtr)pInputQuote) + 138))));

                pInputQuote_.AskHedgeFlag = ((CtpNetHedgeFlagType)(*((sbyte*)(((IntPtr)pInputQuote) + 139))));

                pInputQuote_.BidHedgeFlag = ((CtpNetHedgeFlagType)(*((sbyte*)(((IntPtr)pInputQuote) + 140))));

                if ((((IntPtr)pInputQuote) + 141) != IntPtr.Zero)
                {
                    // AskOrderRef spans 141 to 154 and BidOrderRef 154 to 167, 13 bytes each.
                    pInputQuote_.AskOrderRef = (new string((sbyte*)(((IntPtr)pInputQuote) + 141)));
                }


                if ((((IntPtr)pInputQuote) + 154) != IntPtr.Zero)
                {
                    pInputQuote_.BidOrderRef = (new string((sbyte*)(((IntPtr)pInputQuote) + 154)));
                }


                if ((((IntPtr)pInputQuote) + 167) != IntPtr.Zero)
                {
                    // ForQuoteSysID spans 167 to 188, 21 bytes. ExchangeID follows at 188 to 197,
                    // 9 bytes.
                    pInputQuote_.ForQuoteSysID = (new string((sbyte*)(((IntPtr)pInputQuote) + 167)));
                }


                if ((((IntPtr)pInputQuote) + 188) != IntPtr.Zero)
                {
                    pInputQuote_.ExchangeID = (new string((sbyte*)(((IntPtr)pInputQuote) + 188)));
                }


                if ((((IntPtr)pInputQuote) + 197) != IntPtr.Zero)
                {
                    pInputQuote_.InvestUnitID = (new string((sbyte*)(((IntPtr)pInputQuote) + 197)));
                }


                if ((((IntPtr)pInputQuote) + 214) != IntPtr.Zero)
                {
                    // ClientID spans 214 to 225, 11 bytes, after the 17-byte InvestUnitID at 197
                    // to 214.
                    pInputQuote_.ClientID = (new string((sbyte*)(((IntPtr)pInputQuote) + 214)));
                }


                if ((((IntPtr)pInputQuote) + 225) != IntPtr.Zero)
                {
                    pInputQuote_.IPAddress = (new string((sbyte*)(((IntPtr)pInputQuote) + 225)));
                }


                if ((((IntPtr)pInputQuote) + 241) != IntPtr.Zero)
                {
                    // MacAddress at 241 comes after the 16-byte IPAddress at 225 and is the final
                    // field read.
                    pInputQuote_.MacAddress = (new string((sbyte*)(((IntPtr)pInputQuote) + 241)));
                }
            }

            // The converted quote, the converted response info, and the untouched request id and
            // last flag go to the adapter's raise method.
            GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).raise_OnRspQuoteInsert(pInputQuote_, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Handles the response to a quote action. Offsets match the exercise order action through
    /// InvestUnitID at 134. A ClientID at 151 then moves IPAddress to 162 and MacAddress to 178.
    /// </summary>
    internal static unsafe void OnRspQuoteAction (CTraderSpi* t, CThostFtdcInputQuoteActionField* pInputQuoteAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).OnRspQuoteAction_delegate != null)
        {
            var pInputQuoteAction_ = ((CtpNetInputQuoteActionField)null);

            if ((pInputQuoteAction != null))
            {
                pInputQuoteAction_ = new CtpNetInputQuoteActionField();

                pInputQuoteAction_.BrokerID = (new string((sbyte*)(pInputQuoteAction)));

                if ((((IntPtr)pInputQuoteAction) + 11) != IntPtr.Zero)
                {
                    pInputQuoteAction_.InvestorID = (new string((sbyte*)(((IntPtr)pInputQuoteAction) + 11)));
                }

                // QuoteActionRef is an int at 24 and QuoteRef a string from 28. RequestID follows
                // at 44.
                pInputQuoteAction_.QuoteActionRef = ((int)*((int*)(((IntPtr)pInputQuoteAction) + 24)));

                if ((((IntPtr)pInputQuoteAction) + 28) != IntPtr.Zero)
                {
                    pInputQuoteAction_.QuoteRef = (new string((sbyte*)(((IntPtr)pInputQuoteAction) + 28)));
                }

                pInputQuoteAction_.RequestID = ((int)*((int*)(((IntPtr)pInputQuoteAction) + 44)));

                pInputQuoteAction_.FrontID = ((int)*((int*)(((IntPtr)pInputQuoteAction) + 48)));

                // SessionID at 52 is the last of the three consecutive ints starting at 44.
                pInputQuoteAction_.SessionID = ((int)*((int*)(((IntPtr)pInputQuoteAction) + 52)));

                if ((((IntPtr)pInputQuoteAction) + 56) != IntPtr.Zero)
                {
                    pInputQuoteAction_.ExchangeID = (new string((sbyte*)(((IntPtr)pInputQuoteAction) + 56)));
                }


                if ((((IntPtr)pInputQuoteAction) + 65) != IntPtr.Zero)
                {
                    // QuoteSysID spans 65 to 86. The single-byte ActionFlag is at 86.
                    pInputQuoteAction_.QuoteSysID = (new string((sbyte*)(((IntPtr)pInputQuoteAction) + 65)));
                }

                pInputQuoteAction_.ActionFlag = ((CtpNetActionFlagType)(*((sbyte*)(((IntPtr)pInputQuoteAction) + 86))));

                if ((((IntPtr)pInputQuoteAction) + 87) != IntPtr.Zero)
                {
                    pInputQuoteAction_.UserID = (new string((sbyte*)(((IntPtr)pInputQuoteAction) + 87)));
                }


                if ((((IntPtr)pInputQuoteAction) + 103) != IntPtr.Zero)
                {
                    pInputQuoteAction_.InstrumentID = (new string((sbyte*)(((IntPtr)pInputQuoteAction) + 103)));
                }


                if ((((IntPtr)pInputQuoteAction) + 134) != IntPtr.Zero)
                {
                    pInputQuoteAction_.InvestUnitID = (new string((sbyte*)(((IntPtr)pInputQuoteAction) + 134)));
                }


                if ((((IntPtr)pInputQuoteAction) + 151) != IntPtr.Zero)
                {
                    // ClientID spans 151 to 162, 11 bytes. This field is absent from the exercise
                    // order action layout.
                    pInputQuoteAction_.ClientID = (new string((sbyte*)(((IntPtr)pInputQuoteAction) + 151)));
                }


                if ((((IntPtr)pInputQuoteAction) + 162) != IntPtr.Zero)
                {
                    pInputQuoteAction_.IPAddress = (new string((sbyte*)(((IntPtr)pInputQuoteAction) + 162)));
                }


                if ((((IntPtr)pInputQuoteAction) + 178) != IntPtr.Zero)
                {
                    pInputQuoteAction_.MacAddress = (new string((sbyte*)(((IntPtr)pInputQuoteAction) + 178)));
                }
            }

            // The result is raised on the adapter with the same argument order as the other
            // handlers.
            GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).raise_OnRspQuoteAction(pInputQuoteAction_, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Handles the response to a batch order action. The struct has no per-order reference or
    /// instrument field, so four ints follow InvestorID directly.
    /// </summary>
    internal static unsafe void OnRspBatchOrderAction (CTraderSpi* t, CThostFtdcInputBatchOrderActionField* pInputBatchOrderAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).OnRspBatchOrderAction_delegate != null)
        {
            var pInputBatchOrderAction_ = ((CtpNetInputBatchOrderActionField)null);

            if ((pInputBatchOrderAction != null))
            {
                pInputBatchOrderAction_ = new CtpNetInputBatchOrderActionField();

                pInputBatchOrderAction_.BrokerID = (new string((sbyte*)(pInputBatchOrderAction)));

                if ((((IntPtr)pInputBatchOrderAction) + 11) != IntPtr.Zero)
                {
                    pInputBatchOrderAction_.InvestorID = (new string((sbyte*)(((IntPtr)pInputBatchOrderAction) + 11)));
                }

                // OrderActionRef, RequestID, FrontID and SessionID are contiguous ints at 24, 28,
                // 32 and 36.
                pInputBatchOrderAction_.OrderActionRef = ((int)*((int*)(((IntPtr)pInputBatchOrderAction) + 24)));

                pInputBatchOrderAction_.RequestID = ((int)*((int*)(((IntPtr)pInputBatchOrderAction) + 28)));

                pInputBatchOrderAction_.FrontID = ((int)*((int*)(((IntPtr)pInputBatchOrderAction) + 32)));

                pInputBatchOrderAction_.SessionID = ((int)*((int*)(((IntPtr)pInputBatchOrderAction) + 36)));

                if ((((IntPtr)pInputBatchOrderAction) + 40) != IntPtr.Zero)
                {
                    // ExchangeID spans 40 to 49, 9 bytes. UserID follows at 49 to 65.
                    pInputBatchOrderAction_.ExchangeID = (new string((sbyte*)(((IntPtr)pInputBatchOrderAction) + 40)));
                }


                if ((((IntPtr)pInputBatchOrderAction) + 49) != IntPtr.Zero)
                {
                    pInputBatchOrderAction_.UserID = (new string((sbyte*)(((IntPtr)pInputBatchOrderAction) + 49)));
                }


                if ((((IntPtr)pInputBatchOrderAction) + 65) != IntPtr.Zero)
                {
                    // InvestUnitID spans 65 to 82, IPAddress 82 to 98, and MacAddress starts at
                    // 98.
                    pInputBatchOrderAction_.InvestUnitID = (new string((sbyte*)(((IntPtr)pInputBatchOrderAction) + 65)));
                }


                if ((((IntPtr)pInputBatchOrderAction) + 82) != IntPtr.Zero)
                {
                    pInputBatchOrderAction_.IPAddress = (new string((sbyte*)(((IntPtr)pInputBatchOrderAction) + 82)));
                }


                if ((((IntPtr)pInputBatchOrderAction) + 98) != IntPtr.Zero)
                {
                    pInputBatchOrderAction_.MacAddress = (new string((sbyte*)(((IntPtr)pInputBatchOrderAction) + 98)));
                }
            }

            // A null native struct pointer results in a null object being raised, not in an early
            // return.
            GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).raise_OnRspBatchOrderAction(pInputBatchOrderAction_, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Handles the response to an option self-close insert. The layout matches the exercise order
    /// insert through BusinessUnit, but it has only two flag bytes, at 113 and 114. Every later
    /// field therefore sits 4 bytes earlier: ExchangeID at 115 instead of 119, and MacAddress at
    /// 185 instead of 189.
    /// </summary>
    internal static unsafe void OnRspOptionSelfCloseInsert (CTraderSpi* t, CThostFtdcInputOptionSelfCloseField* pInputOptionSelfClose, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).OnRspOptionSelfCloseInsert_delegate != null)
        {
            var pInputOptionSelfClose_ = ((CtpNetInputOptionSelfCloseField)null);

            if ((pInputOptionSelfClose != null))
            {
                pInputOptionSelfClose_ = new CtpNetInputOptionSelfCloseField();

                pInputOptionSelfClose_.BrokerID = (new string((sbyte*)(pInputOptionSelfClose)));

                if ((((IntPtr)pInputOptionSelfClose) + 11) != IntPtr.Zero)
                {
                    pInputOptionSelfClose_.InvestorID = (new string((sbyte*)(((IntPtr)pInputOptionSelfClose) + 11)));
                }


                if ((((IntPtr)pInputOptionSelfClose) + 24) != IntPtr.Zero)
                {
                    pInputOptionSelfClose_.InstrumentID = (new string((sbyte*)(((IntPtr)pInputOptionSelfClose) + 24)));
                }


                if ((((IntPtr)pInputOptionSelfClose) + 55) != IntPtr.Zero)
                {
                    // OptionSelfCloseRef spans 55 to 68, 13 bytes.
                    pInputOptionSelfClose_.OptionSelfCloseRef = (new string((sbyte*)(((IntPtr)pInputOptionSelfClose) + 55)));
                }


                if ((((IntPtr)pInputOptionSelfClose) + 68) != IntPtr.Zero)
                {
                    pInputOptionSelfClose_.UserID = (new string((sbyte*)(((IntPtr)pInputOptionSelfClose) + 68)));
                }

                // Volume and RequestID are ints at 84 and 88, the same as in the exercise order
                // insert.
                pInputOptionSelfClose_.Volume = ((int)*((int*)(((IntPtr)pInputOptionSelfClose) + 84)));

                pInputOptionSelfClose_.RequestID = ((int)*((int*)(((IntPtr)pInputOptionSelfClose) + 88)));

                if ((((IntPtr)pInputOptionSelfClose) + 92) != IntPtr.Zero)
                {
                    pInputOptionSelfClose_.BusinessUnit = (new string((sbyte*)(((IntPtr)pInputOptionSelfClose) + 92)));
                }

                // HedgeFlag at 113 and OptSelfCloseFlag at 114 are the only one-byte codes in this
                // struct.
                pInputOptionSelfClose_.HedgeFlag = ((CtpNetHedgeFlagType)(*((sbyte*)(((IntPtr)pInputOptionSelfClose) + 113))));

                pInputOptionSelfClose_.OptSelfCloseFlag = ((CtpNetOptSelfCloseFlagType)(*((sbyte*)(((IntPtr)pInputOptionSelfClose) + 114))));

                if ((((IntPtr)pInputOptionSelfClose) + 115) != IntPtr.Zero)
                {
                    // ExchangeID spans 115 to 124, and InvestUnitID 124 to 141.
                    pInputOptionSelfClose_.ExchangeID = (new string((sbyte*)(((IntPtr)pInputOptionSelfClose) + 115)));
                }


                if ((((IntPtr)pInputOptionSelfClose) + 124) != IntPtr.Zero)
                {
                    pInputOptionSelfClose_.InvestUnitID = (new string((sbyte*)(((IntPtr)pInputOptionSelfClose) + 124)));
                }


                if ((((IntPtr)pInputOptionSelfClose) + 141) != IntPtr.Zero)
                {
                    // AccountID spans 141 to 154, CurrencyID 154 to 158, and ClientID 158 to 169.
                    pInputOptionSelfClose_.AccountID = (new string((sbyte*)(((IntPtr)pInputOptionSelfClose) + 141)));
                }


                if ((((IntPtr)pInputOptionSelfClose) + 154) != IntPtr.Zero)
                {
                    pInputOptionSelfClose_.CurrencyID = (new string((sbyte*)(((IntPtr)pInputOptionSelfClose) + 154)));
                }


                if ((((IntPtr)pInputOptionSelfClose) + 158) != IntPtr.Zero)
                {
                    pInputOptionSelfClose_.ClientID = (new string((sbyte*)(((IntPtr)pInputOptionSelfClose) + 158)));
                }


                if ((((IntPtr)pInputOptionSelfClose) + 169) != IntPtr.Zero)
                {
                    pInputOptionSelfClose_.IPAddress = (new string((sbyte*)(((IntPtr)pInputOptionSelfClose) + 169)));
                }


                if ((((IntPtr)pInputOptionSelfClose) + 185) != IntPtr.Zero)
                {
                    // MacAddress at 185 follows the 16-byte IPAddress at 169 to 185.
                    pInputOptionSelfClose_.MacAddress = (new string((sbyte*)(((IntPtr)pInputOptionSelfClose) + 185)));
                }
            }

            // The adapter's raise method receives the converted self-close request with the
            // response info converted by ToRspInfoField.
            GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).raise_OnRspOptionSelfCloseInsert(pInputOptionSelfClose_, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Handles the response to an option self-close action. Every offset is identical to the
    /// exercise order action, with OptionSelfClose fields in place of ExecOrder fields.
    /// </summary>
    internal static unsafe void OnRspOptionSelfCloseAction (CTraderSpi* t, CThostFtdcInputOptionSelfCloseActionField* pInputOptionSelfCloseAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).OnRspOptionSelfCloseAction_delegate != null)
        {
            var pInputOptionSelfCloseAction_ = ((CtpNetInputOptionSelfCloseActionField)null);

            if ((pInputOptionSelfCloseAction != null))
            {
                pInputOptionSelfCloseAction_ = new CtpNetInputOptionSelfCloseActionField();

                pInputOptionSelfCloseAction_.BrokerID = (new string((sbyte*)(pInputOptionSelfCloseAction)));

                if ((((IntPtr)pInputOptionSelfCloseAction) + 11) != IntPtr.Zero)
                {
                    pInputOptionSelfCloseAction_.InvestorID = (new string((sbyte*)(((IntPtr)pInputOptionSelfCloseAction) + 11)));
                }

                // OptionSelfCloseActionRef is the int at 24. OptionSelfCloseRef is the string from
                // 28 up to the RequestID int at 44.
                pInputOptionSelfCloseAction_.OptionSelfCloseActionRef = ((int)*((int*)(((IntPtr)pInputOptionSelfCloseAction) + 24)));

                if ((((IntPtr)pInputOptionSelfCloseAction) + 28) != IntPtr.Zero)
                {
                    pInputOptionSelfCloseAction_.OptionSelfCloseRef = (new string((sbyte*)(((IntPtr)pInputOptionSelfCloseAction) + 28)));
                }

                pInputOptionSelfCloseAction_.RequestID = ((int)*((int*)(((IntPtr)pInputOptionSelfCloseAction) + 44)));

                pInputOptionSelfCloseAction_.FrontID = ((int)*((int*)(((IntPtr)pInputOptionSelfCloseAction) + 48)));

                pInputOptionSelfCloseAction_.SessionID = ((int)*((int*)(((IntPtr)pInputOptionSelfCloseAction) + 52)));

                if ((((IntPtr)pInputOptionSelfCloseAction) + 56) != IntPtr.Zero)
                {
                    pInputOptionSelfCloseAction_.ExchangeID = (new string((sbyte*)(((IntPtr)pInputOptionSelfCloseAction) + 56)));
                }


                if ((((IntPtr)pInputOptionSelfCloseAction) + 65) != IntPtr.Zero)
                {
                    // OptionSelfCloseSysID spans 65 to 86, just before the one-byte ActionFlag.
                    pInputOptionSelfCloseAction_.OptionSelfCloseSysID = (new string((sbyte*)(((IntPtr)pInputOptionSelfCloseAction) + 65)));
                }

                pInputOptionSelfCloseAction_.ActionFlag = ((CtpNetActionFlagType)(*((sbyte*)(((IntPtr)pInputOptionSelfCloseAction) + 86))));

                if ((((IntPtr)pInputOptionSelfCloseAction) + 87) != IntPtr.Zero)
                {
                    pInputOptionSelfCloseAction_.UserID = (new string((sbyte*)(((IntPtr)pInputOptionSelfCloseAction) + 87)));
                }


                if ((((IntPtr)pInputOptionSelfCloseAction) + 103) != IntPtr.Zero)
                {
                    pInputOptionSelfCloseAction_.InstrumentID = (new string((sbyte*)(((IntPtr)pInputOptionSelfCloseAction) + 103)));
                }


                if ((((IntPtr)pInputOptionSelfCloseAction) + 134) != IntPtr.Zero)
                {
                    // InvestUnitID at 134 is followed by IPAddress at 151 and MacAddress at 167,
                    // without the ClientID that the quote action inserts.
                    pInputOptionSelfCloseAction_.InvestUnitID = (new string((sbyte*)(((IntPtr)pInputOptionSelfCloseAction) + 134)));
                }


                if ((((IntPtr)pInputOptionSelfCloseAction) + 151) != IntPtr.Zero)
                {
                    pInputOptionSelfCloseAction_.IPAddress = (new string((sbyte*)(((IntPtr)pInputOptionSelfCloseAction) + 151)));
                }


                if ((((IntPtr)pInputOptionSelfCloseAction) + 167) != IntPtr.Zero)
                {
                    pInputOptionSelfCloseAction_.MacAddress = (new string((sbyte*)(((IntPtr)pInputOptionSelfCloseAction) + 167)));
                }
            }

            // Raises the self-close action event only when the delegate check at the top passed.
            GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).raise_OnRspOptionSelfCloseAction(pInputOptionSelfCloseAction_, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Handles the response to a combination action insert. One-byte codes and an int sit between
    /// UserID and the address fields, and InvestUnitID is read last at 140, after MacAddress.
    /// </summary>
    internal static unsafe void OnRspCombActionInsert (CTraderSpi* t, CThostFtdcInputCombActionField* pInputCombAction, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).OnRspCombActionInsert_delegate != null)
        {
            var pInputCombAction_ = ((CtpNetInputCombActionField)null);

            if ((pInputCombAction != null))
            {
                pInputCombAction_ = new CtpNetInputCombActionField();

                pInputCombAction_.BrokerID = (new string((sbyte*)(pInputCombAction)));

                if ((((IntPtr)pInputCombAction) + 11) != IntPtr.Zero)
                {
                    pInputCombAction_.InvestorID = (new string((sbyte*)(((IntPtr)pInputCombAction) + 11)));
                }


                if ((((IntPtr)pInputCombAction) + 24) != IntPtr.Zero)
                {
                    pInputCombAction_.InstrumentID = (new string((sbyte*)(((IntPtr)pInputCombAction) + 24)));
                }


                if ((((IntPtr)pInputCombAction) + 55) != IntPtr.Zero)
                {
                    // CombActionRef spans 55 to 68, then UserID 68 to 84.
                    pInputCombAction_.CombActionRef = (new string((sbyte*)(((IntPtr)pInputCombAction) + 55)));
                }


                if ((((IntPtr)pInputCombAction) + 68) != IntPtr.Zero)
                {
                    pInputCombAction_.UserID = (new string((sbyte*)(((IntPtr)pInputCombAction) + 68)));
                }

                // Direction is a single byte at 84. Volume is read as an int at 88, so bytes 85 to
                // 87 are not read.
                pInputCombAction_.Direction = ((CtpNetDirectionType)(*((sbyte*)(((IntPtr)pInputCombAction) + 84))));

                pInputCombAction_.Volume = ((int)*((int*)(((IntPtr)pInputCombAction) + 88)));

                // CombDirection at 92 and HedgeFlag at 93 follow the 4-byte Volume that spans 88
                // to 91.
                pInputCombAction_.CombDirection = ((CtpNetCombDirectionType)(*((sbyte*)(((IntPtr)pInputCombAction) + 92))));

                pInputCombAction_.HedgeFlag = ((CtpNetHedgeFlagType)(*((sbyte*)(((IntPtr)pInputCombAction) + 93))));

                if ((((IntPtr)pInputCombAction) + 94) != IntPtr.Zero)
                {
                    // ExchangeID spans 94 to 103, then IPAddress 103 to 119.
                    pInputCombAction_.ExchangeID = (new string((sbyte*)(((IntPtr)pInputCombAction) + 94)));
                }


                if ((((IntPtr)pInputCombAction) + 103) != IntPtr.Zero)
                {
                    pInputCombAction_.IPAddress = (new string((sbyte*)(((IntPtr)pInputCombAction) + 103)));
                }


                if ((((IntPtr)pInputCombAction) + 119) != IntPtr.Zero)
                {
                    // MacAddress starts at 119 and InvestUnitID at 140. Each read stops at its own
                    // zero byte, so the gap between them does not affect the values.
                    pInputCombAction_.MacAddress = (new string((sbyte*)(((IntPtr)pInputCombAction) + 119)));
                }


                if ((((IntPtr)pInputCombAction) + 140) != IntPtr.Zero)
                {
                    pInputCombAction_.InvestUnitID = (new string((sbyte*)(((IntPtr)pInputCombAction) + 140)));
                }
            }

            // The combination action object, or null, is raised together with the converted
            // response info, request id and last flag.
            GetTraderAdapter((TraderAdapterRoot*)((IntPtr)t + 4)).raise_OnRspCombActionInsert(pInputCombAction_, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
}

internal partial class Module1
{
    /// <summary>
    /// Converts a failed for-quote request into a managed input record and raises the adapter's
    /// error event with that record and the error info. Each text value is read from a fixed byte
    /// offset and runs to its first zero byte. The slots are BrokerID 0 to 10, InvestorID 11 to 23,
    /// InstrumentID 24 to 54, ForQuoteRef 55 to 67 and UserID 68 to 83. A value that fills its slot
    /// with no zero byte would run into the next field.
    /// </summary>
    internal unsafe static void OnErrRtnForQuoteInsert(Native.CTraderSpi* t, CThostFtdcInputForQuoteField* pInputForQuote, CThostFtdcRspInfoField* pRspInfo)
    {
        // Callbacks receive a pointer to the native SPI; the managed wrapper reference sits 4
        // bytes into it, which assumes a 32-bit layout. GetTraderAdapter resolves that slot to the managed
        // object whose events are raised. Every method in this file uses the same +4 step, so all
        // of them must change together if the native layout changes.
        if (GetTraderAdapter((TraderAdapterRoot*)((sbyte*)t + 4)).OnErrRtnForQuoteInsert_delegate != null)
        {
            // field stays null when the native record pointer is null. The event is still raised
            // in that case, so handlers get null rather than an empty record.
            FenneLin.Ctp.CtpNet.CtpNetInputForQuoteField field = null;
            if (pInputForQuote != null)
            {
                field = new FenneLin.Ctp.CtpNet.CtpNetInputForQuoteField();
                // new string(sbyte*) copies the bytes up to the first zero byte into a managed
                // string. The record therefore holds no reference into native memory, and handlers
                // may keep it after the callback returns.
                field.BrokerID = new string((sbyte*)pInputForQuote);
                if ((sbyte*)pInputForQuote + 11 != null)
                    field.InvestorID = new string((sbyte*)pInputForQuote + 11);
                if ((sbyte*)pInputForQuote + 24 != null)
                    field.InstrumentID = new string((sbyte*)pInputForQuote + 24);
                if ((sbyte*)pInputForQuote + 55 != null)
                    field.ForQuoteRef = new string((sbyte*)pInputForQuote + 55);
                if ((sbyte*)pInputForQuote + 68 != null)
                    field.UserID = new string((sbyte*)pInputForQuote + 68);
                // ExchangeID starts at 84, directly after UserID's 16-byte slot (68 + 16 = 84).
                // This method reads no numeric fields from the record, so no padding is skipped
                // here. In the quote records, bytes 84 to 87 go unread before the price at 88.
                if ((sbyte*)pInputForQuote + 84 != null)
                    field.ExchangeID = new string((sbyte*)pInputForQuote + 84);
                if ((sbyte*)pInputForQuote + 93 != null)
                    field.InvestUnitID = new string((sbyte*)pInputForQuote + 93);
                // InvestUnitID spans 93 to 109, which is 17 bytes. IPAddress then takes 110 to
                // 125, 16 bytes, and MacAddress begins at 126 right after it.
                if ((sbyte*)pInputForQuote + 110 != null)
                    field.IPAddress = new string((sbyte*)pInputForQuote + 110);
                // The local's declared pointer type plays no part; only the address is used, and
                // it is turned back into sbyte* for the string copy. Every typed local in this
                // file follows the same pattern.
                CThostFtdcInputForQuoteField* macAddress = (CThostFtdcInputForQuoteField*)((sbyte*)pInputForQuote + 126);
                if (macAddress != null)
                    field.MacAddress = new string((sbyte*)macAddress);
            }
            // ToRspInfoField converts pRspInfo into the managed error record. It is passed even when field is
            // null, so handlers must allow a missing quote record.
            GetTraderAdapter((TraderAdapterRoot*)((sbyte*)t + 4)).raise_OnErrRtnForQuoteInsert(field, ToRspInfoField(pRspInfo));
        }
    }
    /// <summary>
    /// Converts a quote status notification into a managed quote record and raises OnRtnQuote. The
    /// native record mixes zero-terminated text slots, single-byte codes, 4-byte ints and 8-byte
    /// doubles. The offsets leave gaps wherever a number has to start on a multiple of its own
    /// size.
    /// </summary>
    internal unsafe static void OnRtnQuote(Native.CTraderSpi* t, CThostFtdcQuoteField* pQuote)
    {
        // The root slot is computed once and reused for both the handler check and the raise call,
        // but the adapter itself is still looked up twice.
        TraderAdapterRoot* root = (TraderAdapterRoot*)((sbyte*)t + 4);
        // No native memory is read when no handler is attached, so the cost of copying the record
        // is paid only when something listens.
        if (GetTraderAdapter(root).OnRtnQuote_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetQuoteField field = null;
            if (pQuote != null)
            {
                field = new FenneLin.Ctp.CtpNet.CtpNetQuoteField();
                field.BrokerID = new string((sbyte*)pQuote);
                CThostFtdcQuoteField* investorId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 11);
                if (investorId != null)
                    field.InvestorID = new string((sbyte*)investorId);
                CThostFtdcQuoteField* instrumentId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 24);
                if (instrumentId != null)
                    field.InstrumentID = new string((sbyte*)instrumentId);
                CThostFtdcQuoteField* quoteRef = (CThostFtdcQuoteField*)((sbyte*)pQuote + 55);
                if (quoteRef != null)
                    field.QuoteRef = new string((sbyte*)quoteRef);
                CThostFtdcQuoteField* userId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 68);
                if (userId != null)
                    field.UserID = new string((sbyte*)userId);
                // UserID ends at 83 and AskPrice starts at 88, the next multiple of 8, so bytes 84
                // to 87 are not read. AskPrice and BidPrice are 8-byte doubles at 88 and 96. Three
                // ints follow at 104, 108 and 112.
                field.AskPrice = *(double*)((sbyte*)pQuote + 88);
                field.BidPrice = *(double*)((sbyte*)pQuote + 96);
                field.AskVolume = *(int*)((sbyte*)pQuote + 104);
                field.BidVolume = *(int*)((sbyte*)pQuote + 108);
                field.RequestID = *(int*)((sbyte*)pQuote + 112);
                // BusinessUnit fills 116 to 136, which is 21 bytes. The four single-byte flags
                // after it therefore land at 137, 138, 139 and 140 with no padding.
                CThostFtdcQuoteField* businessUnit = (CThostFtdcQuoteField*)((sbyte*)pQuote + 116);
                if (businessUnit != null)
                    field.BusinessUnit = new string((sbyte*)businessUnit);
                // Each flag is one byte, read as sbyte and cast straight to the enum. The enum's
                // numeric values must equal the native byte codes for the names to match. A byte
                // with no matching member still casts without error.
                field.AskOffsetFlag = (FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(*((sbyte*)pQuote + 137));
                field.BidOffsetFlag = (FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(*((sbyte*)pQuote + 138));
                field.AskHedgeFlag = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*((sbyte*)pQuote + 139));
                field.BidHedgeFlag = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*((sbyte*)pQuote + 140));
                CThostFtdcQuoteField* quoteLocalId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 141);
                if (quoteLocalId != null)
                    field.QuoteLocalID = new string((sbyte*)quoteLocalId);
                CThostFtdcQuoteField* exchangeId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 154);
                if (exchangeId != null)
                    field.ExchangeID = new string((sbyte*)exchangeId);
                CThostFtdcQuoteField* participantId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 163);
                if (participantId != null)
                    field.ParticipantID = new string((sbyte*)participantId);
                CThostFtdcQuoteField* clientId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 174);
                if (clientId != null)
                    field.ClientID = new string((sbyte*)clientId);
                CThostFtdcQuoteField* exchangeInstId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 185);
                if (exchangeInstId != null)
                    field.ExchangeInstID = new string((sbyte*)exchangeInstId);
                // TraderID spans 216 to 236, which is 21 bytes. Bytes 237 to 239 are skipped so
                // that InstallID starts at 240, a multiple of 4, with NotifySequence at 244.
                CThostFtdcQuoteField* traderId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 216);
                if (traderId != null)
                    field.TraderID = new string((sbyte*)traderId);
                field.InstallID = *(int*)((sbyte*)pQuote + 240);
                field.NotifySequence = *(int*)((sbyte*)pQuote + 244);
                // OrderSubmitStatus is the single byte at 248. TradingDay then takes the 9 bytes
                // from 249 to 257, and SettlementID skips 258 and 259 to begin at 260.
                field.OrderSubmitStatus = (FenneLin.Ctp.CtpNet.CtpNetOrderSubmitStatusType)(*((sbyte*)pQuote + 248));
                CThostFtdcQuoteField* tradingDay = (CThostFtdcQuoteField*)((sbyte*)pQuote + 249);
                if (tradingDay != null)
                    field.TradingDay = new string((sbyte*)tradingDay);
                field.SettlementID = *(int*)((sbyte*)pQuote + 260);
                // QuoteSysID spans 264 to 284, 21 bytes. InsertDate, InsertTime and CancelTime
                // follow as 9-byte slots at 285, 294 and 303.
                CThostFtdcQuoteField* quoteSysId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 264);
                if (quoteSysId != null)
                    field.QuoteSysID = new string((sbyte*)quoteSysId);
                CThostFtdcQuoteField* insertDate = (CThostFtdcQuoteField*)((sbyte*)pQuote + 285);
                if (insertDate != null)
                    field.InsertDate = new string((sbyte*)insertDate);
                CThostFtdcQuoteField* insertTime = (CThostFtdcQuoteField*)((sbyte*)pQuote + 294);
                if (insertTime != null)
                    field.InsertTime = new string((sbyte*)insertTime);
                CThostFtdcQuoteField* cancelTime = (CThostFtdcQuoteField*)((sbyte*)pQuote + 303);
                if (cancelTime != null)
                    field.CancelTime = new string((sbyte*)cancelTime);
                // QuoteStatus is cast to the order status enum, so quote and order states share
                // one set of codes on the managed side.
                field.QuoteStatus = (FenneLin.Ctp.CtpNet.CtpNetOrderStatusType)(*((sbyte*)pQuote + 312));
                CThostFtdcQuoteField* clearingPartId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 313);
                if (clearingPartId != null)
                    field.ClearingPartID = new string((sbyte*)clearingPartId);
                // ClearingPartID takes 313 to 323, 11 bytes, so SequenceNo reads as an int at 324
                // with no padding.
                field.SequenceNo = *(int*)((sbyte*)pQuote + 324);
                CThostFtdcQuoteField* askOrderSysId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 328);
                if (askOrderSysId != null)
                    field.AskOrderSysID = new string((sbyte*)askOrderSysId);
                // BidOrderSysID takes 349 to 369, 21 bytes. Bytes 370 and 371 are skipped so that
                // FrontID reads at 372 and SessionID at 376.
                CThostFtdcQuoteField* bidOrderSysId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 349);
                if (bidOrderSysId != null)
                    field.BidOrderSysID = new string((sbyte*)bidOrderSysId);
                field.FrontID = *(int*)((sbyte*)pQuote + 372);
                field.SessionID = *(int*)((sbyte*)pQuote + 376);
                CThostFtdcQuoteField* userProductInfo = (CThostFtdcQuoteField*)((sbyte*)pQuote + 380);
                if (userProductInfo != null)
                    field.UserProductInfo = new string((sbyte*)userProductInfo);
                // StatusMsg is the widest text slot here, 81 bytes from 391 to 471. ActiveUserID
                // follows at 472 and takes 16 bytes up to 487, so BrokerQuoteSeq at 488 needs no
                // padding.
                CThostFtdcQuoteField* statusMsg = (CThostFtdcQuoteField*)((sbyte*)pQuote + 391);
                if (statusMsg != null)
                    field.StatusMsg = new string((sbyte*)statusMsg);
                CThostFtdcQuoteField* activeUserId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 472);
                if (activeUserId != null)
                    field.ActiveUserID = new string((sbyte*)activeUserId);
                field.BrokerQuoteSeq = *(int*)((sbyte*)pQuote + 488);
                CThostFtdcQuoteField* askOrderRef = (CThostFtdcQuoteField*)((sbyte*)pQuote + 492);
                if (askOrderRef != null)
                    field.AskOrderRef = new string((sbyte*)askOrderRef);
                CThostFtdcQuoteField* bidOrderRef = (CThostFtdcQuoteField*)((sbyte*)pQuote + 505);
                if (bidOrderRef != null)
                    field.BidOrderRef = new string((sbyte*)bidOrderRef);
                // ForQuoteSysID spans 518 to 538, 21 bytes. BranchID then takes 9 bytes from 539
                // and InvestUnitID 17 bytes from 548.
                CThostFtdcQuoteField* forQuoteSysId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 518);
                if (forQuoteSysId != null)
                    field.ForQuoteSysID = new string((sbyte*)forQuoteSysId);
                CThostFtdcQuoteField* branchId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 539);
                if (branchId != null)
                    field.BranchID = new string((sbyte*)branchId);
                CThostFtdcQuoteField* investUnitId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 548);
                if (investUnitId != null)
                    field.InvestUnitID = new string((sbyte*)investUnitId);
                CThostFtdcQuoteField* accountId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 565);
                if (accountId != null)
                    field.AccountID = new string((sbyte*)accountId);
                // CurrencyID has only the 4 bytes from 578 to 581 before IPAddress at 582. A
                // currency code of up to three characters plus its zero byte fits.
                CThostFtdcQuoteField* currencyId = (CThostFtdcQuoteField*)((sbyte*)pQuote + 578);
                if (currencyId != null)
                    field.CurrencyID = new string((sbyte*)currencyId);
                CThostFtdcQuoteField* ipAddress = (CThostFtdcQuoteField*)((sbyte*)pQuote + 582);
                if (ipAddress != null)
                    field.IPAddress = new string((sbyte*)ipAddress);
                // MacAddress at 598 is the last field read; any bytes the native record holds past
                // it are ignored.
                CThostFtdcQuoteField* macAddress = (CThostFtdcQuoteField*)((sbyte*)pQuote + 598);
                if (macAddress != null)
                    field.MacAddress = new string((sbyte*)macAddress);
            }
            // The record is fully built before the event is raised, so a handler sees every field
            // already set.
            GetTraderAdapter(root).raise_OnRtnQuote(field);
        }
    }
    /// <summary>
    /// Forwards a failed quote insert with the input quote record and error info. It mirrors OnRtnQuote's
    /// numeric layout up to offset 140, then places the order refs and IDs differently.
    /// </summary>
    internal unsafe static void OnErrRtnQuoteInsert(Native.CTraderSpi* t, CThostFtdcInputQuoteField* pInputQuote, CThostFtdcRspInfoField* pRspInfo)
    {
        // Follows the same flow as the other error callbacks here: check for a handler, copy the
        // input record if one was given, then raise with the converted error info.
        if (GetTraderAdapter((TraderAdapterRoot*)((sbyte*)t + 4)).OnErrRtnQuoteInsert_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetInputQuoteField field = null;
            if (pInputQuote != null)
            {
                field = new FenneLin.Ctp.CtpNet.CtpNetInputQuoteField();
                field.BrokerID = new string((sbyte*)pInputQuote);
                if ((sbyte*)pInputQuote + 11 != null)
                    field.InvestorID = new string((sbyte*)pInputQuote + 11);
                if ((sbyte*)pInputQuote + 24 != null)
                    field.InstrumentID = new string((sbyte*)pInputQuote + 24);
                if ((sbyte*)pInputQuote + 55 != null)
                    field.QuoteRef = new string((sbyte*)pInputQuote + 55);
                if ((sbyte*)pInputQuote + 68 != null)
                    field.UserID = new string((sbyte*)pInputQuote + 68);
                // Offsets 88 to 112 match the quote record's layout, so prices, volumes and
                // RequestID are read the same way as in OnRtnQuote.
                field.AskPrice = *(double*)((sbyte*)pInputQuote + 88);
                field.BidPrice = *(double*)((sbyte*)pInputQuote + 96);
                field.AskVolume = *(int*)((sbyte*)pInputQuote + 104);
                field.BidVolume = *(int*)((sbyte*)pInputQuote + 108);
                field.RequestID = *(int*)((sbyte*)pInputQuote + 112);
                if ((sbyte*)pInputQuote + 116 != null)
                    field.BusinessUnit = new string((sbyte*)pInputQuote + 116);
                field.AskOffsetFlag = (FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(*((sbyte*)pInputQuote + 137));
                field.BidOffsetFlag = (FenneLin.Ctp.CtpNet.CtpNetOffsetFlagType)(*((sbyte*)pInputQuote + 138));
                field.AskHedgeFlag = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*((sbyte*)pInputQuote + 139));
                field.BidHedgeFlag = (FenneLin.Ctp.CtpNet.CtpNetHedgeFlagType)(*((sbyte*)pInputQuote + 140));
                // From offset 141 this input struct differs from the quote record. AskOrderRef
                // sits here, where OnRtnQuote reads QuoteLocalID. Copying offsets between the two methods
                // would mislabel fields.
                if ((sbyte*)pInputQuote + 141 != null)
                    field.AskOrderRef = new string((sbyte*)pInputQuote + 141);
                if ((sbyte*)pInputQuote + 154 != null)
                    field.BidOrderRef = new string((sbyte*)pInputQuote + 154);
                // ForQuoteSysID spans 167 to 187, 21 bytes. ExchangeID follows at 188 with 9
                // bytes, then InvestUnitID from 197 to 213, ClientID from 214 to 224 and IPAddress
                // from 225 to 240.
                if ((sbyte*)pInputQuote + 167 != null)
                    field.ForQuoteSysID = new string((sbyte*)pInputQuote + 167);
                if ((sbyte*)pInputQuote + 188 != null)
                    field.ExchangeID = new string((sbyte*)pInputQuote + 188);
                if ((sbyte*)pInputQuote + 197 != null)
                    field.InvestUnitID = new string((sbyte*)pInputQuote + 197);
                if ((sbyte*)pInputQuote + 214 != null)
                    field.ClientID = new string((sbyte*)pInputQuote + 214);
                if ((sbyte*)pInputQuote + 225 != null)
                    field.IPAddress = new string((sbyte*)pInputQuote + 225);
                CThostFtdcInputQuoteField* macAddress = (CThostFtdcInputQuoteField*)((sbyte*)pInputQuote + 241);
                if (macAddress != null)
                    field.MacAddress = new string((sbyte*)macAddress);
            }
            GetTraderAdapter((TraderAdapterRoot*)((sbyte*)t + 4)).raise_OnErrRtnQuoteInsert(field, ToRspInfoField(pRspInfo));
        }
    }
    /// <summary>
    /// Converts a failed quote action into a managed action record and raises the error event with
    /// the converted error info. Unlike the quote records, this one has an int, QuoteActionRef, at
    /// 24. It sits directly after InvestorID's 13-byte slot (11 + 13 = 24).
    /// </summary>
    internal unsafe static void OnErrRtnQuoteAction(Native.CTraderSpi* t, CThostFtdcQuoteActionField* pQuoteAction, CThostFtdcRspInfoField* pRspInfo)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((sbyte*)t + 4)).OnErrRtnQuoteAction_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetQuoteActionField field = null;
            if (pQuoteAction != null)
            {
                field = new FenneLin.Ctp.CtpNet.CtpNetQuoteActionField();
                field.BrokerID = new string((sbyte*)pQuoteAction);
                if ((sbyte*)pQuoteAction + 11 != null)
                    field.InvestorID = new string((sbyte*)pQuoteAction + 11);
                field.QuoteActionRef = *(int*)((sbyte*)pQuoteAction + 24);
                // QuoteRef takes 28 to 40, which is 13 bytes. Bytes 41 to 43 are skipped so that
                // RequestID, FrontID and SessionID read as ints at 44, 48 and 52.
                if ((sbyte*)pQuoteAction + 28 != null)
                    field.QuoteRef = new string((sbyte*)pQuoteAction + 28);
                field.RequestID = *(int*)((sbyte*)pQuoteAction + 44);
                field.FrontID = *(int*)((sbyte*)pQuoteAction + 48);
                field.SessionID = *(int*)((sbyte*)pQuoteAction + 52);
                if ((sbyte*)pQuoteAction + 56 != null)
                    field.ExchangeID = new string((sbyte*)pQuoteAction + 56);
                if ((sbyte*)pQuoteAction + 65 != null)
                    field.QuoteSysID = new string((sbyte*)pQuoteAction + 65);
                // ActionFlag is the single byte at 86, right after QuoteSysID's 21 bytes from 65
                // to 85.
                field.ActionFlag = (FenneLin.Ctp.CtpNet.CtpNetActionFlagType)(*((sbyte*)pQuoteAction + 86));
                if ((sbyte*)pQuoteAction + 87 != null)
                    field.ActionDate = new string((sbyte*)pQuoteAction + 87);
                if ((sbyte*)pQuoteAction + 96 != null)
                    field.ActionTime = new string((sbyte*)pQuoteAction + 96);
                if ((sbyte*)pQuoteAction + 105 != null)
                    field.TraderID = new string((sbyte*)pQuoteAction + 105);
                // TraderID ends at 125 (105 + 21 - 1). Bytes 126 and 127 are skipped so that
                // InstallID starts at 128.
                field.InstallID = *(int*)((sbyte*)pQuoteAction + 128);
                if ((sbyte*)pQuoteAction + 132 != null)
                    field.QuoteLocalID = new string((sbyte*)pQuoteAction + 132);
                if ((sbyte*)pQuoteAction + 145 != null)
                    field.ActionLocalID = new string((sbyte*)pQuoteAction + 145);
                if ((sbyte*)pQuoteAction + 158 != null)
                    field.ParticipantID = new string((sbyte*)pQuoteAction + 158);
                if ((sbyte*)pQuoteAction + 169 != null)
                    field.ClientID = new string((sbyte*)pQuoteAction + 169);
                if ((sbyte*)pQuoteAction + 180 != null)
                    field.BusinessUnit = new string((sbyte*)pQuoteAction + 180);
                // OrderActionStatus sits at 201, the byte after BusinessUnit's 21-byte slot from
                // 180, so quote actions reuse the order action status enum.
                field.OrderActionStatus = (FenneLin.Ctp.CtpNet.CtpNetOrderActionStatusType)(*((sbyte*)pQuoteAction + 201));
                if ((sbyte*)pQuoteAction + 202 != null)
                    field.UserID = new string((sbyte*)pQuoteAction + 202);
                if ((sbyte*)pQuoteAction + 218 != null)
                    field.StatusMsg = new string((sbyte*)pQuoteAction + 218);
                // InstrumentID comes late in this record, at 299 after StatusMsg's 81 bytes from
                // 218. The quote records place it at 24 instead.
                if ((sbyte*)pQuoteAction + 299 != null)
                    field.InstrumentID = new string((sbyte*)pQuoteAction + 299);
                if ((sbyte*)pQuoteAction + 330 != null)
                    field.BranchID = new string((sbyte*)pQuoteAction + 330);
                if ((sbyte*)pQuoteAction + 339 != null)
                    field.InvestUnitID = new string((sbyte*)pQuoteAction + 339);
                if ((sbyte*)pQuoteAction + 356 != null)
                    field.IPAddress = new string((sbyte*)pQuoteAction + 356);
                CThostFtdcQuoteActionField* macAddress = (CThostFtdcQuoteActionField*)((sbyte*)pQuoteAction + 372);
                if (macAddress != null)
                    field.MacAddress = new string((sbyte*)macAddress);
            }
            GetTraderAdapter((TraderAdapterRoot*)((sbyte*)t + 4)).raise_OnErrRtnQuoteAction(field, ToRspInfoField(pRspInfo));
        }
    }
    /// <summary>
    /// Converts a for-quote response notification into a managed record and raises
    /// OnRtnForQuoteRsp. The record is text only, so its offsets follow the slot sizes with no
    /// padding. The slots are TradingDay 0 to 8, InstrumentID 9 to 39, ForQuoteSysID 40 to 60,
    /// ForQuoteTime 61 to 69, ActionDay 70 to 78 and ExchangeID from 79.
    /// </summary>
    internal unsafe static void OnRtnForQuoteRsp(Native.CTraderSpi* t, CThostFtdcForQuoteRspField* pForQuoteRsp)
    {
        TraderAdapterRoot* root = (TraderAdapterRoot*)((sbyte*)t + 4);
        if (GetTraderAdapter(root).OnRtnForQuoteRsp_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetForQuoteRspField field = null;
            if (pForQuoteRsp != null)
            {
                field = new FenneLin.Ctp.CtpNet.CtpNetForQuoteRspField();
                // TradingDay sits at offset 0, so the record pointer itself is its start. Here
                // TradingDay takes the first slot, where the other records in this file put
                // BrokerID.
                field.TradingDay = new string((sbyte*)pForQuoteRsp);
                CThostFtdcForQuoteRspField* instrumentId = (CThostFtdcForQuoteRspField*)((sbyte*)pForQuoteRsp + 9);
                if (instrumentId != null)
                    field.InstrumentID = new string((sbyte*)instrumentId);
                CThostFtdcForQuoteRspField* forQuoteSysId = (CThostFtdcForQuoteRspField*)((sbyte*)pForQuoteRsp + 40);
                if (forQuoteSysId != null)
                    field.ForQuoteSysID = new string((sbyte*)forQuoteSysId);
                CThostFtdcForQuoteRspField* forQuoteTime = (CThostFtdcForQuoteRspField*)((sbyte*)pForQuoteRsp + 61);
                if (forQuoteTime != null)
                    field.ForQuoteTime = new string((sbyte*)forQuoteTime);
                CThostFtdcForQuoteRspField* actionDay = (CThostFtdcForQuoteRspField*)((sbyte*)pForQuoteRsp + 70);
                if (actionDay != null)
                    field.ActionDay = new string((sbyte*)actionDay);
                CThostFtdcForQuoteRspField* exchangeId = (CThostFtdcForQuoteRspField*)((sbyte*)pForQuoteRsp + 79);
                if (exchangeId != null)
                    field.ExchangeID = new string((sbyte*)exchangeId);
            }
            GetTraderAdapter(root).raise_OnRtnForQuoteRsp(field);
        }
    }
    /// <summary>
    /// Converts an account token notification into a managed record and raises its event. The text
    /// slots are BrokerID 0 to 10, ParticipantID 11 to 21 and AccountID 22 to 34, which is 13
    /// bytes. Byte 35 is skipped so that KeyID, a 4-byte int, starts at 36.
    /// </summary>
    internal unsafe static void OnRtnCFMMCTradingAccountToken(Native.CTraderSpi* t, CThostFtdcCFMMCTradingAccountTokenField* pCFMMCTradingAccountToken)
    {
        TraderAdapterRoot* root = (TraderAdapterRoot*)((sbyte*)t + 4);
        if (GetTraderAdapter(root).OnRtnCFMMCTradingAccountToken_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetCFMMCTradingAccountTokenField field = null;
            if (pCFMMCTradingAccountToken != null)
            {
                field = new FenneLin.Ctp.CtpNet.CtpNetCFMMCTradingAccountTokenField();
                field.BrokerID = new string((sbyte*)pCFMMCTradingAccountToken);
                CThostFtdcCFMMCTradingAccountTokenField* participantId = (CThostFtdcCFMMCTradingAccountTokenField*)((sbyte*)pCFMMCTradingAccountToken + 11);
                if (participantId != null)
                    field.ParticipantID = new string((sbyte*)participantId);
                CThostFtdcCFMMCTradingAccountTokenField* accountId = (CThostFtdcCFMMCTradingAccountTokenField*)((sbyte*)pCFMMCTradingAccountToken + 22);
                if (accountId != null)
                    field.AccountID = new string((sbyte*)accountId);
                field.KeyID = *(int*)((sbyte*)pCFMMCTradingAccountToken + 36);
                // Token starts at 40, directly after KeyID, and is copied like the other text
                // fields, up to its first zero byte.
                CThostFtdcCFMMCTradingAccountTokenField* token = (CThostFtdcCFMMCTradingAccountTokenField*)((sbyte*)pCFMMCTradingAccountToken + 40);
                if (token != null)
                    field.Token = new string((sbyte*)token);
            }
            GetTraderAdapter(root).raise_OnRtnCFMMCTradingAccountToken(field);
        }
    }
    /// <summary>
    /// Converts a failed batch order action into a managed record and raises the error event with
    /// the converted error info. InvestorID's slot ends at 23, and four ints follow back to back:
    /// OrderActionRef at 24, RequestID at 28, FrontID at 32 and SessionID at 36.
    /// </summary>
    internal unsafe static void OnErrRtnBatchOrderAction(Native.CTraderSpi* t, CThostFtdcBatchOrderActionField* pBatchOrderAction, CThostFtdcRspInfoField* pRspInfo)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((sbyte*)t + 4)).OnErrRtnBatchOrderAction_delegate != null)
        {
            FenneLin.Ctp.CtpNet.CtpNetBatchOrderActionField field = null;
            if (pBatchOrderAction != null)
            {
                field = new FenneLin.Ctp.CtpNet.CtpNetBatchOrderActionField();
                field.BrokerID = new string((sbyte*)pBatchOrderAction);
                if ((sbyte*)pBatchOrderAction + 11 != null)
                    field.InvestorID = new string((sbyte*)pBatchOrderAction + 11);
                field.OrderActionRef = *(int*)((sbyte*)pBatchOrderAction + 24);
                field.RequestID = *(int*)((sbyte*)pBatchOrderAction + 28);
                field.FrontID = *(int*)((sbyte*)pBatchOrderAction + 32);
                field.SessionID = *(int*)((sbyte*)pBatchOrderAction + 36);
                if ((sbyte*)pBatchOrderAction + 40 != null)
                    field.ExchangeID = new string((sbyte*)pBatchOrderAction + 40);
                if ((sbyte*)pBatchOrderAction + 49 != null)
                    field.ActionDate = new string((sbyte*)pBatchOrderAction + 49);
                if ((sbyte*)pBatchOrderAction + 58 != null)
                    field.ActionTime = new string((sbyte*)pBatchOrderAction + 58);
                // TraderID spans 67 to 87, which is 21 bytes and ends just before InstallID at 88,
                // so no padding is needed there.
                if ((sbyte*)pBatchOrderAction + 67 != null)
                    field.TraderID = new string((sbyte*)pBatchOrderAction + 67);
                field.InstallID = *(int*)((sbyte*)pBatchOrderAction + 88);
                if ((sbyte*)pBatchOrderAction + 92 != null)
                    field.ActionLocalID = new string((sbyte*)pBatchOrderAction + 92);
                if ((sbyte*)pBatchOrderAction + 105 != null)
                    field.ParticipantID = new string((sbyte*)pBatchOrderAction + 105);
                if ((sbyte*)pBatchOrderAction + 116 != null)
                    field.ClientID = new string((sbyte*)pBatchOrderAction + 116);
                if ((sbyte*)pBatchOrderAction + 127 != null)
                    field.BusinessUnit = new string((sbyte*)pBatchOrderAction + 127);
                // OrderActionStatus is the one-byte code at 148, right after BusinessUnit's slot
                // from 127 to 147. UserID then takes 16 bytes from 149.
                field.OrderActionStatus = (FenneLin.Ctp.CtpNet.CtpNetOrderActionStatusType)(*((sbyte*)pBatchOrderAction + 148));
                if ((sbyte*)pBatchOrderAction + 149 != null)
                    field.UserID = new string((sbyte*)pBatchOrderAction + 149);
                if ((sbyte*)pBatchOrderAction + 165 != null)
                    field.StatusMsg = new string((sbyte*)pBatchOrderAction + 165);
                // InvestUnitID at 246 follows StatusMsg's 81 bytes from 165 to 245. IPAddress then
                // spans 263 to 278, and MacAddress starts at 279.
                if ((sbyte*)pBatchOrderAction + 246 != null)
                    field.InvestUnitID = new string((sbyte*)pBatchOrderAction + 246);
                if ((sbyte*)pBatchOrderAction + 263 != null)
                    field.IPAddress = new string((sbyte*)pBatchOrderAction + 263);
                CThostFtdcBatchOrderActionField* macAddress = (CThostFtdcBatchOrderActionField*)((sbyte*)pBatchOrderAction + 279);
                if (macAddress != null)
                    field.MacAddress = new string((sbyte*)macAddress);
            }
            // The event is raised inside the native callback, so a handler that blocks also delays
            // the return to native code.
            GetTraderAdapter((TraderAdapterRoot*)((sbyte*)t + 4)).raise_OnErrRtnBatchOrderAction(field, ToRspInfoField(pRspInfo));
        }
    }
}

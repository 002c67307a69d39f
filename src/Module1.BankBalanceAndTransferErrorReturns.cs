/*
 * Turns native trader callbacks about bank and futures fund transfers into managed events. Each
 * handler first finds the managed adapter from the native SPI pointer. If the matching delegate is
 * unset, it returns without doing any work. Otherwise it copies the native struct, field by field,
 * into a new managed record: numbers are copied directly, flag codes are cast to the managed enum
 * types, and character data is read through new string on sbyte pointers. A null struct pointer
 * still raises the event, with a null record. The two error handlers also convert a separate
 * error-info pointer through ToRspInfoField, while the repeal and balance handlers carry their
 * error code and message inside the record itself.
 */
using FenneLin.Ctp.CtpNet;
using Native;


unsafe partial class Module1 {
    /// <summary>
    /// Handles a notice that a futures-to-bank transfer was repealed. Besides the usual transfer
    /// fields, it copies the repeal interval and count, the bank and broker repeal flags and
    /// serials, and the error code and message from the same native record.
    /// </summary>
    internal static void OnRtnRepealFromFutureToBankByFutureManual(CTraderSpi* t, CThostFtdcRspRepealField* pRspRepeal) {
        // The adapter root is read 4 bytes past the start of the native SPI object, so this fixed
        // offset must match where that root sits in the native object. Every handler here uses the
        // same offset, so a layout change would affect all of them at once.
        var adapter = GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4));
        // With no subscribed delegate, the method returns before any conversion, so no managed
        // record or strings are allocated for an event nobody handles.
        if (!(adapter.OnRtnRepealFromFutureToBankByFutureManual_delegate is null)) {
            // f stays null when the native pointer is null, and the event is still raised with
            // that null, so subscribers must accept a null record.
            CtpNetRspRepealField f = null;
            if (pRspRepeal != null) {
                f = new();
                // Integer fields such as the repeal interval and repeal count are copied
                // unchanged, with no range checks.
                f.RepealTimeInterval = pRspRepeal->RepealTimeInterval;
                f.RepealedTimes = pRspRepeal->RepealedTimes;
                // Flag codes are cast straight to the managed enum. An enum cast never fails, so a
                // code with no named member arrives as an unnamed enum value rather than as an
                // error.
                f.BankRepealFlag = (CtpNetBankRepealFlagType)(pRspRepeal->BankRepealFlag);
                f.BrokerRepealFlag = (CtpNetBrokerRepealFlagType)(pRspRepeal->BrokerRepealFlag);
                f.PlateRepealSerial = pRspRepeal->PlateRepealSerial;
                // Text is read as a zero-terminated byte string: new string(sbyte*) stops at the
                // first zero byte, so the bytes 'A', 'B', 0, 'C' give "AB". A null pointer leaves
                // the property at its default instead of throwing.
                sbyte* pchar = (sbyte*)pRspRepeal->BankRepealSerial;
                if (pchar != null)
                    f.BankRepealSerial = new string(pchar);
                f.FutureRepealSerial = pRspRepeal->FutureRepealSerial;
                // pchar is reused for every text field. Each assignment replaces it before its own
                // null test, so no test ever sees the previous field's pointer.
                pchar = (sbyte*)pRspRepeal->TradeCode;
                if (pchar != null)
                    f.TradeCode = new string(pchar);
                pchar = (sbyte*)pRspRepeal->BankID;
                if (pchar != null)
                    f.BankID = new string(pchar);
                pchar = (sbyte*)pRspRepeal->BankBranchID;
                if (pchar != null)
                    f.BankBranchID = new string(pchar);
                pchar = (sbyte*)pRspRepeal->BrokerID;
                if (pchar != null)
                    f.BrokerID = new string(pchar);
                pchar = (sbyte*)pRspRepeal->BrokerBranchID;
                if (pchar != null)
                    f.BrokerBranchID = new string(pchar);
                pchar = (sbyte*)pRspRepeal->TradeDate;
                if (pchar != null)
                    f.TradeDate = new string(pchar);
                pchar = (sbyte*)pRspRepeal->TradeTime;
                if (pchar != null)
                    f.TradeTime = new string(pchar);
                pchar = (sbyte*)pRspRepeal->BankSerial;
                if (pchar != null)
                    f.BankSerial = new string(pchar);
                pchar = (sbyte*)pRspRepeal->TradingDay;
                if (pchar != null)
                    f.TradingDay = new string(pchar);
                // PlateSerial and SessionID are numeric and copied as is, between text fields. The
                // order of these assignments does not matter because each one writes a different
                // property.
                f.PlateSerial = pRspRepeal->PlateSerial;
                f.LastFragment = (CtpNetLastFragmentType)(pRspRepeal->LastFragment);
                f.SessionID = pRspRepeal->SessionID;
                pchar = (sbyte*)pRspRepeal->CustomerName;
                if (pchar != null)
                    f.CustomerName = new string(pchar);
                f.IdCardType = (CtpNetIdCardTypeType)(pRspRepeal->IdCardType);
                pchar = (sbyte*)pRspRepeal->IdentifiedCardNo;
                if (pchar != null)
                    f.IdentifiedCardNo = new string(pchar);
                f.CustType = (CtpNetCustTypeType)(pRspRepeal->CustType);
                pchar = (sbyte*)pRspRepeal->BankAccount;
                if (pchar != null)
                    f.BankAccount = new string(pchar);
                // Password and bank password text is converted exactly like any other field, with
                // no masking or clearing at this step.
                pchar = (sbyte*)pRspRepeal->BankPassWord;
                if (pchar != null)
                    f.BankPassWord = new string(pchar);
                pchar = (sbyte*)pRspRepeal->AccountID;
                if (pchar != null)
                    f.AccountID = new string(pchar);
                pchar = (sbyte*)pRspRepeal->Password;
                if (pchar != null)
                    f.Password = new string(pchar);
                // InstallID and FutureSerial are plain integer copies.
                f.InstallID = pRspRepeal->InstallID;
                f.FutureSerial = pRspRepeal->FutureSerial;
                pchar = (sbyte*)pRspRepeal->UserID;
                if (pchar != null)
                    f.UserID = new string(pchar);
                f.VerifyCertNoFlag = (CtpNetYesNoIndicatorType)(pRspRepeal->VerifyCertNoFlag);
                pchar = (sbyte*)pRspRepeal->CurrencyID;
                if (pchar != null)
                    f.CurrencyID = new string(pchar);
                // Amounts and fees are copied without rounding, and none is derived from another.
                // For example, TradeAmount is not reduced by CustFee or BrokerFee here.
                f.TradeAmount = pRspRepeal->TradeAmount;
                f.FutureFetchAmount = pRspRepeal->FutureFetchAmount;
                f.FeePayFlag = (CtpNetFeePayFlagType)(pRspRepeal->FeePayFlag);
                f.CustFee = pRspRepeal->CustFee;
                f.BrokerFee = pRspRepeal->BrokerFee;
                pchar = (sbyte*)pRspRepeal->Message;
                if (pchar != null)
                    f.Message = new string(pchar);
                pchar = (sbyte*)pRspRepeal->Digest;
                if (pchar != null)
                    f.Digest = new string(pchar);
                // BankAccType and BankSecuAccType are both cast to the same enum type,
                // CtpNetBankAccTypeType, although they come from two separate native fields.
                f.BankAccType = (CtpNetBankAccTypeType)(pRspRepeal->BankAccType);
                pchar = (sbyte*)pRspRepeal->DeviceID;
                if (pchar != null)
                    f.DeviceID = new string(pchar);
                f.BankSecuAccType = (CtpNetBankAccTypeType)(pRspRepeal->BankSecuAccType);
                pchar = (sbyte*)pRspRepeal->BrokerIDByBank;
                if (pchar != null)
                    f.BrokerIDByBank = new string(pchar);
                pchar = (sbyte*)pRspRepeal->BankSecuAcc;
                if (pchar != null)
                    f.BankSecuAcc = new string(pchar);
                // Both password flags are cast to CtpNetPwdFlagType, with the same unchecked enum
                // cast as above.
                f.BankPwdFlag = (CtpNetPwdFlagType)(pRspRepeal->BankPwdFlag);
                f.SecuPwdFlag = (CtpNetPwdFlagType)(pRspRepeal->SecuPwdFlag);
                pchar = (sbyte*)pRspRepeal->OperNo;
                if (pchar != null)
                    f.OperNo = new string(pchar);
                f.RequestID = pRspRepeal->RequestID;
                f.TID = pRspRepeal->TID;
                f.TransferStatus = (CtpNetTransferStatusType)(pRspRepeal->TransferStatus);
                // Unlike the two transfer error handlers below, this record carries its own error
                // code and message, so no separate error-info conversion runs.
                f.ErrorID = pRspRepeal->ErrorID;
                pchar = (sbyte*)pRspRepeal->ErrorMsg;
                if (pchar != null)
                    f.ErrorMsg = new string(pchar);
                // LongCustomerName is converted on its own, apart from CustomerName. Neither falls
                // back to the other when it is empty.
                pchar = (sbyte*)pRspRepeal->LongCustomerName;
                if (pchar != null)
                    f.LongCustomerName = new string(pchar);
            }
            // The raise happens only after every field is filled, on the thread that called this
            // handler, so subscribers never see a partly built record.
            adapter.raise_OnRtnRepealFromFutureToBankByFutureManual(f);
        }
    }
    /// <summary>
    /// Handles the result of a bank balance query. The record has no transfer amount, fee or
    /// message fields, but it adds the bank's usable and fetchable amounts along with its own error
    /// code and message.
    /// </summary>
    internal static void OnRtnQueryBankBalanceByFuture(CTraderSpi* t, CThostFtdcNotifyQueryAccountField* pNotifyQueryAccount) {
        var adapter = GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4));
        // Each handler checks only its own delegate, so subscribing to a different event does not
        // enable this conversion.
        if (!(adapter.OnRtnQueryBankBalanceByFuture_delegate is null)) {
            CtpNetNotifyQueryAccountField f = null;
            // As in the repeal handler, a null native record skips all copying, and the event is
            // raised with null.
            if (pNotifyQueryAccount != null) {
                f = new();
                // The first field here is text, so pchar is declared on this line, not after a
                // block of numeric copies.
                sbyte* pchar = (sbyte*)pNotifyQueryAccount->TradeCode;
                if (pchar != null)
                    f.TradeCode = new string(pchar);
                pchar = (sbyte*)pNotifyQueryAccount->BankID;
                if (pchar != null)
                    f.BankID = new string(pchar);
                pchar = (sbyte*)pNotifyQueryAccount->BankBranchID;
                if (pchar != null)
                    f.BankBranchID = new string(pchar);
                pchar = (sbyte*)pNotifyQueryAccount->BrokerID;
                if (pchar != null)
                    f.BrokerID = new string(pchar);
                pchar = (sbyte*)pNotifyQueryAccount->BrokerBranchID;
                if (pchar != null)
                    f.BrokerBranchID = new string(pchar);
                pchar = (sbyte*)pNotifyQueryAccount->TradeDate;
                if (pchar != null)
                    f.TradeDate = new string(pchar);
                pchar = (sbyte*)pNotifyQueryAccount->TradeTime;
                if (pchar != null)
                    f.TradeTime = new string(pchar);
                pchar = (sbyte*)pNotifyQueryAccount->BankSerial;
                if (pchar != null)
                    f.BankSerial = new string(pchar);
                pchar = (sbyte*)pNotifyQueryAccount->TradingDay;
                if (pchar != null)
                    f.TradingDay = new string(pchar);
                // These numeric and flag fields follow the same rules as in the repeal handler:
                // direct copy, or an unchecked enum cast.
                f.PlateSerial = pNotifyQueryAccount->PlateSerial;
                f.LastFragment = (CtpNetLastFragmentType)(pNotifyQueryAccount->LastFragment);
                f.SessionID = pNotifyQueryAccount->SessionID;
                pchar = (sbyte*)pNotifyQueryAccount->CustomerName;
                if (pchar != null)
                    f.CustomerName = new string(pchar);
                f.IdCardType = (CtpNetIdCardTypeType)(pNotifyQueryAccount->IdCardType);
                pchar = (sbyte*)pNotifyQueryAccount->IdentifiedCardNo;
                if (pchar != null)
                    f.IdentifiedCardNo = new string(pchar);
                f.CustType = (CtpNetCustTypeType)(pNotifyQueryAccount->CustType);
                pchar = (sbyte*)pNotifyQueryAccount->BankAccount;
                if (pchar != null)
                    f.BankAccount = new string(pchar);
                pchar = (sbyte*)pNotifyQueryAccount->BankPassWord;
                if (pchar != null)
                    f.BankPassWord = new string(pchar);
                pchar = (sbyte*)pNotifyQueryAccount->AccountID;
                if (pchar != null)
                    f.AccountID = new string(pchar);
                pchar = (sbyte*)pNotifyQueryAccount->Password;
                if (pchar != null)
                    f.Password = new string(pchar);
                // FutureSerial and InstallID are assigned in the opposite order from the other
                // handlers. The assignments are independent, so the order has no effect.
                f.FutureSerial = pNotifyQueryAccount->FutureSerial;
                f.InstallID = pNotifyQueryAccount->InstallID;
                pchar = (sbyte*)pNotifyQueryAccount->UserID;
                if (pchar != null)
                    f.UserID = new string(pchar);
                f.VerifyCertNoFlag = (CtpNetYesNoIndicatorType)(pNotifyQueryAccount->VerifyCertNoFlag);
                pchar = (sbyte*)pNotifyQueryAccount->CurrencyID;
                if (pchar != null)
                    f.CurrencyID = new string(pchar);
                // This record has no Message field, so the conversion goes straight from
                // CurrencyID to Digest.
                pchar = (sbyte*)pNotifyQueryAccount->Digest;
                if (pchar != null)
                    f.Digest = new string(pchar);
                f.BankAccType = (CtpNetBankAccTypeType)(pNotifyQueryAccount->BankAccType);
                pchar = (sbyte*)pNotifyQueryAccount->DeviceID;
                if (pchar != null)
                    f.DeviceID = new string(pchar);
                f.BankSecuAccType = (CtpNetBankAccTypeType)(pNotifyQueryAccount->BankSecuAccType);
                pchar = (sbyte*)pNotifyQueryAccount->BrokerIDByBank;
                if (pchar != null)
                    f.BrokerIDByBank = new string(pchar);
                pchar = (sbyte*)pNotifyQueryAccount->BankSecuAcc;
                if (pchar != null)
                    f.BankSecuAcc = new string(pchar);
                f.BankPwdFlag = (CtpNetPwdFlagType)(pNotifyQueryAccount->BankPwdFlag);
                f.SecuPwdFlag = (CtpNetPwdFlagType)(pNotifyQueryAccount->SecuPwdFlag);
                pchar = (sbyte*)pNotifyQueryAccount->OperNo;
                if (pchar != null)
                    f.OperNo = new string(pchar);
                f.RequestID = pNotifyQueryAccount->RequestID;
                f.TID = pNotifyQueryAccount->TID;
                // BankUseAmount and BankFetchAmount are copied as two independent values. A zero
                // from the native side arrives as zero, with no flag that tells a real zero apart
                // from an unfilled field.
                f.BankUseAmount = pNotifyQueryAccount->BankUseAmount;
                f.BankFetchAmount = pNotifyQueryAccount->BankFetchAmount;
                // ErrorID is copied as a number, and ErrorMsg is converted only when its pointer
                // is not null, so a subscriber can see a nonzero code with a null message.
                f.ErrorID = pNotifyQueryAccount->ErrorID;
                pchar = (sbyte*)pNotifyQueryAccount->ErrorMsg;
                if (pchar != null)
                    f.ErrorMsg = new string(pchar);
                pchar = (sbyte*)pNotifyQueryAccount->LongCustomerName;
                if (pchar != null)
                    f.LongCustomerName = new string(pchar);
            }
            // Raised once per native callback, carrying the fully built record or null.
            adapter.raise_OnRtnQueryBankBalanceByFuture(f);
        }
    }
    /// <summary>
    /// Converts a failed bank-to-futures transfer record and passes it on together with the error
    /// info converted by ToRspInfoField.
    /// </summary>
    internal static void OnErrRtnBankToFutureByFuture(CTraderSpi* t, CThostFtdcReqTransferField* pReqTransfer, CThostFtdcRspInfoField* pRspInfo) {
        // Same adapter lookup as the other handlers, so the same 4-byte offset applies.
        var adapter = GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4));
        // The error info is converted only inside this check, so ToRspInfoField is never called
        // when nobody subscribes.
        if (!(adapter.OnErrRtnBankToFutureByFuture_delegate is null)) {
            CtpNetReqTransferField f = null;
            // The transfer record has no error fields of its own. The failure reason travels only
            // in pRspInfo, which is converted separately below.
            if (pReqTransfer != null) {
                f = new();
                sbyte* pchar = (sbyte*)pReqTransfer->TradeCode;
                if (pchar != null)
                    f.TradeCode = new string(pchar);
                pchar = (sbyte*)pReqTransfer->BankID;
                if (pchar != null)
                    f.BankID = new string(pchar);
                pchar = (sbyte*)pReqTransfer->BankBranchID;
                if (pchar != null)
                    f.BankBranchID = new string(pchar);
                pchar = (sbyte*)pReqTransfer->BrokerID;
                if (pchar != null)
                    f.BrokerID = new string(pchar);
                pchar = (sbyte*)pReqTransfer->BrokerBranchID;
                if (pchar != null)
                    f.BrokerBranchID = new string(pchar);
                pchar = (sbyte*)pReqTransfer->TradeDate;
                if (pchar != null)
                    f.TradeDate = new string(pchar);
                pchar = (sbyte*)pReqTransfer->TradeTime;
                if (pchar != null)
                    f.TradeTime = new string(pchar);
                pchar = (sbyte*)pReqTransfer->BankSerial;
                if (pchar != null)
                    f.BankSerial = new string(pchar);
                pchar = (sbyte*)pReqTransfer->TradingDay;
                if (pchar != null)
                    f.TradingDay = new string(pchar);
                // PlateSerial and SessionID are copied unchanged, as in the other handlers.
                f.PlateSerial = pReqTransfer->PlateSerial;
                f.LastFragment = (CtpNetLastFragmentType)(pReqTransfer->LastFragment);
                f.SessionID = pReqTransfer->SessionID;
                pchar = (sbyte*)pReqTransfer->CustomerName;
                if (pchar != null)
                    f.CustomerName = new string(pchar);
                f.IdCardType = (CtpNetIdCardTypeType)(pReqTransfer->IdCardType);
                pchar = (sbyte*)pReqTransfer->IdentifiedCardNo;
                if (pchar != null)
                    f.IdentifiedCardNo = new string(pchar);
                f.CustType = (CtpNetCustTypeType)(pReqTransfer->CustType);
                pchar = (sbyte*)pReqTransfer->BankAccount;
                if (pchar != null)
                    f.BankAccount = new string(pchar);
                pchar = (sbyte*)pReqTransfer->BankPassWord;
                if (pchar != null)
                    f.BankPassWord = new string(pchar);
                pchar = (sbyte*)pReqTransfer->AccountID;
                if (pchar != null)
                    f.AccountID = new string(pchar);
                pchar = (sbyte*)pReqTransfer->Password;
                if (pchar != null)
                    f.Password = new string(pchar);
                // InstallID and FutureSerial keep the order used by the repeal handler.
                f.InstallID = pReqTransfer->InstallID;
                f.FutureSerial = pReqTransfer->FutureSerial;
                pchar = (sbyte*)pReqTransfer->UserID;
                if (pchar != null)
                    f.UserID = new string(pchar);
                f.VerifyCertNoFlag = (CtpNetYesNoIndicatorType)(pReqTransfer->VerifyCertNoFlag);
                pchar = (sbyte*)pReqTransfer->CurrencyID;
                if (pchar != null)
                    f.CurrencyID = new string(pchar);
                // TradeAmount and FutureFetchAmount are copied as separate values. Nothing here
                // checks that they agree or compares them with the fees.
                f.TradeAmount = pReqTransfer->TradeAmount;
                f.FutureFetchAmount = pReqTransfer->FutureFetchAmount;
                f.FeePayFlag = (CtpNetFeePayFlagType)(pReqTransfer->FeePayFlag);
                f.CustFee = pReqTransfer->CustFee;
                f.BrokerFee = pReqTransfer->BrokerFee;
                pchar = (sbyte*)pReqTransfer->Message;
                if (pchar != null)
                    f.Message = new string(pchar);
                pchar = (sbyte*)pReqTransfer->Digest;
                if (pchar != null)
                    f.Digest = new string(pchar);
                f.BankAccType = (CtpNetBankAccTypeType)(pReqTransfer->BankAccType);
                pchar = (sbyte*)pReqTransfer->DeviceID;
                if (pchar != null)
                    f.DeviceID = new string(pchar);
                f.BankSecuAccType = (CtpNetBankAccTypeType)(pReqTransfer->BankSecuAccType);
                pchar = (sbyte*)pReqTransfer->BrokerIDByBank;
                if (pchar != null)
                    f.BrokerIDByBank = new string(pchar);
                pchar = (sbyte*)pReqTransfer->BankSecuAcc;
                if (pchar != null)
                    f.BankSecuAcc = new string(pchar);
                // Both password flags use the same unchecked cast as every other flag field.
                f.BankPwdFlag = (CtpNetPwdFlagType)(pReqTransfer->BankPwdFlag);
                f.SecuPwdFlag = (CtpNetPwdFlagType)(pReqTransfer->SecuPwdFlag);
                pchar = (sbyte*)pReqTransfer->OperNo;
                if (pchar != null)
                    f.OperNo = new string(pchar);
                f.RequestID = pReqTransfer->RequestID;
                f.TID = pReqTransfer->TID;
                // TransferStatus is cast like the other flags, so the status that comes with an
                // error is whatever code the native side set.
                f.TransferStatus = (CtpNetTransferStatusType)(pReqTransfer->TransferStatus);
                // LongCustomerName is the last field copied. Unlike the repeal record, there is no
                // ErrorID or ErrorMsg to copy after it.
                pchar = (sbyte*)pReqTransfer->LongCustomerName;
                if (pchar != null)
                    f.LongCustomerName = new string(pchar);
            }
            // pRspInfo is handed to ToRspInfoField without a local null test, so
            // that helper decides what a null pointer becomes.
            adapter.raise_OnErrRtnBankToFutureByFuture(f, ToRspInfoField(pRspInfo));
        }
    }
    /// <summary>
    /// Handles the futures-to-bank direction of the failed-transfer error. It converts the same
    /// record type with the same field list as the bank-to-futures handler, so a field added to one
    /// conversion needs the same line in the other.
    /// </summary>
    internal static void OnErrRtnFutureToBankByFuture(CTraderSpi* t, CThostFtdcReqTransferField* pReqTransfer, CThostFtdcRspInfoField* pRspInfo) {
        var adapter = GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4));
        // Returning early here also skips ToRspInfoField, as in the handler above.
        if (!(adapter.OnErrRtnFutureToBankByFuture_delegate is null)) {
            CtpNetReqTransferField f = null;
            // The error info below is still converted when pReqTransfer is null, so a subscriber
            // can receive a null record together with error details.
            if (pReqTransfer != null) {
                f = new();
                sbyte* pchar = (sbyte*)pReqTransfer->TradeCode;
                if (pchar != null)
                    f.TradeCode = new string(pchar);
                pchar = (sbyte*)pReqTransfer->BankID;
                if (pchar != null)
                    f.BankID = new string(pchar);
                pchar = (sbyte*)pReqTransfer->BankBranchID;
                if (pchar != null)
                    f.BankBranchID = new string(pchar);
                pchar = (sbyte*)pReqTransfer->BrokerID;
                if (pchar != null)
                    f.BrokerID = new string(pchar);
                pchar = (sbyte*)pReqTransfer->BrokerBranchID;
                if (pchar != null)
                    f.BrokerBranchID = new string(pchar);
                pchar = (sbyte*)pReqTransfer->TradeDate;
                if (pchar != null)
                    f.TradeDate = new string(pchar);
                pchar = (sbyte*)pReqTransfer->TradeTime;
                if (pchar != null)
                    f.TradeTime = new string(pchar);
                pchar = (sbyte*)pReqTransfer->BankSerial;
                if (pchar != null)
                    f.BankSerial = new string(pchar);
                pchar = (sbyte*)pReqTransfer->TradingDay;
                if (pchar != null)
                    f.TradingDay = new string(pchar);
                f.PlateSerial = pReqTransfer->PlateSerial;
                f.LastFragment = (CtpNetLastFragmentType)(pReqTransfer->LastFragment);
                f.SessionID = pReqTransfer->SessionID;
                pchar = (sbyte*)pReqTransfer->CustomerName;
                if (pchar != null)
                    f.CustomerName = new string(pchar);
                f.IdCardType = (CtpNetIdCardTypeType)(pReqTransfer->IdCardType);
                pchar = (sbyte*)pReqTransfer->IdentifiedCardNo;
                if (pchar != null)
                    f.IdentifiedCardNo = new string(pchar);
                f.CustType = (CtpNetCustTypeType)(pReqTransfer->CustType);
                pchar = (sbyte*)pReqTransfer->BankAccount;
                if (pchar != null)
                    f.BankAccount = new string(pchar);
                pchar = (sbyte*)pReqTransfer->BankPassWord;
                if (pchar != null)
                    f.BankPassWord = new string(pchar);
                pchar = (sbyte*)pReqTransfer->AccountID;
                if (pchar != null)
                    f.AccountID = new string(pchar);
                pchar = (sbyte*)pReqTransfer->Password;
                if (pchar != null)
                    f.Password = new string(pchar);
                f.InstallID = pReqTransfer->InstallID;
                f.FutureSerial = pReqTransfer->FutureSerial;
                pchar = (sbyte*)pReqTransfer->UserID;
                if (pchar != null)
                    f.UserID = new string(pchar);
                f.VerifyCertNoFlag = (CtpNetYesNoIndicatorType)(pReqTransfer->VerifyCertNoFlag);
                pchar = (sbyte*)pReqTransfer->CurrencyID;
                if (pchar != null)
                    f.CurrencyID = new string(pchar);
                // Amounts and fees are copied unchanged, exactly as in the bank-to-futures error
                // handler.
                f.TradeAmount = pReqTransfer->TradeAmount;
                f.FutureFetchAmount = pReqTransfer->FutureFetchAmount;
                f.FeePayFlag = (CtpNetFeePayFlagType)(pReqTransfer->FeePayFlag);
                f.CustFee = pReqTransfer->CustFee;
                f.BrokerFee = pReqTransfer->BrokerFee;
                pchar = (sbyte*)pReqTransfer->Message;
                if (pchar != null)
                    f.Message = new string(pchar);
                pchar = (sbyte*)pReqTransfer->Digest;
                if (pchar != null)
                    f.Digest = new string(pchar);
                f.BankAccType = (CtpNetBankAccTypeType)(pReqTransfer->BankAccType);
                pchar = (sbyte*)pReqTransfer->DeviceID;
                if (pchar != null)
                    f.DeviceID = new string(pchar);
                f.BankSecuAccType = (CtpNetBankAccTypeType)(pReqTransfer->BankSecuAccType);
                pchar = (sbyte*)pReqTransfer->BrokerIDByBank;
                if (pchar != null)
                    f.BrokerIDByBank = new string(pchar);
                pchar = (sbyte*)pReqTransfer->BankSecuAcc;
                if (pchar != null)
                    f.BankSecuAcc = new string(pchar);
                f.BankPwdFlag = (CtpNetPwdFlagType)(pReqTransfer->BankPwdFlag);
                f.SecuPwdFlag = (CtpNetPwdFlagType)(pReqTransfer->SecuPwdFlag);
                pchar = (sbyte*)pReqTransfer->OperNo;
                if (pchar != null)
                    f.OperNo = new string(pchar);
                f.RequestID = pReqTransfer->RequestID;
                f.TID = pReqTransfer->TID;
                // The transfer status is cast without validation, so an unknown code passes
                // through as an unnamed enum value.
                f.TransferStatus = (CtpNetTransferStatusType)(pReqTransfer->TransferStatus);
                pchar = (sbyte*)pReqTransfer->LongCustomerName;
                if (pchar != null)
                    f.LongCustomerName = new string(pchar);
            }
            // The record and the converted error info are passed in one call, so a subscriber
            // receives both together, in this order.
            adapter.raise_OnErrRtnFutureToBankByFuture(f, ToRspInfoField(pRspInfo));
        }
    }
}

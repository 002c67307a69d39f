/*
 * Bridges native trader-callback error and notice events for transfer repeals and bank balance
 * queries into managed events. Each handler takes the native callback object t and finds its
 * adapter at 4 bytes past the start of t. If no managed delegate is registered on that adapter, it
 * returns without doing any work. Otherwise it copies the native request or response struct field
 * by field into a new managed object, and passes that object to the adapter's raise method. A null
 * native struct pointer reaches the subscriber as a null managed object rather than being skipped.
 */
using FenneLin.Ctp.CtpNet;

    unsafe partial class Module1
    {
        // 在管理方式下发生错误（银行 → 期货）
        static internal void OnErrRtnRepealBankToFutureByFutureManual(Native.CTraderSpi* t, CThostFtdcReqRepealField* pReqRepeal, CThostFtdcRspInfoField* pRspInfo)
        {
            // The adapter is located by pointer arithmetic on t, so t must point to a native
            // object laid out with the adapter root 4 bytes in. When the delegate is null, the
            // method returns before allocating anything, so events nobody listens to cost only
            // this lookup.
            if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnErrRtnRepealBankToFutureByFutureManual_delegate != null)
            {
            
                // Starts as null so that a null pReqRepeal still produces an event, with a null
                // request and whatever error info pRspInfo carries.
                CtpNetReqRepealField _Field_pReqRepeal = null;
                // Each field below is read through pReqRepeal, so all of them sit inside this
                // guard; dereferencing a null pointer here would fault in native memory rather
                // than throw a managed null reference.
                if (pReqRepeal != null)
                {
                    // A fresh managed object is built per callback, so later use of it does not
                    // depend on the native buffer outliving this call.
                    _Field_pReqRepeal = new CtpNetReqRepealField();
                    _Field_pReqRepeal.RepealTimeInterval = pReqRepeal->RepealTimeInterval;
                    _Field_pReqRepeal.RepealedTimes = pReqRepeal->RepealedTimes;
                    // Native flag values are cast straight to the managed enum with no range
                    // check, so a value the enum does not name still passes through as its raw
                    // number.
                    _Field_pReqRepeal.BankRepealFlag = (CtpNetBankRepealFlagType)pReqRepeal->BankRepealFlag;
                    _Field_pReqRepeal.BrokerRepealFlag = (CtpNetBrokerRepealFlagType)pReqRepeal->BrokerRepealFlag;
                    _Field_pReqRepeal.PlateRepealSerial = pReqRepeal->PlateRepealSerial;
                    // new string over an sbyte pointer reads bytes up to the first zero byte; when
                    // the pointer check fails, the managed string property keeps its default value
                    // instead.
                    if (pReqRepeal->BankRepealSerial != null){ _Field_pReqRepeal.BankRepealSerial = new string((sbyte*)pReqRepeal->BankRepealSerial); }
                    // Numeric serials, counts and IDs are plain value copies, with no conversion
                    // or validation.
                    _Field_pReqRepeal.FutureRepealSerial = pReqRepeal->FutureRepealSerial;
                    if (pReqRepeal->TradeCode != null){ _Field_pReqRepeal.TradeCode = new string((sbyte*)pReqRepeal->TradeCode); }
                    if (pReqRepeal->BankID != null){ _Field_pReqRepeal.BankID = new string((sbyte*)pReqRepeal->BankID); }
                    if (pReqRepeal->BankBranchID != null){ _Field_pReqRepeal.BankBranchID = new string((sbyte*)pReqRepeal->BankBranchID); }
                    if (pReqRepeal->BrokerID != null){ _Field_pReqRepeal.BrokerID = new string((sbyte*)pReqRepeal->BrokerID); }
                    if (pReqRepeal->BrokerBranchID != null){ _Field_pReqRepeal.BrokerBranchID = new string((sbyte*)pReqRepeal->BrokerBranchID); }
                    if (pReqRepeal->TradeDate != null){ _Field_pReqRepeal.TradeDate = new string((sbyte*)pReqRepeal->TradeDate); }
                    if (pReqRepeal->TradeTime != null){ _Field_pReqRepeal.TradeTime = new string((sbyte*)pReqRepeal->TradeTime); }
                    if (pReqRepeal->BankSerial != null){ _Field_pReqRepeal.BankSerial = new string((sbyte*)pReqRepeal->BankSerial); }
                    if (pReqRepeal->TradingDay != null){ _Field_pReqRepeal.TradingDay = new string((sbyte*)pReqRepeal->TradingDay); }
                    _Field_pReqRepeal.PlateSerial = pReqRepeal->PlateSerial;
                    // LastFragment, SessionID and the following enum casts follow the same rule:
                    // the native value is copied or cast as is, in the same order as the native
                    // struct lists them.
                    _Field_pReqRepeal.LastFragment = (CtpNetLastFragmentType)pReqRepeal->LastFragment;
                    _Field_pReqRepeal.SessionID = pReqRepeal->SessionID;
                    if (pReqRepeal->CustomerName != null){ _Field_pReqRepeal.CustomerName = new string((sbyte*)pReqRepeal->CustomerName); }
                    _Field_pReqRepeal.IdCardType = (CtpNetIdCardTypeType)pReqRepeal->IdCardType;
                    if (pReqRepeal->IdentifiedCardNo != null){ _Field_pReqRepeal.IdentifiedCardNo = new string((sbyte*)pReqRepeal->IdentifiedCardNo); }
                    _Field_pReqRepeal.CustType = (CtpNetCustTypeType)pReqRepeal->CustType;
                    if (pReqRepeal->BankAccount != null){ _Field_pReqRepeal.BankAccount = new string((sbyte*)pReqRepeal->BankAccount); }
                    if (pReqRepeal->BankPassWord != null){ _Field_pReqRepeal.BankPassWord = new string((sbyte*)pReqRepeal->BankPassWord); }
                    if (pReqRepeal->AccountID != null){ _Field_pReqRepeal.AccountID = new string((sbyte*)pReqRepeal->AccountID); }
                    if (pReqRepeal->Password != null){ _Field_pReqRepeal.Password = new string((sbyte*)pReqRepeal->Password); }
                    _Field_pReqRepeal.InstallID = pReqRepeal->InstallID;
                    _Field_pReqRepeal.FutureSerial = pReqRepeal->FutureSerial;
                    if (pReqRepeal->UserID != null){ _Field_pReqRepeal.UserID = new string((sbyte*)pReqRepeal->UserID); }
                    _Field_pReqRepeal.VerifyCertNoFlag = (CtpNetYesNoIndicatorType)pReqRepeal->VerifyCertNoFlag;
                    if (pReqRepeal->CurrencyID != null){ _Field_pReqRepeal.CurrencyID = new string((sbyte*)pReqRepeal->CurrencyID); }
                    // Monetary amounts and fees are copied as raw numbers, so any rounding or
                    // scale is whatever the native side supplied.
                    _Field_pReqRepeal.TradeAmount = pReqRepeal->TradeAmount;
                    _Field_pReqRepeal.FutureFetchAmount = pReqRepeal->FutureFetchAmount;
                    _Field_pReqRepeal.FeePayFlag = (CtpNetFeePayFlagType)pReqRepeal->FeePayFlag;
                    _Field_pReqRepeal.CustFee = pReqRepeal->CustFee;
                    _Field_pReqRepeal.BrokerFee = pReqRepeal->BrokerFee;
                    if (pReqRepeal->Message != null){ _Field_pReqRepeal.Message = new string((sbyte*)pReqRepeal->Message); }
                    if (pReqRepeal->Digest != null){ _Field_pReqRepeal.Digest = new string((sbyte*)pReqRepeal->Digest); }
                    _Field_pReqRepeal.BankAccType = (CtpNetBankAccTypeType)pReqRepeal->BankAccType;
                    if (pReqRepeal->DeviceID != null){ _Field_pReqRepeal.DeviceID = new string((sbyte*)pReqRepeal->DeviceID); }
                    _Field_pReqRepeal.BankSecuAccType = (CtpNetBankAccTypeType)pReqRepeal->BankSecuAccType;
                    if (pReqRepeal->BrokerIDByBank != null){ _Field_pReqRepeal.BrokerIDByBank = new string((sbyte*)pReqRepeal->BrokerIDByBank); }
                    if (pReqRepeal->BankSecuAcc != null){ _Field_pReqRepeal.BankSecuAcc = new string((sbyte*)pReqRepeal->BankSecuAcc); }
                    _Field_pReqRepeal.BankPwdFlag = (CtpNetPwdFlagType)pReqRepeal->BankPwdFlag;
                    _Field_pReqRepeal.SecuPwdFlag = (CtpNetPwdFlagType)pReqRepeal->SecuPwdFlag;
                    if (pReqRepeal->OperNo != null){ _Field_pReqRepeal.OperNo = new string((sbyte*)pReqRepeal->OperNo); }
                    _Field_pReqRepeal.RequestID = pReqRepeal->RequestID;
                    _Field_pReqRepeal.TID = pReqRepeal->TID;
                    // TransferStatus is carried on the repeal request struct but not on the
                    // account-query struct converted further down, so the two conversions are not
                    // interchangeable.
                    _Field_pReqRepeal.TransferStatus = (CtpNetTransferStatusType)pReqRepeal->TransferStatus;
                    {
                        // This block uses a local pointer p instead of the inline form used above;
                        // the result is the same null-checked, zero-terminated string copy, and
                        // the braces keep p scoped so later blocks can reuse the name.
                        sbyte* p = (pReqRepeal->LongCustomerName);
                        if (p != null) {_Field_pReqRepeal.LongCustomerName =  new string(p);}
                    }
                }
                // The adapter is resolved again from the same t+4 address, and pRspInfo is
                // converted by ToRspInfoField at this point. That conversion happens even when
                // pReqRepeal was null, so the subscriber can still see the error code.
                GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnErrRtnRepealBankToFutureByFutureManual(_Field_pReqRepeal, ToRspInfoField(pRspInfo));
            }
        }



        // 在管理方式下发生错误（期货 → 银行）
        static internal void OnErrRtnRepealFutureToBankByFutureManual(Native.CTraderSpi* t, CThostFtdcReqRepealField* pReqRepeal, CThostFtdcRspInfoField* pRspInfo)
        {
            // Same lookup and early exit as the bank-to-future handler, but keyed on the
            // future-to-bank delegate. Registering one direction does not make the other fire.
            if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnErrRtnRepealFutureToBankByFutureManual_delegate != null)
            {
            
                // Null default mirrors the first handler: a missing native request becomes a null
                // argument, not a skipped event.
                CtpNetReqRepealField _Field_pReqRepeal = null;
                if (pReqRepeal != null)
                {
                    // The field set is the same as in the bank-to-future conversion, since both
                    // read the same repeal request struct type. A field added to one copy has to
                    // be added to the other to keep the two events consistent.
                    _Field_pReqRepeal = new CtpNetReqRepealField();
                    _Field_pReqRepeal.RepealTimeInterval = pReqRepeal->RepealTimeInterval;
                    _Field_pReqRepeal.RepealedTimes = pReqRepeal->RepealedTimes;
                    _Field_pReqRepeal.BankRepealFlag = (CtpNetBankRepealFlagType)pReqRepeal->BankRepealFlag;
                    _Field_pReqRepeal.BrokerRepealFlag = (CtpNetBrokerRepealFlagType)pReqRepeal->BrokerRepealFlag;
                    _Field_pReqRepeal.PlateRepealSerial = pReqRepeal->PlateRepealSerial;
                    // Zero-terminated string copy, guarded against a null pointer. Unset pointers
                    // leave the managed property at its default.
                    if (pReqRepeal->BankRepealSerial != null){ _Field_pReqRepeal.BankRepealSerial = new string((sbyte*)pReqRepeal->BankRepealSerial); }
                    _Field_pReqRepeal.FutureRepealSerial = pReqRepeal->FutureRepealSerial;
                    if (pReqRepeal->TradeCode != null){ _Field_pReqRepeal.TradeCode = new string((sbyte*)pReqRepeal->TradeCode); }
                    if (pReqRepeal->BankID != null){ _Field_pReqRepeal.BankID = new string((sbyte*)pReqRepeal->BankID); }
                    if (pReqRepeal->BankBranchID != null){ _Field_pReqRepeal.BankBranchID = new string((sbyte*)pReqRepeal->BankBranchID); }
                    if (pReqRepeal->BrokerID != null){ _Field_pReqRepeal.BrokerID = new string((sbyte*)pReqRepeal->BrokerID); }
                    if (pReqRepeal->BrokerBranchID != null){ _Field_pReqRepeal.BrokerBranchID = new string((sbyte*)pReqRepeal->BrokerBranchID); }
                    if (pReqRepeal->TradeDate != null){ _Field_pReqRepeal.TradeDate = new string((sbyte*)pReqRepeal->TradeDate); }
                    if (pReqRepeal->TradeTime != null){ _Field_pReqRepeal.TradeTime = new string((sbyte*)pReqRepeal->TradeTime); }
                    if (pReqRepeal->BankSerial != null){ _Field_pReqRepeal.BankSerial = new string((sbyte*)pReqRepeal->BankSerial); }
                    if (pReqRepeal->TradingDay != null){ _Field_pReqRepeal.TradingDay = new string((sbyte*)pReqRepeal->TradingDay); }
                    _Field_pReqRepeal.PlateSerial = pReqRepeal->PlateSerial;
                    // Enum cast without validation, as in the first handler; unrecognised native
                    // values survive as raw numbers.
                    _Field_pReqRepeal.LastFragment = (CtpNetLastFragmentType)pReqRepeal->LastFragment;
                    _Field_pReqRepeal.SessionID = pReqRepeal->SessionID;
                    if (pReqRepeal->CustomerName != null){ _Field_pReqRepeal.CustomerName = new string((sbyte*)pReqRepeal->CustomerName); }
                    _Field_pReqRepeal.IdCardType = (CtpNetIdCardTypeType)pReqRepeal->IdCardType;
                    if (pReqRepeal->IdentifiedCardNo != null){ _Field_pReqRepeal.IdentifiedCardNo = new string((sbyte*)pReqRepeal->IdentifiedCardNo); }
                    _Field_pReqRepeal.CustType = (CtpNetCustTypeType)pReqRepeal->CustType;
                    if (pReqRepeal->BankAccount != null){ _Field_pReqRepeal.BankAccount = new string((sbyte*)pReqRepeal->BankAccount); }
                    if (pReqRepeal->BankPassWord != null){ _Field_pReqRepeal.BankPassWord = new string((sbyte*)pReqRepeal->BankPassWord); }
                    if (pReqRepeal->AccountID != null){ _Field_pReqRepeal.AccountID = new string((sbyte*)pReqRepeal->AccountID); }
                    if (pReqRepeal->Password != null){ _Field_pReqRepeal.Password = new string((sbyte*)pReqRepeal->Password); }
                    _Field_pReqRepeal.InstallID = pReqRepeal->InstallID;
                    _Field_pReqRepeal.FutureSerial = pReqRepeal->FutureSerial;
                    if (pReqRepeal->UserID != null){ _Field_pReqRepeal.UserID = new string((sbyte*)pReqRepeal->UserID); }
                    _Field_pReqRepeal.VerifyCertNoFlag = (CtpNetYesNoIndicatorType)pReqRepeal->VerifyCertNoFlag;
                    if (pReqRepeal->CurrencyID != null){ _Field_pReqRepeal.CurrencyID = new string((sbyte*)pReqRepeal->CurrencyID); }
                    // Amount and fee fields are copied verbatim; for example, a native TradeAmount
                    // of 1000.5 arrives unchanged in the managed object.
                    _Field_pReqRepeal.TradeAmount = pReqRepeal->TradeAmount;
                    _Field_pReqRepeal.FutureFetchAmount = pReqRepeal->FutureFetchAmount;
                    _Field_pReqRepeal.FeePayFlag = (CtpNetFeePayFlagType)pReqRepeal->FeePayFlag;
                    _Field_pReqRepeal.CustFee = pReqRepeal->CustFee;
                    _Field_pReqRepeal.BrokerFee = pReqRepeal->BrokerFee;
                    if (pReqRepeal->Message != null){ _Field_pReqRepeal.Message = new string((sbyte*)pReqRepeal->Message); }
                    if (pReqRepeal->Digest != null){ _Field_pReqRepeal.Digest = new string((sbyte*)pReqRepeal->Digest); }
                    _Field_pReqRepeal.BankAccType = (CtpNetBankAccTypeType)pReqRepeal->BankAccType;
                    if (pReqRepeal->DeviceID != null){ _Field_pReqRepeal.DeviceID = new string((sbyte*)pReqRepeal->DeviceID); }
                    _Field_pReqRepeal.BankSecuAccType = (CtpNetBankAccTypeType)pReqRepeal->BankSecuAccType;
                    if (pReqRepeal->BrokerIDByBank != null){ _Field_pReqRepeal.BrokerIDByBank = new string((sbyte*)pReqRepeal->BrokerIDByBank); }
                    if (pReqRepeal->BankSecuAcc != null){ _Field_pReqRepeal.BankSecuAcc = new string((sbyte*)pReqRepeal->BankSecuAcc); }
                    _Field_pReqRepeal.BankPwdFlag = (CtpNetPwdFlagType)pReqRepeal->BankPwdFlag;
                    _Field_pReqRepeal.SecuPwdFlag = (CtpNetPwdFlagType)pReqRepeal->SecuPwdFlag;
                    if (pReqRepeal->OperNo != null){ _Field_pReqRepeal.OperNo = new string((sbyte*)pReqRepeal->OperNo); }
                    _Field_pReqRepeal.RequestID = pReqRepeal->RequestID;
                    _Field_pReqRepeal.TID = pReqRepeal->TID;
                    // TransferStatus is the last scalar before the long customer name block,
                    // matching the order of the first handler.
                    _Field_pReqRepeal.TransferStatus = (CtpNetTransferStatusType)pReqRepeal->TransferStatus;
                    {
                        // Scoped local pointer; produces the same null-checked copy as the inline
                        // form.
                        sbyte* p = (pReqRepeal->LongCustomerName);
                        if (p != null) {_Field_pReqRepeal.LongCustomerName =  new string(p);}
                    }
                }
                // Raises the future-to-bank event with the converted request and the converted
                // response info. The response info is built here regardless of whether the request
                // was null.
                GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnErrRtnRepealFutureToBankByFutureManual(_Field_pReqRepeal,ToRspInfoField(pRspInfo));
            }
        }



        // 查询银行余额
        static internal void OnErrRtnQueryBankBalanceByFuture(Native.CTraderSpi* t, CThostFtdcReqQueryAccountField* pReqQueryAccount, CThostFtdcRspInfoField* pRspInfo)
        {
            // Keyed on the bank-balance-query delegate; with no subscriber, neither the native
            // account-query struct nor pRspInfo is read.
            if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnErrRtnQueryBankBalanceByFuture_delegate != null)
            {
            
                // The account-query struct type is used here, not the repeal struct, so the
                // managed type and its field list differ from the two handlers above.
                CtpNetReqQueryAccountField _Field_pReqQueryAccount = null;
                if (pReqQueryAccount != null)
                {
                    // Only fields present on the account-query struct are copied. It has no repeal
                    // counters, amounts, fees, Message or TransferStatus, so those conversions
                    // from the repeal handlers must not be pasted in here.
                    _Field_pReqQueryAccount = new CtpNetReqQueryAccountField();
                    // Each string field is copied only when its pointer is non-null, reading up to
                    // the first zero byte.
                    if (pReqQueryAccount->TradeCode != null){ _Field_pReqQueryAccount.TradeCode = new string((sbyte*)pReqQueryAccount->TradeCode); }
                    if (pReqQueryAccount->BankID != null){ _Field_pReqQueryAccount.BankID = new string((sbyte*)pReqQueryAccount->BankID); }
                    if (pReqQueryAccount->BankBranchID != null){ _Field_pReqQueryAccount.BankBranchID = new string((sbyte*)pReqQueryAccount->BankBranchID); }
                    if (pReqQueryAccount->BrokerID != null){ _Field_pReqQueryAccount.BrokerID = new string((sbyte*)pReqQueryAccount->BrokerID); }
                    if (pReqQueryAccount->BrokerBranchID != null){ _Field_pReqQueryAccount.BrokerBranchID = new string((sbyte*)pReqQueryAccount->BrokerBranchID); }
                    if (pReqQueryAccount->TradeDate != null){ _Field_pReqQueryAccount.TradeDate = new string((sbyte*)pReqQueryAccount->TradeDate); }
                    if (pReqQueryAccount->TradeTime != null){ _Field_pReqQueryAccount.TradeTime = new string((sbyte*)pReqQueryAccount->TradeTime); }
                    if (pReqQueryAccount->BankSerial != null){ _Field_pReqQueryAccount.BankSerial = new string((sbyte*)pReqQueryAccount->BankSerial); }
                    if (pReqQueryAccount->TradingDay != null){ _Field_pReqQueryAccount.TradingDay = new string((sbyte*)pReqQueryAccount->TradingDay); }
                    // PlateSerial, LastFragment and SessionID are copied or cast in the same way
                    // as in the repeal conversions.
                    _Field_pReqQueryAccount.PlateSerial = pReqQueryAccount->PlateSerial;
                    _Field_pReqQueryAccount.LastFragment = (CtpNetLastFragmentType)pReqQueryAccount->LastFragment;
                    _Field_pReqQueryAccount.SessionID = pReqQueryAccount->SessionID;
                    if (pReqQueryAccount->CustomerName != null){ _Field_pReqQueryAccount.CustomerName = new string((sbyte*)pReqQueryAccount->CustomerName); }
                    // Enum cast with no range check; an unlisted native value passes through
                    // numerically.
                    _Field_pReqQueryAccount.IdCardType = (CtpNetIdCardTypeType)pReqQueryAccount->IdCardType;
                    if (pReqQueryAccount->IdentifiedCardNo != null){ _Field_pReqQueryAccount.IdentifiedCardNo = new string((sbyte*)pReqQueryAccount->IdentifiedCardNo); }
                    _Field_pReqQueryAccount.CustType = (CtpNetCustTypeType)pReqQueryAccount->CustType;
                    if (pReqQueryAccount->BankAccount != null){ _Field_pReqQueryAccount.BankAccount = new string((sbyte*)pReqQueryAccount->BankAccount); }
                    if (pReqQueryAccount->BankPassWord != null){ _Field_pReqQueryAccount.BankPassWord = new string((sbyte*)pReqQueryAccount->BankPassWord); }
                    if (pReqQueryAccount->AccountID != null){ _Field_pReqQueryAccount.AccountID = new string((sbyte*)pReqQueryAccount->AccountID); }
                    if (pReqQueryAccount->Password != null){ _Field_pReqQueryAccount.Password = new string((sbyte*)pReqQueryAccount->Password); }
                    // FutureSerial is copied before InstallID here, the reverse of the repeal
                    // handlers. Assignment order has no effect because each property is set
                    // independently.
                    _Field_pReqQueryAccount.FutureSerial = pReqQueryAccount->FutureSerial;
                    _Field_pReqQueryAccount.InstallID = pReqQueryAccount->InstallID;
                    if (pReqQueryAccount->UserID != null){ _Field_pReqQueryAccount.UserID = new string((sbyte*)pReqQueryAccount->UserID); }
                    _Field_pReqQueryAccount.VerifyCertNoFlag = (CtpNetYesNoIndicatorType)pReqQueryAccount->VerifyCertNoFlag;
                    if (pReqQueryAccount->CurrencyID != null){ _Field_pReqQueryAccount.CurrencyID = new string((sbyte*)pReqQueryAccount->CurrencyID); }
                    // Digest is copied, but the Message copy that precedes it in the repeal
                    // conversions has no counterpart in this struct.
                    if (pReqQueryAccount->Digest != null){ _Field_pReqQueryAccount.Digest = new string((sbyte*)pReqQueryAccount->Digest); }
                    _Field_pReqQueryAccount.BankAccType = (CtpNetBankAccTypeType)pReqQueryAccount->BankAccType;
                    if (pReqQueryAccount->DeviceID != null){ _Field_pReqQueryAccount.DeviceID = new string((sbyte*)pReqQueryAccount->DeviceID); }
                    _Field_pReqQueryAccount.BankSecuAccType = (CtpNetBankAccTypeType)pReqQueryAccount->BankSecuAccType;
                    if (pReqQueryAccount->BrokerIDByBank != null){ _Field_pReqQueryAccount.BrokerIDByBank = new string((sbyte*)pReqQueryAccount->BrokerIDByBank); }
                    if (pReqQueryAccount->BankSecuAcc != null){ _Field_pReqQueryAccount.BankSecuAcc = new string((sbyte*)pReqQueryAccount->BankSecuAcc); }
                    // Password-flag enums are cast directly, like the other flag fields.
                    _Field_pReqQueryAccount.BankPwdFlag = (CtpNetPwdFlagType)pReqQueryAccount->BankPwdFlag;
                    _Field_pReqQueryAccount.SecuPwdFlag = (CtpNetPwdFlagType)pReqQueryAccount->SecuPwdFlag;
                    if (pReqQueryAccount->OperNo != null){ _Field_pReqQueryAccount.OperNo = new string((sbyte*)pReqQueryAccount->OperNo); }
                    _Field_pReqQueryAccount.RequestID = pReqQueryAccount->RequestID;
                    // TID is the last scalar copied for this struct; there is no TransferStatus
                    // after it, unlike the repeal request.
                    _Field_pReqQueryAccount.TID = pReqQueryAccount->TID;
                    {
                        // Scoped local pointer for the long customer name; null leaves the
                        // property at its default.
                        sbyte* p = (pReqQueryAccount->LongCustomerName);
                        if (p != null) {_Field_pReqQueryAccount.LongCustomerName =  new string(p);}
                    }
                }
                // Raises the balance-query error event with the converted query, or null, together
                // with the converted response info.
                GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnErrRtnQueryBankBalanceByFuture(_Field_pReqQueryAccount,ToRspInfoField(pRspInfo));
            }
        }

        // 期货发起冲正银行转期货的通知
        static internal void OnRtnRepealFromBankToFutureByFuture(Native.CTraderSpi* t, CThostFtdcRspRepealField* pRspRepeal)
        {
            // Notice handler keyed on its own delegate. Unlike the three error handlers, it
            // receives no separate pRspInfo argument.
            if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRtnRepealFromBankToFutureByFuture_delegate != null)
            {
            
                // Null default: a null native response is forwarded as a null managed response
                // rather than being dropped.
                CtpNetRspRepealField _Field_pRspRepeal = null;
                if (pRspRepeal != null)
                {
                    // The response struct carries the same repeal and transfer fields as the
                    // request struct, plus its own error fields. The copy below therefore extends
                    // the repeal request conversion.
                    _Field_pRspRepeal = new CtpNetRspRepealField();
                    _Field_pRspRepeal.RepealTimeInterval = pRspRepeal->RepealTimeInterval;
                    _Field_pRspRepeal.RepealedTimes = pRspRepeal->RepealedTimes;
                    _Field_pRspRepeal.BankRepealFlag = (CtpNetBankRepealFlagType)pRspRepeal->BankRepealFlag;
                    _Field_pRspRepeal.BrokerRepealFlag = (CtpNetBrokerRepealFlagType)pRspRepeal->BrokerRepealFlag;
                    _Field_pRspRepeal.PlateRepealSerial = pRspRepeal->PlateRepealSerial;
                    {
                        // Every string in this method uses the scoped-pointer form. Each block
                        // declares its own p, so one block's pointer can never leak into the next
                        // field's copy.
                        sbyte* p = (pRspRepeal->BankRepealSerial);
                        if (p != null) {_Field_pRspRepeal.BankRepealSerial =  new string(p);}
                    }
                    // Numeric serial copied as is between the string blocks, keeping the native
                    // field order.
                    _Field_pRspRepeal.FutureRepealSerial = pRspRepeal->FutureRepealSerial;
                    {
                        sbyte* p = (pRspRepeal->TradeCode);
                        if (p != null) {_Field_pRspRepeal.TradeCode =  new string(p);}
                    }
                    {
                        sbyte* p = (pRspRepeal->BankID);
                        if (p != null) {_Field_pRspRepeal.BankID =  new string(p);}
                    }
                    {
                        sbyte* p = (pRspRepeal->BankBranchID);
                        if (p != null) {_Field_pRspRepeal.BankBranchID =  new string(p);}
                    }
                    {
                        sbyte* p = (pRspRepeal->BrokerID);
                        if (p != null) {_Field_pRspRepeal.BrokerID =  new string(p);}
                    }
                    {
                        sbyte* p = (pRspRepeal->BrokerBranchID);
                        if (p != null) {_Field_pRspRepeal.BrokerBranchID =  new string(p);}
                    }
                    {
                        sbyte* p = (pRspRepeal->TradeDate);
                        if (p != null) {_Field_pRspRepeal.TradeDate =  new string(p);}
                    }
                    {
                        sbyte* p = (pRspRepeal->TradeTime);
                        if (p != null) {_Field_pRspRepeal.TradeTime =  new string(p);}
                    }
                    {
                        sbyte* p = (pRspRepeal->BankSerial);
                        if (p != null) {_Field_pRspRepeal.BankSerial =  new string(p);}
                    }
                    {
                        sbyte* p = (pRspRepeal->TradingDay);
                        if (p != null) {_Field_pRspRepeal.TradingDay =  new string(p);}
                    }
                    // Scalars and enum casts follow the same no-validation rule as in the request
                    // conversions.
                    _Field_pRspRepeal.PlateSerial = pRspRepeal->PlateSerial;
                    _Field_pRspRepeal.LastFragment = (CtpNetLastFragmentType)pRspRepeal->LastFragment;
                    _Field_pRspRepeal.SessionID = pRspRepeal->SessionID;
                    {
                        sbyte* p = (pRspRepeal->CustomerName);
                        if (p != null) {_Field_pRspRepeal.CustomerName =  new string(p);}
                    }
                    _Field_pRspRepeal.IdCardType = (CtpNetIdCardTypeType)pRspRepeal->IdCardType;
                    {
                        sbyte* p = (pRspRepeal->IdentifiedCardNo);
                        if (p != null) {_Field_pRspRepeal.IdentifiedCardNo =  new string(p);}
                    }
                    _Field_pRspRepeal.CustType = (CtpNetCustTypeType)pRspRepeal->CustType;
                    {
                        sbyte* p = (pRspRepeal->BankAccount);
                        if (p != null) {_Field_pRspRepeal.BankAccount =  new string(p);}
                    }
                    {
                        sbyte* p = (pRspRepeal->BankPassWord);
                        if (p != null) {_Field_pRspRepeal.BankPassWord =  new string(p);}
                    }
                    {
                        sbyte* p = (pRspRepeal->AccountID);
                        if (p != null) {_Field_pRspRepeal.AccountID =  new string(p);}
                    }
                    {
                        sbyte* p = (pRspRepeal->Password);
                        if (p != null) {_Field_pRspRepeal.Password =  new string(p);}
                    }
                    // InstallID before FutureSerial, matching the repeal request order in the
                    // first two handlers.
                    _Field_pRspRepeal.InstallID = pRspRepeal->InstallID;
                    _Field_pRspRepeal.FutureSerial = pRspRepeal->FutureSerial;
                    {
                        sbyte* p = (pRspRepeal->UserID);
                        if (p != null) {_Field_pRspRepeal.UserID =  new string(p);}
                    }
                    _Field_pRspRepeal.VerifyCertNoFlag = (CtpNetYesNoIndicatorType)pRspRepeal->VerifyCertNoFlag;
                    {
                        sbyte* p = (pRspRepeal->CurrencyID);
                        if (p != null) {_Field_pRspRepeal.CurrencyID =  new string(p);}
                    }
                    // Amounts and fees are copied without conversion, just as in the request
                    // struct.
                    _Field_pRspRepeal.TradeAmount = pRspRepeal->TradeAmount;
                    _Field_pRspRepeal.FutureFetchAmount = pRspRepeal->FutureFetchAmount;
                    _Field_pRspRepeal.FeePayFlag = (CtpNetFeePayFlagType)pRspRepeal->FeePayFlag;
                    _Field_pRspRepeal.CustFee = pRspRepeal->CustFee;
                    _Field_pRspRepeal.BrokerFee = pRspRepeal->BrokerFee;
                    {
                        sbyte* p = (pRspRepeal->Message);
                        if (p != null) {_Field_pRspRepeal.Message =  new string(p);}
                    }
                    {
                        sbyte* p = (pRspRepeal->Digest);
                        if (p != null) {_Field_pRspRepeal.Digest =  new string(p);}
                    }
                    _Field_pRspRepeal.BankAccType = (CtpNetBankAccTypeType)pRspRepeal->BankAccType;
                    {
                        sbyte* p = (pRspRepeal->DeviceID);
                        if (p != null) {_Field_pRspRepeal.DeviceID =  new string(p);}
                    }
                    _Field_pRspRepeal.BankSecuAccType = (CtpNetBankAccTypeType)pRspRepeal->BankSecuAccType;
                    {
                        sbyte* p = (pRspRepeal->BrokerIDByBank);
                        if (p != null) {_Field_pRspRepeal.BrokerIDByBank =  new string(p);}
                    }
                    {
                        sbyte* p = (pRspRepeal->BankSecuAcc);
                        if (p != null) {_Field_pRspRepeal.BankSecuAcc =  new string(p);}
                    }
                    _Field_pRspRepeal.BankPwdFlag = (CtpNetPwdFlagType)pRspRepeal->BankPwdFlag;
                    _Field_pRspRepeal.SecuPwdFlag = (CtpNetPwdFlagType)pRspRepeal->SecuPwdFlag;
                    {
                        sbyte* p = (pRspRepeal->OperNo);
                        if (p != null) {_Field_pRspRepeal.OperNo =  new string(p);}
                    }
                    _Field_pRspRepeal.RequestID = pRspRepeal->RequestID;
                    _Field_pRspRepeal.TID = pRspRepeal->TID;
                    // TransferStatus is cast directly; an unnamed native value is kept as its
                    // number.
                    _Field_pRspRepeal.TransferStatus = (CtpNetTransferStatusType)pRspRepeal->TransferStatus;
                    // The error code travels inside the response struct itself. That is why this
                    // handler can raise its event without any response-info conversion.
                    _Field_pRspRepeal.ErrorID = pRspRepeal->ErrorID;
                    {
                        // The error message is copied only when its pointer is non-null; otherwise
                        // ErrorMsg keeps its default even if ErrorID was set.
                        sbyte* p = (pRspRepeal->ErrorMsg);
                        if (p != null) {_Field_pRspRepeal.ErrorMsg =  new string(p);}
                    }
                    {
                        // Final field, copied like the other strings, so the managed object is
                        // complete before the event is raised.
                        sbyte* p = (pRspRepeal->LongCustomerName);
                        if (p != null) {_Field_pRspRepeal.LongCustomerName =  new string(p);}
                    }
                }
                // Raises the notice with only the converted response. Subscribers read success or
                // failure from its ErrorID and ErrorMsg, since no separate error info is passed.
                GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRtnRepealFromBankToFutureByFuture(_Field_pRspRepeal);
            }
        }
    }

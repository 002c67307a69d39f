using System;
using FenneLin.Ctp.CtpNet;

internal partial class Module1
{
    /// <summary>
    /// Handles a bank-to-futures transfer notice. It copies every native field into a new managed
    /// object before the event is raised, so handlers never hold pointers into native memory.
    /// </summary>
    internal static unsafe void OnRtnFromBankToFutureByFuture(Native.CTraderSpi* t, CThostFtdcRspTransferField* pRspTransfer)
    {
        // The managed wrapper is found at a fixed offset of 4 bytes past the native callback
        // object; the native and managed layouts must agree on that offset.
        var adapter = GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4));
        // Checked before any native memory is read, so a notice with no subscriber costs only this
        // lookup and no strings are allocated.
        var delegate_ = adapter.OnRtnFromBankToFutureByFuture_delegate;
        if (delegate_ == null)
        {
            // With no handler attached, the event is not raised at all, not even with a null
            // argument.
            return;
        }
        CtpNetRspTransferField ctpNetRspTransferField;
        if (pRspTransfer != null)
        {
            // Every read below uses a hard-coded byte offset into the native record. These offsets
            // must match the native structure layout exactly; a shifted offset silently yields
            // wrong values rather than an error.
            var ptr = (byte*)pRspTransfer;
            // String fields are kept as addresses here and decoded later. new string(sbyte*) reads
            // up to the first NUL byte, so each native text slot must be NUL-terminated within its
            // own span. For example, TradeCode starts at 0 and BankID at 7, so TradeCode can hold
            // at most 6 characters plus the terminator.
            var value2 = ptr + 7;
            var value5 = ptr + 11;
            var value6 = ptr + 16;
            var value9 = ptr + 27;
            var value12 = ptr + 58;
            var value13 = ptr + 67;
            var value16 = ptr + 76;
            var value20 = ptr + 89;
            // Integer and double fields are read directly at their offsets. The offsets used (100,
            // 108, 384 and so on) are multiples of 4 or 8, which matches natural alignment for int
            // and double.
            var value22 = *(int*)(ptr + 100);
            // Single-byte codes are cast straight to the managed enums with no range check, so a
            // byte that has no named member still comes through as a numeric enum value.
            var value23 = (CtpNetLastFragmentType)(*(sbyte*)(ptr + 104));
            var value24 = *(int*)(ptr + 108);
            var value25 = ptr + 112;
            var value27 = (CtpNetIdCardTypeType)(*(sbyte*)(ptr + 163));
            var value28 = ptr + 164;
            var value31 = (CtpNetCustTypeType)(*(sbyte*)(ptr + 215));
            var value32 = ptr + 216;
            var value33 = ptr + 257;
            var value34 = ptr + 298;
            var value35 = ptr + 311;
            var value36 = *(int*)(ptr + 352);
            var value37 = *(int*)(ptr + 356);
            var value38 = ptr + 360;
            var value41 = (CtpNetYesNoIndicatorType)(*(sbyte*)(ptr + 376));
            var value42 = ptr + 377;
            var value43 = *(double*)(ptr + 384);
            var value44 = *(double*)(ptr + 392);
            var value45 = (CtpNetFeePayFlagType)(*(sbyte*)(ptr + 400));
            var value46 = *(double*)(ptr + 408);
            var value47 = *(double*)(ptr + 416);
            var value48 = ptr + 424;
            var value63 = ptr + 553;
            var value75 = (CtpNetBankAccTypeType)(*(sbyte*)(ptr + 589));
            var value76 = ptr + 590;
            var value79 = (CtpNetBankAccTypeType)(*(sbyte*)(ptr + 593));
            var value80 = ptr + 594;
            var value81 = ptr + 627;
            var value85 = (CtpNetPwdFlagType)(*(sbyte*)(ptr + 668));
            var value86 = (CtpNetPwdFlagType)(*(sbyte*)(ptr + 669));
            var value87 = ptr + 670;
            var value88 = *(int*)(ptr + 688);
            var value89 = *(int*)(ptr + 692);
            var value90 = (CtpNetTransferStatusType)(*(sbyte*)(ptr + 696));
            var value91 = *(int*)(ptr + 700);
            var value92 = ptr + 704;
            var value97 = ptr + 785;

            ctpNetRspTransferField = new CtpNetRspTransferField();
            // Offset 0 is the record start and is decoded without the guard the other text fields
            // get.
            ctpNetRspTransferField.TradeCode = new string((sbyte*)ptr);
            // A pointer computed as base plus a positive offset is non-null whenever the base is
            // non-null, so this branch is taken for every non-null record.
            if (value2 != null)
            {
                ctpNetRspTransferField.BankID = new string((sbyte*)value2);
            }
            if (value5 != null)
            {
                ctpNetRspTransferField.BankBranchID = new string((sbyte*)value5);
            }
            if (value6 != null)
            {
                ctpNetRspTransferField.BrokerID = new string((sbyte*)value6);
            }
            if (value9 != null)
            {
                ctpNetRspTransferField.BrokerBranchID = new string((sbyte*)value9);
            }
            if (value12 != null)
            {
                ctpNetRspTransferField.TradeDate = new string((sbyte*)value12);
            }
            if (value13 != null)
            {
                ctpNetRspTransferField.TradeTime = new string((sbyte*)value13);
            }
            if (value16 != null)
            {
                ctpNetRspTransferField.BankSerial = new string((sbyte*)value16);
            }
            if (value20 != null)
            {
                ctpNetRspTransferField.TradingDay = new string((sbyte*)value20);
            }
            // Scalar fields are assigned as read, so a zero in the native record appears as zero
            // here, not as "missing".
            ctpNetRspTransferField.PlateSerial = value22;
            ctpNetRspTransferField.LastFragment = value23;
            ctpNetRspTransferField.SessionID = value24;
            if (value25 != null)
            {
                ctpNetRspTransferField.CustomerName = new string((sbyte*)value25);
            }
            ctpNetRspTransferField.IdCardType = value27;
            if (value28 != null)
            {
                ctpNetRspTransferField.IdentifiedCardNo = new string((sbyte*)value28);
            }
            ctpNetRspTransferField.CustType = value31;
            if (value32 != null)
            {
                ctpNetRspTransferField.BankAccount = new string((sbyte*)value32);
            }
            if (value33 != null)
            {
                ctpNetRspTransferField.BankPassWord = new string((sbyte*)value33);
            }
            if (value34 != null)
            {
                ctpNetRspTransferField.AccountID = new string((sbyte*)value34);
            }
            if (value35 != null)
            {
                ctpNetRspTransferField.Password = new string((sbyte*)value35);
            }
            ctpNetRspTransferField.InstallID = value36;
            ctpNetRspTransferField.FutureSerial = value37;
            if (value38 != null)
            {
                ctpNetRspTransferField.UserID = new string((sbyte*)value38);
            }
            ctpNetRspTransferField.VerifyCertNoFlag = value41;
            if (value42 != null)
            {
                ctpNetRspTransferField.CurrencyID = new string((sbyte*)value42);
            }
            // Amounts and fees are copied as raw doubles with no rounding or scaling.
            ctpNetRspTransferField.TradeAmount = value43;
            ctpNetRspTransferField.FutureFetchAmount = value44;
            ctpNetRspTransferField.FeePayFlag = value45;
            ctpNetRspTransferField.CustFee = value46;
            ctpNetRspTransferField.BrokerFee = value47;
            if (value48 != null)
            {
                ctpNetRspTransferField.Message = new string((sbyte*)value48);
            }
            if (value63 != null)
            {
                ctpNetRspTransferField.Digest = new string((sbyte*)value63);
            }
            ctpNetRspTransferField.BankAccType = value75;
            if (value76 != null)
            {
                ctpNetRspTransferField.DeviceID = new string((sbyte*)value76);
            }
            ctpNetRspTransferField.BankSecuAccType = value79;
            if (value80 != null)
            {
                ctpNetRspTransferField.BrokerIDByBank = new string((sbyte*)value80);
            }
            if (value81 != null)
            {
                ctpNetRspTransferField.BankSecuAcc = new string((sbyte*)value81);
            }
            ctpNetRspTransferField.BankPwdFlag = value85;
            ctpNetRspTransferField.SecuPwdFlag = value86;
            if (value87 != null)
            {
                ctpNetRspTransferField.OperNo = new string((sbyte*)value87);
            }
            ctpNetRspTransferField.RequestID = value88;
            ctpNetRspTransferField.TID = value89;
            ctpNetRspTransferField.TransferStatus = value90;
            ctpNetRspTransferField.ErrorID = value91;
            if (value92 != null)
            {
                ctpNetRspTransferField.ErrorMsg = new string((sbyte*)value92);
            }
            if (value97 != null)
            {
                ctpNetRspTransferField.LongCustomerName = new string((sbyte*)value97);
            }
        }
        else
        {
            // A null native record is passed on as a null argument, so handlers must accept null.
            ctpNetRspTransferField = null;
        }
        // Raised only after the whole object is built; a handler never sees a partly filled
        // record.
        adapter.raise_OnRtnFromBankToFutureByFuture(ctpNetRspTransferField);
    }
    /// <summary>
    /// Handles a futures-to-bank transfer notice. It uses the same record type and the same offsets
    /// as the bank-to-futures handler, so any layout change must be made in both places.
    /// </summary>
    internal static unsafe void OnRtnFromFutureToBankByFuture(Native.CTraderSpi* t, CThostFtdcRspTransferField* pRspTransfer)
    {
        // The same 4-byte offset to the managed wrapper applies here as in the other handlers.
        var adapter = GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4));
        // Only this event's own delegate is checked; a subscriber on the other transfer event does
        // not cause this record to be decoded.
        var delegate_ = adapter.OnRtnFromFutureToBankByFuture_delegate;
        if (delegate_ == null)
        {
            return;
        }
        CtpNetRspTransferField ctpNetRspTransferField;
        if (pRspTransfer != null)
        {
            // The offsets below are identical to the bank-to-futures handler because both read the
            // same native transfer record.
            var ptr = (byte*)pRspTransfer;
            var value2 = ptr + 7;
            var value5 = ptr + 11;
            var value6 = ptr + 16;
            var value9 = ptr + 27;
            var value12 = ptr + 58;
            var value13 = ptr + 67;
            var value16 = ptr + 76;
            var value20 = ptr + 89;
            var value22 = *(int*)(ptr + 100);
            var value23 = (CtpNetLastFragmentType)(*(sbyte*)(ptr + 104));
            var value24 = *(int*)(ptr + 108);
            var value25 = ptr + 112;
            var value27 = (CtpNetIdCardTypeType)(*(sbyte*)(ptr + 163));
            var value28 = ptr + 164;
            var value31 = (CtpNetCustTypeType)(*(sbyte*)(ptr + 215));
            var value32 = ptr + 216;
            var value33 = ptr + 257;
            var value34 = ptr + 298;
            var value35 = ptr + 311;
            var value36 = *(int*)(ptr + 352);
            var value37 = *(int*)(ptr + 356);
            var value38 = ptr + 360;
            var value41 = (CtpNetYesNoIndicatorType)(*(sbyte*)(ptr + 376));
            var value42 = ptr + 377;
            var value43 = *(double*)(ptr + 384);
            var value44 = *(double*)(ptr + 392);
            var value45 = (CtpNetFeePayFlagType)(*(sbyte*)(ptr + 400));
            var value46 = *(double*)(ptr + 408);
            var value47 = *(double*)(ptr + 416);
            var value48 = ptr + 424;
            var value63 = ptr + 553;
            var value75 = (CtpNetBankAccTypeType)(*(sbyte*)(ptr + 589));
            var value76 = ptr + 590;
            var value79 = (CtpNetBankAccTypeType)(*(sbyte*)(ptr + 593));
            var value80 = ptr + 594;
            var value81 = ptr + 627;
            var value85 = (CtpNetPwdFlagType)(*(sbyte*)(ptr + 668));
            var value86 = (CtpNetPwdFlagType)(*(sbyte*)(ptr + 669));
            var value87 = ptr + 670;
            var value88 = *(int*)(ptr + 688);
            var value89 = *(int*)(ptr + 692);
            var value90 = (CtpNetTransferStatusType)(*(sbyte*)(ptr + 696));
            var value91 = *(int*)(ptr + 700);
            var value92 = ptr + 704;
            var value97 = ptr + 785;

            ctpNetRspTransferField = new CtpNetRspTransferField();
            // TradeCode is read from offset 0, the start of the record, and again has no guard.
            ctpNetRspTransferField.TradeCode = new string((sbyte*)ptr);
            if (value2 != null)
            {
                ctpNetRspTransferField.BankID = new string((sbyte*)value2);
            }
            if (value5 != null)
            {
                ctpNetRspTransferField.BankBranchID = new string((sbyte*)value5);
            }
            if (value6 != null)
            {
                ctpNetRspTransferField.BrokerID = new string((sbyte*)value6);
            }
            if (value9 != null)
            {
                ctpNetRspTransferField.BrokerBranchID = new string((sbyte*)value9);
            }
            if (value12 != null)
            {
                ctpNetRspTransferField.TradeDate = new string((sbyte*)value12);
            }
            if (value13 != null)
            {
                ctpNetRspTransferField.TradeTime = new string((sbyte*)value13);
            }
            if (value16 != null)
            {
                ctpNetRspTransferField.BankSerial = new string((sbyte*)value16);
            }
            if (value20 != null)
            {
                ctpNetRspTransferField.TradingDay = new string((sbyte*)value20);
            }
            ctpNetRspTransferField.PlateSerial = value22;
            ctpNetRspTransferField.LastFragment = value23;
            ctpNetRspTransferField.SessionID = value24;
            if (value25 != null)
            {
                ctpNetRspTransferField.CustomerName = new string((sbyte*)value25);
            }
            ctpNetRspTransferField.IdCardType = value27;
            if (value28 != null)
            {
                ctpNetRspTransferField.IdentifiedCardNo = new string((sbyte*)value28);
            }
            ctpNetRspTransferField.CustType = value31;
            if (value32 != null)
            {
                ctpNetRspTransferField.BankAccount = new string((sbyte*)value32);
            }
            if (value33 != null)
            {
                ctpNetRspTransferField.BankPassWord = new string((sbyte*)value33);
            }
            if (value34 != null)
            {
                ctpNetRspTransferField.AccountID = new string((sbyte*)value34);
            }
            if (value35 != null)
            {
                ctpNetRspTransferField.Password = new string((sbyte*)value35);
            }
            ctpNetRspTransferField.InstallID = value36;
            ctpNetRspTransferField.FutureSerial = value37;
            if (value38 != null)
            {
                ctpNetRspTransferField.UserID = new string((sbyte*)value38);
            }
            ctpNetRspTransferField.VerifyCertNoFlag = value41;
            if (value42 != null)
            {
                ctpNetRspTransferField.CurrencyID = new string((sbyte*)value42);
            }
            ctpNetRspTransferField.TradeAmount = value43;
            ctpNetRspTransferField.FutureFetchAmount = value44;
            ctpNetRspTransferField.FeePayFlag = value45;
            ctpNetRspTransferField.CustFee = value46;
            ctpNetRspTransferField.BrokerFee = value47;
            if (value48 != null)
            {
                ctpNetRspTransferField.Message = new string((sbyte*)value48);
            }
            if (value63 != null)
            {
                ctpNetRspTransferField.Digest = new string((sbyte*)value63);
            }
            ctpNetRspTransferField.BankAccType = value75;
            if (value76 != null)
            {
                ctpNetRspTransferField.DeviceID = new string((sbyte*)value76);
            }
            ctpNetRspTransferField.BankSecuAccType = value79;
            if (value80 != null)
            {
                ctpNetRspTransferField.BrokerIDByBank = new string((sbyte*)value80);
            }
            if (value81 != null)
            {
                ctpNetRspTransferField.BankSecuAcc = new string((sbyte*)value81);
            }
            ctpNetRspTransferField.BankPwdFlag = value85;
            ctpNetRspTransferField.SecuPwdFlag = value86;
            if (value87 != null)
            {
                ctpNetRspTransferField.OperNo = new string((sbyte*)value87);
            }
            ctpNetRspTransferField.RequestID = value88;
            ctpNetRspTransferField.TID = value89;
            ctpNetRspTransferField.TransferStatus = value90;
            ctpNetRspTransferField.ErrorID = value91;
            if (value92 != null)
            {
                ctpNetRspTransferField.ErrorMsg = new string((sbyte*)value92);
            }
            if (value97 != null)
            {
                ctpNetRspTransferField.LongCustomerName = new string((sbyte*)value97);
            }
        }
        else
        {
            // A null record is still raised, with a null argument.
            ctpNetRspTransferField = null;
        }
        // Called only when the delegate existed at the check above.
        adapter.raise_OnRtnFromFutureToBankByFuture(ctpNetRspTransferField);
    }
    /// <summary>
    /// Handles a manual reversal notice. The reversal record begins with 16 bytes of
    /// reversal-specific fields and one 16-byte text slot before the shared transfer fields, so
    /// most offsets are 36 bytes later than in the transfer record. For example, TradeCode moves
    /// from 0 to 36, BankID from 7 to 43, and ErrorMsg from 704 to 740.
    /// </summary>
    internal static unsafe void OnRtnRepealFromBankToFutureByFutureManual(Native.CTraderSpi* t, CThostFtdcRspRepealField* pRspRepeal)
    {
        // The wrapper lookup matches the transfer handlers.
        var adapter = GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4));
        // Decoding is skipped entirely unless this reversal event has a handler.
        var delegate_ = adapter.OnRtnRepealFromBankToFutureByFutureManual_delegate;
        if (delegate_ == null)
        {
            return;
        }
        CtpNetRspRepealField ctpNetRspRepealField;
        if (pRspRepeal != null)
        {
            var ptr = (byte*)pRspRepeal;
            // The reversal count and interval are the first two 4-byte integers at offsets 0 and
            // 4.
            var value1 = *(int*)ptr;
            var value2 = *(int*)(ptr + 4);
            // Two one-byte flags sit at offsets 8 and 9. The next integer is read at 12, so bytes
            // 10 and 11 are not read.
            var value3 = (CtpNetBankRepealFlagType)(*(sbyte*)(ptr + 8));
            var value4 = (CtpNetBrokerRepealFlagType)(*(sbyte*)(ptr + 9));
            var value5 = *(int*)(ptr + 12);
            var value6 = ptr + 16;
            // FutureRepealSerial at 32 ends the 16-byte text slot that starts at 16.
            var value8 = *(int*)(ptr + 32);
            var value9 = ptr + 36;
            var value12 = ptr + 43;
            var value15 = ptr + 47;
            var value18 = ptr + 52;
            var value21 = ptr + 63;
            var value24 = ptr + 94;
            var value25 = ptr + 103;
            var value28 = ptr + 112;
            var value32 = ptr + 125;
            var value34 = *(int*)(ptr + 136);
            var value35 = (CtpNetLastFragmentType)(*(sbyte*)(ptr + 140));
            var value36 = *(int*)(ptr + 144);
            var value37 = ptr + 148;
            var value39 = (CtpNetIdCardTypeType)(*(sbyte*)(ptr + 199));
            var value40 = ptr + 200;
            var value43 = (CtpNetCustTypeType)(*(sbyte*)(ptr + 251));
            var value44 = ptr + 252;
            var value45 = ptr + 293;
            var value46 = ptr + 334;
            var value47 = ptr + 347;
            var value48 = *(int*)(ptr + 388);
            var value49 = *(int*)(ptr + 392);
            var value50 = ptr + 396;
            var value53 = (CtpNetYesNoIndicatorType)(*(sbyte*)(ptr + 412));
            var value54 = ptr + 413;
            // The doubles here start at 424 rather than following on from the CurrencyID slot at
            // 413, keeping them 8-byte aligned.
            var value55 = *(double*)(ptr + 424);
            var value56 = *(double*)(ptr + 432);
            var value57 = (CtpNetFeePayFlagType)(*(sbyte*)(ptr + 440));
            var value58 = *(double*)(ptr + 448);
            var value59 = *(double*)(ptr + 456);
            var value60 = ptr + 464;
            var value75 = ptr + 593;
            var value87 = (CtpNetBankAccTypeType)(*(sbyte*)(ptr + 629));
            var value88 = ptr + 630;
            var value91 = (CtpNetBankAccTypeType)(*(sbyte*)(ptr + 633));
            var value92 = ptr + 634;
            var value93 = ptr + 667;
            var value97 = (CtpNetPwdFlagType)(*(sbyte*)(ptr + 708));
            var value98 = (CtpNetPwdFlagType)(*(sbyte*)(ptr + 709));
            var value99 = ptr + 710;
            var value100 = *(int*)(ptr + 728);
            var value101 = *(int*)(ptr + 732);
            var value102 = (CtpNetTransferStatusType)(*(sbyte*)(ptr + 736));
            var value103 = *(int*)(ptr + 740);
            var value104 = ptr + 744;
            var value109 = ptr + 825;

            // From this point on, the fields are filled in the same order as in the transfer
            // handlers.
            ctpNetRspRepealField = new CtpNetRspRepealField();
            ctpNetRspRepealField.RepealTimeInterval = value1;
            ctpNetRspRepealField.RepealedTimes = value2;
            ctpNetRspRepealField.BankRepealFlag = value3;
            ctpNetRspRepealField.BrokerRepealFlag = value4;
            ctpNetRspRepealField.PlateRepealSerial = value5;
            if (value6 != null)
            {
                ctpNetRspRepealField.BankRepealSerial = new string((sbyte*)value6);
            }
            ctpNetRspRepealField.FutureRepealSerial = value8;
            if (value9 != null)
            {
                ctpNetRspRepealField.TradeCode = new string((sbyte*)value9);
            }
            if (value12 != null)
            {
                ctpNetRspRepealField.BankID = new string((sbyte*)value12);
            }
            if (value15 != null)
            {
                ctpNetRspRepealField.BankBranchID = new string((sbyte*)value15);
            }
            if (value18 != null)
            {
                ctpNetRspRepealField.BrokerID = new string((sbyte*)value18);
            }
            if (value21 != null)
            {
                ctpNetRspRepealField.BrokerBranchID = new string((sbyte*)value21);
            }
            if (value24 != null)
            {
                ctpNetRspRepealField.TradeDate = new string((sbyte*)value24);
            }
            if (value25 != null)
            {
                ctpNetRspRepealField.TradeTime = new string((sbyte*)value25);
            }
            if (value28 != null)
            {
                ctpNetRspRepealField.BankSerial = new string((sbyte*)value28);
            }
            if (value32 != null)
            {
                ctpNetRspRepealField.TradingDay = new string((sbyte*)value32);
            }
            ctpNetRspRepealField.PlateSerial = value34;
            ctpNetRspRepealField.LastFragment = value35;
            ctpNetRspRepealField.SessionID = value36;
            if (value37 != null)
            {
                ctpNetRspRepealField.CustomerName = new string((sbyte*)value37);
            }
            ctpNetRspRepealField.IdCardType = value39;
            if (value40 != null)
            {
                ctpNetRspRepealField.IdentifiedCardNo = new string((sbyte*)value40);
            }
            ctpNetRspRepealField.CustType = value43;
            if (value44 != null)
            {
                ctpNetRspRepealField.BankAccount = new string((sbyte*)value44);
            }
            if (value45 != null)
            {
                ctpNetRspRepealField.BankPassWord = new string((sbyte*)value45);
            }
            if (value46 != null)
            {
                ctpNetRspRepealField.AccountID = new string((sbyte*)value46);
            }
            if (value47 != null)
            {
                ctpNetRspRepealField.Password = new string((sbyte*)value47);
            }
            ctpNetRspRepealField.InstallID = value48;
            ctpNetRspRepealField.FutureSerial = value49;
            if (value50 != null)
            {
                ctpNetRspRepealField.UserID = new string((sbyte*)value50);
            }
            ctpNetRspRepealField.VerifyCertNoFlag = value53;
            if (value54 != null)
            {
                ctpNetRspRepealField.CurrencyID = new string((sbyte*)value54);
            }
            ctpNetRspRepealField.TradeAmount = value55;
            ctpNetRspRepealField.FutureFetchAmount = value56;
            ctpNetRspRepealField.FeePayFlag = value57;
            ctpNetRspRepealField.CustFee = value58;
            ctpNetRspRepealField.BrokerFee = value59;
            if (value60 != null)
            {
                ctpNetRspRepealField.Message = new string((sbyte*)value60);
            }
            if (value75 != null)
            {
                ctpNetRspRepealField.Digest = new string((sbyte*)value75);
            }
            ctpNetRspRepealField.BankAccType = value87;
            if (value88 != null)
            {
                ctpNetRspRepealField.DeviceID = new string((sbyte*)value88);
            }
            ctpNetRspRepealField.BankSecuAccType = value91;
            if (value92 != null)
            {
                ctpNetRspRepealField.BrokerIDByBank = new string((sbyte*)value92);
            }
            if (value93 != null)
            {
                ctpNetRspRepealField.BankSecuAcc = new string((sbyte*)value93);
            }
            ctpNetRspRepealField.BankPwdFlag = value97;
            ctpNetRspRepealField.SecuPwdFlag = value98;
            if (value99 != null)
            {
                ctpNetRspRepealField.OperNo = new string((sbyte*)value99);
            }
            ctpNetRspRepealField.RequestID = value100;
            ctpNetRspRepealField.TID = value101;
            ctpNetRspRepealField.TransferStatus = value102;
            ctpNetRspRepealField.ErrorID = value103;
            if (value104 != null)
            {
                ctpNetRspRepealField.ErrorMsg = new string((sbyte*)value104);
            }
            if (value109 != null)
            {
                ctpNetRspRepealField.LongCustomerName = new string((sbyte*)value109);
            }
        }
        else
        {
            // A null native record is forwarded as null, the same as in the other two handlers.
            ctpNetRspRepealField = null;
        }
        // Raised with the fully built object or null; never partly filled.
        adapter.raise_OnRtnRepealFromBankToFutureByFutureManual(ctpNetRspRepealField);
    }
}

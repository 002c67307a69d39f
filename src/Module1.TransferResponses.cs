internal partial class Module1
{
    /// <summary>
    /// Builds a CtpNetRspRepealField from a native repeal notice and raises
    /// OnRtnRepealFromFutureToBankByFuture with it as the only argument. Unlike the response
    /// handlers, this one has no response info, request id or last flag. If no handler is attached,
    /// nothing is read from pRspRepeal. A null pRspRepeal still raises the event, with a null
    /// field.
    /// </summary>
    internal static unsafe void OnRtnRepealFromFutureToBankByFuture(Native.CTraderSpi* t, CThostFtdcRspRepealField* pRspRepeal)
    {
        // These locals hold only addresses inside the record. Each is typed as the record pointer,
        // set just before use and then cast to sbyte* for string copying.
        CThostFtdcRspRepealField* longCustomerName;
        CThostFtdcRspRepealField* errorMsg;
        CThostFtdcRspRepealField* operNo;
        CThostFtdcRspRepealField* bankSecuAcc;
        CThostFtdcRspRepealField* brokerIdByBank;
        CThostFtdcRspRepealField* deviceId;
        CThostFtdcRspRepealField* digest;
        CThostFtdcRspRepealField* message;
        CThostFtdcRspRepealField* currencyId;
        CThostFtdcRspRepealField* userId;
        CThostFtdcRspRepealField* password;
        CThostFtdcRspRepealField* accountId;
        CThostFtdcRspRepealField* bankPassWord;
        CThostFtdcRspRepealField* bankAccount;
        CThostFtdcRspRepealField* identifiedCardNo;
        CThostFtdcRspRepealField* customerName;
        CThostFtdcRspRepealField* tradingDay;
        CThostFtdcRspRepealField* bankSerial;
        CThostFtdcRspRepealField* tradeTime;
        CThostFtdcRspRepealField* tradeDate;
        CThostFtdcRspRepealField* brokerBranchId;
        CThostFtdcRspRepealField* brokerId;
        CThostFtdcRspRepealField* bankBranchId;
        CThostFtdcRspRepealField* bankId;
        CThostFtdcRspRepealField* tradeCode;
        CThostFtdcRspRepealField* bankRepealSerial;
        // The adapter root is 4 bytes past the start of the native SPI object. It is worked out
        // once here and reused for the delegate check and for the raise at the end.
        TraderAdapterRoot* root = (TraderAdapterRoot*)((nint)t + 4);
        // With no delegate registered the method returns without touching the native record, so
        // the copying is done only when someone listens.
        if (!(GetTraderAdapter(root).OnRtnRepealFromFutureToBankByFuture_delegate == null))
        {
            // The field stays null when pRspRepeal is null, and that null is passed on to
            // subscribers.
            FenneLin.Ctp.CtpNet.CtpNetRspRepealField field = null;
            if (pRspRepeal != null)
            {
                field = new FenneLin.Ctp.CtpNet.CtpNetRspRepealField();
                // The record opens with 36 bytes of repeal data (interval, count, two flags,
                // serials). After that it repeats the transfer request layout used by OnRspFromBankToFutureByFuture and OnRspFromFutureToBankByFuture,
                // shifted by 36 bytes. For example, TradeCode is at 36 here and at 0 there, and
                // CustomerName is at 148 here and at 112 there.
                field.RepealTimeInterval = *(int*)pRspRepeal;
                // RepealedTimes follows the interval at 4. The two flag bytes at 8 and 9 are
                // followed by two unread bytes, so the int at 12 lands on a multiple of 4.
                field.RepealedTimes = *(int*)((nint)pRspRepeal + 4);
                // The raw byte becomes the enum value by a plain cast, which accepts any value,
                // including ones the enum does not define, without error.
                field.BankRepealFlag = (FenneLin.Ctp.CtpNet.CtpNetBankRepealFlagType)(*(sbyte*)((nint)pRspRepeal + 8));
                field.BrokerRepealFlag = (FenneLin.Ctp.CtpNet.CtpNetBrokerRepealFlagType)(*(sbyte*)((nint)pRspRepeal + 9));
                field.PlateRepealSerial = *(int*)((nint)pRspRepeal + 12);
                // BankRepealSerial occupies 16 to 31: up to 16 bytes, terminator included, before
                // the int at 32.
                bankRepealSerial = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 16);
                if (bankRepealSerial != null)
                {
                    // new string(sbyte*) copies bytes up to the first zero byte. An empty native
                    // field gives an empty string rather than null.
                    field.BankRepealSerial = new string((sbyte*)bankRepealSerial);
                }

                // FutureRepealSerial at 32 ends the 36-byte repeal header. The repeated transfer
                // layout starts right after it at 36.
                field.FutureRepealSerial = *(int*)((nint)pRspRepeal + 32);
                tradeCode = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 36);
                if (tradeCode != null)
                {
                    field.TradeCode = new string((sbyte*)tradeCode);
                }

                // BankID at 43 and BankBranchID at 47 give BankID at most 4 bytes with its
                // terminator. In the transfer record the same pair sits at 7 and 11, exactly 36
                // lower.
                bankId = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 43);
                if (bankId != null)
                {
                    field.BankID = new string((sbyte*)bankId);
                }

                bankBranchId = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 47);
                if (bankBranchId != null)
                {
                    field.BankBranchID = new string((sbyte*)bankBranchId);
                }

                brokerId = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 52);
                if (brokerId != null)
                {
                    field.BrokerID = new string((sbyte*)brokerId);
                }

                // BrokerID spans 52 to 62 and BrokerBranchID 63 to 93. TradeDate at 94 and
                // TradeTime at 103 each take 9 bytes.
                brokerBranchId = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 63);
                if (brokerBranchId != null)
                {
                    field.BrokerBranchID = new string((sbyte*)brokerBranchId);
                }

                tradeDate = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 94);
                if (tradeDate != null)
                {
                    field.TradeDate = new string((sbyte*)tradeDate);
                }

                tradeTime = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 103);
                if (tradeTime != null)
                {
                    field.TradeTime = new string((sbyte*)tradeTime);
                }

                bankSerial = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 112);
                if (bankSerial != null)
                {
                    field.BankSerial = new string((sbyte*)bankSerial);
                }

                tradingDay = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 125);
                if (tradingDay != null)
                {
                    field.TradingDay = new string((sbyte*)tradingDay);
                }

                // PlateSerial at 136 is the transfer record's 100 plus 36. LastFragment is a
                // single byte at 140, and SessionID returns to 4-byte alignment at 144.
                field.PlateSerial = *(int*)((nint)pRspRepeal + 136);
                field.LastFragment = (FenneLin.Ctp.CtpNet.CtpNetLastFragmentType)(*(sbyte*)((nint)pRspRepeal + 140));
                field.SessionID = *(int*)((nint)pRspRepeal + 144);
                customerName = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 148);
                if (customerName != null)
                {
                    field.CustomerName = new string((sbyte*)customerName);
                }

                // The IdCardType byte at 199 closes the 51-byte CustomerName span that began at
                // 148. IdentifiedCardNo then runs 200 to 250.
                field.IdCardType = (FenneLin.Ctp.CtpNet.CtpNetIdCardTypeType)(*(sbyte*)((nint)pRspRepeal + 199));
                identifiedCardNo = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 200);
                if (identifiedCardNo != null)
                {
                    field.IdentifiedCardNo = new string((sbyte*)identifiedCardNo);
                }

                field.CustType = (FenneLin.Ctp.CtpNet.CtpNetCustTypeType)(*(sbyte*)((nint)pRspRepeal + 251));
                bankAccount = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 252);
                if (bankAccount != null)
                {
                    field.BankAccount = new string((sbyte*)bankAccount);
                }

                bankPassWord = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 293);
                if (bankPassWord != null)
                {
                    field.BankPassWord = new string((sbyte*)bankPassWord);
                }

                accountId = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 334);
                if (accountId != null)
                {
                    field.AccountID = new string((sbyte*)accountId);
                }

                password = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 347);
                if (password != null)
                {
                    field.Password = new string((sbyte*)password);
                }

                // InstallID at 388 and FutureSerial at 392 come in the same order as in the
                // transfer record (352 and 356 there). The query-account record stores them the
                // other way round.
                field.InstallID = *(int*)((nint)pRspRepeal + 388);
                field.FutureSerial = *(int*)((nint)pRspRepeal + 392);
                userId = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 396);
                if (userId != null)
                {
                    field.UserID = new string((sbyte*)userId);
                }

                field.VerifyCertNoFlag = (FenneLin.Ctp.CtpNet.CtpNetYesNoIndicatorType)(*(sbyte*)((nint)pRspRepeal + 412));
                // CurrencyID at 413 is the last field that keeps the 36-byte shift: 377 plus 36.
                currencyId = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 413);
                if (currencyId != null)
                {
                    field.CurrencyID = new string((sbyte*)currencyId);
                }

                // From TradeAmount on, the shift grows to 40. 384 plus 36 is 420, which is not a
                // multiple of 8, so the double sits at the next multiple, 424. Every later offset
                // is the transfer offset plus 40, such as Message at 464 against 424.
                field.TradeAmount = *(double*)((nint)pRspRepeal + 424);
                field.FutureFetchAmount = *(double*)((nint)pRspRepeal + 432);
                field.FeePayFlag = (FenneLin.Ctp.CtpNet.CtpNetFeePayFlagType)(*(sbyte*)((nint)pRspRepeal + 440));
                // CustFee at 448 skips bytes 441 to 447 after the one-byte FeePayFlag, which keeps
                // the double 8-aligned. BrokerFee follows at 456.
                field.CustFee = *(double*)((nint)pRspRepeal + 448);
                field.BrokerFee = *(double*)((nint)pRspRepeal + 456);
                // Message runs 464 to 592, 129 bytes, ending where Digest begins at 593. Digest
                // then takes 36 bytes up to BankAccType at 629.
                message = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 464);
                if (message != null)
                {
                    field.Message = new string((sbyte*)message);
                }

                digest = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 593);
                if (digest != null)
                {
                    field.Digest = new string((sbyte*)digest);
                }

                field.BankAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((nint)pRspRepeal + 629));
                deviceId = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 630);
                if (deviceId != null)
                {
                    field.DeviceID = new string((sbyte*)deviceId);
                }

                // BankSecuAccType is one byte at 633, after DeviceID's 3 bytes from 630. It is
                // cast to the same enum type as BankAccType.
                field.BankSecuAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((nint)pRspRepeal + 633));
                brokerIdByBank = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 634);
                if (brokerIdByBank != null)
                {
                    field.BrokerIDByBank = new string((sbyte*)brokerIdByBank);
                }

                bankSecuAcc = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 667);
                if (bankSecuAcc != null)
                {
                    field.BankSecuAcc = new string((sbyte*)bankSecuAcc);
                }

                // The two one-byte password flags sit at 708 and 709, then OperNo starts at 710.
                // RequestID at 728 brings back 4-byte alignment after OperNo's 18 bytes.
                field.BankPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((nint)pRspRepeal + 708));
                field.SecuPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((nint)pRspRepeal + 709));
                operNo = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 710);
                if (operNo != null)
                {
                    field.OperNo = new string((sbyte*)operNo);
                }

                field.RequestID = *(int*)((nint)pRspRepeal + 728);
                field.TID = *(int*)((nint)pRspRepeal + 732);
                // TransferStatus at 736 is the transfer record's 696 plus 40.
                field.TransferStatus = (FenneLin.Ctp.CtpNet.CtpNetTransferStatusType)(*(sbyte*)((nint)pRspRepeal + 736));
                // ErrorID at 740 and ErrorMsg at 744 exist only in this record. The transfer
                // handlers read no error fields from their struct and pass pRspInfo alongside
                // instead.
                field.ErrorID = *(int*)((nint)pRspRepeal + 740);
                errorMsg = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 744);
                if (errorMsg != null)
                {
                    field.ErrorMsg = new string((sbyte*)errorMsg);
                }

                // LongCustomerName at 825 follows ErrorMsg, which spans 744 to 824 (81 bytes). In
                // the transfer record, LongCustomerName follows TransferStatus directly at 697.
                longCustomerName = (CThostFtdcRspRepealField*)((nint)pRspRepeal + 825);
                if (longCustomerName != null)
                {
                    field.LongCustomerName = new string((sbyte*)longCustomerName);
                }
            }

            // The event fires whether or not pRspRepeal was null, so subscribers get either a
            // filled field or null.
            GetTraderAdapter(root).raise_OnRtnRepealFromFutureToBankByFuture(field);
        }
    }

    /// <summary>
    /// Copies a bank-to-futures transfer response into a CtpNetReqTransferField and raises
    /// OnRspFromBankToFutureByFuture. The body is identical to OnRspFromFutureToBankByFuture apart from the event, so a change
    /// to the layout must be made in both.
    /// </summary>
    internal static unsafe void OnRspFromBankToFutureByFuture(
        Native.CTraderSpi* t,
        CThostFtdcReqTransferField* pReqTransfer,
        CThostFtdcRspInfoField* pRspInfo,
        int nRequestID,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
    {
        // The adapter is looked up twice, here for the check and again for the raise. Both lookups
        // use the root 4 bytes past t.
        if (!(GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4)).OnRspFromBankToFutureByFuture_delegate == null))
        {
            FenneLin.Ctp.CtpNet.CtpNetReqTransferField field = null;
            // With a null pReqTransfer the copy is skipped, but the event below still fires with a
            // null field and the converted response info.
            if (pReqTransfer != null)
            {
                field = new FenneLin.Ctp.CtpNet.CtpNetReqTransferField();
                // TradeCode starts at offset 0 and is read straight from the struct address. It
                // spans 0 to 6, since BankID begins at 7.
                field.TradeCode = new string((sbyte*)pReqTransfer);
                if ((nint)pReqTransfer + 7 != 0)
                {
                    // BankID at 7 and BankBranchID at 11 leave BankID 4 bytes including its
                    // terminator. BankBranchID then has 5 bytes up to BrokerID at 16.
                    field.BankID = new string((sbyte*)((nint)pReqTransfer + 7));
                }

                if ((nint)pReqTransfer + 11 != 0)
                {
                    field.BankBranchID = new string((sbyte*)((nint)pReqTransfer + 11));
                }

                if ((nint)pReqTransfer + 16 != 0)
                {
                    // BrokerID spans 16 to 26 and BrokerBranchID 27 to 57. TradeDate at 58 and
                    // TradeTime at 67 each take 9 bytes.
                    field.BrokerID = new string((sbyte*)((nint)pReqTransfer + 16));
                }

                if ((nint)pReqTransfer + 27 != 0)
                {
                    field.BrokerBranchID = new string((sbyte*)((nint)pReqTransfer + 27));
                }

                if ((nint)pReqTransfer + 58 != 0)
                {
                    field.TradeDate = new string((sbyte*)((nint)pReqTransfer + 58));
                }

                if ((nint)pReqTransfer + 67 != 0)
                {
                    field.TradeTime = new string((sbyte*)((nint)pReqTransfer + 67));
                }

                if ((nint)pReqTransfer + 76 != 0)
                {
                    // BankSerial runs 76 to 88 and TradingDay 89 to 99. That ends exactly at 100,
                    // so PlateSerial needs no padding before it.
                    field.BankSerial = new string((sbyte*)((nint)pReqTransfer + 76));
                }

                if ((nint)pReqTransfer + 89 != 0)
                {
                    field.TradingDay = new string((sbyte*)((nint)pReqTransfer + 89));
                }

                field.PlateSerial = *(int*)((nint)pReqTransfer + 100);
                // LastFragment is one byte at 104. Bytes 105 to 107 are skipped so that SessionID
                // at 108 is a multiple of 4.
                field.LastFragment = (FenneLin.Ctp.CtpNet.CtpNetLastFragmentType)(*(sbyte*)((nint)pReqTransfer + 104));
                field.SessionID = *(int*)((nint)pReqTransfer + 108);
                if ((nint)pReqTransfer + 112 != 0)
                {
                    field.CustomerName = new string((sbyte*)((nint)pReqTransfer + 112));
                }

                // IdCardType at 163 is the byte just after the 51-byte CustomerName that began at
                // 112. IdentifiedCardNo then runs 164 to 214, and CustType takes 215.
                field.IdCardType = (FenneLin.Ctp.CtpNet.CtpNetIdCardTypeType)(*(sbyte*)((nint)pReqTransfer + 163));
                if ((nint)pReqTransfer + 164 != 0)
                {
                    field.IdentifiedCardNo = new string((sbyte*)((nint)pReqTransfer + 164));
                }

                field.CustType = (FenneLin.Ctp.CtpNet.CtpNetCustTypeType)(*(sbyte*)((nint)pReqTransfer + 215));
                if ((nint)pReqTransfer + 216 != 0)
                {
                    // BankAccount, BankPassWord and AccountID each start where the one before
                    // ends: 216 plus 41 is 257, and 257 plus 41 is 298. AccountID's 13 bytes then
                    // end at 310.
                    field.BankAccount = new string((sbyte*)((nint)pReqTransfer + 216));
                }

                if ((nint)pReqTransfer + 257 != 0)
                {
                    field.BankPassWord = new string((sbyte*)((nint)pReqTransfer + 257));
                }

                if ((nint)pReqTransfer + 298 != 0)
                {
                    field.AccountID = new string((sbyte*)((nint)pReqTransfer + 298));
                }

                if ((nint)pReqTransfer + 311 != 0)
                {
                    field.Password = new string((sbyte*)((nint)pReqTransfer + 311));
                }

                // Password runs 311 to 351. InstallID at 352 and FutureSerial at 356 come in that
                // order, the reverse of the query-account record.
                field.InstallID = *(int*)((nint)pReqTransfer + 352);
                field.FutureSerial = *(int*)((nint)pReqTransfer + 356);
                if ((nint)pReqTransfer + 360 != 0)
                {
                    field.UserID = new string((sbyte*)((nint)pReqTransfer + 360));
                }

                // VerifyCertNoFlag is the byte at 376, just past UserID's 16 bytes from 360.
                // CurrencyID then uses 377 to 380.
                field.VerifyCertNoFlag = (FenneLin.Ctp.CtpNet.CtpNetYesNoIndicatorType)(*(sbyte*)((nint)pReqTransfer + 376));
                if ((nint)pReqTransfer + 377 != 0)
                {
                    field.CurrencyID = new string((sbyte*)((nint)pReqTransfer + 377));
                }

                // TradeAmount starts at 384, not 381. CurrencyID ends at 380, so the double moves
                // up to the next multiple of 8. FutureFetchAmount follows at 392.
                field.TradeAmount = *(double*)((nint)pReqTransfer + 384);
                field.FutureFetchAmount = *(double*)((nint)pReqTransfer + 392);
                // FeePayFlag occupies 400 alone, and CustFee at 408 keeps 8-byte alignment. The
                // repeal record shows these same fields 40 bytes higher, at 440 and 448.
                field.FeePayFlag = (FenneLin.Ctp.CtpNet.CtpNetFeePayFlagType)(*(sbyte*)((nint)pReqTransfer + 400));
                field.CustFee = *(double*)((nint)pReqTransfer + 408);
                field.BrokerFee = *(double*)((nint)pReqTransfer + 416);
                if ((nint)pReqTransfer + 424 != 0)
                {
                    // Message spans 424 to 552, which is 129 bytes. Digest then uses 36 bytes from
                    // 553 up to BankAccType at 589.
                    field.Message = new string((sbyte*)((nint)pReqTransfer + 424));
                }

                if ((nint)pReqTransfer + 553 != 0)
                {
                    field.Digest = new string((sbyte*)((nint)pReqTransfer + 553));
                }

                field.BankAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((nint)pReqTransfer + 589));
                if ((nint)pReqTransfer + 590 != 0)
                {
                    field.DeviceID = new string((sbyte*)((nint)pReqTransfer + 590));
                }

                // BankSecuAccType at 593 follows DeviceID's 3 bytes from 590. BrokerIDByBank then
                // spans 594 to 626 and BankSecuAcc 627 to 667.
                field.BankSecuAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((nint)pReqTransfer + 593));
                if ((nint)pReqTransfer + 594 != 0)
                {
                    field.BrokerIDByBank = new string((sbyte*)((nint)pReqTransfer + 594));
                }

                if ((nint)pReqTransfer + 627 != 0)
                {
                    field.BankSecuAcc = new string((sbyte*)((nint)pReqTransfer + 627));
                }

                // The two password flags are single bytes at 668 and 669, then OperNo runs 670 to
                // 687.
                field.BankPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((nint)pReqTransfer + 668));
                field.SecuPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((nint)pReqTransfer + 669));
                if ((nint)pReqTransfer + 670 != 0)
                {
                    field.OperNo = new string((sbyte*)((nint)pReqTransfer + 670));
                }

                // RequestID at 688 is 4-aligned again after OperNo. TID follows at 692, and
                // TransferStatus is one byte at 696.
                field.RequestID = *(int*)((nint)pReqTransfer + 688);
                field.TID = *(int*)((nint)pReqTransfer + 692);
                field.TransferStatus = (FenneLin.Ctp.CtpNet.CtpNetTransferStatusType)(*(sbyte*)((nint)pReqTransfer + 696));
                if ((nint)pReqTransfer + 697 != 0)
                {
                    // LongCustomerName at 697 is the last string read. It directly follows the
                    // TransferStatus byte with no gap.
                    field.LongCustomerName = new string((sbyte*)((nint)pReqTransfer + 697));
                }
            }

            // ToRspInfoField converts the separate response info. nRequestID and bIsLast are
            // passed to subscribers unchanged.
            GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4)).raise_OnRspFromBankToFutureByFuture(field, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Copies a futures-to-bank transfer response and raises OnRspFromFutureToBankByFuture. It
    /// reads the same native struct with the same offsets as OnRspFromBankToFutureByFuture, so the two must stay in step.
    /// </summary>
    internal static unsafe void OnRspFromFutureToBankByFuture(
        Native.CTraderSpi* t,
        CThostFtdcReqTransferField* pReqTransfer,
        CThostFtdcRspInfoField* pRspInfo,
        int nRequestID,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
    {
        // This follows the same check-copy-raise sequence as the bank-to-futures handler, and only
        // the delegate tested and the raise method differ. A new field added to one copy of the
        // layout leaves the other reading the old one.
        if (!(GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4)).OnRspFromFutureToBankByFuture_delegate == null))
        {
            FenneLin.Ctp.CtpNet.CtpNetReqTransferField field = null;
            // A null pReqTransfer still raises the event below, with a null field.
            if (pReqTransfer != null)
            {
                field = new FenneLin.Ctp.CtpNet.CtpNetReqTransferField();
                // Every offset from here down equals the one in OnRspFromBankToFutureByFuture. Up
                // to CurrencyID each is 36 below the repeal record's; from TradeAmount on, each is
                // 40 below.
                field.TradeCode = new string((sbyte*)pReqTransfer);
                if ((nint)pReqTransfer + 7 != 0)
                {
                    field.BankID = new string((sbyte*)((nint)pReqTransfer + 7));
                }

                if ((nint)pReqTransfer + 11 != 0)
                {
                    field.BankBranchID = new string((sbyte*)((nint)pReqTransfer + 11));
                }

                if ((nint)pReqTransfer + 16 != 0)
                {
                    field.BrokerID = new string((sbyte*)((nint)pReqTransfer + 16));
                }

                if ((nint)pReqTransfer + 27 != 0)
                {
                    field.BrokerBranchID = new string((sbyte*)((nint)pReqTransfer + 27));
                }

                if ((nint)pReqTransfer + 58 != 0)
                {
                    field.TradeDate = new string((sbyte*)((nint)pReqTransfer + 58));
                }

                if ((nint)pReqTransfer + 67 != 0)
                {
                    field.TradeTime = new string((sbyte*)((nint)pReqTransfer + 67));
                }

                if ((nint)pReqTransfer + 76 != 0)
                {
                    field.BankSerial = new string((sbyte*)((nint)pReqTransfer + 76));
                }

                if ((nint)pReqTransfer + 89 != 0)
                {
                    field.TradingDay = new string((sbyte*)((nint)pReqTransfer + 89));
                }

                field.PlateSerial = *(int*)((nint)pReqTransfer + 100);
                field.LastFragment = (FenneLin.Ctp.CtpNet.CtpNetLastFragmentType)(*(sbyte*)((nint)pReqTransfer + 104));
                field.SessionID = *(int*)((nint)pReqTransfer + 108);
                if ((nint)pReqTransfer + 112 != 0)
                {
                    field.CustomerName = new string((sbyte*)((nint)pReqTransfer + 112));
                }

                field.IdCardType = (FenneLin.Ctp.CtpNet.CtpNetIdCardTypeType)(*(sbyte*)((nint)pReqTransfer + 163));
                if ((nint)pReqTransfer + 164 != 0)
                {
                    field.IdentifiedCardNo = new string((sbyte*)((nint)pReqTransfer + 164));
                }

                field.CustType = (FenneLin.Ctp.CtpNet.CtpNetCustTypeType)(*(sbyte*)((nint)pReqTransfer + 215));
                if ((nint)pReqTransfer + 216 != 0)
                {
                    field.BankAccount = new string((sbyte*)((nint)pReqTransfer + 216));
                }

                if ((nint)pReqTransfer + 257 != 0)
                {
                    field.BankPassWord = new string((sbyte*)((nint)pReqTransfer + 257));
                }

                if ((nint)pReqTransfer + 298 != 0)
                {
                    field.AccountID = new string((sbyte*)((nint)pReqTransfer + 298));
                }

                if ((nint)pReqTransfer + 311 != 0)
                {
                    field.Password = new string((sbyte*)((nint)pReqTransfer + 311));
                }

                field.InstallID = *(int*)((nint)pReqTransfer + 352);
                field.FutureSerial = *(int*)((nint)pReqTransfer + 356);
                if ((nint)pReqTransfer + 360 != 0)
                {
                    field.UserID = new string((sbyte*)((nint)pReqTransfer + 360));
                }

                field.VerifyCertNoFlag = (FenneLin.Ctp.CtpNet.CtpNetYesNoIndicatorType)(*(sbyte*)((nint)pReqTransfer + 376));
                if ((nint)pReqTransfer + 377 != 0)
                {
                    field.CurrencyID = new string((sbyte*)((nint)pReqTransfer + 377));
                }

                // TradeAmount at 384 here is 424 in the repeal record, an example of the 40-byte
                // gap that begins with the first double.
                field.TradeAmount = *(double*)((nint)pReqTransfer + 384);
                field.FutureFetchAmount = *(double*)((nint)pReqTransfer + 392);
                field.FeePayFlag = (FenneLin.Ctp.CtpNet.CtpNetFeePayFlagType)(*(sbyte*)((nint)pReqTransfer + 400));
                field.CustFee = *(double*)((nint)pReqTransfer + 408);
                field.BrokerFee = *(double*)((nint)pReqTransfer + 416);
                if ((nint)pReqTransfer + 424 != 0)
                {
                    field.Message = new string((sbyte*)((nint)pReqTransfer + 424));
                }

                if ((nint)pReqTransfer + 553 != 0)
                {
                    field.Digest = new string((sbyte*)((nint)pReqTransfer + 553));
                }

                field.BankAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((nint)pReqTransfer + 589));
                if ((nint)pReqTransfer + 590 != 0)
                {
                    field.DeviceID = new string((sbyte*)((nint)pReqTransfer + 590));
                }

                field.BankSecuAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((nint)pReqTransfer + 593));
                if ((nint)pReqTransfer + 594 != 0)
                {
                    field.BrokerIDByBank = new string((sbyte*)((nint)pReqTransfer + 594));
                }

                if ((nint)pReqTransfer + 627 != 0)
                {
                    field.BankSecuAcc = new string((sbyte*)((nint)pReqTransfer + 627));
                }

                field.BankPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((nint)pReqTransfer + 668));
                field.SecuPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((nint)pReqTransfer + 669));
                if ((nint)pReqTransfer + 670 != 0)
                {
                    field.OperNo = new string((sbyte*)((nint)pReqTransfer + 670));
                }

                field.RequestID = *(int*)((nint)pReqTransfer + 688);
                field.TID = *(int*)((nint)pReqTransfer + 692);
                // TransferStatus at 696 is the last fixed-size value here. The repeal record
                // instead puts ErrorID and ErrorMsg after it before LongCustomerName.
                field.TransferStatus = (FenneLin.Ctp.CtpNet.CtpNetTransferStatusType)(*(sbyte*)((nint)pReqTransfer + 696));
                if ((nint)pReqTransfer + 697 != 0)
                {
                    field.LongCustomerName = new string((sbyte*)((nint)pReqTransfer + 697));
                }
            }

            // The converted response info, request id and last flag go to
            // OnRspFromFutureToBankByFuture subscribers along with the field, or null.
            GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4)).raise_OnRspFromFutureToBankByFuture(field, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }

    /// <summary>
    /// Builds a CtpNetReqQueryAccountField from a bank-balance query reply and raises
    /// OnRspQueryBankAccountMoneyByFuture with the converted response info, request id and last
    /// flag. Its offsets match the transfer record up to CurrencyID at 377. After that, the amount,
    /// fee, message and status fields are absent, so every later offset differs.
    /// </summary>
    internal static unsafe void OnRspQueryBankAccountMoneyByFuture(
        Native.CTraderSpi* t,
        CThostFtdcReqQueryAccountField* pReqQueryAccount,
        CThostFtdcRspInfoField* pRspInfo,
        int nRequestID,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bIsLast)
    {
        // If no delegate is registered, pReqQueryAccount is never read and no event is raised.
        if (!(GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4)).OnRspQueryBankAccountMoneyByFuture_delegate == null))
        {
            FenneLin.Ctp.CtpNet.CtpNetReqQueryAccountField field = null;
            // A null pReqQueryAccount still raises the event with a null field.
            if (pReqQueryAccount != null)
            {
                field = new FenneLin.Ctp.CtpNet.CtpNetReqQueryAccountField();
                // TradeCode at offset 0, BankID at 7 and the following strings up to Password at
                // 311 use the same offsets as the transfer record.
                field.TradeCode = new string((sbyte*)pReqQueryAccount);
                if ((nint)pReqQueryAccount + 7 != 0)
                {
                    field.BankID = new string((sbyte*)((nint)pReqQueryAccount + 7));
                }

                if ((nint)pReqQueryAccount + 11 != 0)
                {
                    field.BankBranchID = new string((sbyte*)((nint)pReqQueryAccount + 11));
                }

                if ((nint)pReqQueryAccount + 16 != 0)
                {
                    field.BrokerID = new string((sbyte*)((nint)pReqQueryAccount + 16));
                }

                if ((nint)pReqQueryAccount + 27 != 0)
                {
                    field.BrokerBranchID = new string((sbyte*)((nint)pReqQueryAccount + 27));
                }

                if ((nint)pReqQueryAccount + 58 != 0)
                {
                    field.TradeDate = new string((sbyte*)((nint)pReqQueryAccount + 58));
                }

                if ((nint)pReqQueryAccount + 67 != 0)
                {
                    field.TradeTime = new string((sbyte*)((nint)pReqQueryAccount + 67));
                }

                if ((nint)pReqQueryAccount + 76 != 0)
                {
                    field.BankSerial = new string((sbyte*)((nint)pReqQueryAccount + 76));
                }

                if ((nint)pReqQueryAccount + 89 != 0)
                {
                    field.TradingDay = new string((sbyte*)((nint)pReqQueryAccount + 89));
                }

                // PlateSerial, LastFragment and SessionID sit at 100, 104 and 108, just as in the
                // transfer record, including the three skipped bytes after LastFragment.
                field.PlateSerial = *(int*)((nint)pReqQueryAccount + 100);
                field.LastFragment = (FenneLin.Ctp.CtpNet.CtpNetLastFragmentType)(*(sbyte*)((nint)pReqQueryAccount + 104));
                field.SessionID = *(int*)((nint)pReqQueryAccount + 108);
                if ((nint)pReqQueryAccount + 112 != 0)
                {
                    field.CustomerName = new string((sbyte*)((nint)pReqQueryAccount + 112));
                }

                field.IdCardType = (FenneLin.Ctp.CtpNet.CtpNetIdCardTypeType)(*(sbyte*)((nint)pReqQueryAccount + 163));
                if ((nint)pReqQueryAccount + 164 != 0)
                {
                    field.IdentifiedCardNo = new string((sbyte*)((nint)pReqQueryAccount + 164));
                }

                field.CustType = (FenneLin.Ctp.CtpNet.CtpNetCustTypeType)(*(sbyte*)((nint)pReqQueryAccount + 215));
                if ((nint)pReqQueryAccount + 216 != 0)
                {
                    field.BankAccount = new string((sbyte*)((nint)pReqQueryAccount + 216));
                }

                if ((nint)pReqQueryAccount + 257 != 0)
                {
                    field.BankPassWord = new string((sbyte*)((nint)pReqQueryAccount + 257));
                }

                if ((nint)pReqQueryAccount + 298 != 0)
                {
                    field.AccountID = new string((sbyte*)((nint)pReqQueryAccount + 298));
                }

                if ((nint)pReqQueryAccount + 311 != 0)
                {
                    field.Password = new string((sbyte*)((nint)pReqQueryAccount + 311));
                }

                // Here FutureSerial comes first at 352 and InstallID second at 356, the reverse of
                // the transfer record. Copying offsets from the transfer handler would exchange
                // the two values without any error.
                field.FutureSerial = *(int*)((nint)pReqQueryAccount + 352);
                field.InstallID = *(int*)((nint)pReqQueryAccount + 356);
                if ((nint)pReqQueryAccount + 360 != 0)
                {
                    field.UserID = new string((sbyte*)((nint)pReqQueryAccount + 360));
                }

                field.VerifyCertNoFlag = (FenneLin.Ctp.CtpNet.CtpNetYesNoIndicatorType)(*(sbyte*)((nint)pReqQueryAccount + 376));
                if ((nint)pReqQueryAccount + 377 != 0)
                {
                    field.CurrencyID = new string((sbyte*)((nint)pReqQueryAccount + 377));
                }

                // Digest sits at 381, right after CurrencyID's 4 bytes, where the transfer record
                // has its doubles. It spans 36 bytes up to BankAccType at 417.
                if ((nint)pReqQueryAccount + 381 != 0)
                {
                    field.Digest = new string((sbyte*)((nint)pReqQueryAccount + 381));
                }

                // From BankAccType on, each offset is the transfer one minus 172. For example,
                // BankAccType is 589 there and 417 here, and OperNo is 670 there and 498 here.
                field.BankAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((nint)pReqQueryAccount + 417));
                if ((nint)pReqQueryAccount + 418 != 0)
                {
                    field.DeviceID = new string((sbyte*)((nint)pReqQueryAccount + 418));
                }

                field.BankSecuAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((nint)pReqQueryAccount + 421));
                if ((nint)pReqQueryAccount + 422 != 0)
                {
                    field.BrokerIDByBank = new string((sbyte*)((nint)pReqQueryAccount + 422));
                }

                if ((nint)pReqQueryAccount + 455 != 0)
                {
                    field.BankSecuAcc = new string((sbyte*)((nint)pReqQueryAccount + 455));
                }

                // The two password flags at 496 and 497 are single bytes. OperNo then runs 498 to
                // 515.
                field.BankPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((nint)pReqQueryAccount + 496));
                field.SecuPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((nint)pReqQueryAccount + 497));
                if ((nint)pReqQueryAccount + 498 != 0)
                {
                    field.OperNo = new string((sbyte*)((nint)pReqQueryAccount + 498));
                }

                // RequestID at 516 and TID at 520 keep the 172-byte difference. No TransferStatus
                // follows them.
                field.RequestID = *(int*)((nint)pReqQueryAccount + 516);
                field.TID = *(int*)((nint)pReqQueryAccount + 520);
                if ((nint)pReqQueryAccount + 524 != 0)
                {
                    // LongCustomerName at 524 is 173 below the transfer record's 697, not 172,
                    // because this record has no TransferStatus byte before it.
                    field.LongCustomerName = new string((sbyte*)((nint)pReqQueryAccount + 524));
                }
            }

            // The event always receives the converted pRspInfo plus nRequestID and bIsLast
            // unchanged, whether or not field was filled.
            GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4)).raise_OnRspQueryBankAccountMoneyByFuture(field, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
}

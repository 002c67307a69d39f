/*
 * Turns native transfer and repeal notifications from the trader callback object into managed
 * events on the matching trader adapter. Each handler first finds the adapter from the callback
 * object pointer. It returns at once when no managed handler is attached to that event. Otherwise
 * it copies every field of the native struct into a new managed field object, reading each one at
 * a fixed byte offset: text as zero-terminated byte strings, flags as single signed bytes cast to
 * enums, numbers as int or double. A null native struct is passed on as a null managed object, so
 * subscribers must expect null.
 */
using System;
using FenneLin.Ctp.CtpNet;

internal partial class Module1
{
    /// <summary>
    /// Raises OnRtnFromBankToFutureByFuture on the adapter that owns t, passing a managed copy of
    /// *pRspTransfer. The copy is finished before the event is raised, so subscribers get an object
    /// made of strings, enums and numbers that stays usable after the native callback returns.
    /// </summary>
    internal static unsafe void OnRtnFromBankToFutureByFuture(Native.CTraderSpi* t, CThostFtdcRspTransferField* pRspTransfer)
    {
        // The adapter root is taken 4 bytes past the start of the native SPI object;
        // GetTraderAdapter turns that root into the managed adapter whose delegate and raise
        // method are used below.
        var adapter = GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4));
        // The delegate is read only to test for subscribers; when it is null the handler returns
        // before reading pRspTransfer, so an event nobody listens to costs no copying or string
        // allocation.
        var delegate_ = adapter.OnRtnFromBankToFutureByFuture_delegate;
        if (delegate_ == null)
        {
            return;
        }
        // Left null when the native pointer is null, and that null is what subscribers receive.
        CtpNetRspTransferField ctpNetRspTransferField;
        if (pRspTransfer != null)
        {
            // Every field is read at a fixed byte offset from the struct start, and nothing here
            // checks the struct size, so these offsets must track the native layout exactly.
            // TradeCode starts at 0 and BankID at 7, so TradeCode may use at most 7 bytes.
            var ptr = (byte*)pRspTransfer;
            // Text fields are held as pointers into the native struct at this point and only
            // become strings after the managed object has been created.
            var bankID = ptr + 7;
            var bankBranchID = ptr + 11;
            var brokerID = ptr + 16;
            var brokerBranchID = ptr + 27;
            var tradeDate = ptr + 58;
            var tradeTime = ptr + 67;
            var bankSerial = ptr + 76;
            var tradingDay = ptr + 89;
            // Every int offset in this struct (100, 108, 352, 356, 688, 692, 700) is a multiple of
            // 4, and every double offset (384, 392, 408, 416) is a multiple of 8. Single-byte
            // fields leave gaps before the next number: LastFragment at 104 is followed by
            // SessionID at 108, skipping bytes 105 to 107.
            var plateSerial = *(int*)(ptr + 100);
            // Flag fields are one signed byte cast straight to the enum; a C# enum cast does not
            // check the value, so a byte the enum does not define comes through as an undefined
            // enum value, not an error.
            var lastFragment = (CtpNetLastFragmentType)(*(sbyte*)(ptr + 104));
            var sessionID = *(int*)(ptr + 108);
            var customerName = ptr + 112;
            var idCardType = (CtpNetIdCardTypeType)(*(sbyte*)(ptr + 163));
            var identifiedCardNo = ptr + 164;
            var custType = (CtpNetCustTypeType)(*(sbyte*)(ptr + 215));
            var bankAccount = ptr + 216;
            var bankPassWord = ptr + 257;
            var accountID = ptr + 298;
            var password = ptr + 311;
            // InstallID at 352 bounds Password, which starts at 311 and so may use at most 41
            // bytes.
            var installID = *(int*)(ptr + 352);
            var futureSerial = *(int*)(ptr + 356);
            var userID = ptr + 360;
            var verifyCertNoFlag = (CtpNetYesNoIndicatorType)(*(sbyte*)(ptr + 376));
            var currencyID = ptr + 377;
            // TradeAmount is a double at 384, so CurrencyID, starting at 377, may use at most 7
            // bytes.
            var tradeAmount = *(double*)(ptr + 384);
            var futureFetchAmount = *(double*)(ptr + 392);
            var feePayFlag = (CtpNetFeePayFlagType)(*(sbyte*)(ptr + 400));
            var custFee = *(double*)(ptr + 408);
            var brokerFee = *(double*)(ptr + 416);
            var message = ptr + 424;
            var digest = ptr + 553;
            var bankAccType = (CtpNetBankAccTypeType)(*(sbyte*)(ptr + 589));
            var deviceID = ptr + 590;
            var bankSecuAccType = (CtpNetBankAccTypeType)(*(sbyte*)(ptr + 593));
            var brokerIDByBank = ptr + 594;
            var bankSecuAcc = ptr + 627;
            var bankPwdFlag = (CtpNetPwdFlagType)(*(sbyte*)(ptr + 668));
            var secuPwdFlag = (CtpNetPwdFlagType)(*(sbyte*)(ptr + 669));
            var operNo = ptr + 670;
            // RequestID and TID are adjacent ints at 688 and 692; OperNo before them, starting at
            // 670, has at most 18 bytes.
            var requestID = *(int*)(ptr + 688);
            var tID = *(int*)(ptr + 692);
            var transferStatus = (CtpNetTransferStatusType)(*(sbyte*)(ptr + 696));
            var errorID = *(int*)(ptr + 700);
            var errorMsg = ptr + 704;
            // LongCustomerName at 785 is the last field read; its string read runs until a zero
            // byte, so the native struct must hold that terminator.
            var longCustomerName = ptr + 785;

            // A new object is built on each callback, so no instance is shared between two events.
            ctpNetRspTransferField = new CtpNetRspTransferField();
            // new string on an sbyte pointer copies bytes up to the first zero byte, so each text
            // slot must be zero-terminated within its own bytes or the read runs on into the
            // following field.
            ctpNetRspTransferField.TradeCode = new string((sbyte*)ptr);
            if (bankID != null)
            {
                ctpNetRspTransferField.BankID = new string((sbyte*)bankID);
            }
            if (bankBranchID != null)
            {
                ctpNetRspTransferField.BankBranchID = new string((sbyte*)bankBranchID);
            }
            if (brokerID != null)
            {
                ctpNetRspTransferField.BrokerID = new string((sbyte*)brokerID);
            }
            if (brokerBranchID != null)
            {
                ctpNetRspTransferField.BrokerBranchID = new string((sbyte*)brokerBranchID);
            }
            if (tradeDate != null)
            {
                ctpNetRspTransferField.TradeDate = new string((sbyte*)tradeDate);
            }
            if (tradeTime != null)
            {
                ctpNetRspTransferField.TradeTime = new string((sbyte*)tradeTime);
            }
            if (bankSerial != null)
            {
                ctpNetRspTransferField.BankSerial = new string((sbyte*)bankSerial);
            }
            if (tradingDay != null)
            {
                ctpNetRspTransferField.TradingDay = new string((sbyte*)tradingDay);
            }
            // Numeric and flag values are copied exactly as read above, with no range or sign
            // checks.
            ctpNetRspTransferField.PlateSerial = plateSerial;
            ctpNetRspTransferField.LastFragment = lastFragment;
            ctpNetRspTransferField.SessionID = sessionID;
            if (customerName != null)
            {
                ctpNetRspTransferField.CustomerName = new string((sbyte*)customerName);
            }
            ctpNetRspTransferField.IdCardType = idCardType;
            if (identifiedCardNo != null)
            {
                ctpNetRspTransferField.IdentifiedCardNo = new string((sbyte*)identifiedCardNo);
            }
            ctpNetRspTransferField.CustType = custType;
            if (bankAccount != null)
            {
                ctpNetRspTransferField.BankAccount = new string((sbyte*)bankAccount);
            }
            if (bankPassWord != null)
            {
                ctpNetRspTransferField.BankPassWord = new string((sbyte*)bankPassWord);
            }
            if (accountID != null)
            {
                ctpNetRspTransferField.AccountID = new string((sbyte*)accountID);
            }
            if (password != null)
            {
                ctpNetRspTransferField.Password = new string((sbyte*)password);
            }
            ctpNetRspTransferField.InstallID = installID;
            ctpNetRspTransferField.FutureSerial = futureSerial;
            if (userID != null)
            {
                ctpNetRspTransferField.UserID = new string((sbyte*)userID);
            }
            ctpNetRspTransferField.VerifyCertNoFlag = verifyCertNoFlag;
            if (currencyID != null)
            {
                ctpNetRspTransferField.CurrencyID = new string((sbyte*)currencyID);
            }
            ctpNetRspTransferField.TradeAmount = tradeAmount;
            ctpNetRspTransferField.FutureFetchAmount = futureFetchAmount;
            // The fee flag and both fee amounts are copied as read; this handler does no
            // arithmetic on TradeAmount, FutureFetchAmount, CustFee or BrokerFee.
            ctpNetRspTransferField.FeePayFlag = feePayFlag;
            ctpNetRspTransferField.CustFee = custFee;
            ctpNetRspTransferField.BrokerFee = brokerFee;
            if (message != null)
            {
                ctpNetRspTransferField.Message = new string((sbyte*)message);
            }
            if (digest != null)
            {
                ctpNetRspTransferField.Digest = new string((sbyte*)digest);
            }
            ctpNetRspTransferField.BankAccType = bankAccType;
            if (deviceID != null)
            {
                ctpNetRspTransferField.DeviceID = new string((sbyte*)deviceID);
            }
            ctpNetRspTransferField.BankSecuAccType = bankSecuAccType;
            if (brokerIDByBank != null)
            {
                ctpNetRspTransferField.BrokerIDByBank = new string((sbyte*)brokerIDByBank);
            }
            if (bankSecuAcc != null)
            {
                ctpNetRspTransferField.BankSecuAcc = new string((sbyte*)bankSecuAcc);
            }
            ctpNetRspTransferField.BankPwdFlag = bankPwdFlag;
            ctpNetRspTransferField.SecuPwdFlag = secuPwdFlag;
            if (operNo != null)
            {
                ctpNetRspTransferField.OperNo = new string((sbyte*)operNo);
            }
            ctpNetRspTransferField.RequestID = requestID;
            ctpNetRspTransferField.TID = tID;
            ctpNetRspTransferField.TransferStatus = transferStatus;
            ctpNetRspTransferField.ErrorID = errorID;
            if (errorMsg != null)
            {
                ctpNetRspTransferField.ErrorMsg = new string((sbyte*)errorMsg);
            }
            if (longCustomerName != null)
            {
                ctpNetRspTransferField.LongCustomerName = new string((sbyte*)longCustomerName);
            }
        }
        else
        {
            // A null native struct still raises the event, so subscribers see every notification,
            // some of them with a null argument.
            ctpNetRspTransferField = null;
        }
        // Raised only after every field has been copied; the native struct is not read again after
        // this call.
        adapter.raise_OnRtnFromBankToFutureByFuture(ctpNetRspTransferField);
    }
    /// <summary>
    /// Follows the same steps and the same transfer struct offsets as
    /// OnRtnFromBankToFutureByFuture, but checks and raises OnRtnFromFutureToBankByFuture instead;
    /// a change to the transfer layout has to be made in both handlers.
    /// </summary>
    internal static unsafe void OnRtnFromFutureToBankByFuture(Native.CTraderSpi* t, CThostFtdcRspTransferField* pRspTransfer)
    {
        // Same adapter lookup as the bank-to-future handler: the adapter root sits 4 bytes past
        // the SPI pointer.
        var adapter = GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4));
        // This event's own delegate is tested, so each transfer direction is subscribed and
        // skipped independently of the other.
        var delegate_ = adapter.OnRtnFromFutureToBankByFuture_delegate;
        if (delegate_ == null)
        {
            return;
        }
        // Left null when pRspTransfer is null.
        CtpNetRspTransferField ctpNetRspTransferField;
        if (pRspTransfer != null)
        {
            // Each offset below matches the bank-to-future handler field for field, starting with
            // TradeCode at 0 and BankID at 7.
            var ptr = (byte*)pRspTransfer;
            var bankID = ptr + 7;
            var bankBranchID = ptr + 11;
            var brokerID = ptr + 16;
            var brokerBranchID = ptr + 27;
            var tradeDate = ptr + 58;
            var tradeTime = ptr + 67;
            var bankSerial = ptr + 76;
            var tradingDay = ptr + 89;
            // Ints at multiples of 4 and doubles at multiples of 8, as in the other transfer
            // handler; 211 to 247 must stay identical to 27 to 63.
            var plateSerial = *(int*)(ptr + 100);
            var lastFragment = (CtpNetLastFragmentType)(*(sbyte*)(ptr + 104));
            var sessionID = *(int*)(ptr + 108);
            var customerName = ptr + 112;
            var idCardType = (CtpNetIdCardTypeType)(*(sbyte*)(ptr + 163));
            var identifiedCardNo = ptr + 164;
            var custType = (CtpNetCustTypeType)(*(sbyte*)(ptr + 215));
            var bankAccount = ptr + 216;
            var bankPassWord = ptr + 257;
            var accountID = ptr + 298;
            var password = ptr + 311;
            var installID = *(int*)(ptr + 352);
            var futureSerial = *(int*)(ptr + 356);
            var userID = ptr + 360;
            var verifyCertNoFlag = (CtpNetYesNoIndicatorType)(*(sbyte*)(ptr + 376));
            var currencyID = ptr + 377;
            var tradeAmount = *(double*)(ptr + 384);
            var futureFetchAmount = *(double*)(ptr + 392);
            var feePayFlag = (CtpNetFeePayFlagType)(*(sbyte*)(ptr + 400));
            var custFee = *(double*)(ptr + 408);
            var brokerFee = *(double*)(ptr + 416);
            var message = ptr + 424;
            var digest = ptr + 553;
            var bankAccType = (CtpNetBankAccTypeType)(*(sbyte*)(ptr + 589));
            var deviceID = ptr + 590;
            var bankSecuAccType = (CtpNetBankAccTypeType)(*(sbyte*)(ptr + 593));
            var brokerIDByBank = ptr + 594;
            var bankSecuAcc = ptr + 627;
            var bankPwdFlag = (CtpNetPwdFlagType)(*(sbyte*)(ptr + 668));
            var secuPwdFlag = (CtpNetPwdFlagType)(*(sbyte*)(ptr + 669));
            var operNo = ptr + 670;
            var requestID = *(int*)(ptr + 688);
            var tID = *(int*)(ptr + 692);
            var transferStatus = (CtpNetTransferStatusType)(*(sbyte*)(ptr + 696));
            var errorID = *(int*)(ptr + 700);
            var errorMsg = ptr + 704;
            var longCustomerName = ptr + 785;

            ctpNetRspTransferField = new CtpNetRspTransferField();
            // Text fields are copied up to their first zero byte, the same rule as in the other
            // transfer handler.
            ctpNetRspTransferField.TradeCode = new string((sbyte*)ptr);
            if (bankID != null)
            {
                ctpNetRspTransferField.BankID = new string((sbyte*)bankID);
            }
            if (bankBranchID != null)
            {
                ctpNetRspTransferField.BankBranchID = new string((sbyte*)bankBranchID);
            }
            if (brokerID != null)
            {
                ctpNetRspTransferField.BrokerID = new string((sbyte*)brokerID);
            }
            if (brokerBranchID != null)
            {
                ctpNetRspTransferField.BrokerBranchID = new string((sbyte*)brokerBranchID);
            }
            if (tradeDate != null)
            {
                ctpNetRspTransferField.TradeDate = new string((sbyte*)tradeDate);
            }
            if (tradeTime != null)
            {
                ctpNetRspTransferField.TradeTime = new string((sbyte*)tradeTime);
            }
            if (bankSerial != null)
            {
                ctpNetRspTransferField.BankSerial = new string((sbyte*)bankSerial);
            }
            if (tradingDay != null)
            {
                ctpNetRspTransferField.TradingDay = new string((sbyte*)tradingDay);
            }
            ctpNetRspTransferField.PlateSerial = plateSerial;
            ctpNetRspTransferField.LastFragment = lastFragment;
            ctpNetRspTransferField.SessionID = sessionID;
            if (customerName != null)
            {
                ctpNetRspTransferField.CustomerName = new string((sbyte*)customerName);
            }
            ctpNetRspTransferField.IdCardType = idCardType;
            if (identifiedCardNo != null)
            {
                ctpNetRspTransferField.IdentifiedCardNo = new string((sbyte*)identifiedCardNo);
            }
            ctpNetRspTransferField.CustType = custType;
            if (bankAccount != null)
            {
                ctpNetRspTransferField.BankAccount = new string((sbyte*)bankAccount);
            }
            if (bankPassWord != null)
            {
                ctpNetRspTransferField.BankPassWord = new string((sbyte*)bankPassWord);
            }
            if (accountID != null)
            {
                ctpNetRspTransferField.AccountID = new string((sbyte*)accountID);
            }
            if (password != null)
            {
                ctpNetRspTransferField.Password = new string((sbyte*)password);
            }
            ctpNetRspTransferField.InstallID = installID;
            ctpNetRspTransferField.FutureSerial = futureSerial;
            if (userID != null)
            {
                ctpNetRspTransferField.UserID = new string((sbyte*)userID);
            }
            ctpNetRspTransferField.VerifyCertNoFlag = verifyCertNoFlag;
            if (currencyID != null)
            {
                ctpNetRspTransferField.CurrencyID = new string((sbyte*)currencyID);
            }
            ctpNetRspTransferField.TradeAmount = tradeAmount;
            ctpNetRspTransferField.FutureFetchAmount = futureFetchAmount;
            ctpNetRspTransferField.FeePayFlag = feePayFlag;
            ctpNetRspTransferField.CustFee = custFee;
            ctpNetRspTransferField.BrokerFee = brokerFee;
            if (message != null)
            {
                ctpNetRspTransferField.Message = new string((sbyte*)message);
            }
            if (digest != null)
            {
                ctpNetRspTransferField.Digest = new string((sbyte*)digest);
            }
            ctpNetRspTransferField.BankAccType = bankAccType;
            if (deviceID != null)
            {
                ctpNetRspTransferField.DeviceID = new string((sbyte*)deviceID);
            }
            ctpNetRspTransferField.BankSecuAccType = bankSecuAccType;
            if (brokerIDByBank != null)
            {
                ctpNetRspTransferField.BrokerIDByBank = new string((sbyte*)brokerIDByBank);
            }
            if (bankSecuAcc != null)
            {
                ctpNetRspTransferField.BankSecuAcc = new string((sbyte*)bankSecuAcc);
            }
            ctpNetRspTransferField.BankPwdFlag = bankPwdFlag;
            ctpNetRspTransferField.SecuPwdFlag = secuPwdFlag;
            if (operNo != null)
            {
                ctpNetRspTransferField.OperNo = new string((sbyte*)operNo);
            }
            ctpNetRspTransferField.RequestID = requestID;
            ctpNetRspTransferField.TID = tID;
            ctpNetRspTransferField.TransferStatus = transferStatus;
            ctpNetRspTransferField.ErrorID = errorID;
            if (errorMsg != null)
            {
                ctpNetRspTransferField.ErrorMsg = new string((sbyte*)errorMsg);
            }
            if (longCustomerName != null)
            {
                ctpNetRspTransferField.LongCustomerName = new string((sbyte*)longCustomerName);
            }
        }
        else
        {
            // Subscribers receive null when the native struct pointer is null.
            ctpNetRspTransferField = null;
        }
        // Raises the future-to-bank event with the finished copy, or with null.
        adapter.raise_OnRtnFromFutureToBankByFuture(ctpNetRspTransferField);
    }
    /// <summary>
    /// Raises OnRtnRepealFromBankToFutureByFutureManual on the adapter that owns t with a managed
    /// copy of *pRspRepeal. It uses the same subscriber check, null handling and copy-then-raise
    /// order as the two transfer handlers above, but with the larger repeal struct layout.
    /// </summary>
    internal static unsafe void OnRtnRepealFromBankToFutureByFutureManual(Native.CTraderSpi* t, CThostFtdcRspRepealField* pRspRepeal)
    {
        // Same adapter lookup as the transfer handlers, 4 bytes past the SPI pointer.
        var adapter = GetTraderAdapter((TraderAdapterRoot*)((nint)t + 4));
        // Returns before reading pRspRepeal when nothing is subscribed to the repeal event.
        var delegate_ = adapter.OnRtnRepealFromBankToFutureByFutureManual_delegate;
        if (delegate_ == null)
        {
            return;
        }
        // Left null when pRspRepeal is null.
        CtpNetRspRepealField ctpNetRspRepealField;
        if (pRspRepeal != null)
        {
            // The repeal struct opens with its own repeal fields and then repeats the transfer
            // fields, so most offsets below are the transfer offsets plus a fixed shift.
            var ptr = (byte*)pRspRepeal;
            // RepealTimeInterval and RepealedTimes are ints at 0 and 4; the two repeal flags are
            // single bytes at 8 and 9, and bytes 10 and 11 are skipped so PlateRepealSerial falls
            // on a multiple of 4 at 12.
            var repealTimeInterval = *(int*)ptr;
            var repealedTimes = *(int*)(ptr + 4);
            var bankRepealFlag = (CtpNetBankRepealFlagType)(*(sbyte*)(ptr + 8));
            var brokerRepealFlag = (CtpNetBrokerRepealFlagType)(*(sbyte*)(ptr + 9));
            var plateRepealSerial = *(int*)(ptr + 12);
            // BankRepealSerial is text at 16 and may use at most 16 bytes, because
            // FutureRepealSerial follows at 32.
            var bankRepealSerial = ptr + 16;
            var futureRepealSerial = *(int*)(ptr + 32);
            // TradeCode begins at 36 here, not 0, and from here through CurrencyID each offset is
            // the transfer offset plus 36: BankID 7 + 36 = 43, TradingDay 89 + 36 = 125,
            // PlateSerial 100 + 36 = 136.
            var tradeCode = ptr + 36;
            var bankID = ptr + 43;
            var bankBranchID = ptr + 47;
            var brokerID = ptr + 52;
            var brokerBranchID = ptr + 63;
            var tradeDate = ptr + 94;
            var tradeTime = ptr + 103;
            var bankSerial = ptr + 112;
            var tradingDay = ptr + 125;
            // PlateSerial at 136 and SessionID at 144 are still multiples of 4 after the 36-byte
            // shift, since 36 is itself a multiple of 4.
            var plateSerial = *(int*)(ptr + 136);
            var lastFragment = (CtpNetLastFragmentType)(*(sbyte*)(ptr + 140));
            var sessionID = *(int*)(ptr + 144);
            var customerName = ptr + 148;
            var idCardType = (CtpNetIdCardTypeType)(*(sbyte*)(ptr + 199));
            var identifiedCardNo = ptr + 200;
            var custType = (CtpNetCustTypeType)(*(sbyte*)(ptr + 251));
            var bankAccount = ptr + 252;
            var bankPassWord = ptr + 293;
            var accountID = ptr + 334;
            var password = ptr + 347;
            var installID = *(int*)(ptr + 388);
            var futureSerial = *(int*)(ptr + 392);
            var userID = ptr + 396;
            var verifyCertNoFlag = (CtpNetYesNoIndicatorType)(*(sbyte*)(ptr + 412));
            var currencyID = ptr + 413;
            // From TradeAmount on, the shift is 40 instead of 36. CurrencyID starts at 413 and may
            // reach 419, and the next multiple of 8 for a double is 424, which is 384 + 40.
            // Message at 424 + 40 = 464 and LongCustomerName at 785 + 40 = 825 follow the same
            // shift.
            var tradeAmount = *(double*)(ptr + 424);
            var futureFetchAmount = *(double*)(ptr + 432);
            var feePayFlag = (CtpNetFeePayFlagType)(*(sbyte*)(ptr + 440));
            var custFee = *(double*)(ptr + 448);
            var brokerFee = *(double*)(ptr + 456);
            var message = ptr + 464;
            var digest = ptr + 593;
            var bankAccType = (CtpNetBankAccTypeType)(*(sbyte*)(ptr + 629));
            var deviceID = ptr + 630;
            var bankSecuAccType = (CtpNetBankAccTypeType)(*(sbyte*)(ptr + 633));
            var brokerIDByBank = ptr + 634;
            var bankSecuAcc = ptr + 667;
            var bankPwdFlag = (CtpNetPwdFlagType)(*(sbyte*)(ptr + 708));
            var secuPwdFlag = (CtpNetPwdFlagType)(*(sbyte*)(ptr + 709));
            var operNo = ptr + 710;
            // RequestID and TID at 728 and 732 are the transfer offsets 688 and 692 plus 40.
            var requestID = *(int*)(ptr + 728);
            var tID = *(int*)(ptr + 732);
            var transferStatus = (CtpNetTransferStatusType)(*(sbyte*)(ptr + 736));
            var errorID = *(int*)(ptr + 740);
            var errorMsg = ptr + 744;
            // LongCustomerName at 825 is the last field read; as in the transfer handlers, the
            // struct must contain its terminating zero byte.
            var longCustomerName = ptr + 825;

            // The repeal-only values are set first, then the shared transfer fields in the same
            // order the transfer handlers use.
            ctpNetRspRepealField = new CtpNetRspRepealField();
            ctpNetRspRepealField.RepealTimeInterval = repealTimeInterval;
            ctpNetRspRepealField.RepealedTimes = repealedTimes;
            ctpNetRspRepealField.BankRepealFlag = bankRepealFlag;
            ctpNetRspRepealField.BrokerRepealFlag = brokerRepealFlag;
            ctpNetRspRepealField.PlateRepealSerial = plateRepealSerial;
            // BankRepealSerial becomes a string, while PlateRepealSerial and FutureRepealSerial
            // are copied as ints.
            if (bankRepealSerial != null)
            {
                ctpNetRspRepealField.BankRepealSerial = new string((sbyte*)bankRepealSerial);
            }
            ctpNetRspRepealField.FutureRepealSerial = futureRepealSerial;
            // TradeCode is read from offset 36 here, after the repeal fields, so it cannot reuse
            // the transfer handlers' read from the struct start.
            if (tradeCode != null)
            {
                ctpNetRspRepealField.TradeCode = new string((sbyte*)tradeCode);
            }
            if (bankID != null)
            {
                ctpNetRspRepealField.BankID = new string((sbyte*)bankID);
            }
            if (bankBranchID != null)
            {
                ctpNetRspRepealField.BankBranchID = new string((sbyte*)bankBranchID);
            }
            if (brokerID != null)
            {
                ctpNetRspRepealField.BrokerID = new string((sbyte*)brokerID);
            }
            if (brokerBranchID != null)
            {
                ctpNetRspRepealField.BrokerBranchID = new string((sbyte*)brokerBranchID);
            }
            if (tradeDate != null)
            {
                ctpNetRspRepealField.TradeDate = new string((sbyte*)tradeDate);
            }
            if (tradeTime != null)
            {
                ctpNetRspRepealField.TradeTime = new string((sbyte*)tradeTime);
            }
            if (bankSerial != null)
            {
                ctpNetRspRepealField.BankSerial = new string((sbyte*)bankSerial);
            }
            if (tradingDay != null)
            {
                ctpNetRspRepealField.TradingDay = new string((sbyte*)tradingDay);
            }
            ctpNetRspRepealField.PlateSerial = plateSerial;
            ctpNetRspRepealField.LastFragment = lastFragment;
            ctpNetRspRepealField.SessionID = sessionID;
            if (customerName != null)
            {
                ctpNetRspRepealField.CustomerName = new string((sbyte*)customerName);
            }
            ctpNetRspRepealField.IdCardType = idCardType;
            if (identifiedCardNo != null)
            {
                ctpNetRspRepealField.IdentifiedCardNo = new string((sbyte*)identifiedCardNo);
            }
            ctpNetRspRepealField.CustType = custType;
            if (bankAccount != null)
            {
                ctpNetRspRepealField.BankAccount = new string((sbyte*)bankAccount);
            }
            if (bankPassWord != null)
            {
                ctpNetRspRepealField.BankPassWord = new string((sbyte*)bankPassWord);
            }
            if (accountID != null)
            {
                ctpNetRspRepealField.AccountID = new string((sbyte*)accountID);
            }
            if (password != null)
            {
                ctpNetRspRepealField.Password = new string((sbyte*)password);
            }
            ctpNetRspRepealField.InstallID = installID;
            ctpNetRspRepealField.FutureSerial = futureSerial;
            if (userID != null)
            {
                ctpNetRspRepealField.UserID = new string((sbyte*)userID);
            }
            ctpNetRspRepealField.VerifyCertNoFlag = verifyCertNoFlag;
            if (currencyID != null)
            {
                ctpNetRspRepealField.CurrencyID = new string((sbyte*)currencyID);
            }
            // The amounts are doubles read at the 40-byte-shifted offsets 424, 432, 448 and 456
            // and are copied unchanged.
            ctpNetRspRepealField.TradeAmount = tradeAmount;
            ctpNetRspRepealField.FutureFetchAmount = futureFetchAmount;
            ctpNetRspRepealField.FeePayFlag = feePayFlag;
            ctpNetRspRepealField.CustFee = custFee;
            ctpNetRspRepealField.BrokerFee = brokerFee;
            if (message != null)
            {
                ctpNetRspRepealField.Message = new string((sbyte*)message);
            }
            if (digest != null)
            {
                ctpNetRspRepealField.Digest = new string((sbyte*)digest);
            }
            ctpNetRspRepealField.BankAccType = bankAccType;
            if (deviceID != null)
            {
                ctpNetRspRepealField.DeviceID = new string((sbyte*)deviceID);
            }
            ctpNetRspRepealField.BankSecuAccType = bankSecuAccType;
            if (brokerIDByBank != null)
            {
                ctpNetRspRepealField.BrokerIDByBank = new string((sbyte*)brokerIDByBank);
            }
            if (bankSecuAcc != null)
            {
                ctpNetRspRepealField.BankSecuAcc = new string((sbyte*)bankSecuAcc);
            }
            ctpNetRspRepealField.BankPwdFlag = bankPwdFlag;
            ctpNetRspRepealField.SecuPwdFlag = secuPwdFlag;
            if (operNo != null)
            {
                ctpNetRspRepealField.OperNo = new string((sbyte*)operNo);
            }
            ctpNetRspRepealField.RequestID = requestID;
            ctpNetRspRepealField.TID = tID;
            // TransferStatus and ErrorID come from 736 and 740, again the transfer offsets plus
            // 40.
            ctpNetRspRepealField.TransferStatus = transferStatus;
            ctpNetRspRepealField.ErrorID = errorID;
            if (errorMsg != null)
            {
                ctpNetRspRepealField.ErrorMsg = new string((sbyte*)errorMsg);
            }
            if (longCustomerName != null)
            {
                ctpNetRspRepealField.LongCustomerName = new string((sbyte*)longCustomerName);
            }
        }
        else
        {
            // Subscribers receive null when the native struct pointer is null.
            ctpNetRspRepealField = null;
        }
        // Raised only after the full copy; the native repeal struct is not read again.
        adapter.raise_OnRtnRepealFromBankToFutureByFutureManual(ctpNetRspRepealField);
    }
}

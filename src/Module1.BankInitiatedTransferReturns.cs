/*
 * Turns three native bank-initiated transfer notifications into managed objects and passes them to
 * the adapter linked to the native callback object. Each handler shifts the native pointer, finds
 * the adapter, and returns at once if the matching handler delegate is null. Otherwise it copies
 * the native record field by field from fixed byte offsets: ints and doubles are read directly,
 * one-byte codes are cast to enum types, and text is built from zero-terminated bytes. A null
 * record pointer gives a null managed object, which is still passed on. The two repeal handlers
 * share one offset list, and the transfer handler uses a shorter layout.
 */
using FenneLin.Ctp.CtpNet;

partial class Module1
{
	/// <summary>
	/// Handles a repeal of a bank-to-futures transfer. It reads the native repeal record into a
	/// managed CtpNetRspRepealField and passes it to the adapter's raise method, but only when a
	/// delegate is registered.
	/// </summary>
	internal unsafe static void OnRtnRepealFromBankToFutureByBank(Native.CTraderSpi* t, CThostFtdcRspRepealField* pRspRepeal)
	{
		// The native object pointer is shifted 4 bytes before it is treated as a TraderAdapterRoot*.
		// Both GetTraderAdapter calls below must get this same shifted pointer, or they will
		// not find the managed object for this native instance.
		t = (Native.CTraderSpi*)((byte*)t + 4);
        // The check runs before any field is read, so with no subscriber none of the roughly sixty
        // fields are copied and no strings are allocated.
        if(GetTraderAdapter((TraderAdapterRoot*)t).OnRtnRepealFromBankToFutureByBank_delegate == null)
            return;
		// saveObj stays null when the native pointer is null, and the raise call below still runs,
		// so subscribers can receive null.
		FenneLin.Ctp.CtpNet.CtpNetRspRepealField saveObj = null;
		if (pRspRepeal != null)
		{
			saveObj = new FenneLin.Ctp.CtpNet.CtpNetRspRepealField();
			// RepealTimeInterval is the int at offset 0, and RepealedTimes follows at 4. These two
			// reads and the flags up to offset 32 are the part that the transfer layout lacks.
			saveObj.RepealTimeInterval = *(int*)pRspRepeal;
			saveObj.RepealedTimes = *(int*)((byte*)pRspRepeal + 4);
			// Each one-byte code is read as sbyte and then cast to its enum. A raw byte above 127
			// becomes a negative value before the cast.
			saveObj.BankRepealFlag = (FenneLin.Ctp.CtpNet.CtpNetBankRepealFlagType)(*(sbyte*)((byte*)pRspRepeal + 8));
			saveObj.BrokerRepealFlag = (FenneLin.Ctp.CtpNet.CtpNetBrokerRepealFlagType)(*(sbyte*)((byte*)pRspRepeal + 9));
			// Bytes 10 and 11 are not read, so PlateRepealSerial starts at 12 rather than straight
			// after the two flag bytes at 8 and 9.
			saveObj.PlateRepealSerial = *(int*)((byte*)pRspRepeal + 12);
			// new string(sbyte*) reads bytes up to the first zero byte. The next field begins at
			// 32, so this text occupies at most 16 bytes of the record.
			saveObj.BankRepealSerial = new string((sbyte*)((byte*)pRspRepeal + 16));
			saveObj.FutureRepealSerial = *(int*)((byte*)pRspRepeal + 32);
			saveObj.TradeCode = new string((sbyte*)((byte*)pRspRepeal + 36));
			saveObj.BankID = new string((sbyte*)((byte*)pRspRepeal + 43));
			saveObj.BankBranchID = new string((sbyte*)((byte*)pRspRepeal + 47));
			saveObj.BrokerID = new string((sbyte*)((byte*)pRspRepeal + 52));
			saveObj.BrokerBranchID = new string((sbyte*)((byte*)pRspRepeal + 63));
			// Offsets 52 to 93 hold BrokerID and BrokerBranchID. TradeDate starts at 94, 31 bytes
			// after BrokerBranchID.
			saveObj.TradeDate = new string((sbyte*)((byte*)pRspRepeal + 94));
			saveObj.TradeTime = new string((sbyte*)((byte*)pRspRepeal + 103));
			saveObj.BankSerial = new string((sbyte*)((byte*)pRspRepeal + 112));
			saveObj.TradingDay = new string((sbyte*)((byte*)pRspRepeal + 125));
			// PlateSerial is an int at 136. The text at 125 therefore has up to 11 bytes before
			// it.
			saveObj.PlateSerial = *(int*)((byte*)pRspRepeal + 136);
			saveObj.LastFragment = (FenneLin.Ctp.CtpNet.CtpNetLastFragmentType)(*(sbyte*)((byte*)pRspRepeal + 140));
			saveObj.SessionID = *(int*)((byte*)pRspRepeal + 144);
			saveObj.CustomerName = new string((sbyte*)((byte*)pRspRepeal + 148));
			// IdCardType and CustType are single bytes placed right after the text fields at 148
			// and 200. Each one ends where the next text begins, at 200 and 252.
			saveObj.IdCardType = (FenneLin.Ctp.CtpNet.CtpNetIdCardTypeType)(*(sbyte*)((byte*)pRspRepeal + 199));
			saveObj.IdentifiedCardNo = new string((sbyte*)((byte*)pRspRepeal + 200));
			saveObj.CustType = (FenneLin.Ctp.CtpNet.CtpNetCustTypeType)(*(sbyte*)((byte*)pRspRepeal + 251));
			saveObj.BankAccount = new string((sbyte*)((byte*)pRspRepeal + 252));
			saveObj.BankPassWord = new string((sbyte*)((byte*)pRspRepeal + 293));
			saveObj.AccountID = new string((sbyte*)((byte*)pRspRepeal + 334));
			saveObj.Password = new string((sbyte*)((byte*)pRspRepeal + 347));
			// InstallID and FutureSerial are consecutive ints at 388 and 392, and UserID text
			// follows at 396.
			saveObj.InstallID = *(int*)((byte*)pRspRepeal + 388);
			saveObj.FutureSerial = *(int*)((byte*)pRspRepeal + 392);
			saveObj.UserID = new string((sbyte*)((byte*)pRspRepeal + 396));
			saveObj.VerifyCertNoFlag = (FenneLin.Ctp.CtpNet.CtpNetYesNoIndicatorType)(*(sbyte*)((byte*)pRspRepeal + 412));
			saveObj.CurrencyID = new string((sbyte*)((byte*)pRspRepeal + 413));
			// Each double here sits at an offset that is a multiple of 8: 424, 432, 448 and 456.
			// CurrencyID text at 413 is followed by unread bytes up to 424.
			saveObj.TradeAmount = *(double*)((byte*)pRspRepeal + 424);
			saveObj.FutureFetchAmount = *(double*)((byte*)pRspRepeal + 432);
			// FeePayFlag is one byte at 440. The bytes from 441 to 447 are not read, so CustFee
			// starts at 448.
			saveObj.FeePayFlag = (FenneLin.Ctp.CtpNet.CtpNetFeePayFlagType)(*(sbyte*)((byte*)pRspRepeal + 440));
			saveObj.CustFee = *(double*)((byte*)pRspRepeal + 448);
			saveObj.BrokerFee = *(double*)((byte*)pRspRepeal + 456);
			// Message at 464 runs up to Digest at 593, which gives it up to 129 bytes. Digest then
			// runs up to BankAccType at 629.
			saveObj.Message = new string((sbyte*)((byte*)pRspRepeal + 464));
			saveObj.Digest = new string((sbyte*)((byte*)pRspRepeal + 593));
			saveObj.BankAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((byte*)pRspRepeal + 629));
			saveObj.DeviceID = new string((sbyte*)((byte*)pRspRepeal + 630));
			saveObj.BankSecuAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((byte*)pRspRepeal + 633));
			saveObj.BrokerIDByBank = new string((sbyte*)((byte*)pRspRepeal + 634));
			saveObj.BankSecuAcc = new string((sbyte*)((byte*)pRspRepeal + 667));
			// The two password flag bytes at 708 and 709 come right before OperNo text at 710.
			saveObj.BankPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((byte*)pRspRepeal + 708));
			saveObj.SecuPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((byte*)pRspRepeal + 709));
			saveObj.OperNo = new string((sbyte*)((byte*)pRspRepeal + 710));
			// RequestID at 728 and TID at 732 are ints. TransferStatus is one byte at 736, and
			// ErrorID is at 740.
			saveObj.RequestID = *(int*)((byte*)pRspRepeal + 728);
			saveObj.TID = *(int*)((byte*)pRspRepeal + 732);
			saveObj.TransferStatus = (FenneLin.Ctp.CtpNet.CtpNetTransferStatusType)(*(sbyte*)((byte*)pRspRepeal + 736));
			saveObj.ErrorID = *(int*)((byte*)pRspRepeal + 740);
			saveObj.ErrorMsg = new string((sbyte*)((byte*)pRspRepeal + 744));
			// LongCustomerName at 825 is the last field read. The raise call receives the object
			// only after all fields are filled.
			saveObj.LongCustomerName = new string((sbyte*)((byte*)pRspRepeal + 825));
		}
		// GetTraderAdapter is called a second time with the same shifted pointer, so it reaches
		// the same adapter whose delegate was checked above.
		GetTraderAdapter((TraderAdapterRoot*)t).raise_OnRtnRepealFromBankToFutureByBank(saveObj);
	}

	/// <summary>
	/// Handles a repeal of a futures-to-bank transfer. It builds the same managed repeal object as
	/// the bank-to-futures handler and sends it through a different delegate check and raise
	/// method.
	/// </summary>
	internal unsafe static void OnRtnRepealFromFutureToBankByBank(Native.CTraderSpi* t, CThostFtdcRspRepealField* pRspRepeal)
	{
		t = (Native.CTraderSpi*)((byte*)t + 4);
        // This checks the futures-to-bank delegate, not the bank-to-futures one. A handler
        // registered only for the other direction does not cause this record to be copied.
        if(GetTraderAdapter((TraderAdapterRoot*)t).OnRtnRepealFromFutureToBankByBank_delegate == null)
            return;
		FenneLin.Ctp.CtpNet.CtpNetRspRepealField saveObj = null;
		if (pRspRepeal != null)
		{
			saveObj = new FenneLin.Ctp.CtpNet.CtpNetRspRepealField();
			// This uses the same repeal layout as OnRtnRepealFromBankToFutureByBank. Any change
			// to one offset list has to be made in both places.
			saveObj.RepealTimeInterval = *(int*)pRspRepeal;
			saveObj.RepealedTimes = *(int*)((byte*)pRspRepeal + 4);
			saveObj.BankRepealFlag = (FenneLin.Ctp.CtpNet.CtpNetBankRepealFlagType)(*(sbyte*)((byte*)pRspRepeal + 8));
			saveObj.BrokerRepealFlag = (FenneLin.Ctp.CtpNet.CtpNetBrokerRepealFlagType)(*(sbyte*)((byte*)pRspRepeal + 9));
			saveObj.PlateRepealSerial = *(int*)((byte*)pRspRepeal + 12);
			saveObj.BankRepealSerial = new string((sbyte*)((byte*)pRspRepeal + 16));
			saveObj.FutureRepealSerial = *(int*)((byte*)pRspRepeal + 32);
			saveObj.TradeCode = new string((sbyte*)((byte*)pRspRepeal + 36));
			saveObj.BankID = new string((sbyte*)((byte*)pRspRepeal + 43));
			saveObj.BankBranchID = new string((sbyte*)((byte*)pRspRepeal + 47));
			saveObj.BrokerID = new string((sbyte*)((byte*)pRspRepeal + 52));
			saveObj.BrokerBranchID = new string((sbyte*)((byte*)pRspRepeal + 63));
			saveObj.TradeDate = new string((sbyte*)((byte*)pRspRepeal + 94));
			saveObj.TradeTime = new string((sbyte*)((byte*)pRspRepeal + 103));
			saveObj.BankSerial = new string((sbyte*)((byte*)pRspRepeal + 112));
			saveObj.TradingDay = new string((sbyte*)((byte*)pRspRepeal + 125));
			saveObj.PlateSerial = *(int*)((byte*)pRspRepeal + 136);
			saveObj.LastFragment = (FenneLin.Ctp.CtpNet.CtpNetLastFragmentType)(*(sbyte*)((byte*)pRspRepeal + 140));
			saveObj.SessionID = *(int*)((byte*)pRspRepeal + 144);
			saveObj.CustomerName = new string((sbyte*)((byte*)pRspRepeal + 148));
			saveObj.IdCardType = (FenneLin.Ctp.CtpNet.CtpNetIdCardTypeType)(*(sbyte*)((byte*)pRspRepeal + 199));
			saveObj.IdentifiedCardNo = new string((sbyte*)((byte*)pRspRepeal + 200));
			saveObj.CustType = (FenneLin.Ctp.CtpNet.CtpNetCustTypeType)(*(sbyte*)((byte*)pRspRepeal + 251));
			saveObj.BankAccount = new string((sbyte*)((byte*)pRspRepeal + 252));
			saveObj.BankPassWord = new string((sbyte*)((byte*)pRspRepeal + 293));
			saveObj.AccountID = new string((sbyte*)((byte*)pRspRepeal + 334));
			saveObj.Password = new string((sbyte*)((byte*)pRspRepeal + 347));
			saveObj.InstallID = *(int*)((byte*)pRspRepeal + 388);
			saveObj.FutureSerial = *(int*)((byte*)pRspRepeal + 392);
			saveObj.UserID = new string((sbyte*)((byte*)pRspRepeal + 396));
			saveObj.VerifyCertNoFlag = (FenneLin.Ctp.CtpNet.CtpNetYesNoIndicatorType)(*(sbyte*)((byte*)pRspRepeal + 412));
			saveObj.CurrencyID = new string((sbyte*)((byte*)pRspRepeal + 413));
			saveObj.TradeAmount = *(double*)((byte*)pRspRepeal + 424);
			saveObj.FutureFetchAmount = *(double*)((byte*)pRspRepeal + 432);
			saveObj.FeePayFlag = (FenneLin.Ctp.CtpNet.CtpNetFeePayFlagType)(*(sbyte*)((byte*)pRspRepeal + 440));
			saveObj.CustFee = *(double*)((byte*)pRspRepeal + 448);
			saveObj.BrokerFee = *(double*)((byte*)pRspRepeal + 456);
			saveObj.Message = new string((sbyte*)((byte*)pRspRepeal + 464));
			saveObj.Digest = new string((sbyte*)((byte*)pRspRepeal + 593));
			saveObj.BankAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((byte*)pRspRepeal + 629));
			saveObj.DeviceID = new string((sbyte*)((byte*)pRspRepeal + 630));
			saveObj.BankSecuAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((byte*)pRspRepeal + 633));
			saveObj.BrokerIDByBank = new string((sbyte*)((byte*)pRspRepeal + 634));
			saveObj.BankSecuAcc = new string((sbyte*)((byte*)pRspRepeal + 667));
			saveObj.BankPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((byte*)pRspRepeal + 708));
			saveObj.SecuPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((byte*)pRspRepeal + 709));
			saveObj.OperNo = new string((sbyte*)((byte*)pRspRepeal + 710));
			saveObj.RequestID = *(int*)((byte*)pRspRepeal + 728);
			saveObj.TID = *(int*)((byte*)pRspRepeal + 732);
			saveObj.TransferStatus = (FenneLin.Ctp.CtpNet.CtpNetTransferStatusType)(*(sbyte*)((byte*)pRspRepeal + 736));
			saveObj.ErrorID = *(int*)((byte*)pRspRepeal + 740);
			saveObj.ErrorMsg = new string((sbyte*)((byte*)pRspRepeal + 744));
			saveObj.LongCustomerName = new string((sbyte*)((byte*)pRspRepeal + 825));
		}
		// The object goes to the futures-to-bank raise method, with null when pRspRepeal was null.
		GetTraderAdapter((TraderAdapterRoot*)t).raise_OnRtnRepealFromFutureToBankByBank(saveObj);
	}

	/// <summary>
	/// Handles a futures-to-bank transfer started by the bank. It reads the native transfer record
	/// into a CtpNetRspTransferField and passes it to the adapter when a delegate is registered.
	/// </summary>
	internal unsafe static void OnRtnFromFutureToBankByBank(Native.CTraderSpi* t, CThostFtdcRspTransferField* pRspTransfer)
	{
		// Same 4-byte shift to reach the handle that GetTraderAdapter expects.
		t = (Native.CTraderSpi*)((byte*)t + 4);
        if(GetTraderAdapter((TraderAdapterRoot*)t).OnRtnFromFutureToBankByBank_delegate == null)
            return;
		FenneLin.Ctp.CtpNet.CtpNetRspTransferField saveObj = null;
		if (pRspTransfer != null)
		{
			saveObj = new FenneLin.Ctp.CtpNet.CtpNetRspTransferField();
			// The transfer layout starts with TradeCode at offset 0. It has no leading repeal
			// fields, so TradeCode here matches offset 36 in the repeal layout, and BankID at 7
			// matches 43.
			saveObj.TradeCode = new string((sbyte*)((byte*)pRspTransfer));
			saveObj.BankID = new string((sbyte*)((byte*)pRspTransfer + 7));
			saveObj.BankBranchID = new string((sbyte*)((byte*)pRspTransfer + 11));
			saveObj.BrokerID = new string((sbyte*)((byte*)pRspTransfer + 16));
			saveObj.BrokerBranchID = new string((sbyte*)((byte*)pRspTransfer + 27));
			saveObj.TradeDate = new string((sbyte*)((byte*)pRspTransfer + 58));
			saveObj.TradeTime = new string((sbyte*)((byte*)pRspTransfer + 67));
			saveObj.BankSerial = new string((sbyte*)((byte*)pRspTransfer + 76));
			saveObj.TradingDay = new string((sbyte*)((byte*)pRspTransfer + 89));
			// PlateSerial at 100 equals the repeal offset 136 minus 36. The same 36-byte gap holds
			// for every field up to CurrencyID.
			saveObj.PlateSerial = *(int*)((byte*)pRspTransfer + 100);
			saveObj.LastFragment = (FenneLin.Ctp.CtpNet.CtpNetLastFragmentType)(*(sbyte*)((byte*)pRspTransfer + 104));
			saveObj.SessionID = *(int*)((byte*)pRspTransfer + 108);
			saveObj.CustomerName = new string((sbyte*)((byte*)pRspTransfer + 112));
			saveObj.IdCardType = (FenneLin.Ctp.CtpNet.CtpNetIdCardTypeType)(*(sbyte*)((byte*)pRspTransfer + 163));
			saveObj.IdentifiedCardNo = new string((sbyte*)((byte*)pRspTransfer + 164));
			saveObj.CustType = (FenneLin.Ctp.CtpNet.CtpNetCustTypeType)(*(sbyte*)((byte*)pRspTransfer + 215));
			saveObj.BankAccount = new string((sbyte*)((byte*)pRspTransfer + 216));
			saveObj.BankPassWord = new string((sbyte*)((byte*)pRspTransfer + 257));
			saveObj.AccountID = new string((sbyte*)((byte*)pRspTransfer + 298));
			saveObj.Password = new string((sbyte*)((byte*)pRspTransfer + 311));
			saveObj.InstallID = *(int*)((byte*)pRspTransfer + 352);
			saveObj.FutureSerial = *(int*)((byte*)pRspTransfer + 356);
			saveObj.UserID = new string((sbyte*)((byte*)pRspTransfer + 360));
			saveObj.VerifyCertNoFlag = (FenneLin.Ctp.CtpNet.CtpNetYesNoIndicatorType)(*(sbyte*)((byte*)pRspTransfer + 376));
			// CurrencyID at 377 is still 36 below its repeal offset of 413. Fields after it no
			// longer follow that gap.
			saveObj.CurrencyID = new string((sbyte*)((byte*)pRspTransfer + 377));
			// From TradeAmount on, the gap is 40 bytes: 384 here against 424 in the repeal layout.
			// The doubles sit on multiples of 8, so offsets cannot be taken from the repeal list
			// by one subtraction.
			saveObj.TradeAmount = *(double*)((byte*)pRspTransfer + 384);
			saveObj.FutureFetchAmount = *(double*)((byte*)pRspTransfer + 392);
			// FeePayFlag at 400 is followed by unread bytes up to CustFee at 408, the same padding
			// pattern as in the repeal layout.
			saveObj.FeePayFlag = (FenneLin.Ctp.CtpNet.CtpNetFeePayFlagType)(*(sbyte*)((byte*)pRspTransfer + 400));
			saveObj.CustFee = *(double*)((byte*)pRspTransfer + 408);
			saveObj.BrokerFee = *(double*)((byte*)pRspTransfer + 416);
			saveObj.Message = new string((sbyte*)((byte*)pRspTransfer + 424));
			saveObj.Digest = new string((sbyte*)((byte*)pRspTransfer + 553));
			saveObj.BankAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((byte*)pRspTransfer + 589));
			saveObj.DeviceID = new string((sbyte*)((byte*)pRspTransfer + 590));
			saveObj.BankSecuAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((byte*)pRspTransfer + 593));
			saveObj.BrokerIDByBank = new string((sbyte*)((byte*)pRspTransfer + 594));
			saveObj.BankSecuAcc = new string((sbyte*)((byte*)pRspTransfer + 627));
			saveObj.BankPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((byte*)pRspTransfer + 668));
			saveObj.SecuPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((byte*)pRspTransfer + 669));
			saveObj.OperNo = new string((sbyte*)((byte*)pRspTransfer + 670));
			// RequestID 688, TID 692, TransferStatus 696 and ErrorID 700 each sit 40 below their
			// repeal offsets.
			saveObj.RequestID = *(int*)((byte*)pRspTransfer + 688);
			saveObj.TID = *(int*)((byte*)pRspTransfer + 692);
			saveObj.TransferStatus = (FenneLin.Ctp.CtpNet.CtpNetTransferStatusType)(*(sbyte*)((byte*)pRspTransfer + 696));
			saveObj.ErrorID = *(int*)((byte*)pRspTransfer + 700);
			saveObj.ErrorMsg = new string((sbyte*)((byte*)pRspTransfer + 704));
			// LongCustomerName at 785 is the last field read, 40 below its repeal offset of 825.
			saveObj.LongCustomerName = new string((sbyte*)((byte*)pRspTransfer + 785));
		}
		// As in the repeal handlers, the adapter is looked up again from the shifted pointer, and
		// null is passed on when pRspTransfer was null.
		GetTraderAdapter((TraderAdapterRoot*)t).raise_OnRtnFromFutureToBankByBank(saveObj);
	}
}

internal partial class Module1
{
	internal static unsafe void RaiseOpenAccountByBank(Native.CTraderSpi* spi, CThostFtdcOpenAccountField* pOpenAccount)
	{
		TraderAdapterRoot* adapterRoot;
		// The adapter root slot sits four bytes past the start of the native callback object.
		// GetTraderAdapter reads the stored handle from that slot. AllocTraderAdapterRoot and
		// SetTraderAdapter must both have run on this root before any notification arrives;
		// otherwise the lookup fails or returns null and the delegate check throws.
		adapterRoot = (TraderAdapterRoot*)((nint)spi + 4);
		// With no subscriber the method returns at once: no managed object is built and the native
		// memory is never read.
		if (!(GetTraderAdapter(adapterRoot).OnRtnOpenAccountByBank_delegate == null))
		{
			// The field stays null when the native pointer is null, and the event is still raised
			// with that null, so handlers must accept a null argument.
			FenneLin.Ctp.CtpNet.CtpNetOpenAccountField field = null;
			if (pOpenAccount != null)
			{
				field = new FenneLin.Ctp.CtpNet.CtpNetOpenAccountField();
				// TradeCode starts at offset 0, the start of the struct. The string constructor
				// copies bytes up to the first zero byte, so each text slot needs its terminator
				// before the next member's offset. Here TradeCode has bytes 0 to 6 before BankID
				// at 7.
				field.TradeCode = new string((sbyte*)pOpenAccount);
				CThostFtdcOpenAccountField* bankId;
				bankId = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 7);
				if (bankId != null)
				{
					field.BankID = new string((sbyte*)bankId);
				}
				CThostFtdcOpenAccountField* bankBranchId;
				// BankID spans bytes 7 to 10, four bytes, so at most three characters plus the
				// terminator fit before BankBranchID begins at 11.
				bankBranchId = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 11);
				if (bankBranchId != null)
				{
					field.BankBranchID = new string((sbyte*)bankBranchId);
				}
				CThostFtdcOpenAccountField* brokerId;
				brokerId = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 16);
				if (brokerId != null)
				{
					field.BrokerID = new string((sbyte*)brokerId);
				}
				CThostFtdcOpenAccountField* brokerBranchId;
				brokerBranchId = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 27);
				if (brokerBranchId != null)
				{
					field.BrokerBranchID = new string((sbyte*)brokerBranchId);
				}
				CThostFtdcOpenAccountField* tradeDate;
				tradeDate = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 58);
				if (tradeDate != null)
				{
					field.TradeDate = new string((sbyte*)tradeDate);
				}
				CThostFtdcOpenAccountField* tradeTime;
				tradeTime = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 67);
				if (tradeTime != null)
				{
					field.TradeTime = new string((sbyte*)tradeTime);
				}
				CThostFtdcOpenAccountField* bankSerial;
				bankSerial = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 76);
				if (bankSerial != null)
				{
					field.BankSerial = new string((sbyte*)bankSerial);
				}
				CThostFtdcOpenAccountField* tradingDay;
				tradingDay = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 89);
				if (tradingDay != null)
				{
					field.TradingDay = new string((sbyte*)tradingDay);
				}
				// Integer members sit at offsets that are multiples of four (100, 108, 628, 772,
				// 792) and are read directly as native-order 32-bit values.
				field.PlateSerial = *(int*)((nint)pOpenAccount + 100);
				// Single-byte code members are cast straight to their enum without validation, so
				// a byte with no defined member still arrives as that numeric value. Bytes 105 to
				// 107, between this flag and SessionID at 108, are never read.
				field.LastFragment = (FenneLin.Ctp.CtpNet.CtpNetLastFragmentType)(*(sbyte*)((nint)pOpenAccount + 104));
				field.SessionID = *(int*)((nint)pOpenAccount + 108);
				CThostFtdcOpenAccountField* customerName;
				customerName = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 112);
				if (customerName != null)
				{
					field.CustomerName = new string((sbyte*)customerName);
				}
				// IdCardType at 163 sits between CustomerName (51 bytes from 112) and
				// IdentifiedCardNo at 164. One-byte codes interleave with the text slots, so
				// resizing or inserting any native member moves every later offset in this method.
				field.IdCardType = (FenneLin.Ctp.CtpNet.CtpNetIdCardTypeType)(*(sbyte*)((nint)pOpenAccount + 163));
				CThostFtdcOpenAccountField* identifiedCardNo;
				identifiedCardNo = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 164);
				if (identifiedCardNo != null)
				{
					field.IdentifiedCardNo = new string((sbyte*)identifiedCardNo);
				}
				field.Gender = (FenneLin.Ctp.CtpNet.CtpNetGenderType)(*(sbyte*)((nint)pOpenAccount + 215));
				CThostFtdcOpenAccountField* countryCode;
				countryCode = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 216);
				if (countryCode != null)
				{
					field.CountryCode = new string((sbyte*)countryCode);
				}
				field.CustType = (FenneLin.Ctp.CtpNet.CtpNetCustTypeType)(*(sbyte*)((nint)pOpenAccount + 237));
				CThostFtdcOpenAccountField* address;
				address = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 238);
				if (address != null)
				{
					field.Address = new string((sbyte*)address);
				}
				CThostFtdcOpenAccountField* zipCode;
				zipCode = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 339);
				if (zipCode != null)
				{
					field.ZipCode = new string((sbyte*)zipCode);
				}
				CThostFtdcOpenAccountField* telephone;
				telephone = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 346);
				if (telephone != null)
				{
					field.Telephone = new string((sbyte*)telephone);
				}
				CThostFtdcOpenAccountField* mobilePhone;
				mobilePhone = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 387);
				if (mobilePhone != null)
				{
					field.MobilePhone = new string((sbyte*)mobilePhone);
				}
				CThostFtdcOpenAccountField* fax;
				fax = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 408);
				if (fax != null)
				{
					field.Fax = new string((sbyte*)fax);
				}
				CThostFtdcOpenAccountField* email;
				email = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 449);
				if (email != null)
				{
					field.EMail = new string((sbyte*)email);
				}
				field.MoneyAccountStatus = (FenneLin.Ctp.CtpNet.CtpNetMoneyAccountStatusType)(*(sbyte*)((nint)pOpenAccount + 490));
				CThostFtdcOpenAccountField* bankAccount;
				bankAccount = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 491);
				if (bankAccount != null)
				{
					field.BankAccount = new string((sbyte*)bankAccount);
				}
				CThostFtdcOpenAccountField* bankPassWord;
				bankPassWord = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 532);
				if (bankPassWord != null)
				{
					field.BankPassWord = new string((sbyte*)bankPassWord);
				}
				CThostFtdcOpenAccountField* accountId;
				accountId = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 573);
				if (accountId != null)
				{
					field.AccountID = new string((sbyte*)accountId);
				}
				CThostFtdcOpenAccountField* password;
				password = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 586);
				if (password != null)
				{
					field.Password = new string((sbyte*)password);
				}
				// InstallID follows the Password slot, which runs 42 bytes from 586 to 627.
				field.InstallID = *(int*)((nint)pOpenAccount + 628);
				field.VerifyCertNoFlag = (FenneLin.Ctp.CtpNet.CtpNetYesNoIndicatorType)(*(sbyte*)((nint)pOpenAccount + 632));
				CThostFtdcOpenAccountField* currencyId;
				currencyId = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 633);
				if (currencyId != null)
				{
					field.CurrencyID = new string((sbyte*)currencyId);
				}
				field.CashExchangeCode = (FenneLin.Ctp.CtpNet.CtpNetCashExchangeCodeType)(*(sbyte*)((nint)pOpenAccount + 637));
				CThostFtdcOpenAccountField* digest;
				digest = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 638);
				if (digest != null)
				{
					field.Digest = new string((sbyte*)digest);
				}
				field.BankAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((nint)pOpenAccount + 674));
				CThostFtdcOpenAccountField* deviceId;
				deviceId = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 675);
				if (deviceId != null)
				{
					field.DeviceID = new string((sbyte*)deviceId);
				}
				// BankSecuAccType is decoded with the same enum type as BankAccType at 674, from
				// its own byte at 678.
				field.BankSecuAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((nint)pOpenAccount + 678));
				CThostFtdcOpenAccountField* brokerIdByBank;
				brokerIdByBank = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 679);
				if (brokerIdByBank != null)
				{
					field.BrokerIDByBank = new string((sbyte*)brokerIdByBank);
				}
				CThostFtdcOpenAccountField* bankSecuAcc;
				bankSecuAcc = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 712);
				if (bankSecuAcc != null)
				{
					field.BankSecuAcc = new string((sbyte*)bankSecuAcc);
				}
				field.BankPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((nint)pOpenAccount + 753));
				field.SecuPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((nint)pOpenAccount + 754));
				CThostFtdcOpenAccountField* operNo;
				operNo = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 755);
				if (operNo != null)
				{
					field.OperNo = new string((sbyte*)operNo);
				}
				field.TID = *(int*)((nint)pOpenAccount + 772);
				CThostFtdcOpenAccountField* userId;
				userId = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 776);
				if (userId != null)
				{
					field.UserID = new string((sbyte*)userId);
				}
				// ErrorID and ErrorMsg carry the result code and its text inside the notification
				// itself. ErrorMsg spans 81 bytes from 796 to 876, ending where LongCustomerName
				// starts at 877.
				field.ErrorID = *(int*)((nint)pOpenAccount + 792);
				CThostFtdcOpenAccountField* errorMsg;
				errorMsg = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 796);
				if (errorMsg != null)
				{
					field.ErrorMsg = new string((sbyte*)errorMsg);
				}
				CThostFtdcOpenAccountField* longCustomerName;
				longCustomerName = (CThostFtdcOpenAccountField*)((nint)pOpenAccount + 877);
				if (longCustomerName != null)
				{
					field.LongCustomerName = new string((sbyte*)longCustomerName);
				}
			}
			// The event is raised only after every member has been copied into managed strings and
			// values, so the field the handler receives holds no reference to the native struct.
			GetTraderAdapter(adapterRoot).raise_OnRtnOpenAccountByBank(field);
		}
	}

	/// <summary>
	/// Does the same conversion as RaiseOpenAccountByBank for the cancel-account notification and
	/// raises OnRtnCancelAccountByBank. Every offset, from TradeCode at 0 through LongCustomerName
	/// at 877, matches the open-account reads, so a change to one method's offsets must be checked
	/// against the other.
	/// </summary>
	internal static unsafe void RaiseCancelAccountByBank(Native.CTraderSpi* spi, CThostFtdcCancelAccountField* pCancelAccount)
	{
		TraderAdapterRoot* adapterRoot;
		adapterRoot = (TraderAdapterRoot*)((nint)spi + 4);
		// Same early exit when no handler is attached. The adapter is looked up twice, once for
		// this check and once to raise the event.
		if (!(GetTraderAdapter(adapterRoot).OnRtnCancelAccountByBank_delegate == null))
		{
			FenneLin.Ctp.CtpNet.CtpNetCancelAccountField field = null;
			// A null native pointer again yields a null field, which is still passed to the event.
			if (pCancelAccount != null)
			{
				field = new FenneLin.Ctp.CtpNet.CtpNetCancelAccountField();
				field.TradeCode = new string((sbyte*)pCancelAccount);
				CThostFtdcCancelAccountField* bankId;
				bankId = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 7);
				if (bankId != null)
				{
					field.BankID = new string((sbyte*)bankId);
				}
				CThostFtdcCancelAccountField* bankBranchId;
				bankBranchId = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 11);
				if (bankBranchId != null)
				{
					field.BankBranchID = new string((sbyte*)bankBranchId);
				}
				CThostFtdcCancelAccountField* brokerId;
				brokerId = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 16);
				if (brokerId != null)
				{
					field.BrokerID = new string((sbyte*)brokerId);
				}
				CThostFtdcCancelAccountField* brokerBranchId;
				brokerBranchId = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 27);
				if (brokerBranchId != null)
				{
					field.BrokerBranchID = new string((sbyte*)brokerBranchId);
				}
				CThostFtdcCancelAccountField* tradeDate;
				tradeDate = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 58);
				if (tradeDate != null)
				{
					field.TradeDate = new string((sbyte*)tradeDate);
				}
				CThostFtdcCancelAccountField* tradeTime;
				tradeTime = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 67);
				if (tradeTime != null)
				{
					field.TradeTime = new string((sbyte*)tradeTime);
				}
				CThostFtdcCancelAccountField* bankSerial;
				bankSerial = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 76);
				if (bankSerial != null)
				{
					field.BankSerial = new string((sbyte*)bankSerial);
				}
				CThostFtdcCancelAccountField* tradingDay;
				tradingDay = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 89);
				if (tradingDay != null)
				{
					field.TradingDay = new string((sbyte*)tradingDay);
				}
				// PlateSerial at 100, the LastFragment byte at 104 and SessionID at 108 mirror the
				// open-account reads, leaving bytes 105 to 107 unread.
				field.PlateSerial = *(int*)((nint)pCancelAccount + 100);
				field.LastFragment = (FenneLin.Ctp.CtpNet.CtpNetLastFragmentType)(*(sbyte*)((nint)pCancelAccount + 104));
				field.SessionID = *(int*)((nint)pCancelAccount + 108);
				CThostFtdcCancelAccountField* customerName;
				customerName = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 112);
				if (customerName != null)
				{
					field.CustomerName = new string((sbyte*)customerName);
				}
				field.IdCardType = (FenneLin.Ctp.CtpNet.CtpNetIdCardTypeType)(*(sbyte*)((nint)pCancelAccount + 163));
				CThostFtdcCancelAccountField* identifiedCardNo;
				identifiedCardNo = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 164);
				if (identifiedCardNo != null)
				{
					field.IdentifiedCardNo = new string((sbyte*)identifiedCardNo);
				}
				field.Gender = (FenneLin.Ctp.CtpNet.CtpNetGenderType)(*(sbyte*)((nint)pCancelAccount + 215));
				CThostFtdcCancelAccountField* countryCode;
				countryCode = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 216);
				if (countryCode != null)
				{
					field.CountryCode = new string((sbyte*)countryCode);
				}
				field.CustType = (FenneLin.Ctp.CtpNet.CtpNetCustTypeType)(*(sbyte*)((nint)pCancelAccount + 237));
				CThostFtdcCancelAccountField* address;
				address = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 238);
				if (address != null)
				{
					field.Address = new string((sbyte*)address);
				}
				CThostFtdcCancelAccountField* zipCode;
				zipCode = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 339);
				if (zipCode != null)
				{
					field.ZipCode = new string((sbyte*)zipCode);
				}
				CThostFtdcCancelAccountField* telephone;
				telephone = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 346);
				if (telephone != null)
				{
					field.Telephone = new string((sbyte*)telephone);
				}
				CThostFtdcCancelAccountField* mobilePhone;
				mobilePhone = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 387);
				if (mobilePhone != null)
				{
					field.MobilePhone = new string((sbyte*)mobilePhone);
				}
				CThostFtdcCancelAccountField* fax;
				fax = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 408);
				if (fax != null)
				{
					field.Fax = new string((sbyte*)fax);
				}
				CThostFtdcCancelAccountField* email;
				email = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 449);
				if (email != null)
				{
					field.EMail = new string((sbyte*)email);
				}
				field.MoneyAccountStatus = (FenneLin.Ctp.CtpNet.CtpNetMoneyAccountStatusType)(*(sbyte*)((nint)pCancelAccount + 490));
				CThostFtdcCancelAccountField* bankAccount;
				bankAccount = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 491);
				if (bankAccount != null)
				{
					field.BankAccount = new string((sbyte*)bankAccount);
				}
				CThostFtdcCancelAccountField* bankPassWord;
				bankPassWord = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 532);
				if (bankPassWord != null)
				{
					field.BankPassWord = new string((sbyte*)bankPassWord);
				}
				CThostFtdcCancelAccountField* accountId;
				accountId = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 573);
				if (accountId != null)
				{
					field.AccountID = new string((sbyte*)accountId);
				}
				CThostFtdcCancelAccountField* password;
				password = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 586);
				if (password != null)
				{
					field.Password = new string((sbyte*)password);
				}
				field.InstallID = *(int*)((nint)pCancelAccount + 628);
				field.VerifyCertNoFlag = (FenneLin.Ctp.CtpNet.CtpNetYesNoIndicatorType)(*(sbyte*)((nint)pCancelAccount + 632));
				CThostFtdcCancelAccountField* currencyId;
				currencyId = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 633);
				if (currencyId != null)
				{
					field.CurrencyID = new string((sbyte*)currencyId);
				}
				field.CashExchangeCode = (FenneLin.Ctp.CtpNet.CtpNetCashExchangeCodeType)(*(sbyte*)((nint)pCancelAccount + 637));
				CThostFtdcCancelAccountField* digest;
				digest = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 638);
				if (digest != null)
				{
					field.Digest = new string((sbyte*)digest);
				}
				field.BankAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((nint)pCancelAccount + 674));
				CThostFtdcCancelAccountField* deviceId;
				deviceId = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 675);
				if (deviceId != null)
				{
					field.DeviceID = new string((sbyte*)deviceId);
				}
				field.BankSecuAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((nint)pCancelAccount + 678));
				CThostFtdcCancelAccountField* brokerIdByBank;
				brokerIdByBank = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 679);
				if (brokerIdByBank != null)
				{
					field.BrokerIDByBank = new string((sbyte*)brokerIdByBank);
				}
				CThostFtdcCancelAccountField* bankSecuAcc;
				bankSecuAcc = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 712);
				if (bankSecuAcc != null)
				{
					field.BankSecuAcc = new string((sbyte*)bankSecuAcc);
				}
				field.BankPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((nint)pCancelAccount + 753));
				field.SecuPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((nint)pCancelAccount + 754));
				CThostFtdcCancelAccountField* operNo;
				operNo = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 755);
				if (operNo != null)
				{
					field.OperNo = new string((sbyte*)operNo);
				}
				// TID at 772 and ErrorID at 792 bracket UserID, whose 16 bytes run from 776 to
				// 791.
				field.TID = *(int*)((nint)pCancelAccount + 772);
				CThostFtdcCancelAccountField* userId;
				userId = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 776);
				if (userId != null)
				{
					field.UserID = new string((sbyte*)userId);
				}
				field.ErrorID = *(int*)((nint)pCancelAccount + 792);
				CThostFtdcCancelAccountField* errorMsg;
				errorMsg = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 796);
				if (errorMsg != null)
				{
					field.ErrorMsg = new string((sbyte*)errorMsg);
				}
				CThostFtdcCancelAccountField* longCustomerName;
				longCustomerName = (CThostFtdcCancelAccountField*)((nint)pCancelAccount + 877);
				if (longCustomerName != null)
				{
					field.LongCustomerName = new string((sbyte*)longCustomerName);
				}
			}
			// Raised after all members are copied, as in the open-account path.
			GetTraderAdapter(adapterRoot).raise_OnRtnCancelAccountByBank(field);
		}
	}

	/// <summary>
	/// Converts the change-account notification and raises OnRtnChangeAccountByBank. The offsets
	/// agree with the open and cancel reads through BankPassWord at 532, then diverge. The new bank
	/// account and password slots at 573 and 614 push AccountID to 655 and Password to 668, and the
	/// remaining members are read in a different order.
	/// </summary>
	internal static unsafe void RaiseChangeAccountByBank(Native.CTraderSpi* spi, CThostFtdcChangeAccountField* pChangeAccount)
	{
		TraderAdapterRoot* adapterRoot;
		adapterRoot = (TraderAdapterRoot*)((nint)spi + 4);
		// No subscriber means no allocation and no reads of the native struct.
		if (!(GetTraderAdapter(adapterRoot).OnRtnChangeAccountByBank_delegate == null))
		{
			FenneLin.Ctp.CtpNet.CtpNetChangeAccountField field = null;
			if (pChangeAccount != null)
			{
				field = new FenneLin.Ctp.CtpNet.CtpNetChangeAccountField();
				field.TradeCode = new string((sbyte*)pChangeAccount);
				CThostFtdcChangeAccountField* bankId;
				bankId = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 7);
				if (bankId != null)
				{
					field.BankID = new string((sbyte*)bankId);
				}
				CThostFtdcChangeAccountField* bankBranchId;
				bankBranchId = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 11);
				if (bankBranchId != null)
				{
					field.BankBranchID = new string((sbyte*)bankBranchId);
				}
				CThostFtdcChangeAccountField* brokerId;
				brokerId = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 16);
				if (brokerId != null)
				{
					field.BrokerID = new string((sbyte*)brokerId);
				}
				CThostFtdcChangeAccountField* brokerBranchId;
				brokerBranchId = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 27);
				if (brokerBranchId != null)
				{
					field.BrokerBranchID = new string((sbyte*)brokerBranchId);
				}
				CThostFtdcChangeAccountField* tradeDate;
				tradeDate = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 58);
				if (tradeDate != null)
				{
					field.TradeDate = new string((sbyte*)tradeDate);
				}
				CThostFtdcChangeAccountField* tradeTime;
				tradeTime = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 67);
				if (tradeTime != null)
				{
					field.TradeTime = new string((sbyte*)tradeTime);
				}
				CThostFtdcChangeAccountField* bankSerial;
				bankSerial = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 76);
				if (bankSerial != null)
				{
					field.BankSerial = new string((sbyte*)bankSerial);
				}
				CThostFtdcChangeAccountField* tradingDay;
				tradingDay = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 89);
				if (tradingDay != null)
				{
					field.TradingDay = new string((sbyte*)tradingDay);
				}
				field.PlateSerial = *(int*)((nint)pChangeAccount + 100);
				field.LastFragment = (FenneLin.Ctp.CtpNet.CtpNetLastFragmentType)(*(sbyte*)((nint)pChangeAccount + 104));
				field.SessionID = *(int*)((nint)pChangeAccount + 108);
				CThostFtdcChangeAccountField* customerName;
				customerName = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 112);
				if (customerName != null)
				{
					field.CustomerName = new string((sbyte*)customerName);
				}
				field.IdCardType = (FenneLin.Ctp.CtpNet.CtpNetIdCardTypeType)(*(sbyte*)((nint)pChangeAccount + 163));
				CThostFtdcChangeAccountField* identifiedCardNo;
				identifiedCardNo = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 164);
				if (identifiedCardNo != null)
				{
					field.IdentifiedCardNo = new string((sbyte*)identifiedCardNo);
				}
				field.Gender = (FenneLin.Ctp.CtpNet.CtpNetGenderType)(*(sbyte*)((nint)pChangeAccount + 215));
				CThostFtdcChangeAccountField* countryCode;
				countryCode = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 216);
				if (countryCode != null)
				{
					field.CountryCode = new string((sbyte*)countryCode);
				}
				field.CustType = (FenneLin.Ctp.CtpNet.CtpNetCustTypeType)(*(sbyte*)((nint)pChangeAccount + 237));
				CThostFtdcChangeAccountField* address;
				address = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 238);
				if (address != null)
				{
					field.Address = new string((sbyte*)address);
				}
				CThostFtdcChangeAccountField* zipCode;
				zipCode = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 339);
				if (zipCode != null)
				{
					field.ZipCode = new string((sbyte*)zipCode);
				}
				CThostFtdcChangeAccountField* telephone;
				telephone = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 346);
				if (telephone != null)
				{
					field.Telephone = new string((sbyte*)telephone);
				}
				CThostFtdcChangeAccountField* mobilePhone;
				mobilePhone = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 387);
				if (mobilePhone != null)
				{
					field.MobilePhone = new string((sbyte*)mobilePhone);
				}
				CThostFtdcChangeAccountField* fax;
				fax = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 408);
				if (fax != null)
				{
					field.Fax = new string((sbyte*)fax);
				}
				CThostFtdcChangeAccountField* email;
				email = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 449);
				if (email != null)
				{
					field.EMail = new string((sbyte*)email);
				}
				field.MoneyAccountStatus = (FenneLin.Ctp.CtpNet.CtpNetMoneyAccountStatusType)(*(sbyte*)((nint)pChangeAccount + 490));
				CThostFtdcChangeAccountField* bankAccount;
				bankAccount = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 491);
				if (bankAccount != null)
				{
					field.BankAccount = new string((sbyte*)bankAccount);
				}
				CThostFtdcChangeAccountField* bankPassWord;
				bankPassWord = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 532);
				if (bankPassWord != null)
				{
					field.BankPassWord = new string((sbyte*)bankPassWord);
				}
				CThostFtdcChangeAccountField* newBankAccount;
				// NewBankAccount takes the 41-byte slot that AccountID uses in the other two
				// layouts, so offsets copied across from those methods would misread this struct.
				newBankAccount = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 573);
				if (newBankAccount != null)
				{
					field.NewBankAccount = new string((sbyte*)newBankAccount);
				}
				CThostFtdcChangeAccountField* newBankPassWord;
				newBankPassWord = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 614);
				if (newBankPassWord != null)
				{
					field.NewBankPassWord = new string((sbyte*)newBankPassWord);
				}
				CThostFtdcChangeAccountField* accountId;
				accountId = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 655);
				if (accountId != null)
				{
					field.AccountID = new string((sbyte*)accountId);
				}
				CThostFtdcChangeAccountField* password;
				password = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 668);
				if (password != null)
				{
					field.Password = new string((sbyte*)password);
				}
				// BankAccType here is a single byte at 709, right after Password's 41 bytes (668
				// to 708). Bytes 710 and 711 are skipped so that InstallID is read at 712.
				field.BankAccType = (FenneLin.Ctp.CtpNet.CtpNetBankAccTypeType)(*(sbyte*)((nint)pChangeAccount + 709));
				field.InstallID = *(int*)((nint)pChangeAccount + 712);
				field.VerifyCertNoFlag = (FenneLin.Ctp.CtpNet.CtpNetYesNoIndicatorType)(*(sbyte*)((nint)pChangeAccount + 716));
				CThostFtdcChangeAccountField* currencyId;
				currencyId = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 717);
				if (currencyId != null)
				{
					field.CurrencyID = new string((sbyte*)currencyId);
				}
				CThostFtdcChangeAccountField* brokerIdByBank;
				// BrokerIDByBank spans 721 to 753, directly before the two password flags at 754
				// and 755.
				brokerIdByBank = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 721);
				if (brokerIdByBank != null)
				{
					field.BrokerIDByBank = new string((sbyte*)brokerIdByBank);
				}
				field.BankPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((nint)pChangeAccount + 754));
				field.SecuPwdFlag = (FenneLin.Ctp.CtpNet.CtpNetPwdFlagType)(*(sbyte*)((nint)pChangeAccount + 755));
				// TID at 756 and Digest at 760 take the place that OperNo and UserID fill in the
				// other layouts; this method reads neither of those two.
				field.TID = *(int*)((nint)pChangeAccount + 756);
				CThostFtdcChangeAccountField* digest;
				digest = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 760);
				if (digest != null)
				{
					field.Digest = new string((sbyte*)digest);
				}
				// ErrorID is read at 796 rather than 792, four bytes later than in the open and
				// cancel layouts. ErrorMsg and LongCustomerName shift by the same four bytes, to
				// 800 and 881.
				field.ErrorID = *(int*)((nint)pChangeAccount + 796);
				CThostFtdcChangeAccountField* errorMsg;
				errorMsg = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 800);
				if (errorMsg != null)
				{
					field.ErrorMsg = new string((sbyte*)errorMsg);
				}
				CThostFtdcChangeAccountField* longCustomerName;
				longCustomerName = (CThostFtdcChangeAccountField*)((nint)pChangeAccount + 881);
				if (longCustomerName != null)
				{
					field.LongCustomerName = new string((sbyte*)longCustomerName);
				}
			}
			// Raised with the filled field, or with null when the native pointer was null.
			GetTraderAdapter(adapterRoot).raise_OnRtnChangeAccountByBank(field);
		}
	}

	/// <summary>
	/// Reads the 32-bit value stored in the root's first four bytes and turns it back into the
	/// GCHandle that AllocTraderAdapterRoot created, then returns its target. The result is null
	/// until SetTraderAdapter has stored an adapter. The cast throws InvalidCastException if the
	/// target holds another type.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static unsafe FenneLin.Ctp.CtpProxy.TraderAdapter GetTraderAdapter(TraderAdapterRoot* root)
	{
		var handlePtr = new System.IntPtr(*(int*)root);
		var handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
		return (FenneLin.Ctp.CtpProxy.TraderAdapter)handle.Target;
	}

	/// <summary>
	/// Replaces the target of the existing handle in place, so the root keeps the same stored value
	/// and every later GetTraderAdapter call on it returns the new adapter. The root must already
	/// hold a handle from AllocTraderAdapterRoot.
	/// </summary>
	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe TraderAdapterRoot* SetTraderAdapter(TraderAdapterRoot* root, FenneLin.Ctp.CtpProxy.TraderAdapter adapter)
	{
		var handlePtr = new System.IntPtr(*(int*)root);
		var handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
		handle.Target = adapter;
		return root;
	}

	/// <summary>
	/// Allocates a normal handle with no target, so the slot exists before any adapter is attached.
	/// SetTraderAdapter fills it later.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe TraderAdapterRoot* AllocTraderAdapterRoot(TraderAdapterRoot* root)
	{
		// The handle value is written as a 32-bit int into the root's first four bytes, the same
		// width that GetTraderAdapter and SetTraderAdapter read back.
		var handlePtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(int*)root = (int)handlePtr.ToPointer();
		// Returns the root pointer it was given, as SetTraderAdapter does, so the call can be used
		// inline.
		return root;
	}

	/// <summary>
	/// Copies the string into unmanaged memory as zero-terminated ANSI text and stores the address
	/// in the pointer-sized slot at ptr. A null string stores 0 instead of allocating. Each
	/// non-zero address must later be released through FreeAnsiString.
	/// </summary>
	internal static unsafe Native.CAutoStrPtr* AllocAnsiString(Native.CAutoStrPtr* ptr, string str)
	{
		if (str != null)
		{
			// StringToHGlobalAnsi converts through the system's default ANSI code page and
			// allocates with the global heap, which is what FreeHGlobal in FreeAnsiString expects.
			var buffer = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(str);
			*(nint*)ptr = (nint)buffer;
		}
		else
		{
			*(nint*)ptr = 0;
		}
		return ptr;
	}

	/// <summary>
	/// Frees the buffer whose address AllocAnsiString stored in the slot. A 0 slot, from a null
	/// string, frees nothing. The slot isn't cleared afterwards, so it must be freed only once and
	/// not read again.
	/// </summary>
	internal static unsafe void FreeAnsiString(Native.CAutoStrPtr* ptr)
	{
		var address = *(nint*)ptr;
		if (address != 0)
		{
			var buffer = new System.IntPtr(address);
			System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
		}
	}

	/// <summary>
	/// Returns null for a null native pointer. Otherwise ErrorID is the int at offset 0 and the
	/// message text starts at offset 4; an empty native text gives an empty ErrorMsg.
	/// </summary>
	internal static unsafe FenneLin.Ctp.CtpNet.CtpNetRspInfoField ToRspInfoField(CThostFtdcRspInfoField* pRspInfo)
	{
		if (pRspInfo == null)
		{
			return null;
		}
		var info = new FenneLin.Ctp.CtpNet.CtpNetRspInfoField();
		info.ErrorID = *(int*)pRspInfo;
		// Checking the first byte lets an empty message take string.Empty without calling the
		// string constructor.
		if (*(sbyte*)((nint)pRspInfo + 4) == 0)
		{
			info.ErrorMsg = string.Empty;
		}
		else
		{
			info.ErrorMsg = new string((sbyte*)((nint)pRspInfo + 4));
		}
		return info;
	}

	/// <summary>
	/// Always throws. innerException is the exception that first stopped the module from loading,
	/// and nestedException is the one raised afterwards, as the message text states.
	/// </summary>
	internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException)
	{
		throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	/// <summary>
	/// Both overloads always throw; the second keeps the causing exception as the inner exception.
	/// </summary>
	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// Adds the handler to the shared uninitializer list; InitializeUninitializer uses this to
	/// register OnDomainUnload.
	/// </summary>
	internal static void RegisterUnloadHandler(System.EventHandler handler)
	{
		CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Builds a Guid from a 16-byte native layout: a 32-bit value at 0, two 16-bit values at 4 and
	/// 6, then eight single bytes at 8 through 15. The first value is read as int and reinterpreted
	/// as uint, so stored bits 0xFFFFFFFF arrive as 4294967295 rather than -1.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal static unsafe System.Guid ToGuid(_GUID* guid)
	{
		var result = new System.Guid((uint)*(int*)guid, *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		int result;
		// True only when __scrt_native_dllmain_reason is above 1. Values 0 and 1 give false, and 2
		// gives true. The int result is narrowed to a byte and then compared with zero to form the
		// bool.
		if (__scrt_native_dllmain_reason > 1u)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe int DefaultDomainCallback(void* cookie)
	{
		// The cookie isn't read and the method always returns 0. KeepAlive on a boxed constant has
		// no other effect.
		System.GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[System.Security.SecuritySafeCritical]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool CanInitialize()
	{
		int result;
		// && binds tighter than ||, so this reads (hp() && !at) || (hq() && !ba && startup state
		// == 0). If hp() is true and at is false, the first half succeeds and hq() is never
		// called. Otherwise all three tests of the second half must pass. UninitializeAppDomain
		// clears at and ba and, when native code started in that domain, zeroes the startup state,
		// which can make this true again.
		if (hp() && !at || hq() && !ba && (int)__scrt_current_native_startup_state == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool GetInitializedFlag()
	{
		return initialized;
	}

	/// <summary>
	/// OnDomainUnload's body does nothing while processState is 0, so this reset also switches that
	/// body off.
	/// </summary>
	internal static void ResetProcessState()
	{
		processState = 0;
	}

	/// <summary>
	/// Clearing uninitializeState re-arms OnDomainUnload's one-time exchange, so its body can run
	/// again on the next unload event.
	/// </summary>
	internal static void ResetUninitializeState()
	{
		uninitializeState = 0;
	}

	internal static void ResetAppDomainFlag()
	{
		appDomainFlag = false;
	}

	/// <summary>
	/// Each Reset*Progress method sets its progress field back to the enum's zero value.
	/// </summary>
	internal static void ResetNativeProgress()
	{
		nativeProgress = (CrtImplementationDetails.Progress)0;
	}

	internal static void ResetPerProcessProgress()
	{
		perProcessProgress = (CrtImplementationDetails.Progress)0;
	}

	internal static void ResetPerAppDomainProgress()
	{
		perAppDomainProgress = (CrtImplementationDetails.Progress)0;
	}

	internal static void ResetVtablesProgress()
	{
		vtablesProgress = (CrtImplementationDetails.Progress)0;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* languageSupport)
	{
		iu((n*)languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		ht();
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static unsafe void InitializeUninitializer(CrtImplementationDetails.LanguageSupport* languageSupport)
	{
		iu((n*)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
		// Registers OnDomainUnload only after the failure message has been passed on, so unload
		// events reach the handler from this point on.
		RegisterUnloadHandler(new System.EventHandler(OnDomainUnload));
	}

	[System.Security.SecurityCritical]
	internal static void RunAppExitCallbacks()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs _exit_callback first, then clears at and ba. Native shutdown through _cexit happens
	/// only in the domain that set nativeStartedInThisDomain, so other domains leave native state
	/// untouched. The cookie isn't read and the method always returns 0.
	/// </summary>
	[System.Security.SecurityCritical]
	internal static unsafe int UninitializeAppDomain(void* cookie)
	{
		_exit_callback();
		at = false;
		if (nativeStartedInThisDomain)
		{
			_cexit();
			// Zeroing the startup state and clearing the flag undo what starting native code here
			// set, so CanInitialize's second test can pass again.
			__scrt_current_native_startup_state = (__scrt_native_startup_state)0;
			nativeStartedInThisDomain = false;
		}
		ba = false;
		return 0;
	}

	[System.Runtime.ConstrainedExecution.PrePrepareMethod]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Security.SecurityCritical]
	internal static void OnDomainUnload(object sender, System.EventArgs e)
	{
		// The exchange on uninitializeState makes the body run at most once, even if several unload
		// events arrive. Nothing runs unless processState is non-zero.
		if (processState != 0 && System.Threading.Interlocked.Exchange(ref uninitializeState, 1) == 0)
		{
			// Only the call that takes appDomainCount to 0 calls il(). With two domains, the first
			// unload takes the count from 2 to 1 and skips il, and the second takes it from 1 to 0
			// and calls it.
			var isLastDomain = System.Threading.Interlocked.Decrement(ref appDomainCount) == 0;
			// Exit callbacks run in every unloading domain, and before il() in the last one.
			RunAppExitCallbacks();
			if (isLastDomain)
			{
				il();
			}
		}
	}
}

/*
 * Turns native trader-API query callbacks into managed events, one handler per kind of query
 * response (margin rate, commission rate, exchange, product, instrument, depth quote, settlement
 * text, bank, position detail, notice, settlement confirmation). Every handler follows the same
 * path: find the adapter from the native callback object, return at once if no managed handler is
 * attached for that event, copy the native struct into a new managed field object by reading raw
 * byte offsets, then raise the event with the converted response info, request id and
 * last-in-batch flag. The offsets must match the native struct layout exactly, because nothing
 * here reads the structs through their declared members. Nothing carries over from one callback to
 * the next; each call builds a fresh managed object.
 */
using System.Runtime.InteropServices;
using Native;
using FenneLin.Ctp.CtpNet;


internal partial class Module1
{

    /// <summary>
    /// Called when the native side delivers one margin-rate record of a query; a multi-record reply
    /// arrives as several calls with the same request id, and bIsLast set only on the final one,
    /// which is marshalled as a single byte.
    /// </summary>
    internal static unsafe void OnRspQryInstrumentMarginRate(Native.CTraderSpi* t, CThostFtdcInstrumentMarginRateField* pInstrumentMarginRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        // The adapter root sits 4 bytes into the native callback object, as the cast assumes. When
        // no managed handler is attached, the method returns without touching the record, so no
        // strings are allocated for unobserved events.
        if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryInstrumentMarginRate_delegate != null)
        {
            // Stays null when the native record pointer is null, for example on an empty or failed
            // query, and is then raised as null together with the response info.
            CtpNetInstrumentMarginRateField _temp_CtpNetInstrumentMarginRateField = null;
            if (pInstrumentMarginRate != null)
            {
                _temp_CtpNetInstrumentMarginRateField = new CtpNetInstrumentMarginRateField();
                // InstrumentID starts at offset 0 and is read up to its first zero byte, decoded
                // with the runtime's default encoding. InvestorRange at 31 bounds this slot to
                // bytes 0–30, so the native side must put a terminator within those 31 bytes.
                _temp_CtpNetInstrumentMarginRateField.InstrumentID = new string((sbyte*)pInstrumentMarginRate);
                // Single-byte code fields are read as a signed byte and cast straight to the enum.
                // The cast accepts any value, including ones the enum does not define.
                _temp_CtpNetInstrumentMarginRateField.InvestorRange = (CtpNetInvestorRangeType)(*((sbyte*)pInstrumentMarginRate + 31));
                if ((sbyte*)pInstrumentMarginRate + 32 != null)
                {
                    // BrokerID occupies bytes 32–42, since InvestorID starts at 43.
                    _temp_CtpNetInstrumentMarginRateField.BrokerID = new string((sbyte*)pInstrumentMarginRate + 32);
                }
                if ((sbyte*)pInstrumentMarginRate + 43 != null)
                {
                    // InvestorID occupies bytes 43–55, ending where HedgeFlag begins at 56.
                    _temp_CtpNetInstrumentMarginRateField.InvestorID = new string((sbyte*)pInstrumentMarginRate + 43);
                }
                _temp_CtpNetInstrumentMarginRateField.HedgeFlag = (CtpNetHedgeFlagType)(*((sbyte*)pInstrumentMarginRate + 56));
                // HedgeFlag at 56 leaves bytes 57–63 unused, so the first double lands on the
                // 8-aligned offset 64. The four ratios then follow every 8 bytes: 64, 72, 80, 88.
                _temp_CtpNetInstrumentMarginRateField.LongMarginRatioByMoney = *(double*)((byte*)pInstrumentMarginRate + 64);
                _temp_CtpNetInstrumentMarginRateField.LongMarginRatioByVolume = *(double*)((byte*)pInstrumentMarginRate + 72);
                _temp_CtpNetInstrumentMarginRateField.ShortMarginRatioByMoney = *(double*)((byte*)pInstrumentMarginRate + 80);
                _temp_CtpNetInstrumentMarginRateField.ShortMarginRatioByVolume = *(double*)((byte*)pInstrumentMarginRate + 88);
                // IsRelative is copied as a raw 4-byte int at 96, not converted to bool, so any
                // non-zero value passes through unchanged.
                _temp_CtpNetInstrumentMarginRateField.IsRelative = *(int*)((byte*)pInstrumentMarginRate + 96);
                if ((sbyte*)pInstrumentMarginRate + 100 != null)
                {
                    // ExchangeID spans bytes 100–108, bounded by InvestUnitID at 109.
                    _temp_CtpNetInstrumentMarginRateField.ExchangeID = new string((sbyte*)pInstrumentMarginRate + 100);
                }
                if ((sbyte*)pInstrumentMarginRate + 109 != null)
                {
                    _temp_CtpNetInstrumentMarginRateField.InvestUnitID = new string((sbyte*)pInstrumentMarginRate + 109);
                }
            }
            // The adapter is looked up a second time here rather than reused from the check. The
            // record is fully converted before the event fires, so handlers never see the native
            // pointer, which is only guaranteed for the duration of this callback.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryInstrumentMarginRate(_temp_CtpNetInstrumentMarginRateField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    /// <summary>
    /// Same flow as the margin-rate handler, for commission-rate records; the leading identity
    /// fields use the same offsets (0, 31, 32, 43).
    /// </summary>
    internal static unsafe void OnRspQryInstrumentCommissionRate(Native.CTraderSpi* t, CThostFtdcInstrumentCommissionRateField* pInstrumentCommissionRate, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryInstrumentCommissionRate_delegate != null)
        {
            CtpNetInstrumentCommissionRateField _temp_CtpNetInstrumentCommissionRateField = null;
            if (pInstrumentCommissionRate != null)
            {
                _temp_CtpNetInstrumentCommissionRateField = new CtpNetInstrumentCommissionRateField();
                _temp_CtpNetInstrumentCommissionRateField.InstrumentID = new string((sbyte*)pInstrumentCommissionRate);
                _temp_CtpNetInstrumentCommissionRateField.InvestorRange = (CtpNetInvestorRangeType)(*((sbyte*)pInstrumentCommissionRate + 31));
                if ((sbyte*)pInstrumentCommissionRate + 32 != null)
                {
                    _temp_CtpNetInstrumentCommissionRateField.BrokerID = new string((sbyte*)pInstrumentCommissionRate + 32);
                }
                if ((sbyte*)pInstrumentCommissionRate + 43 != null)
                {
                    _temp_CtpNetInstrumentCommissionRateField.InvestorID = new string((sbyte*)pInstrumentCommissionRate + 43);
                }
                // With InvestorID ending at 55 and no one-byte flag after it, the first double is
                // at 56. The six open, close and close-today ratios follow every 8 bytes up to 96.
                _temp_CtpNetInstrumentCommissionRateField.OpenRatioByMoney = *(double*)((byte*)pInstrumentCommissionRate + 56);
                _temp_CtpNetInstrumentCommissionRateField.OpenRatioByVolume = *(double*)((byte*)pInstrumentCommissionRate + 64);
                _temp_CtpNetInstrumentCommissionRateField.CloseRatioByMoney = *(double*)((byte*)pInstrumentCommissionRate + 72);
                _temp_CtpNetInstrumentCommissionRateField.CloseRatioByVolume = *(double*)((byte*)pInstrumentCommissionRate + 80);
                _temp_CtpNetInstrumentCommissionRateField.CloseTodayRatioByMoney = *(double*)((byte*)pInstrumentCommissionRate + 88);
                _temp_CtpNetInstrumentCommissionRateField.CloseTodayRatioByVolume = *(double*)((byte*)pInstrumentCommissionRate + 96);
                if ((sbyte*)pInstrumentCommissionRate + 104 != null)
                {
                    // ExchangeID begins right after the last double (96 + 8 = 104) and spans bytes
                    // 104–112.
                    _temp_CtpNetInstrumentCommissionRateField.ExchangeID = new string((sbyte*)pInstrumentCommissionRate + 104);
                }
                // BizType is the single byte at 113, between ExchangeID and InvestUnitID.
                _temp_CtpNetInstrumentCommissionRateField.BizType = (CtpNetBizTypeType)(*((sbyte*)pInstrumentCommissionRate + 113));
                if ((sbyte*)pInstrumentCommissionRate + 114 != null)
                {
                    // InvestUnitID starts at 114 and is read until its zero terminator; no later
                    // field bounds it within this record.
                    _temp_CtpNetInstrumentCommissionRateField.InvestUnitID = new string((sbyte*)pInstrumentCommissionRate + 114);
                }
            }
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryInstrumentCommissionRate(_temp_CtpNetInstrumentCommissionRateField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    /// <summary>
    /// Converts one exchange record. The layout is small: two strings and a one-byte property code.
    /// </summary>
    internal static unsafe void OnRspQryExchange(Native.CTraderSpi* t, CThostFtdcExchangeField* pExchange, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryExchange_delegate != null)
        {
            CtpNetExchangeField _temp_CtpNetExchangeField = null;
            if (pExchange != null)
            {
                _temp_CtpNetExchangeField = new CtpNetExchangeField();
                // ExchangeID fills bytes 0–8, and ExchangeName starts at 9.
                _temp_CtpNetExchangeField.ExchangeID = new string((sbyte*)pExchange);
                if ((sbyte*)pExchange + 9 != null)
                {
                    // ExchangeName spans bytes 9–69, 61 bytes, before the property byte at 70.
                    _temp_CtpNetExchangeField.ExchangeName = new string((sbyte*)pExchange + 9);
                }
                _temp_CtpNetExchangeField.ExchangeProperty = (CtpNetExchangePropertyType)(*((sbyte*)pExchange + 70));
            }
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryExchange(_temp_CtpNetExchangeField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    /// <summary>
    /// Converts one product record, which mixes strings, one-byte codes, 4-byte ints and doubles.
    /// Gaps between offsets are alignment padding and are never read.
    /// </summary>
    internal static unsafe void OnRspQryProduct(Native.CTraderSpi* t, CThostFtdcProductField* pProduct, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryProduct_delegate != null)
        {
            CtpNetProductField _temp_CtpNetProductField = null;
            if (pProduct != null)
            {
                _temp_CtpNetProductField = new CtpNetProductField();
                _temp_CtpNetProductField.ProductID = new string((sbyte*)pProduct);
                if ((sbyte*)pProduct + 31 != null)
                {
                    // ProductName spans bytes 31–51 and ExchangeID 52–60, leaving ProductClass at
                    // 61.
                    _temp_CtpNetProductField.ProductName = new string((sbyte*)pProduct + 31);
                }
                if ((sbyte*)pProduct + 52 != null)
                {
                    _temp_CtpNetProductField.ExchangeID = new string((sbyte*)pProduct + 52);
                }
                _temp_CtpNetProductField.ProductClass = (CtpNetProductClassType)(*((sbyte*)pProduct + 61));
                // Bytes 62–63 pad VolumeMultiple up to 64. PriceTick then sits at 72 rather than
                // 68, keeping the double 8-aligned.
                _temp_CtpNetProductField.VolumeMultiple = *(int*)((byte*)pProduct + 64);
                _temp_CtpNetProductField.PriceTick = *(double*)((byte*)pProduct + 72);
                // The four order-volume limits are consecutive ints at 80, 84, 88 and 92, in the
                // order max-market, min-market, max-limit, min-limit; swapping any two offsets
                // would silently swap limits.
                _temp_CtpNetProductField.MaxMarketOrderVolume = *(int*)((byte*)pProduct + 80);
                _temp_CtpNetProductField.MinMarketOrderVolume = *(int*)((byte*)pProduct + 84);
                _temp_CtpNetProductField.MaxLimitOrderVolume = *(int*)((byte*)pProduct + 88);
                _temp_CtpNetProductField.MinLimitOrderVolume = *(int*)((byte*)pProduct + 92);
                // Three one-byte codes sit back to back at 96, 97 and 98 with no padding, since
                // bytes need no alignment.
                _temp_CtpNetProductField.PositionType = (CtpNetPositionTypeType)(*((sbyte*)pProduct + 96));
                _temp_CtpNetProductField.PositionDateType = (CtpNetPositionDateTypeType)(*((sbyte*)pProduct + 97));
                _temp_CtpNetProductField.CloseDealType = (CtpNetCloseDealTypeType)(*((sbyte*)pProduct + 98));
                if ((sbyte*)pProduct + 99 != null)
                {
                    // TradeCurrencyID has only bytes 99–102 before MortgageFundUseRange at 103.
                    _temp_CtpNetProductField.TradeCurrencyID = new string((sbyte*)pProduct + 99);
                }
                _temp_CtpNetProductField.MortgageFundUseRange = (CtpNetMortgageFundUseRangeType)(*((sbyte*)pProduct + 103));
                if ((sbyte*)pProduct + 104 != null)
                {
                    // ExchangeProductID spans 104–135 and ends at the 8-aligned UnderlyingMultiple
                    // at 136.
                    _temp_CtpNetProductField.ExchangeProductID = new string((sbyte*)pProduct + 104);
                }
                _temp_CtpNetProductField.UnderlyingMultiple = *(double*)((byte*)pProduct + 136);
            }
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryProduct(_temp_CtpNetProductField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    /// <summary>
    /// Converts one instrument record, the widest layout after the depth quote. It covers
    /// identifiers, delivery calendar, order limits, lifecycle, margin ratios and option data.
    /// </summary>
    internal static unsafe void OnRspQryInstrument(Native.CTraderSpi* t, CThostFtdcInstrumentField* pInstrument, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryInstrument_delegate != null)
        {
            CtpNetInstrumentField _temp_CtpNetInstrumentField = null;
            if (pInstrument != null)
            {
                _temp_CtpNetInstrumentField = new CtpNetInstrumentField();
                _temp_CtpNetInstrumentField.InstrumentID = new string((sbyte*)pInstrument);
                if ((sbyte*)pInstrument + 31 != null)
                {
                    // ExchangeID spans bytes 31–39, directly after the 31-byte InstrumentID.
                    _temp_CtpNetInstrumentField.ExchangeID = new string((sbyte*)pInstrument + 31);
                }
                if ((sbyte*)pInstrument + 40 != null)
                {
                    // InstrumentName occupies 40–60, and ExchangeInstID 61–91 follows.
                    _temp_CtpNetInstrumentField.InstrumentName = new string((sbyte*)pInstrument + 40);
                }
                if ((sbyte*)pInstrument + 61 != null)
                {
                    _temp_CtpNetInstrumentField.ExchangeInstID = new string((sbyte*)pInstrument + 61);
                }
                if ((sbyte*)pInstrument + 92 != null)
                {
                    // ProductID spans 92–122, and ProductClass is the single byte at 123.
                    _temp_CtpNetInstrumentField.ProductID = new string((sbyte*)pInstrument + 92);
                }
                _temp_CtpNetInstrumentField.ProductClass = (CtpNetProductClassType)(*((sbyte*)pInstrument + 123));
                // Because 124 is already 4-aligned, DeliveryYear follows ProductClass with no
                // padding. DeliveryMonth and the five int limits then run every 4 bytes up to
                // VolumeMultiple at 148.
                _temp_CtpNetInstrumentField.DeliveryYear = *(int*)((byte*)pInstrument + 124);
                _temp_CtpNetInstrumentField.DeliveryMonth = *(int*)((byte*)pInstrument + 128);
                _temp_CtpNetInstrumentField.MaxMarketOrderVolume = *(int*)((byte*)pInstrument + 132);
                _temp_CtpNetInstrumentField.MinMarketOrderVolume = *(int*)((byte*)pInstrument + 136);
                _temp_CtpNetInstrumentField.MaxLimitOrderVolume = *(int*)((byte*)pInstrument + 140);
                _temp_CtpNetInstrumentField.MinLimitOrderVolume = *(int*)((byte*)pInstrument + 144);
                _temp_CtpNetInstrumentField.VolumeMultiple = *(int*)((byte*)pInstrument + 148);
                // PriceTick at 152 is the first double; 148 + 4 = 152 is already 8-aligned, so no
                // gap is needed.
                _temp_CtpNetInstrumentField.PriceTick = *(double*)((byte*)pInstrument + 152);
                if ((sbyte*)pInstrument + 160 != null)
                {
                    // Five date strings start every 9 bytes: 160, 169, 178, 187 and 196. Each must
                    // therefore be terminated within its 9-byte slot, or the read runs into the
                    // next date.
                    _temp_CtpNetInstrumentField.CreateDate = new string((sbyte*)pInstrument + 160);
                }
                if ((sbyte*)pInstrument + 169 != null)
                {
                    _temp_CtpNetInstrumentField.OpenDate = new string((sbyte*)pInstrument + 169);
                }
                if ((sbyte*)pInstrument + 178 != null)
                {
                    _temp_CtpNetInstrumentField.ExpireDate = new string((sbyte*)pInstrument + 178);
                }
                if ((sbyte*)pInstrument + 187 != null)
                {
                    _temp_CtpNetInstrumentField.StartDelivDate = new string((sbyte*)pInstrument + 187);
                }
                if ((sbyte*)pInstrument + 196 != null)
                {
                    _temp_CtpNetInstrumentField.EndDelivDate = new string((sbyte*)pInstrument + 196);
                }
                // InstLifePhase is the byte at 205; bytes 206–207 pad IsTrading to the 4-aligned
                // offset 208.
                _temp_CtpNetInstrumentField.InstLifePhase = (CtpNetInstLifePhaseType)(*((sbyte*)pInstrument + 205));
                // IsTrading is copied as a raw int, like IsRelative in the margin handler, without
                // being turned into bool.
                _temp_CtpNetInstrumentField.IsTrading = *(int*)((byte*)pInstrument + 208);
                _temp_CtpNetInstrumentField.PositionType = (CtpNetPositionTypeType)(*((sbyte*)pInstrument + 212));
                _temp_CtpNetInstrumentField.PositionDateType = (CtpNetPositionDateTypeType)(*((sbyte*)pInstrument + 213));
                // PositionType and PositionDateType end at 213. Bytes 214–215 pad the two margin
                // ratios to 216 and 224.
                _temp_CtpNetInstrumentField.LongMarginRatio = *(double*)((byte*)pInstrument + 216);
                _temp_CtpNetInstrumentField.ShortMarginRatio = *(double*)((byte*)pInstrument + 224);
                _temp_CtpNetInstrumentField.MaxMarginSideAlgorithm = (CtpNetMaxMarginSideAlgorithmType)(*((sbyte*)pInstrument + 232));
                if ((sbyte*)pInstrument + 233 != null)
                {
                    // UnderlyingInstrID spans 233–263, right after the one-byte
                    // MaxMarginSideAlgorithm at 232.
                    _temp_CtpNetInstrumentField.UnderlyingInstrID = new string((sbyte*)pInstrument + 233);
                }
                // StrikePrice at 264 and UnderlyingMultiple at 280 are doubles. Each follows a
                // one-byte or string field and is padded up to the next multiple of 8.
                _temp_CtpNetInstrumentField.StrikePrice = *(double*)((byte*)pInstrument + 264);
                _temp_CtpNetInstrumentField.OptionsType = (CtpNetOptionsTypeType)(*((sbyte*)pInstrument + 272));
                _temp_CtpNetInstrumentField.UnderlyingMultiple = *(double*)((byte*)pInstrument + 280);
                // CombinationType is the last byte read at 288; anything beyond it in the native
                // struct is not copied.
                _temp_CtpNetInstrumentField.CombinationType = (CtpNetCombinationTypeType)(*((sbyte*)pInstrument + 288));
            }
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryInstrument(_temp_CtpNetInstrumentField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    /// <summary>
    /// Converts one depth-quote snapshot returned by a query. It holds price statistics, the update
    /// time and five bid/ask levels.
    /// </summary>
    internal static unsafe void OnRspQryDepthMarketData(Native.CTraderSpi* t, CThostFtdcDepthMarketDataField* pDepthMarketData, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryDepthMarketData_delegate != null)
        {
            CtpNetDepthMarketDataField _temp_CtpNetDepthMarketDataField = null;
            if (pDepthMarketData != null)
            {
                _temp_CtpNetDepthMarketDataField = new CtpNetDepthMarketDataField();
                // TradingDay occupies 0–8, and InstrumentID starts at 9.
                _temp_CtpNetDepthMarketDataField.TradingDay = new string((sbyte*)pDepthMarketData);
                if ((sbyte*)pDepthMarketData + 9 != null)
                {
                    _temp_CtpNetDepthMarketDataField.InstrumentID = new string((sbyte*)pDepthMarketData + 9);
                }
                if ((sbyte*)pDepthMarketData + 40 != null)
                {
                    // ExchangeID spans 40–48 and ExchangeInstID 49–79. That leaves LastPrice on
                    // the 8-aligned offset 80.
                    _temp_CtpNetDepthMarketDataField.ExchangeID = new string((sbyte*)pDepthMarketData + 40);
                }
                if ((sbyte*)pDepthMarketData + 49 != null)
                {
                    _temp_CtpNetDepthMarketDataField.ExchangeInstID = new string((sbyte*)pDepthMarketData + 49);
                }
                // Prices from LastPrice through CurrDelta are doubles every 8 bytes from 80 to
                // 200. The exception is Volume, a 4-byte int at 136 followed by 4 bytes of padding
                // before Turnover at 144.
                _temp_CtpNetDepthMarketDataField.LastPrice = *(double*)((byte*)pDepthMarketData + 80);
                _temp_CtpNetDepthMarketDataField.PreSettlementPrice = *(double*)((byte*)pDepthMarketData + 88);
                _temp_CtpNetDepthMarketDataField.PreClosePrice = *(double*)((byte*)pDepthMarketData + 96);
                _temp_CtpNetDepthMarketDataField.PreOpenInterest = *(double*)((byte*)pDepthMarketData + 104);
                _temp_CtpNetDepthMarketDataField.OpenPrice = *(double*)((byte*)pDepthMarketData + 112);
                _temp_CtpNetDepthMarketDataField.HighestPrice = *(double*)((byte*)pDepthMarketData + 120);
                _temp_CtpNetDepthMarketDataField.LowestPrice = *(double*)((byte*)pDepthMarketData + 128);
                // Volume is narrower than its neighbours, so this is the one place in the run
                // where an offset step of 8 reads only 4 meaningful bytes.
                _temp_CtpNetDepthMarketDataField.Volume = *(int*)((byte*)pDepthMarketData + 136);
                _temp_CtpNetDepthMarketDataField.Turnover = *(double*)((byte*)pDepthMarketData + 144);
                _temp_CtpNetDepthMarketDataField.OpenInterest = *(double*)((byte*)pDepthMarketData + 152);
                _temp_CtpNetDepthMarketDataField.ClosePrice = *(double*)((byte*)pDepthMarketData + 160);
                _temp_CtpNetDepthMarketDataField.SettlementPrice = *(double*)((byte*)pDepthMarketData + 168);
                _temp_CtpNetDepthMarketDataField.UpperLimitPrice = *(double*)((byte*)pDepthMarketData + 176);
                _temp_CtpNetDepthMarketDataField.LowerLimitPrice = *(double*)((byte*)pDepthMarketData + 184);
                _temp_CtpNetDepthMarketDataField.PreDelta = *(double*)((byte*)pDepthMarketData + 192);
                _temp_CtpNetDepthMarketDataField.CurrDelta = *(double*)((byte*)pDepthMarketData + 200);
                if ((sbyte*)pDepthMarketData + 208 != null)
                {
                    // UpdateTime begins at 208 and has at most 12 bytes before UpdateMillisec at
                    // 220.
                    _temp_CtpNetDepthMarketDataField.UpdateTime = new string((sbyte*)pDepthMarketData + 208);
                }
                // UpdateMillisec is a separate int and is not merged into the UpdateTime string
                // here.
                _temp_CtpNetDepthMarketDataField.UpdateMillisec = *(int*)((byte*)pDepthMarketData + 220);
                // Each level is a bid price, bid volume, ask price and ask volume, 32 bytes in
                // all. Level n's bid price is at 224 + 32 × (n − 1), with its volume 8 bytes later
                // and the ask pair 16 bytes later. For level 3 that gives 288 and 296 for the bid,
                // and 304 and 312 for the ask.
                _temp_CtpNetDepthMarketDataField.BidPrice1 = *(double*)((byte*)pDepthMarketData + 224);
                // Each volume is a 4-byte int followed by 4 bytes of padding, so the next price
                // stays 8-aligned.
                _temp_CtpNetDepthMarketDataField.BidVolume1 = *(int*)((byte*)pDepthMarketData + 232);
                _temp_CtpNetDepthMarketDataField.AskPrice1 = *(double*)((byte*)pDepthMarketData + 240);
                _temp_CtpNetDepthMarketDataField.AskVolume1 = *(int*)((byte*)pDepthMarketData + 248);
                _temp_CtpNetDepthMarketDataField.BidPrice2 = *(double*)((byte*)pDepthMarketData + 256);
                _temp_CtpNetDepthMarketDataField.BidVolume2 = *(int*)((byte*)pDepthMarketData + 264);
                _temp_CtpNetDepthMarketDataField.AskPrice2 = *(double*)((byte*)pDepthMarketData + 272);
                _temp_CtpNetDepthMarketDataField.AskVolume2 = *(int*)((byte*)pDepthMarketData + 280);
                _temp_CtpNetDepthMarketDataField.BidPrice3 = *(double*)((byte*)pDepthMarketData + 288);
                _temp_CtpNetDepthMarketDataField.BidVolume3 = *(int*)((byte*)pDepthMarketData + 296);
                _temp_CtpNetDepthMarketDataField.AskPrice3 = *(double*)((byte*)pDepthMarketData + 304);
                _temp_CtpNetDepthMarketDataField.AskVolume3 = *(int*)((byte*)pDepthMarketData + 312);
                _temp_CtpNetDepthMarketDataField.BidPrice4 = *(double*)((byte*)pDepthMarketData + 320);
                _temp_CtpNetDepthMarketDataField.BidVolume4 = *(int*)((byte*)pDepthMarketData + 328);
                _temp_CtpNetDepthMarketDataField.AskPrice4 = *(double*)((byte*)pDepthMarketData + 336);
                _temp_CtpNetDepthMarketDataField.AskVolume4 = *(int*)((byte*)pDepthMarketData + 344);
                _temp_CtpNetDepthMarketDataField.BidPrice5 = *(double*)((byte*)pDepthMarketData + 352);
                _temp_CtpNetDepthMarketDataField.BidVolume5 = *(int*)((byte*)pDepthMarketData + 360);
                _temp_CtpNetDepthMarketDataField.AskPrice5 = *(double*)((byte*)pDepthMarketData + 368);
                _temp_CtpNetDepthMarketDataField.AskVolume5 = *(int*)((byte*)pDepthMarketData + 376);
                // AveragePrice at 384 follows the last ask volume (376 + 8).
                _temp_CtpNetDepthMarketDataField.AveragePrice = *(double*)((byte*)pDepthMarketData + 384);
                if ((sbyte*)pDepthMarketData + 392 != null)
                {
                    // ActionDay at 392 is the last field read for the quote and is read until its
                    // zero terminator.
                    _temp_CtpNetDepthMarketDataField.ActionDay = new string((sbyte*)pDepthMarketData + 392);
                }
            }
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryDepthMarketData(_temp_CtpNetDepthMarketDataField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    /// <summary>
    /// Converts one chunk of settlement information. A long statement arrives as many calls, each
    /// carrying a piece of Content and a SequenceNo, with bIsLast marking the final piece; this
    /// method does not join the pieces.
    /// </summary>
    internal static unsafe void OnRspQrySettlementInfo(Native.CTraderSpi* t, CThostFtdcSettlementInfoField* pSettlementInfo, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQrySettlementInfo_delegate != null)
        {
            CtpNetSettlementInfoField _temp_CtpNetSettlementInfoField = null;
            if (pSettlementInfo != null)
            {
                _temp_CtpNetSettlementInfoField = new CtpNetSettlementInfoField();
                _temp_CtpNetSettlementInfoField.TradingDay = new string((sbyte*)pSettlementInfo);
                // TradingDay is bounded by SettlementID at 12, which sits on a 4-byte boundary.
                _temp_CtpNetSettlementInfoField.SettlementID = *(int*)((byte*)pSettlementInfo + 12);
                if ((sbyte*)pSettlementInfo + 16 != null)
                {
                    // BrokerID spans 16–26 and InvestorID 27–39, leaving SequenceNo at the
                    // 4-aligned offset 40.
                    _temp_CtpNetSettlementInfoField.BrokerID = new string((sbyte*)pSettlementInfo + 16);
                }
                if ((sbyte*)pSettlementInfo + 27 != null)
                {
                    _temp_CtpNetSettlementInfoField.InvestorID = new string((sbyte*)pSettlementInfo + 27);
                }
                _temp_CtpNetSettlementInfoField.SequenceNo = *(int*)((byte*)pSettlementInfo + 40);
                if ((sbyte*)pSettlementInfo + 44 != null)
                {
                    // Content runs from 44 up to AccountID at 545, a 501-byte slot. It is read
                    // only up to the first zero byte, so a chunk shorter than the slot yields a
                    // shorter string.
                    _temp_CtpNetSettlementInfoField.Content = new string((sbyte*)pSettlementInfo + 44);
                }
                if ((sbyte*)pSettlementInfo + 545 != null)
                {
                    // AccountID spans 545–557, and CurrencyID starts at 558.
                    _temp_CtpNetSettlementInfoField.AccountID = new string((sbyte*)pSettlementInfo + 545);
                }
                if ((sbyte*)pSettlementInfo + 558 != null)
                {
                    _temp_CtpNetSettlementInfoField.CurrencyID = new string((sbyte*)pSettlementInfo + 558);
                }
            }
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQrySettlementInfo(_temp_CtpNetSettlementInfoField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    /// <summary>
    /// Converts one bank record: three strings and one int flag.
    /// </summary>
    internal static unsafe void OnRspQryTransferBank(Native.CTraderSpi* t, CThostFtdcTransferBankField* pTransferBank, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryTransferBank_delegate != null)
        {
            CtpNetTransferBankField _temp_CtpNetTransferBankField = null;
            if (pTransferBank != null)
            {
                _temp_CtpNetTransferBankField = new CtpNetTransferBankField();
                _temp_CtpNetTransferBankField.BankID = new string((sbyte*)pTransferBank);
                if ((sbyte*)pTransferBank + 4 != null)
                {
                    // BankID has bytes 0–3, BankBrchID 4–8, and BankName starts at 9.
                    _temp_CtpNetTransferBankField.BankBrchID = new string((sbyte*)pTransferBank + 4);
                }
                if ((sbyte*)pTransferBank + 9 != null)
                {
                    _temp_CtpNetTransferBankField.BankName = new string((sbyte*)pTransferBank + 9);
                }
                // BankName has up to 103 bytes (9–111) before IsActive at 112. IsActive is copied
                // as a raw int.
                _temp_CtpNetTransferBankField.IsActive = *(int*)((byte*)pTransferBank + 112);
            }
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryTransferBank(_temp_CtpNetTransferBankField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    /// <summary>
    /// Converts one position-detail record, one per open-trade lot. It adds direction, open data,
    /// profit figures and margin figures.
    /// </summary>
    internal static unsafe void OnRspQryInvestorPositionDetail(Native.CTraderSpi* t, CThostFtdcInvestorPositionDetailField* pInvestorPositionDetail, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryInvestorPositionDetail_delegate != null)
        {
            CtpNetInvestorPositionDetailField _temp_CtpNetInvestorPositionDetailField = null;
            if (pInvestorPositionDetail != null)
            {
                _temp_CtpNetInvestorPositionDetailField = new CtpNetInvestorPositionDetailField();
                _temp_CtpNetInvestorPositionDetailField.InstrumentID = new string((sbyte*)pInvestorPositionDetail);
                if ((sbyte*)pInvestorPositionDetail + 31 != null)
                {
                    // The identity strings here sit one byte earlier than in the margin and
                    // commission handlers: BrokerID starts at 31 and InvestorID at 42. These
                    // offsets are specific to this struct and cannot be shared with those
                    // handlers.
                    _temp_CtpNetInvestorPositionDetailField.BrokerID = new string((sbyte*)pInvestorPositionDetail + 31);
                }
                if ((sbyte*)pInvestorPositionDetail + 42 != null)
                {
                    _temp_CtpNetInvestorPositionDetailField.InvestorID = new string((sbyte*)pInvestorPositionDetail + 42);
                }
                // HedgeFlag at 55 and Direction at 56 are adjacent one-byte codes, cast to their
                // enums without validation.
                _temp_CtpNetInvestorPositionDetailField.HedgeFlag = (CtpNetHedgeFlagType)(*((sbyte*)pInvestorPositionDetail + 55));
                _temp_CtpNetInvestorPositionDetailField.Direction = (CtpNetDirectionType)(*((sbyte*)pInvestorPositionDetail + 56));
                if ((sbyte*)pInvestorPositionDetail + 57 != null)
                {
                    _temp_CtpNetInvestorPositionDetailField.OpenDate = new string((sbyte*)pInvestorPositionDetail + 57);
                }
                if ((sbyte*)pInvestorPositionDetail + 66 != null)
                {
                    // OpenDate spans 57–65, and TradeID runs from 66 up to the int Volume at 88.
                    _temp_CtpNetInvestorPositionDetailField.TradeID = new string((sbyte*)pInvestorPositionDetail + 66);
                }
                _temp_CtpNetInvestorPositionDetailField.Volume = *(int*)((byte*)pInvestorPositionDetail + 88);
                // OpenPrice at 96 follows Volume with 4 bytes of padding (92–95).
                _temp_CtpNetInvestorPositionDetailField.OpenPrice = *(double*)((byte*)pInvestorPositionDetail + 96);
                if ((sbyte*)pInvestorPositionDetail + 104 != null)
                {
                    _temp_CtpNetInvestorPositionDetailField.TradingDay = new string((sbyte*)pInvestorPositionDetail + 104);
                }
                // TradingDay occupies 104–115, and SettlementID is the int at 116. TradeType is
                // the byte at 120, and CombInstrumentID spans 121–151.
                _temp_CtpNetInvestorPositionDetailField.SettlementID = *(int*)((byte*)pInvestorPositionDetail + 116);
                _temp_CtpNetInvestorPositionDetailField.TradeType = (CtpNetTradeTypeType)(*((sbyte*)pInvestorPositionDetail + 120));
                if ((sbyte*)pInvestorPositionDetail + 121 != null)
                {
                    _temp_CtpNetInvestorPositionDetailField.CombInstrumentID = new string((sbyte*)pInvestorPositionDetail + 121);
                }
                if ((sbyte*)pInvestorPositionDetail + 152 != null)
                {
                    _temp_CtpNetInvestorPositionDetailField.ExchangeID = new string((sbyte*)pInvestorPositionDetail + 152);
                }
                // ExchangeID at 152 is followed by padding up to 168. From there, nine doubles run
                // every 8 bytes to 240, from CloseProfitByDate to SettlementPrice.
                _temp_CtpNetInvestorPositionDetailField.CloseProfitByDate = *(double*)((byte*)pInvestorPositionDetail + 168);
                _temp_CtpNetInvestorPositionDetailField.CloseProfitByTrade = *(double*)((byte*)pInvestorPositionDetail + 176);
                _temp_CtpNetInvestorPositionDetailField.PositionProfitByDate = *(double*)((byte*)pInvestorPositionDetail + 184);
                _temp_CtpNetInvestorPositionDetailField.PositionProfitByTrade = *(double*)((byte*)pInvestorPositionDetail + 192);
                _temp_CtpNetInvestorPositionDetailField.Margin = *(double*)((byte*)pInvestorPositionDetail + 200);
                _temp_CtpNetInvestorPositionDetailField.ExchMargin = *(double*)((byte*)pInvestorPositionDetail + 208);
                _temp_CtpNetInvestorPositionDetailField.MarginRateByMoney = *(double*)((byte*)pInvestorPositionDetail + 216);
                _temp_CtpNetInvestorPositionDetailField.MarginRateByVolume = *(double*)((byte*)pInvestorPositionDetail + 224);
                _temp_CtpNetInvestorPositionDetailField.LastSettlementPrice = *(double*)((byte*)pInvestorPositionDetail + 232);
                _temp_CtpNetInvestorPositionDetailField.SettlementPrice = *(double*)((byte*)pInvestorPositionDetail + 240);
                // CloseVolume is an int at 248, padded so that CloseAmount lands at the 8-aligned
                // offset 256.
                _temp_CtpNetInvestorPositionDetailField.CloseVolume = *(int*)((byte*)pInvestorPositionDetail + 248);
                _temp_CtpNetInvestorPositionDetailField.CloseAmount = *(double*)((byte*)pInvestorPositionDetail + 256);
                if ((sbyte*)pInvestorPositionDetail + 264 != null)
                {
                    // InvestUnitID at 264 is the last field read and is read until its zero
                    // terminator.
                    _temp_CtpNetInvestorPositionDetailField.InvestUnitID = new string((sbyte*)pInvestorPositionDetail + 264);
                }
            }
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryInvestorPositionDetail(_temp_CtpNetInvestorPositionDetailField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    /// <summary>
    /// Converts one broker notice. Like settlement info, long text can span several callbacks under
    /// one request id.
    /// </summary>
    internal static unsafe void OnRspQryNotice(Native.CTraderSpi* t, CThostFtdcNoticeField* pNotice, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQryNotice_delegate != null)
        {
            CtpNetNoticeField _temp_CtpNetNoticeField = null;
            if (pNotice != null)
            {
                _temp_CtpNetNoticeField = new CtpNetNoticeField();
                _temp_CtpNetNoticeField.BrokerID = new string((sbyte*)pNotice);
                if ((sbyte*)pNotice + 11 != null)
                {
                    // BrokerID takes bytes 0–10, and Content spans 11–511, 501 bytes, before
                    // SequenceLabel at 512.
                    _temp_CtpNetNoticeField.Content = new string((sbyte*)pNotice + 11);
                }
                if ((sbyte*)pNotice + 512 != null)
                {
                    _temp_CtpNetNoticeField.SequenceLabel = new string((sbyte*)pNotice + 512);
                }
            }
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQryNotice(_temp_CtpNetNoticeField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
    /// <summary>
    /// Converts the record of a settlement confirmation query. When no confirmation exists, the
    /// pointer can be null, and the event is raised with a null field object.
    /// </summary>
    internal static unsafe void OnRspQrySettlementInfoConfirm(Native.CTraderSpi* t, CThostFtdcSettlementInfoConfirmField* pSettlementInfoConfirm, CThostFtdcRspInfoField* pRspInfo, int nRequestID, [MarshalAs(UnmanagedType.U1)] bool bIsLast)
    {
        if (GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).OnRspQrySettlementInfoConfirm_delegate != null)
        {
            CtpNetSettlementInfoConfirmField _temp_CtpNetSettlementInfoConfirmField = null;
            if (pSettlementInfoConfirm != null)
            {
                _temp_CtpNetSettlementInfoConfirmField = new CtpNetSettlementInfoConfirmField();
                _temp_CtpNetSettlementInfoConfirmField.BrokerID = new string((sbyte*)pSettlementInfoConfirm);
                if ((sbyte*)pSettlementInfoConfirm + 11 != null)
                {
                    // BrokerID spans 0–10, InvestorID 11–23, ConfirmDate 24–32, and ConfirmTime
                    // starts at 33.
                    _temp_CtpNetSettlementInfoConfirmField.InvestorID = new string((sbyte*)pSettlementInfoConfirm + 11);
                }
                if ((sbyte*)pSettlementInfoConfirm + 24 != null)
                {
                    _temp_CtpNetSettlementInfoConfirmField.ConfirmDate = new string((sbyte*)pSettlementInfoConfirm + 24);
                }
                if ((sbyte*)pSettlementInfoConfirm + 33 != null)
                {
                    _temp_CtpNetSettlementInfoConfirmField.ConfirmTime = new string((sbyte*)pSettlementInfoConfirm + 33);
                }
                // SettlementID is the int at 44, so ConfirmTime has up to 11 bytes (33–43) to end
                // in a zero byte.
                _temp_CtpNetSettlementInfoConfirmField.SettlementID = *(int*)((byte*)pSettlementInfoConfirm + 44);
                if ((sbyte*)pSettlementInfoConfirm + 48 != null)
                {
                    // AccountID spans 48–60 and CurrencyID starts at 61. This matches the 13-byte
                    // AccountID slot in the settlement-info layout.
                    _temp_CtpNetSettlementInfoConfirmField.AccountID = new string((sbyte*)pSettlementInfoConfirm + 48);
                }
                if ((sbyte*)pSettlementInfoConfirm + 61 != null)
                {
                    _temp_CtpNetSettlementInfoConfirmField.CurrencyID = new string((sbyte*)pSettlementInfoConfirm + 61);
                }
            }
            // As in every handler here, the event is raised even when the record is null, so
            // subscribers must expect a null field object alongside the response info.
            GetTraderAdapter((TraderAdapterRoot*)((byte*)t + 4)).raise_OnRspQrySettlementInfoConfirm(_temp_CtpNetSettlementInfoConfirmField, ToRspInfoField(pRspInfo), nRequestID, bIsLast);
        }
    }
}

/*
 * Turns loosely typed record values into a single CargoData request and hands it to a
 * CargoReceiver service under a chosen action name. Init writes the service URL into application
 * settings, builds the service object and stamps the access code onto the request. The five
 * DataSet overloads copy caller values into that same request: they parse numbers with int.Parse,
 * convert vehicle names through DRAVIVOConverter and pick enum values from fixed matches. The
 * eleven Receive methods differ only in the ActionName they set before calling ReceiveCargo, and
 * all read the reply alike: a boxed true in the first slot means success, and a two-element reply
 * hands its second element back through errorMessage. Because the request object lives as long as
 * this instance, a field skipped on a null argument keeps the value an earlier call wrote.
 */
using System;
using CyraTro.DRAVIVOSimple;

namespace CyraTro
{
    /// <summary>
    /// Holds one CargoData request that every DataSet overload fills and every Receive method
    /// sends. Call Init first, then one DataSet overload, then one Receive method. A Receive method
    /// called before Init finds DRAVIVOService null; the resulting exception is caught, and its
    /// message is returned through errorMessage with a false result.
    /// </summary>
    public class DBAllocationAction
    {
        /// <summary>
        /// Settings key that Init writes the URL under. Because it is a fixed readonly value, each
        /// Init call overwrites the same entry, so the last URL given wins.
        /// </summary>
        private readonly String URLNAME = "CyraTro_DRAVIVOSimple_CargoReceiver";

        /// <summary>
        /// Null until Init runs. Each Init call swaps in a fresh CargoReceiver, and all Receive
        /// methods call ReceiveCargo on whichever instance is current at that moment.
        /// </summary>
        private CargoReceiver DRAVIVOService;
        /// <summary>
        /// Created with the instance and never replaced. Init, every DataSet overload and every
        /// Receive method write into this one object, so its fields carry over between calls until
        /// something overwrites them.
        /// </summary>
        private CargoData orderData = new CargoData();
        /// <summary>
        /// Exceptions from the settings indexer, Save or the CargoReceiver constructor are not
        /// caught here and reach the caller, unlike those in the Receive methods.
        /// </summary>
        public void Init(String url)
        {
            // The URL goes into the settings entry and is persisted by Save before the service
            // object is built. It is not passed to CargoReceiver directly, so the settings entry
            // is the only place this method records it.
            CyraTro.Properties.Settings.Default[URLNAME] = url;
            CyraTro.Properties.Settings.Default.Save();
            this.DRAVIVOService = new CargoReceiver();
            // AccessCode is the only request field Init sets, and no DataSet overload writes it,
            // so the same value rides along on every later Receive call.
            this.orderData.AccessCode = "YOUR_ACCESS_CODE";
        }

        /// <summary>
        /// nvorder 레코드셋의 필드값이 필요함
        /// </summary>
        public void DataSet(Object membernum, Object actionMemberNum, Object cargoID, Object custTel, Object custCompanyNumber, Object custCompanyAddress, Object custCompanyFax, Object custCompanyEmail, Object custCompanyBizKind, Object custCompanyBizType, Object round, Object upLoadDate, Object upLoadTime, Object upLoadName, Object dnLoadDate, Object dnLoadTime, Object dnLoadName, Object loadingMode, Object unloadingMode, Object tonName, Object carName, Object loadingType, Object goods, Object goodWeight, Object goodLen, Object fee, Object commission, Object payType, Object payTime, Object carnumber, Object driverName, Object driverTel, Object driverCarName, Object driverTonName, Object driverTonLen, Object driverCompanyName, Object driverCompanyNumber, Object centerName, Object centerTel, Object isAppView, Object connectPhoneView, Object custName, bool convertTypeOld)
        {
            // UpdateNumber is reset to 0 on every call. Each guarded field below is written only
            // when its argument is non-null, so a null keeps the value from the previous DataSet
            // call rather than clearing it. DBNull.Value is not null, so it passes the guard and
            // becomes "" for string fields.
            this.orderData.UpdateNumber = 0;
            if (membernum != null)
            {
                // int.Parse reads the ToString text in the current culture: a boxed 42 or the
                // string "42" gives 42, while "", "12.5" or "abc" throw FormatException and a
                // value beyond Int32 range throws OverflowException. Nothing here catches it, so
                // the caller gets the exception with the fields assigned above already changed.
                this.orderData.MemberNum = int.Parse(membernum.ToString());
            }
             if (actionMemberNum != null)
            {
                this.orderData.ActionMemberNum = int.Parse(actionMemberNum.ToString());
            }
            if (cargoID != null)
            {
                // CargoID is copied as text. A null cargoID keeps the identifier written by an
                // earlier DataSet call, and the next Receive call sends that earlier identifier.
                this.orderData.CargoID = cargoID.ToString();
            }
            if (custName != null)
            {
                // custName is the last object parameter but is assigned here. Together with the
                // trailing bool, it lets a 43-argument call with a bool-typed last argument bind
                // to this overload.
                this.orderData.CustName = custName.ToString();
            }
            if (custTel != null)
            {
                this.orderData.CustTel = custTel.ToString();
            }
            if (custCompanyNumber != null)
            {
                this.orderData.CustCompanyNumber = custCompanyNumber.ToString();
            }
            if (custCompanyAddress != null)
            {
                this.orderData.CustCompanyAddress = custCompanyAddress.ToString();
            }
            if (custCompanyFax != null)
            {
                this.orderData.CustCompanyFax = custCompanyFax.ToString();
            }
            if (custCompanyEmail != null)
            {
                this.orderData.CustCompanyEmail = custCompanyEmail.ToString();
            }
            if (custCompanyBizKind != null)
            {
                this.orderData.CustCompanyBizKind = custCompanyBizKind.ToString();
            }
            if (custCompanyBizType != null)
            {
                this.orderData.CustCompanyBizType = custCompanyBizType.ToString();
            }
            if (round != null)
            {
                this.orderData.Round = int.Parse(round.ToString());
            }
            if (upLoadDate != null)
            {
                // Dates and times are stored as ToString text, not parsed. A boxed DateTime
                // becomes its current-culture date-and-time string, so the text sent depends on
                // the value's type and the machine's culture settings.
                this.orderData.UpLoadDate = upLoadDate.ToString();
            }
            if (upLoadTime != null)
            {
                this.orderData.UpLoadTime = upLoadTime.ToString();
            }
            if (upLoadName != null)
            {
                this.orderData.UpLoadName = upLoadName.ToString();
            }
            if (dnLoadDate != null)
            {
                this.orderData.DnLoadDate = dnLoadDate.ToString();
            }
            if (dnLoadTime != null)
            {
                this.orderData.DnLoadTime = dnLoadTime.ToString();
            }
            if (dnLoadName != null)
            {
                this.orderData.DnLoadName = dnLoadName.ToString();
            }
            if (loadingMode != null)
            {
                this.orderData.LoadingMode = loadingMode.ToString();
            }
            if (unloadingMode != null)
            {
                this.orderData.UnloadingMode = unloadingMode.ToString();
            }
            if (tonName != null)
            {
                // The tonnage and car names go through DRAVIVOConverter. When tonName or carName is
                // null, the earlier CarTon and CarType are left unchanged instead of being
                // cleared.
                this.orderData.CarTon = DRAVIVOConverter.changeTonType(tonName.ToString());
            }
            if (carName != null)
            {
                this.orderData.CarType = DRAVIVOConverter.changeCarType(carName.ToString());
            }
            // Only a boxed Int32 equal to 1 selects 혼적, because Object.Equals compares type as
            // well as value. An int 1 matches, but "1", 1L, (short)1 or 1.0 do not, and those,
            // like null, fall through to 독차. LoadingType is therefore written on every call and
            // never keeps an earlier value.
            if (loadingType != null && loadingType.Equals(1))
            {
                this.orderData.LoadingType = LoadingTypes.혼적;
            }
            else
            {
                this.orderData.LoadingType = LoadingTypes.독차;
            }
            // The string test is exact and ordinal: only the strings "인수증" and "선착불" select their
            // own enum values. Any other text, the same word with surrounding spaces, a non-string
            // value or null gives 협의, so PayType is also written on every call.
            if (payType != null && payType.Equals("인수증"))
            {
                this.orderData.PayType = PayTypes.인수증;
            }
            else if (payType != null && payType.Equals("선착불"))
            {
                this.orderData.PayType = PayTypes.선착불;
            }
            else
            {
                this.orderData.PayType = PayTypes.협의;
            }
            // DriverCarType is also written on every call. A null driverCarName sets CarTypes.None
            // instead of keeping the earlier driver car type, unlike CarType above.
            if (driverCarName != null)
            {
                this.orderData.DriverCarType = DRAVIVOConverter.changeDriverCarType(driverCarName.ToString());
            }
            else
            {
                this.orderData.DriverCarType = CarTypes.None;
            }
            // convertTypeOld picks the tonnage conversion. True sends the name alone to
            // changeDriverTonTypeOld, exactly as the 42-argument overload does; false sends both
            // name and length to changeDriverTonType. Either way, a null driverTonName sets
            // TonTypes.None.
            if (convertTypeOld)
            {
                if(driverTonName != null) {
                this.orderData.DriverCarTon = DRAVIVOConverter.changeDriverTonTypeOld(driverTonName.ToString());
                }
                else {
                    this.orderData.DriverCarTon = TonTypes.None;
                }
            }
            else
            {
                // A null length becomes "" so the ToString calls below cannot throw on it. A call
                // with driverTonName set and driverTonLen null reaches both converters with "" as
                // the length.
                if (driverTonLen == null)
                {
                    driverTonLen = "";
                }
                if (driverTonName != null) {
                    this.orderData.DriverCarTon = DRAVIVOConverter.changeDriverTonType(driverTonName.ToString(),driverTonLen.ToString());
                    // Etc01 is filled from changeDriverTonSumLen only in this branch, from the
                    // same two strings. With convertTypeOld true or a null driverTonName, this
                    // overload leaves Etc01 at whatever an earlier call wrote.
                    this.orderData.Etc01 = DRAVIVOConverter.changeDriverTonSumLen(driverTonName.ToString(), driverTonLen.ToString());
                }
                else {
                        this.orderData.DriverCarTon = TonTypes.None;
                    }
            }
            if (goods != null)
            {
                this.orderData.Goods = goods.ToString();
            }
            if (goodWeight != null)
            {
                // GoodWeight and GoodLen stay text and are not parsed, so a value such as "2.5"
                // passes through unchanged, unlike Fee and Commission below.
                this.orderData.GoodWeight = goodWeight.ToString();
            }
            if (goodLen != null)
            {
                this.orderData.GoodLen = goodLen.ToString();
            }
            if (fee != null)
            {
                // Fee and Commission must be whole numbers in Int32 range. Text "15000" parses,
                // but "15000.00" throws FormatException because int.Parse accepts no decimal
                // point, and the driver and center fields further down are then left unwritten.
                this.orderData.Fee = int.Parse(fee.ToString());
            }
            if (commission != null)
            {
                this.orderData.Commission = int.Parse(commission.ToString());
            }
            if (payTime != null)
            {
                this.orderData.PayTime = payTime.ToString();
            }
            if (carnumber != null)
            {
                this.orderData.CarNumber = carnumber.ToString();
            }
            if (driverName != null)
            {
                this.orderData.DriverName = driverName.ToString();
            }
            if (driverTel != null)
            {
                this.orderData.DriverTel = driverTel.ToString();
            }
            if (driverCompanyName != null)
            {
                this.orderData.DriverCompanyName = driverCompanyName.ToString();
            }
            if (driverCompanyNumber != null)
            {
                this.orderData.DriverCompanyNumber = driverCompanyNumber.ToString();
            }
            if (centerName != null)
            {
                this.orderData.CenterName = centerName.ToString();
            }
            if (centerTel != null)
            {
                this.orderData.CenterTel = centerTel.ToString();
            }
            if (isAppView != null)
            {
                // IsAppView and ConnectPhoneView also go through int.Parse, so a boxed bool true,
                // whose text is "True", throws FormatException. They need numeric values such as 0
                // or 1.
                this.orderData.IsAppView = int.Parse(isAppView.ToString());
            }
            if (connectPhoneView != null)
            {
                this.orderData.ConnectPhoneView = int.Parse(connectPhoneView.ToString());
            }
        }

       /// <summary>
       /// old dataSet 함수
       /// </summary>
        public void DataSet(Object membernum, Object actionMemberNum, Object cargoID, Object custTel, Object custCompanyNumber, Object custCompanyAddress, Object custCompanyFax, Object custCompanyEmail, Object custCompanyBizKind, Object custCompanyBizType, Object round, Object upLoadDate, Object upLoadTime, Object upLoadName, Object dnLoadDate, Object dnLoadTime, Object dnLoadName, Object loadingMode, Object unloadingMode, Object tonName, Object carName, Object loadingType, Object goods, Object goodWeight, Object goodLen, Object fee, Object commission, Object payType, Object payTime, Object carnumber, Object driverName, Object driverTel, Object driverCarName, Object driverTonName, Object driverTonLen, Object driverCompanyName, Object driverCompanyNumber, Object centerName, Object centerTel, Object isAppView, Object connectPhoneView, Object custName)
        {
            // Performs the same steps as the first overload with convertTypeOld true. A call with
            // exactly 42 arguments binds here.
            this.orderData.UpdateNumber = 0;
            if (membernum != null)
            {
                this.orderData.MemberNum = int.Parse(membernum.ToString());
            }
            if (actionMemberNum != null)
            {
                this.orderData.ActionMemberNum = int.Parse(actionMemberNum.ToString());
            }
            if (cargoID != null)
            {
                this.orderData.CargoID = cargoID.ToString();
            }
            if (custName != null)
            {
                this.orderData.CustName = custName.ToString();
            }
            if (custTel != null)
            {
                this.orderData.CustTel = custTel.ToString();
            }
            if (custCompanyNumber != null)
            {
                this.orderData.CustCompanyNumber = custCompanyNumber.ToString();
            }
            if (custCompanyAddress != null)
            {
                this.orderData.CustCompanyAddress = custCompanyAddress.ToString();
            }
            if (custCompanyFax != null)
            {
                this.orderData.CustCompanyFax = custCompanyFax.ToString();
            }
            if (custCompanyEmail != null)
            {
                this.orderData.CustCompanyEmail = custCompanyEmail.ToString();
            }
            if (custCompanyBizKind != null)
            {
                this.orderData.CustCompanyBizKind = custCompanyBizKind.ToString();
            }
            if (custCompanyBizType != null)
            {
                this.orderData.CustCompanyBizType = custCompanyBizType.ToString();
            }
            // Round parses like MemberNum. A boxed short 3 prints "3" and becomes 3, while a boxed
            // double 3.5 prints "3.5" and throws FormatException.
            if (round != null)
            {
                this.orderData.Round = int.Parse(round.ToString());
            }
            if (upLoadDate != null)
            {
                this.orderData.UpLoadDate = upLoadDate.ToString();
            }
            if (upLoadTime != null)
            {
                this.orderData.UpLoadTime = upLoadTime.ToString();
            }
            if (upLoadName != null)
            {
                this.orderData.UpLoadName = upLoadName.ToString();
            }
            if (dnLoadDate != null)
            {
                this.orderData.DnLoadDate = dnLoadDate.ToString();
            }
            if (dnLoadTime != null)
            {
                this.orderData.DnLoadTime = dnLoadTime.ToString();
            }
            if (dnLoadName != null)
            {
                this.orderData.DnLoadName = dnLoadName.ToString();
            }
            if (loadingMode != null)
            {
                this.orderData.LoadingMode = loadingMode.ToString();
            }
            if (unloadingMode != null)
            {
                this.orderData.UnloadingMode = unloadingMode.ToString();
            }
            if (tonName != null)
            {
                this.orderData.CarTon = DRAVIVOConverter.changeTonType(tonName.ToString());
            }
            if (carName != null)
            {
                this.orderData.CarType = DRAVIVOConverter.changeCarType(carName.ToString());
            }
            if (loadingType != null && loadingType.Equals(1))
            {
                this.orderData.LoadingType = LoadingTypes.혼적;
            }
            else
            {
                this.orderData.LoadingType = LoadingTypes.독차;
            }
            if (payType != null && payType.Equals("인수증"))
            {
                this.orderData.PayType = PayTypes.인수증;
            }
            else if (payType != null && payType.Equals("선착불"))
            {
                this.orderData.PayType = PayTypes.선착불;
            }
            else
            {
                this.orderData.PayType = PayTypes.협의;
            }
            if (driverCarName != null)
            {
                this.orderData.DriverCarType = DRAVIVOConverter.changeDriverCarType(driverCarName.ToString());
            }
            else
            {
                this.orderData.DriverCarType = CarTypes.None;
            }
            // With no convertTypeOld switch, a non-null driverTonName always goes to
            // changeDriverTonTypeOld, and Etc01 is not touched in this overload.
            if (driverTonName != null)
            {
                this.orderData.DriverCarTon = DRAVIVOConverter.changeDriverTonTypeOld(driverTonName.ToString());
            }
            else
            {
                this.orderData.DriverCarTon = TonTypes.None;
            }
            if (goods != null)
            {
                this.orderData.Goods = goods.ToString();
            }
            if (goodWeight != null)
            {
                this.orderData.GoodWeight = goodWeight.ToString();
            }
            if (goodLen != null)
            {
                this.orderData.GoodLen = goodLen.ToString();
            }
            if (fee != null)
            {
                this.orderData.Fee = int.Parse(fee.ToString());
            }
            if (commission != null)
            {
                this.orderData.Commission = int.Parse(commission.ToString());
            }
            if (payTime != null)
            {
                this.orderData.PayTime = payTime.ToString();
            }
            // CarNumber, DriverName and DriverTel keep earlier values on null, while DriverCarType
            // and DriverCarTon above reset to None. A request can therefore pair driver text from
            // an earlier call with None vehicle types.
            if (carnumber != null)
            {
                this.orderData.CarNumber = carnumber.ToString();
            }
            if (driverName != null)
            {
                this.orderData.DriverName = driverName.ToString();
            }
            if (driverTel != null)
            {
                this.orderData.DriverTel = driverTel.ToString();
            }
            if (driverCompanyName != null)
            {
                this.orderData.DriverCompanyName = driverCompanyName.ToString();
            }
            if (driverCompanyNumber != null)
            {
                this.orderData.DriverCompanyNumber = driverCompanyNumber.ToString();
            }
            if (centerName != null)
            {
                this.orderData.CenterName = centerName.ToString();
            }
            if (centerTel != null)
            {
                this.orderData.CenterTel = centerTel.ToString();
            }
            if (isAppView != null)
            {
                this.orderData.IsAppView = int.Parse(isAppView.ToString());
            }
            if (connectPhoneView != null)
            {
                this.orderData.ConnectPhoneView = int.Parse(connectPhoneView.ToString());
            }
        }


        /// <summary>
        /// etc1, etc2 포함 
        /// </summary>
        public void DataSet(Object membernum, Object actionMemberNum, Object cargoID, Object custTel, Object custCompanyNumber, Object custCompanyAddress, Object custCompanyFax, Object custCompanyEmail, Object custCompanyBizKind, Object custCompanyBizType, Object round, Object upLoadDate, Object upLoadTime, Object upLoadName, Object dnLoadDate, Object dnLoadTime, Object dnLoadName, Object loadingMode, Object unloadingMode, Object tonName, Object carName, Object loadingType, Object goods, Object goodWeight, Object goodLen, Object fee, Object commission, Object payType, Object payTime, Object carnumber, Object driverName, Object driverTel, Object driverCarName, Object driverTonName, Object driverTonLen, Object driverCompanyName, Object driverCompanyNumber, Object centerName, Object centerTel, Object isAppView, Object connectPhoneView, Object custName,string etc1,string etc2)
        {
            // Copies fields exactly like the 42-argument overload, then writes Etc01 and Etc02 at
            // the end. With 44 parameters, it is the only overload a 44-argument call can bind to.
            this.orderData.UpdateNumber = 0;
            if (membernum != null)
            {
                this.orderData.MemberNum = int.Parse(membernum.ToString());
            }
            if (actionMemberNum != null)
            {
                this.orderData.ActionMemberNum = int.Parse(actionMemberNum.ToString());
            }
            if (cargoID != null)
            {
                this.orderData.CargoID = cargoID.ToString();
            }
            if (custName != null)
            {
                this.orderData.CustName = custName.ToString();
            }
            if (custTel != null)
            {
                this.orderData.CustTel = custTel.ToString();
            }
            if (custCompanyNumber != null)
            {
                this.orderData.CustCompanyNumber = custCompanyNumber.ToString();
            }
            if (custCompanyAddress != null)
            {
                this.orderData.CustCompanyAddress = custCompanyAddress.ToString();
            }
            if (custCompanyFax != null)
            {
                this.orderData.CustCompanyFax = custCompanyFax.ToString();
            }
            if (custCompanyEmail != null)
            {
                this.orderData.CustCompanyEmail = custCompanyEmail.ToString();
            }
            if (custCompanyBizKind != null)
            {
                this.orderData.CustCompanyBizKind = custCompanyBizKind.ToString();
            }
            if (custCompanyBizType != null)
            {
                this.orderData.CustCompanyBizType = custCompanyBizType.ToString();
            }
            if (round != null)
            {
                this.orderData.Round = int.Parse(round.ToString());
            }
            if (upLoadDate != null)
            {
                this.orderData.UpLoadDate = upLoadDate.ToString();
            }
            if (upLoadTime != null)
            {
                this.orderData.UpLoadTime = upLoadTime.ToString();
            }
            if (upLoadName != null)
            {
                this.orderData.UpLoadName = upLoadName.ToString();
            }
            if (dnLoadDate != null)
            {
                this.orderData.DnLoadDate = dnLoadDate.ToString();
            }
            if (dnLoadTime != null)
            {
                this.orderData.DnLoadTime = dnLoadTime.ToString();
            }
            if (dnLoadName != null)
            {
                this.orderData.DnLoadName = dnLoadName.ToString();
            }
            if (loadingMode != null)
            {
                this.orderData.LoadingMode = loadingMode.ToString();
            }
            if (unloadingMode != null)
            {
                this.orderData.UnloadingMode = unloadingMode.ToString();
            }
            if (tonName != null)
            {
                this.orderData.CarTon = DRAVIVOConverter.changeTonType(tonName.ToString());
            }
            if (carName != null)
            {
                this.orderData.CarType = DRAVIVOConverter.changeCarType(carName.ToString());
            }
            // The LoadingType, PayType and driver vehicle rules repeat verbatim in all five
            // overloads, so a change to any of them has to be made in each one.
            if (loadingType != null && loadingType.Equals(1))
            {
                this.orderData.LoadingType = LoadingTypes.혼적;
            }
            else
            {
                this.orderData.LoadingType = LoadingTypes.독차;
            }
            if (payType != null && payType.Equals("인수증"))
            {
                this.orderData.PayType = PayTypes.인수증;
            }
            else if (payType != null && payType.Equals("선착불"))
            {
                this.orderData.PayType = PayTypes.선착불;
            }
            else
            {
                this.orderData.PayType = PayTypes.협의;
            }
            if (driverCarName != null)
            {
                this.orderData.DriverCarType = DRAVIVOConverter.changeDriverCarType(driverCarName.ToString());
            }
            else
            {
                this.orderData.DriverCarType = CarTypes.None;
            }
            if (driverTonName != null)
            {
                this.orderData.DriverCarTon = DRAVIVOConverter.changeDriverTonTypeOld(driverTonName.ToString());
            }
            else
            {
                this.orderData.DriverCarTon = TonTypes.None;
            }
            if (goods != null)
            {
                this.orderData.Goods = goods.ToString();
            }
            if (goodWeight != null)
            {
                this.orderData.GoodWeight = goodWeight.ToString();
            }
            if (goodLen != null)
            {
                this.orderData.GoodLen = goodLen.ToString();
            }
            if (fee != null)
            {
                this.orderData.Fee = int.Parse(fee.ToString());
            }
            if (commission != null)
            {
                this.orderData.Commission = int.Parse(commission.ToString());
            }
            if (payTime != null)
            {
                this.orderData.PayTime = payTime.ToString();
            }
            if (carnumber != null)
            {
                this.orderData.CarNumber = carnumber.ToString();
            }
            if (driverName != null)
            {
                this.orderData.DriverName = driverName.ToString();
            }
            if (driverTel != null)
            {
                this.orderData.DriverTel = driverTel.ToString();
            }
            if (driverCompanyName != null)
            {
                this.orderData.DriverCompanyName = driverCompanyName.ToString();
            }
            if (driverCompanyNumber != null)
            {
                this.orderData.DriverCompanyNumber = driverCompanyNumber.ToString();
            }
            if (centerName != null)
            {
                this.orderData.CenterName = centerName.ToString();
            }
            if (centerTel != null)
            {
                this.orderData.CenterTel = centerTel.ToString();
            }
            if (isAppView != null)
            {
                this.orderData.IsAppView = int.Parse(isAppView.ToString());
            }
            if (connectPhoneView != null)
            {
                this.orderData.ConnectPhoneView = int.Parse(connectPhoneView.ToString());
            }
            // Etc01 and Etc02 are assigned without a null check, so passing null clears them,
            // unlike the object fields above. This also replaces any Etc01 that the first
            // overload's convertTypeOld false path wrote earlier. If a parse above throws, neither
            // field is written.
            this.orderData.Etc01 = etc1;
            this.orderData.Etc02 = etc2;
        }

        /// <summary>
        /// 예약배차 관련 함수
        /// </summary>
        public void DataSet(Object membernum, Object actionMemberNum, Object cargoID, Object custTel, Object custCompanyNumber, Object custCompanyAddress, Object custCompanyFax, Object custCompanyEmail, Object custCompanyBizKind, Object custCompanyBizType, Object round, Object upLoadDate, Object upLoadTime, Object upLoadName, Object dnLoadDate, Object dnLoadTime, Object dnLoadName, Object loadingMode, Object unloadingMode, Object tonName, Object carName, Object loadingType, Object goods, Object goodWeight, Object goodLen, Object fee, Object commission, Object payType, Object payTime, Object carnumber, Object driverName, Object driverTel, Object driverCarName, Object driverTonName, Object driverTonLen, Object driverCompanyName, Object driverCompanyNumber, Object centerName, Object centerTel, Object isAppView, Object connectPhoneView, Object custName, Object reservationTime)
        {
            // Same field copy as the 42-argument overload, plus reservationTime. A 43-argument
            // call whose last argument is typed bool binds to the convertTypeOld overload instead,
            // since bool matches that parameter exactly. Any other last argument, null included,
            // binds here.
            this.orderData.UpdateNumber = 0;
            if (membernum != null)
            {
                this.orderData.MemberNum = int.Parse(membernum.ToString());
            }
            if (actionMemberNum != null)
            {
                this.orderData.ActionMemberNum = int.Parse(actionMemberNum.ToString());
            }
            if (cargoID != null)
            {
                this.orderData.CargoID = cargoID.ToString();
            }
            if (custName != null)
            {
                this.orderData.CustName = custName.ToString();
            }
            if (custTel != null)
            {
                this.orderData.CustTel = custTel.ToString();
            }
            if (custCompanyNumber != null)
            {
                this.orderData.CustCompanyNumber = custCompanyNumber.ToString();
            }
            if (custCompanyAddress != null)
            {
                this.orderData.CustCompanyAddress = custCompanyAddress.ToString();
            }
            if (custCompanyFax != null)
            {
                this.orderData.CustCompanyFax = custCompanyFax.ToString();
            }
            if (custCompanyEmail != null)
            {
                this.orderData.CustCompanyEmail = custCompanyEmail.ToString();
            }
            if (custCompanyBizKind != null)
            {
                this.orderData.CustCompanyBizKind = custCompanyBizKind.ToString();
            }
            if (custCompanyBizType != null)
            {
                this.orderData.CustCompanyBizType = custCompanyBizType.ToString();
            }
            if (round != null)
            {
                this.orderData.Round = int.Parse(round.ToString());
            }
            if (upLoadDate != null)
            {
                this.orderData.UpLoadDate = upLoadDate.ToString();
            }
            if (upLoadTime != null)
            {
                this.orderData.UpLoadTime = upLoadTime.ToString();
            }
            if (upLoadName != null)
            {
                this.orderData.UpLoadName = upLoadName.ToString();
            }
            if (dnLoadDate != null)
            {
                this.orderData.DnLoadDate = dnLoadDate.ToString();
            }
            if (dnLoadTime != null)
            {
                this.orderData.DnLoadTime = dnLoadTime.ToString();
            }
            if (dnLoadName != null)
            {
                this.orderData.DnLoadName = dnLoadName.ToString();
            }
            if (loadingMode != null)
            {
                this.orderData.LoadingMode = loadingMode.ToString();
            }
            if (unloadingMode != null)
            {
                this.orderData.UnloadingMode = unloadingMode.ToString();
            }
            if (tonName != null)
            {
                this.orderData.CarTon = DRAVIVOConverter.changeTonType(tonName.ToString());
            }
            if (carName != null)
            {
                this.orderData.CarType = DRAVIVOConverter.changeCarType(carName.ToString());
            }
            if (loadingType != null && loadingType.Equals(1))
            {
                this.orderData.LoadingType = LoadingTypes.혼적;
            }
            else
            {
                this.orderData.LoadingType = LoadingTypes.독차;
            }
            if (payType != null && payType.Equals("인수증"))
            {
                this.orderData.PayType = PayTypes.인수증;
            }
            else if (payType != null && payType.Equals("선착불"))
            {
                this.orderData.PayType = PayTypes.선착불;
            }
            else
            {
                this.orderData.PayType = PayTypes.협의;
            }
            if (driverCarName != null)
            {
                this.orderData.DriverCarType = DRAVIVOConverter.changeDriverCarType(driverCarName.ToString());
            }
            else
            {
                this.orderData.DriverCarType = CarTypes.None;
            }
            if (driverTonName != null)
            {
                this.orderData.DriverCarTon = DRAVIVOConverter.changeDriverTonTypeOld(driverTonName.ToString());
            }
            else
            {
                this.orderData.DriverCarTon = TonTypes.None;
            }
            if (goods != null)
            {
                this.orderData.Goods = goods.ToString();
            }
            if (goodWeight != null)
            {
                this.orderData.GoodWeight = goodWeight.ToString();
            }
            if (goodLen != null)
            {
                this.orderData.GoodLen = goodLen.ToString();
            }
            if (fee != null)
            {
                this.orderData.Fee = int.Parse(fee.ToString());
            }
            if (commission != null)
            {
                this.orderData.Commission = int.Parse(commission.ToString());
            }
            if (payTime != null)
            {
                this.orderData.PayTime = payTime.ToString();
            }
            if (carnumber != null)
            {
                this.orderData.CarNumber = carnumber.ToString();
            }
            if (driverName != null)
            {
                this.orderData.DriverName = driverName.ToString();
            }
            if (driverTel != null)
            {
                this.orderData.DriverTel = driverTel.ToString();
            }
            if (driverCompanyName != null)
            {
                this.orderData.DriverCompanyName = driverCompanyName.ToString();
            }
            if (driverCompanyNumber != null)
            {
                this.orderData.DriverCompanyNumber = driverCompanyNumber.ToString();
            }
            if (centerName != null)
            {
                this.orderData.CenterName = centerName.ToString();
            }
            if (centerTel != null)
            {
                this.orderData.CenterTel = centerTel.ToString();
            }
            if (isAppView != null)
            {
                this.orderData.IsAppView = int.Parse(isAppView.ToString());
            }
            if (connectPhoneView != null)
            {
                this.orderData.ConnectPhoneView = int.Parse(connectPhoneView.ToString());
            }
            // ReservationTime is set only when the argument is a boxed DateTime. A date given as
            // text, a DateTimeOffset or null leaves the earlier ReservationTime in place and
            // raises no exception.
            if (reservationTime != null && reservationTime is DateTime)
            {
                // The is test above makes this unboxing cast succeed. A DateTime? holding a value
                // boxes to a plain DateTime and so passes too.
                this.orderData.ReservationTime = (DateTime)reservationTime;
            }
        }

       /// <summary>
       /// old dataSet 함수
       /// </summary>
        public void DataSet(Object membernum, Object actionMemberNum, Object cargoID, Object custTel, Object custCompanyNumber, Object custCompanyAddress, Object custCompanyFax, Object custCompanyEmail, Object custCompanyBizKind, Object custCompanyBizType, Object round, Object upLoadDate, Object upLoadTime, Object upLoadName, Object dnLoadDate, Object dnLoadTime, Object dnLoadName, Object loadingMode, Object unloadingMode, Object tonName, Object carName, Object loadingType, Object goods, Object goodWeight, Object goodLen, Object fee, Object commission, Object payType, Object payTime, Object carnumber, Object driverName, Object driverTel, Object driverCarName, Object driverTonName, Object driverTonLen, Object driverCompanyName, Object driverCompanyNumber, Object centerName, Object centerTel, Object isAppView, Object connectPhoneView)
        {
            // A call with exactly 41 arguments binds here; this overload takes no custName.
            this.orderData.UpdateNumber = 0;
            if (membernum != null)
            {
                this.orderData.MemberNum = int.Parse(membernum.ToString());
            }
            if (actionMemberNum != null)
            {
                this.orderData.ActionMemberNum = int.Parse(actionMemberNum.ToString());
            }
            if (cargoID != null)
            {
                this.orderData.CargoID = cargoID.ToString();
            }
            // CustName is set to "" unconditionally, so a name written by an earlier DataSet call
            // does not carry into this request, while every other guarded field still can.
            this.orderData.CustName = "";
            if (custTel != null)
            {
                this.orderData.CustTel = custTel.ToString();
            }
            if (custCompanyNumber != null)
            {
                this.orderData.CustCompanyNumber = custCompanyNumber.ToString();
            }
            if (custCompanyAddress != null)
            {
                this.orderData.CustCompanyAddress = custCompanyAddress.ToString();
            }
            if (custCompanyFax != null)
            {
                this.orderData.CustCompanyFax = custCompanyFax.ToString();
            }
            if (custCompanyEmail != null)
            {
                this.orderData.CustCompanyEmail = custCompanyEmail.ToString();
            }
            if (custCompanyBizKind != null)
            {
                this.orderData.CustCompanyBizKind = custCompanyBizKind.ToString();
            }
            if (custCompanyBizType != null)
            {
                this.orderData.CustCompanyBizType = custCompanyBizType.ToString();
            }
            if (round != null)
            {
                this.orderData.Round = int.Parse(round.ToString());
            }
            if (upLoadDate != null)
            {
                this.orderData.UpLoadDate = upLoadDate.ToString();
            }
            if (upLoadTime != null)
            {
                this.orderData.UpLoadTime = upLoadTime.ToString();
            }
            if (upLoadName != null)
            {
                this.orderData.UpLoadName = upLoadName.ToString();
            }
            if (dnLoadDate != null)
            {
                this.orderData.DnLoadDate = dnLoadDate.ToString();
            }
            if (dnLoadTime != null)
            {
                this.orderData.DnLoadTime = dnLoadTime.ToString();
            }
            if (dnLoadName != null)
            {
                this.orderData.DnLoadName = dnLoadName.ToString();
            }
            if (loadingMode != null)
            {
                this.orderData.LoadingMode = loadingMode.ToString();
            }
            if (unloadingMode != null)
            {
                this.orderData.UnloadingMode = unloadingMode.ToString();
            }
            if (tonName != null)
            {
                this.orderData.CarTon = DRAVIVOConverter.changeTonType(tonName.ToString());
            }
            if (carName != null)
            {
                this.orderData.CarType = DRAVIVOConverter.changeCarType(carName.ToString());
            }
            if (loadingType != null && loadingType.Equals(1))
            {
                this.orderData.LoadingType = LoadingTypes.혼적;
            }
            else
            {
                this.orderData.LoadingType = LoadingTypes.독차;
            }
            if (payType != null && payType.Equals("인수증"))
            {
                this.orderData.PayType = PayTypes.인수증;
            }
            else if (payType != null && payType.Equals("선착불"))
            {
                this.orderData.PayType = PayTypes.선착불;
            }
            else
            {
                this.orderData.PayType = PayTypes.협의;
            }
            if (driverCarName != null)
            {
                this.orderData.DriverCarType = DRAVIVOConverter.changeDriverCarType(driverCarName.ToString());
            }
            else
            {
                this.orderData.DriverCarType = CarTypes.None;
            }
            // Driver tonnage goes through changeDriverTonTypeOld here as well. Only the first
            // overload with convertTypeOld false uses the length-aware converter.
            if (driverTonName != null)
            {
                this.orderData.DriverCarTon = DRAVIVOConverter.changeDriverTonTypeOld(driverTonName.ToString());
            }
            else
            {
                this.orderData.DriverCarTon = TonTypes.None;
            }
            if (goods != null)
            {
                this.orderData.Goods = goods.ToString();
            }
            if (goodWeight != null)
            {
                this.orderData.GoodWeight = goodWeight.ToString();
            }
            if (goodLen != null)
            {
                this.orderData.GoodLen = goodLen.ToString();
            }
            if (fee != null)
            {
                this.orderData.Fee = int.Parse(fee.ToString());
            }
            if (commission != null)
            {
                this.orderData.Commission = int.Parse(commission.ToString());
            }
            if (payTime != null)
            {
                this.orderData.PayTime = payTime.ToString();
            }
            if (carnumber != null)
            {
                this.orderData.CarNumber = carnumber.ToString();
            }
            if (driverName != null)
            {
                this.orderData.DriverName = driverName.ToString();
            }
            if (driverTel != null)
            {
                this.orderData.DriverTel = driverTel.ToString();
            }
            if (driverCompanyName != null)
            {
                this.orderData.DriverCompanyName = driverCompanyName.ToString();
            }
            if (driverCompanyNumber != null)
            {
                this.orderData.DriverCompanyNumber = driverCompanyNumber.ToString();
            }
            if (centerName != null)
            {
                this.orderData.CenterName = centerName.ToString();
            }
            if (centerTel != null)
            {
                this.orderData.CenterTel = centerTel.ToString();
            }
            if (isAppView != null)
            {
                this.orderData.IsAppView = int.Parse(isAppView.ToString());
            }
            if (connectPhoneView != null)
            {
                this.orderData.ConnectPhoneView = int.Parse(connectPhoneView.ToString());
            }
        }
        /// <summary>
        /// 화물 배차 호출 함수
        /// </summary>
        public Boolean ReceiveNew(ref String errorMessage)
        {
            // Sends the request as the last DataSet call left it. Nothing checks that DataSet ran,
            // so without one the request carries only the AccessCode from Init and whatever
            // CargoData starts with.
            try
            {

                // ActionName is the only field a Receive method changes. It stays set after the
                // call until the next Receive method overwrites it, and no DataSet overload resets
                // it.
                this.orderData.ActionName = ActionNames.ReceiveNew;
                // ReceiveCargo is given the shared orderData instance itself, and any exception
                // the call throws is handled by the catch below.
                Object[] return_value = DRAVIVOService.ReceiveCargo(this.orderData);
                // A null reply returns false without assigning errorMessage, so the caller's
                // string keeps whatever it held before the call.
                if (return_value != null)
                {
                    // Equals(true) holds only for a boxed bool true: { true } or { true, "ok" }
                    // count as success, while "true" or an int 1 in the first slot count as
                    // failure. An empty array throws IndexOutOfRangeException here and a null
                    // first element throws NullReferenceException; the catch turns both into
                    // false.
                    if (return_value[0].Equals(true))
                    {
                        // The second element becomes errorMessage even on success, so a true
                        // result can carry a message. With one element, errorMessage is not
                        // assigned; with three or more, none of the elements after the first is
                        // read, the second included.
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return true;
                    }
                    else
                    {
                        // The failure path reads the reply the same way. { false, "reason" }
                        // returns false with "reason" in errorMessage, and { false } returns false
                        // with errorMessage left as the caller set it.
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Every exception derived from Exception is caught, so the caller sees only false
                // and ex.Message, without the exception type or stack trace.
                errorMessage = ex.Message;
                return false;

            }
        }

        /// <summary>
        /// Sends the same request as ReceiveNew with only ActionName changed. Every DataSet
        /// overload resets UpdateNumber to 0 and nothing else here sets it, so after any DataSet
        /// call a modify request carries 0 there.
        /// </summary>
        public Boolean ReceiveModify(ref String errorMessage)
        {
            try
            {
                this.orderData.ActionName = ActionNames.ReceiveModify;
                // The reply is an object array read by position: slot 0 holds the outcome and slot
                // 1 an optional message.
                Object[] return_value = DRAVIVOService.ReceiveCargo(this.orderData);
                if (return_value != null)
                {
                    if (return_value[0].Equals(true))
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return true;
                    }
                    else
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }

        public Boolean ReceiveCancel(ref String errorMessage)
        {
            try
            {
                // A cancel sends the whole request, not just CargoID; every field left from
                // earlier DataSet calls goes with it.
                this.orderData.ActionName = ActionNames.ReceiveCancel;
                Object[] return_value = DRAVIVOService.ReceiveCargo(this.orderData);
                if (return_value != null)
                {
                    if (return_value[0].Equals(true))
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return true;
                    }
                    else
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return false;
                    }
                }
                else
                {
                    // A null reply gives false with no message, the same result as a one-element
                    // failure reply, so the caller cannot tell the two apart from the return
                    // values.
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;

            }
        }

        public Boolean ReceiveReOpen(ref String errorMessage)
        {
            try
            {
                // No DataSet call is needed between Receive calls. ReceiveNew followed by
                // ReceiveReOpen sends the same field values twice with only ActionName changed.
                this.orderData.ActionName = ActionNames.ReceiveReOpen;
                Object[] return_value = DRAVIVOService.ReceiveCargo(this.orderData);
                if (return_value != null)
                {
                    if (return_value[0].Equals(true))
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return true;
                    }
                    else
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }

        public Boolean ReceiveReAllocate(ref String errorMessage)
        {
            try
            {
                // Re-allocation sends the driver fields from the last DataSet call exactly as they
                // stand, including any kept from an earlier call when the latest one passed null.
                this.orderData.ActionName = ActionNames.ReceiveReAllocate;
                Object[] return_value = DRAVIVOService.ReceiveCargo(this.orderData);
                if (return_value != null)
                {
                    if (return_value[0].Equals(true))
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return true;
                    }
                    else
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }

        public Boolean ReceiveAllocateCancel(ref String errorMessage)
        {
            try
            {
                // The action sent here is ActionNames.ReceiveCancelRequest; the reply is read the
                // same way as in the other Receive methods.
                this.orderData.ActionName = ActionNames.ReceiveCancelRequest;
                Object[] return_value = DRAVIVOService.ReceiveCargo(this.orderData);
                if (return_value != null)
                {
                    if (return_value[0].Equals(true))
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return true;
                    }
                    else
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }

        public Boolean ReceiveComplateModify(ref String errorMessage)
        {
            try
            {
                // The reply handling below is repeated in all eleven Receive methods, so a change
                // to how errorMessage or the result is derived must be made in each one.
                this.orderData.ActionName = ActionNames.ReceiveComplateModify;
                Object[] return_value = DRAVIVOService.ReceiveCargo(this.orderData);
                if (return_value != null)
                {
                    if (return_value[0].Equals(true))
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return true;
                    }
                    else
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }

        public Boolean ReceiveAllocate(ref String errorMessage)
        {
            try
            {
                // The driver vehicle type and tonnage sent here came through DRAVIVOConverter in
                // DataSet, or are None when the driver names were null. This method adds no
                // conversion of its own.
                this.orderData.ActionName = ActionNames.ReceiveAllocate;
                Object[] return_value = DRAVIVOService.ReceiveCargo(this.orderData);
                if (return_value != null)
                {
                    if (return_value[0].Equals(true))
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return true;
                    }
                    else
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 예약 배차 신규등록
        /// </summary>
        public Boolean ReceiveReservationNew(ref String errorMessage)
        {
            try
            {

                // ReservationTime is written only by the reservationTime overload. After any other
                // overload it still holds the value from an earlier reservation call or
                // CargoData's starting value, and this method sends it either way.
                this.orderData.ActionName = ActionNames.ReceiveReservationNew;
                Object[] return_value = DRAVIVOService.ReceiveCargo(this.orderData);
                if (return_value != null)
                {
                    if (return_value[0].Equals(true))
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return true;
                    }
                    else
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;

            }

        }
        
        /// <summary>
        /// 예약배차 화물 수정
        /// </summary>
        public Boolean ReceiveReservationModify(ref String errorMessage)
        {
            try
            {
                // If the last DataSet call got a non-DateTime reservationTime, the earlier
                // ReservationTime stays. A modify can therefore resend the old time alongside new
                // values for the other fields.
                this.orderData.ActionName = ActionNames.ReceiveReservationModify;
                Object[] return_value = DRAVIVOService.ReceiveCargo(this.orderData);
                if (return_value != null)
                {
                    if (return_value[0].Equals(true))
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return true;
                    }
                    else
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 예약배차 화물 취소
        /// </summary>
        public Boolean ReceiveReservationCancel(ref String errorMessage)
        {
            try
            {
                // Null and one-element replies leave errorMessage unassigned. A caller that wants
                // to tell this call's message apart from an older one should clear the string
                // before calling.
                this.orderData.ActionName = ActionNames.ReceiveReservationCancel;
                Object[] return_value = DRAVIVOService.ReceiveCargo(this.orderData);
                if (return_value != null)
                {
                    if (return_value[0].Equals(true))
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return true;
                    }
                    else
                    {
                        if (return_value.Length == 2)
                        {
                            errorMessage = return_value[1].ToString();
                        }
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;

            }

        }
    }
}

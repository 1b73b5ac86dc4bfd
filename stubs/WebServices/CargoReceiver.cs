// Stand-in for the company's cargo receiver web service (CargoReceiver), whose generated client is
// missing and whose server can't be had. ReceiveCargo applies the request's ActionName to the Order
// rows of StubDatabase's data file and answers { true, OrderIndex } or { false, message }. The
// partner AccessCode is not checked.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using CyraTro.Stubs;

namespace CyraTro.DRAVIVOSimple
{
    public class CargoReceiver
    {
        /// <summary>
        /// Url is read from settings but never used, because ReceiveCargo answers from the local
        /// data file; a generated web service client would send each call to the address in Url.
        /// </summary>
        public string Url { get; set; }

        public CargoReceiver()
        {
            this.Url = CyraTro.Properties.Settings.Default.CyraTro_DRAVIVOSimple_CargoReceiver;
        }

        public object[] ReceiveCargo(CargoData cargo)
        {
            return StubDatabase.Locked(() => Receive(StubDatabase.Table("Order"), cargo));
        }

        static object[] Receive(DataTable orders, CargoData cargo)
        {
            DataRow order;
            switch (cargo.ActionName)
            {
                case ActionNames.ReceiveNew:
                case ActionNames.ReceiveReservationNew:
                    order = StubDatabase.NewRow(orders, new Dictionary<string, object> { { "Condition", 1 }, { "UpdateNumber", 0 } });
                    Fill(order, cargo);
                    return Done(order);
            }

            order = orders.AsEnumerable().FirstOrDefault(r => r["OrderIndex"].ToString() == cargo.CargoID);
            if (order == null)
            {
                return new object[] { false, "등록되지 않은 화물입니다" };
            }
            int condition = (int)order["Condition"];
            switch (cargo.ActionName)
            {
                case ActionNames.ReceiveModify:
                case ActionNames.ReceiveReservationModify:
                    if (condition != 1) return Refuse(condition);
                    Fill(order, cargo);
                    order["UpdateNumber"] = (int)order["UpdateNumber"] + 1;
                    order["UpdateDate"] = DateTime.Now;
                    return Done(order);
                case ActionNames.ReceiveComplateModify:
                    if (condition != 2) return Refuse(condition);
                    Fill(order, cargo);
                    order["UpdateDate"] = DateTime.Now;
                    return Done(order);
                case ActionNames.ReceiveCancel:
                case ActionNames.ReceiveReservationCancel:
                    if (condition != 1) return Refuse(condition);
                    order["Condition"] = 3;
                    order["CancelDate"] = DateTime.Now;
                    return Done(order);
                case ActionNames.ReceiveAllocate:
                    if (condition != 1) return Refuse(condition);
                    order["Condition"] = 2;
                    Driver(order, cargo);
                    return Done(order);
                case ActionNames.ReceiveReAllocate:
                    if (condition != 2) return Refuse(condition);
                    Driver(order, cargo);
                    return Done(order);
                case ActionNames.ReceiveCancelRequest:
                    if (condition != 2) return Refuse(condition);
                    order["Condition"] = 4;
                    order["CancelRequestDate"] = DateTime.Now;
                    return Done(order);
                case ActionNames.ReceiveReOpen:
                    if (condition == 1) return Refuse(condition);
                    order["Condition"] = 1;
                    foreach (string column in new[] { "CarNumber", "DriverName", "DriverPhone", "DriverCar" }) order[column] = "";
                    foreach (string column in new[] { "AllocateDate", "CancelDate", "CancelRequestDate" }) order[column] = DBNull.Value;
                    return Done(order);
            }
            return new object[] { false, "처리할 수 없는 요청입니다" };
        }

        static object[] Refuse(int condition)
        {
            string[] state = { "", "접수", "배차", "취소", "배차 취소 요청" };
            return new object[] { false, state[condition] + " 상태의 화물은 처리할 수 없습니다" };
        }

        static object[] Done(DataRow order)
        {
            StubDatabase.Save();
            return new object[] { true, order["OrderIndex"].ToString() };
        }

        /// <summary>The order's own fields, as the shipper's screen shows them back.</summary>
        static void Fill(DataRow order, CargoData cargo)
        {
            order["MemberNum"] = cargo.MemberNum;
            order["LoadingDate"] = DateTime.Parse(cargo.UpLoadDate, CultureInfo.InvariantCulture);
            order["LoadingTime"] = cargo.UpLoadTime;
            order["LoadingArea"] = cargo.UpLoadName;
            order["UnloadingDate"] = DateTime.Parse(cargo.DnLoadDate, CultureInfo.InvariantCulture);
            order["UnLoadingTime"] = cargo.DnLoadTime;
            order["UnloadingArea"] = cargo.DnLoadName;
            order["LoadingType"] = cargo.LoadingMode;
            order["UnloadingType"] = cargo.UnloadingMode;
            order["Ton"] = TonName(cargo.CarTon);
            order["Car"] = CarName(cargo.CarType);
            order["Mix"] = cargo.LoadingType == LoadingTypes.혼적 ? 1 : 0;
            order["Memo"] = (cargo.Goods ?? "").Trim();
            order["Weight"] = cargo.GoodWeight;
            order["AllFare"] = cargo.Fee;
            order["Fee"] = cargo.Commission;
            order["PayType"] = cargo.PayType.ToString();
            order["PayTime"] = cargo.PayTime;
            order["ConnectPhone"] = cargo.CustTel;
            order["CompanyName"] = cargo.CenterName;
            order["HostTel"] = cargo.CenterTel;
            order["IsAppView"] = cargo.IsAppView;
            order["ConnectPhoneView"] = cargo.ConnectPhoneView;
            if (cargo.ActionName == ActionNames.ReceiveReservationNew || cargo.ActionName == ActionNames.ReceiveReservationModify)
                order["ReservationTime"] = cargo.ReservationTime;
        }

        static void Driver(DataRow order, CargoData cargo)
        {
            order["CarNumber"] = cargo.CarNumber;
            order["DriverName"] = cargo.DriverName;
            order["DriverPhone"] = cargo.DriverTel;
            order["DriverCar"] = (TonName(cargo.DriverCarTon) + " " + CarName(cargo.DriverCarType)).Trim();
            order["AllocateDate"] = DateTime.Now;
        }

        /// <summary>TonTypes as the screen writes it (TON_5PC is 5T플러스축).</summary>
        static string TonName(TonTypes ton)
        {
            switch (ton)
            {
                case TonTypes.None: return "";
                case TonTypes.TON_TURERA: return "추레라";
                case TonTypes.TON_RABO: return "라보";
                case TonTypes.TON_DAMAS: return "다마스";
            }
            string name = ton.ToString().Substring(4);
            string suffix = name.EndsWith("PC") ? "플러스축" : name.EndsWith("P") ? "플러스" : name.EndsWith("C") ? "축" : "";
            return name.TrimEnd('P', 'C').Replace("D", ".") + "T" + suffix;
        }

        static string CarName(CarTypes car)
        {
            return car == CarTypes.None ? "" : car == CarTypes.카고윙 ? "카고/윙" : car.ToString();
        }
    }
}

/*
 * Exposes the order, favorite, area and contact procedures as static methods. Each method pushes
 * its arguments as matching name and value entries into two strings and passes them with the
 * procedure name to one shared DBProfileAction. Init hands that instance its URL; the query
 * methods use it afterwards and return PG's DataTable as is. Arguments are typed Object and are
 * neither checked nor converted here, so dates, amounts and numbers arrive in whatever form the
 * caller supplies.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CyraTro;

namespace SyreVel.Lib.DBAction
{
    /// <summary>
    /// 2018-06-19 주문건 정보 관련 객체
    /// </summary>
    class OrderAction
    {
        /// <summary>
        /// Static and private, so every method in this class shares this one instance, separate
        /// from the ones held by MemberAction and CenterAction.
        /// </summary>
        static DBProfileAction proFile = new DBProfileAction();

        /// <summary>
        /// init 초기화
        /// </summary>
        /// <param name="URL"></param>
        public static void Init(System.String URL)
        {
            // Only this class's instance receives the URL; the other action classes need their own
            // Init call.
            proFile.Init(URL);
        }

        /// <summary>
        /// 시도별 시도, 군구, 동 정보 출력
        /// </summary>
        /// <param name="MemberNum">회원 번호</param>
        public static DataTable P_Select_SidoAreaData(Object MemberNum)
        {
            // Only MemberNum is sent; unlike MemberAction's SidoAreaDataCustom2 methods, no Sido,
            // Gugun or Dong value is passed in.
            String columns = String.Empty;
            String values = String.Empty;
            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, MemberNum);

            return proFile.PG("P_Select_SidoAreaData", columns, values);
        }

        /// <summary>
        /// 오더컨디션 대상 조회
        /// </summary>
        /// <param name="OrderIndex">오더 번호</param>
        /// <returns></returns>
        public static DataTable P_Select_OrderCondition_Target(Object OrderIndex)
        {
            // Keyed by OrderIndex rather than MemberNum, like the other single-order lookups
            // further down.
            String columns = String.Empty;
            String values = String.Empty;
            DRAVIVOConverter.PushParam(ref columns, "OrderIndex");
            DRAVIVOConverter.PushParam(ref values, OrderIndex);

            return proFile.PG("P_Select_OrderCondition_Target", columns, values);
        }

        /// <summary>
        /// 오더 즐겨찾기 조회
        /// </summary>
        /// <param name="MemberNum"></param>
        /// <returns></returns>
        public static DataTable P_Select_OrderFavorites(Object MemberNum)
        {
            String columns = String.Empty;
            String values = String.Empty;
            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, MemberNum);

            return proFile.PG("P_Select_OrderFavorites", columns, values);
        }

        /// <summary>
        /// 오더즐겨찾기 삭제
        /// </summary>
        /// <param name="CenterNum"></param>
        /// <param name="MemberNum"></param>
        /// <param name="Num"></param>
        /// <returns></returns>
        public static DataTable P_Delete_OrderFavorites(Object CenterNum, Object MemberNum, Object Num)
        {
            // The delete sends CenterNum, MemberNum and Num in that order, while the detail lookup
            // below sends Num alone.
            String columns = String.Empty;
            String values = String.Empty;

            DRAVIVOConverter.PushParam(ref columns, "CenterNum");
            DRAVIVOConverter.PushParam(ref values, CenterNum);

            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, MemberNum);

            DRAVIVOConverter.PushParam(ref columns, "Num");
            DRAVIVOConverter.PushParam(ref values, Num);

            return proFile.PG("P_Delete_OrderFavorites", columns, values);
        }

        /// <summary>
        /// 즐겨찾기 상세 목록
        /// </summary>
        /// <param name="Num"></param>
        /// <returns></returns>
        public static DataTable P_Select_OrderFavorites_Target(Object Num)
        {
            // Takes only Num, the same key the delete method pushes last.
            String columns = String.Empty;
            String values = String.Empty;
            DRAVIVOConverter.PushParam(ref columns, "Num");
            DRAVIVOConverter.PushParam(ref values, Num);

            return proFile.PG("P_Select_OrderFavorites_Target", columns, values);
        }

        /// <summary>
        /// 2018-07-24 추가
        /// 즐겨찾기 화물 목록 입력하기
        /// </summary>
        /// <param name="CenterNum">센터번호</param>
        /// <param name="MemberNum">회원번호</param>
        /// <param name="LoadingDate">상차일</param>
        /// <param name="LoadingArea">상차지역</param>
        /// <param name="UnloadingArea">하차지역</param>
        /// <param name="UnloadingDate">하차일</param>
        /// <param name="LoadingTime">상차시분</param>
        /// <param name="UnLoadingTime">하차시분</param>
        /// <param name="LoadingType">상차방법</param>
        /// <param name="UnloadingType">하차방법</param>
        /// <param name="Ton">톤수</param>
        /// <param name="Car">차량톤수</param>
        /// <param name="Mix">혼적여부</param>
        /// <param name="MixLen">혼적여부값</param>
        /// <param name="AllFare">배차료</param>
        /// <param name="Profit">수수료</param>
        /// <param name="Fee">주선료</param>
        /// <param name="Memo">적요</param>
        /// <param name="PayType">결재방법</param>
        /// <param name="CompanyName">회사명</param>
        /// <returns></returns>
        public static DataTable P_Insert_OrderFavorites(Object CenterNum, Object MemberNum, Object LoadingDate, Object LoadingArea, Object UnloadingArea, Object UnloadingDate, Object LoadingTime,
                Object UnLoadingTime, Object LoadingType, Object UnloadingType, Object Ton, Object Car, Object Mix, Object MixLen, Object AllFare, Object Profit, Object Fee, Object Memo, Object PayType, Object CompanyName)
        {
            // Twenty parameters are pushed one by one, so columns and values each end with twenty
            // entries; the order of the pushes, not the order of the method's arguments, decides
            // which name each value sits next to.
            String columns = String.Empty;
            String values = String.Empty;

            // Center and member numbers go first, followed by the loading and unloading details.
            DRAVIVOConverter.PushParam(ref columns, "CenterNum");
            DRAVIVOConverter.PushParam(ref values, CenterNum);

            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, MemberNum);

            // The pushes run LoadingDate, LoadingArea, UnloadingArea, UnloadingDate, then the two
            // times; this differs from the argument list only in that the times come after both
            // dates, which they also do in the signature.
            DRAVIVOConverter.PushParam(ref columns, "LoadingDate");
            DRAVIVOConverter.PushParam(ref values, LoadingDate);

            DRAVIVOConverter.PushParam(ref columns, "LoadingArea");
            DRAVIVOConverter.PushParam(ref values, LoadingArea);

            DRAVIVOConverter.PushParam(ref columns, "UnloadingArea");
            DRAVIVOConverter.PushParam(ref values, UnloadingArea);

            DRAVIVOConverter.PushParam(ref columns, "UnloadingDate");
            DRAVIVOConverter.PushParam(ref values, UnloadingDate);

            DRAVIVOConverter.PushParam(ref columns, "LoadingTime");
            DRAVIVOConverter.PushParam(ref values, LoadingTime);

            // The pushed name string copies the argument spelling UnLoadingTime; changing the
            // string changes the name PG receives.
            DRAVIVOConverter.PushParam(ref columns, "UnLoadingTime");
            DRAVIVOConverter.PushParam(ref values, UnLoadingTime);

            DRAVIVOConverter.PushParam(ref columns, "LoadingType");
            DRAVIVOConverter.PushParam(ref values, LoadingType);

            DRAVIVOConverter.PushParam(ref columns, "UnloadingType");
            DRAVIVOConverter.PushParam(ref values, UnloadingType);

            DRAVIVOConverter.PushParam(ref columns, "Ton");
            DRAVIVOConverter.PushParam(ref values, Ton);

            DRAVIVOConverter.PushParam(ref columns, "Car");
            DRAVIVOConverter.PushParam(ref values, Car);

            // Mix and MixLen are sent as a pair right after Ton and Car.
            DRAVIVOConverter.PushParam(ref columns, "Mix");
            DRAVIVOConverter.PushParam(ref values, Mix);

            DRAVIVOConverter.PushParam(ref columns, "MixLen");
            DRAVIVOConverter.PushParam(ref values, MixLen);

            // AllFare, Profit and Fee are sent as given; this method does not compute, round or
            // check any relation between the three amounts.
            DRAVIVOConverter.PushParam(ref columns, "AllFare");
            DRAVIVOConverter.PushParam(ref values, AllFare);

            DRAVIVOConverter.PushParam(ref columns, "Profit");
            DRAVIVOConverter.PushParam(ref values, Profit);

            DRAVIVOConverter.PushParam(ref columns, "Fee");
            DRAVIVOConverter.PushParam(ref values, Fee);

            DRAVIVOConverter.PushParam(ref columns, "Memo");
            DRAVIVOConverter.PushParam(ref values, Memo);

            DRAVIVOConverter.PushParam(ref columns, "PayType");
            DRAVIVOConverter.PushParam(ref values, PayType);

            // CompanyName is pushed last, making it the twentieth entry in both strings.
            DRAVIVOConverter.PushParam(ref columns, "CompanyName");
            DRAVIVOConverter.PushParam(ref values, CompanyName);

            return proFile.PG("P_Insert_OrderFavorites", columns, values);
        }

        /// <summary>
        /// 2018-09-12 오더 Target 가져오기
        /// </summary>
        /// <param name="OrderIndex"></param>
        /// <returns></returns>
        public static DataTable P_Select_Order_Target(Object OrderIndex)
        {
            // One OrderIndex parameter, the same key sent by P_Select_OrderCondition_Target,
            // P_Select_AcceptancesTarget and P_Select_OrderSubMemberOrderExtends.
            String columns = String.Empty;
            String values = String.Empty;
            DRAVIVOConverter.PushParam(ref columns, "OrderIndex");
            DRAVIVOConverter.PushParam(ref values, OrderIndex);

            return proFile.PG("P_Select_Order_Target", columns, values);
        }

        /// <summary>
        /// 2018-09-15 화물 정보 전체 가져오기
        /// </summary>
        /// <param name="MemberNum"></param>
        /// <param name="SearchDate"></param>
        /// <param name="SearchDateTo"></param>
        /// <returns></returns>
        public static DataTable P_Select_Order_Shipper_Mini_All(Object MemberNum, Object SearchDate, Object SearchDateTo)
        {
            String columns = String.Empty;
            String values = String.Empty;

            // MemberNum first, then the two ends of the date range.
            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, MemberNum);

            // SearchDate and SearchDateTo are passed as given, so neither their format nor which
            // of the two is earlier is checked here.
            DRAVIVOConverter.PushParam(ref columns, "SearchDate");
            DRAVIVOConverter.PushParam(ref values, SearchDate);

            DRAVIVOConverter.PushParam(ref columns, "SearchDateTo");
            DRAVIVOConverter.PushParam(ref values, SearchDateTo);

            return proFile.PG("P_Select_Order_Shipper_Mini_All", columns, values);
        }

        /// <summary>
        /// 2018-09-30 화물정보 미배차 건 조회
        /// </summary>
        /// <param name="MemberNum"></param>
        /// <param name="SearchDate"></param>
        /// <returns></returns>
        public static DataTable P_Select_Order_Mini_State1(Object MemberNum, Object SearchDate)
        {
            // Same MemberNum and SearchDate pair as P_Select_Order_Mini_State2; only the procedure
            // name selects the order state, and neither sends the SearchDateTo end that
            // P_Select_Order_Shipper_Mini_All uses.
            String columns = String.Empty;
            String values = String.Empty;

            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, MemberNum);

            DRAVIVOConverter.PushParam(ref columns, "SearchDate");
            DRAVIVOConverter.PushParam(ref values, SearchDate);

            return proFile.PG("P_Select_Order_Mini_State1", columns, values);
        }

        /// <summary>
        /// 2018-09-30 화물정보 배차중 건 조회
        /// </summary>
        /// <param name="MemberNum"></param>
        /// <param name="SearchDate"></param>
        /// <returns></returns>
        public static DataTable P_Select_Order_Mini_State2(Object MemberNum, Object SearchDate)
        {
            // Mirrors P_Select_Order_Mini_State1; keep the two in step if a parameter is added.
            String columns = String.Empty;
            String values = String.Empty;

            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, MemberNum);

            DRAVIVOConverter.PushParam(ref columns, "SearchDate");
            DRAVIVOConverter.PushParam(ref values, SearchDate);

            return proFile.PG("P_Select_Order_Mini_State2", columns, values);
        }

        /// <summary>
        /// 2018-10-02 관련배차 정보 가져오기
        /// </summary>
        /// <param name="OrderIndex"></param>
        /// <returns></returns>
        public static DataTable P_Select_AcceptancesTarget(Object OrderIndex)
        {
            // Sends only OrderIndex, like P_Select_Order_Target.
            String columns = String.Empty;
            String values = String.Empty;
            DRAVIVOConverter.PushParam(ref columns, "OrderIndex");
            DRAVIVOConverter.PushParam(ref values, OrderIndex);

            return proFile.PG("P_Select_AcceptancesTarget", columns, values);
        }

        /// <summary>
        /// 2018-10-02 연락처수정하기
        /// </summary>
        /// <param name="OrderIndex"></param>
        /// <param name="IPhone"></param>
        /// <param name="LPhone"></param>
        /// <param name="UPhone"></param>
        /// <param name="LArea"></param>
        /// <param name="UArea"></param>
        /// <returns></returns>
        public static DataTable P_Update_OrderSubMemberOrderExtends(Object OrderIndex, Object IPhone, Object LPhone, Object UPhone, Object LArea, Object UArea)
        {
            // OrderIndex is pushed first, then the three phone values and the two area values, six
            // entries in all; every parameter is pushed on each call, so this method cannot send
            // only the fields a caller changed.
            String columns = String.Empty;
            String values = String.Empty;
            DRAVIVOConverter.PushParam(ref columns, "OrderIndex");
            DRAVIVOConverter.PushParam(ref values, OrderIndex);

            DRAVIVOConverter.PushParam(ref columns, "IPhone");
            DRAVIVOConverter.PushParam(ref values, IPhone);

            DRAVIVOConverter.PushParam(ref columns, "LPhone");
            DRAVIVOConverter.PushParam(ref values, LPhone);

            DRAVIVOConverter.PushParam(ref columns, "UPhone");
            DRAVIVOConverter.PushParam(ref values, UPhone);

            // LArea and UArea follow the three phones, keeping the same order as the method's
            // arguments.
            DRAVIVOConverter.PushParam(ref columns, "LArea");
            DRAVIVOConverter.PushParam(ref values, LArea);

            DRAVIVOConverter.PushParam(ref columns, "UArea");
            DRAVIVOConverter.PushParam(ref values, UArea);

            return proFile.PG("P_Update_OrderSubMemberOrderExtends", columns, values);
        }

        /// <summary>
        /// 2018-10-02 연락처 조회하기
        /// </summary>
        /// <param name="OrderIndex"></param>
        /// <returns></returns>
        public static DataTable P_Select_OrderSubMemberOrderExtends(Object OrderIndex)
        {
            // Reads back by OrderIndex only, the same key the update above pushes first.
            String columns = String.Empty;
            String values = String.Empty;
            DRAVIVOConverter.PushParam(ref columns, "OrderIndex");
            DRAVIVOConverter.PushParam(ref values, OrderIndex);

            return proFile.PG("P_Select_OrderSubMemberOrderExtends", columns, values);
        }
    }
}

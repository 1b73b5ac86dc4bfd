/*
 * Wraps the member, phone, area and signal stored procedures as static methods. Each method builds
 * two parallel strings, one of parameter names and one of values, and hands them with the
 * procedure name to a single shared DBProfileAction. Init gives that instance its URL, and every
 * other method reuses the same instance. All methods return PG's DataTable unchanged except the
 * Google key lookup, which calls Utils and returns a String. No method checks its arguments or
 * catches errors, so whatever PushParam, PG or Utils does with bad input reaches the caller
 * directly.
 */
using System;
using System.Data;
using SyreVel.AccessUserData;
using CyraTro;

namespace SyreVel.Lib.DBAction
{
    /// <summary>
    /// 2017-10-25
    /// 미니나비에서 사용하던 DB Action 클래스 복사
    /// </summary>
    /// 2018-06-28
    /// Soap, WebService 프러시져 호출 클래스 추가
    class MemberAction
    {
        /// <summary>
        /// DBProfileAction 객체 변수
        /// </summary>
        static DBProfileAction proFile = new DBProfileAction();

        /// <summary>
        /// init 초기화
        /// </summary>
        /// <param name="URL"></param>
        public static void Init(System.String URL)
        {
            // The instance is static and private to this class, so this URL reaches only
            // MemberAction's calls; OrderAction and CenterAction each hold their own
            // DBProfileAction and take their own Init call.
            proFile.Init(URL);
        }

        /// <summary>
        /// 대상 회원 정보 조회
        /// </summary>
        /// <param name="memberNum">회원번 항목</param>
        /// <returns></returns>
        public static DataTable P_Select_Member_Target(Object memberNum)
        {
            // Both strings start empty and grow by one entry per PushParam call; with a single
            // parameter, columns ends holding only MemberNum and values only the given number.
            String columns = String.Empty;
            String values = String.Empty;
            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            // The argument is typed Object and passed on as given, so a null or non-numeric member
            // number is not caught here.
            DRAVIVOConverter.PushParam(ref values, memberNum);

            // The procedure name is a plain string the compiler cannot check, so a misspelling
            // only shows up when PG is called.
            return proFile.PG("P_Select_Member_Target", columns, values);
        }

        /// <summary>
        /// 대상 PC 운송권한 업데이트
        /// </summary>
        /// <param name="memberNum">회원번호 항목</param>
        /// <param name="accessID">PC 운송권한 ID</param>
        /// <param name="pwd">PC 운송권한 비밀번호</param>
        /// <param name="CAccessID">수정할 PC 운송권한 ID</param>
        /// <param name="CPwd">수정할 PC 운송권한 비밀번호</param>
        /// <returns></returns>
        public static DataTable P_Update_MemberPCAccess(Object memberNum, Object accessID, Object pwd, Object CAccessID, Object CPwd)
        {
            String columns = String.Empty;
            String values = String.Empty;

            // Each name is pushed just before its value, so the two strings stay in step; a new
            // parameter needs both pushes, at the same place in the order.
            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, memberNum);

            DRAVIVOConverter.PushParam(ref columns, "AccessID");
            DRAVIVOConverter.PushParam(ref values, accessID);

            DRAVIVOConverter.PushParam(ref columns, "Pwd");
            DRAVIVOConverter.PushParam(ref values, pwd);

            // CAccessID and CPwd come after the current AccessID and Pwd; swapping any of these
            // pushes would put a value next to the wrong name.
            DRAVIVOConverter.PushParam(ref columns, "CAccessID");
            DRAVIVOConverter.PushParam(ref values, CAccessID);

            DRAVIVOConverter.PushParam(ref columns, "CPwd");
            DRAVIVOConverter.PushParam(ref values, CPwd);

            return proFile.PG("P_Update_MemberPCAccess", columns, values);
        }

        /// <summary>
        /// 핸드폰번호 입력
        /// </summary>
        /// <param name="memberNum">회원번호 항목</param>
        /// <param name="phone">핸드폰번호</param>
        /// <returns></returns>
        public static DataTable P_Insert_MemberPhone(Object memberNum, Object phone)
        {
            String columns = String.Empty;
            String values = String.Empty;
            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, memberNum);

            // MemberNum then Phone, the same two-entry order P_Delete_MemberPhone sends, so the
            // insert and the delete can be changed together.
            DRAVIVOConverter.PushParam(ref columns, "Phone");
            DRAVIVOConverter.PushParam(ref values, phone);

            return proFile.PG("P_Insert_MemberPhone", columns, values);
        }

        /// <summary>
        /// 핸드폰 목록 조회
        /// </summary>
        /// <param name="memberNum">회원번호항목</param>
        /// <returns></returns>
        public static DataTable P_Select_MemberPhone_Target(Object memberNum)
        {
            String columns = String.Empty;
            String values = String.Empty;
            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, memberNum);

            return proFile.PG("P_Select_MemberPhone_Target", columns, values);
        }

        /// <summary>
        /// 회원 WebService 정보 조회
        /// </summary>
        /// <param name="memberNum">회원번호 항목</param>
        /// <returns></returns>
        public static DataTable P_Select_MemberWebService_Target(Object memberNum)
        {
            String columns = String.Empty;
            String values = String.Empty;
            // Same single MemberNum pattern as P_Select_Member_Target and
            // P_Select_MemberOption_Target; only the procedure name differs.
            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, memberNum);

            return proFile.PG("P_Select_MemberWebService_Target", columns, values);
        }

        /// <summary>
        /// 구글 Key 언스크럼블드
        /// </summary>
        /// <param name="number">구글키 번호</param>
        /// <returns></returns>
        public static String U_Get_Google_API_KEY(int number)
        {
            // The strings stay empty because no parameter is pushed for the key lookups; the call
            // goes to Utils instead of PG and yields a String rather than a DataTable.
            String columns = String.Empty;
            String values = String.Empty;

            // Only 1, 2 and 3 are matched explicitly; any other value, for example 0, -1 or 5,
            // falls to the last branch and asks for U_Get_Google_API_KEY4, so an out-of-range
            // number does not fail here.
            if (number == 1)
                return proFile.Utils("U_Get_Google_API_KEY1", columns, values);
            else if (number == 2)
                return proFile.Utils("U_Get_Google_API_KEY2", columns, values);
            else if (number == 3)
                return proFile.Utils("U_Get_Google_API_KEY3", columns, values);
            else
                return proFile.Utils("U_Get_Google_API_KEY4", columns, values);
        }

        /// <summary>
        /// 시도별 SidoAreaDataCustom2 가져옴
        /// </summary>
        /// <param name="MemberNum">회원 번호</param>
        /// <returns></returns>
        public static DataTable P_Select_SidoAreaDataCustom2(Object MemberNum)
        {
            String columns = String.Empty;
            String values = String.Empty;
            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, MemberNum);

            return proFile.PG("P_Select_SidoAreaDataCustom2", columns, values);
        }

        /// <summary>
        /// 시도별 SidoAreaDataCustom2 입력(삭제되어 있을경우 IsDelete를 0으로 바꿈)
        /// </summary>
        /// <param name="Sido">시도</param>
        /// <param name="Gugun">구군</param>
        /// <param name="Dong">동</param>
        /// <param name="MemberNum">회원번호</param>
        /// <returns></returns>
        public static DataTable P_Insert_SidoAreaDataCustom2(Object Sido, Object Gugun, Object Dong, Object MemberNum)
        {
            String columns = String.Empty;
            String values = String.Empty;

            // Sido, Gugun and Dong are pushed in that order before MemberNum, the same four-entry
            // order the delete method uses.
            DRAVIVOConverter.PushParam(ref columns, "Sido");
            DRAVIVOConverter.PushParam(ref values, Sido);

            DRAVIVOConverter.PushParam(ref columns, "Gugun");
            DRAVIVOConverter.PushParam(ref values, Gugun);

            DRAVIVOConverter.PushParam(ref columns, "Dong");
            DRAVIVOConverter.PushParam(ref values, Dong);

            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, MemberNum);

            return proFile.PG("P_Insert_SidoAreaDataCustom2", columns, values);
        }

        /// <summary>
        /// Sido, Gugun, Dong 목록 조회
        /// </summary>
        public static DataTable P_Select_NLDAREA2016()
        {
            // Nothing is pushed, so PG receives two empty strings and the call carries no member
            // or center number.
            String columns = String.Empty;
            String values = String.Empty;

            return proFile.PG("P_Select_NLDAREA2016", columns, values);
        }

        /// <summary>
        /// 시도별 SidoAreaDataCustom2 삭제
        /// </summary>
        /// <param name="Sido">시도</param>
        /// <param name="Gugun">구군</param>
        /// <param name="Dong">동</param>
        /// <param name="MemberNum">회원번호</param>
        /// <returns></returns>
        public static DataTable P_Delete_SidoAreaDataCustom2(Object Sido, Object Gugun, Object Dong, Object MemberNum)
        {
            String columns = String.Empty;
            String values = String.Empty;

            // Identical parameter order to P_Insert_SidoAreaDataCustom2; only the procedure name
            // decides whether the row is added or removed.
            DRAVIVOConverter.PushParam(ref columns, "Sido");
            DRAVIVOConverter.PushParam(ref values, Sido);

            DRAVIVOConverter.PushParam(ref columns, "Gugun");
            DRAVIVOConverter.PushParam(ref values, Gugun);

            DRAVIVOConverter.PushParam(ref columns, "Dong");
            DRAVIVOConverter.PushParam(ref values, Dong);

            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, MemberNum);

            return proFile.PG("P_Delete_SidoAreaDataCustom2", columns, values);
        }

        /// <summary>
        /// MemberOption 정보 조회
        /// </summary>
        /// <param name="memberNum">회원번호항목</param>
        /// <returns></returns>
        public static DataTable P_Select_MemberOption_Target(Object memberNum)
        {
            String columns = String.Empty;
            String values = String.Empty;
            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, memberNum);

            return proFile.PG("P_Select_MemberOption_Target", columns, values);
        }

        /// <summary>
        /// 핸드폰번호 삭제
        /// </summary>
        /// <param name="memberNum">회원번호</param>
        /// <param name="phone">핸트폰번호</param>
        /// <returns></returns>
        public static DataTable P_Delete_MemberPhone(Object memberNum, Object phone)
        {
            String columns = String.Empty;
            String values = String.Empty;
            // MemberNum then Phone, matching P_Insert_MemberPhone.
            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, memberNum);

            DRAVIVOConverter.PushParam(ref columns, "Phone");
            DRAVIVOConverter.PushParam(ref values, phone);

            return proFile.PG("P_Delete_MemberPhone", columns, values);
        }

        /// <summary>
        /// ChangeSignal 정보 조회
        /// </summary>
        /// <param name="MemberNum"></param>
        /// <param name="MyGuid"></param>
        /// <returns></returns>
        public static DataTable P_Select_ChangeSignal(Object MemberNum, Object MyGuid)
        {
            String columns = String.Empty;
            String values = String.Empty;

            // The MyGuid value is passed as given; AccessUserDataClass exposes a Guid string
            // created once per process under the same name.
            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, MemberNum);

            DRAVIVOConverter.PushParam(ref columns, "MyGuid");
            DRAVIVOConverter.PushParam(ref values, MyGuid);

            return proFile.PG("P_Select_ChangeSignal", columns, values);
        }

        /// <summary>
        /// ChangeSignal 정보 입력
        /// </summary>
        /// <param name="MemberNum"></param>
        /// <param name="MyGuid"></param>
        /// <returns></returns>
        public static DataTable P_Insert_ChangeSignal(Object MemberNum, Object MyGuid)
        {
            // Sends exactly the same two parameters as P_Select_ChangeSignal; only the procedure
            // name differs.
            String columns = String.Empty;
            String values = String.Empty;

            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, MemberNum);

            DRAVIVOConverter.PushParam(ref columns, "MyGuid");
            DRAVIVOConverter.PushParam(ref values, MyGuid);

            return proFile.PG("P_Insert_ChangeSignal", columns, values);
        }

        /// <summary>
        /// ChangeAcceptanceSignal 정보 조회
        /// </summary>
        /// <param name="MemberNum"></param>
        /// <param name="MyGuid"></param>
        /// <returns></returns>
        public static DataTable P_Select_ChangeAcceptanceSignal(Object MemberNum, Object MyGuid)
        {
            String columns = String.Empty;
            String values = String.Empty;

            // Same MemberNum and MyGuid pair as the ChangeSignal methods, sent to the
            // acceptance-signal procedure instead.
            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, MemberNum);

            DRAVIVOConverter.PushParam(ref columns, "MyGuid");
            DRAVIVOConverter.PushParam(ref values, MyGuid);

            return proFile.PG("P_Select_ChangeAcceptanceSignal", columns, values);
        }

        /// <summary>
        /// ChangeAcceptanceSignal 정보 입력
        /// </summary>
        /// <param name="MemberNum"></param>
        /// <param name="MyGuid"></param>
        /// <returns></returns>
        public static DataTable P_Insert_ChangeAcceptanceSignal(Object MemberNum, Object MyGuid)
        {
            String columns = String.Empty;
            String values = String.Empty;

            // Mirrors P_Select_ChangeAcceptanceSignal; keep the two in step if a parameter is
            // added.
            DRAVIVOConverter.PushParam(ref columns, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, MemberNum);

            DRAVIVOConverter.PushParam(ref columns, "MyGuid");
            DRAVIVOConverter.PushParam(ref values, MyGuid);

            return proFile.PG("P_Insert_ChangeAcceptanceSignal", columns, values);
        }
    }
}

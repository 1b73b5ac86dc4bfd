using System;
using System.Data;
using DorriTec;
using CyraTro;

namespace SyreVel.Lib.DBAction
{
    /// <summary>
    /// 2018-06-29 추가
    /// </summary>
    class CenterAction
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
            // Each action class holds its own static proFile, so every one of them must be
            // initialised with the service address before its first call.
            proFile.Init(URL);
        }

        /// <summary>
        /// WebService Ip를 가져오는 프러시져
        /// </summary>
        /// <param name="CenterNum">센터번호</param>
        public static DataTable P_Select_StorageURL(Object CenterNum)
        {
            String columns = String.Empty;
            String values = String.Empty;
            DRAVIVOConverter.PushParam(ref columns, "CenterNum");
            DRAVIVOConverter.PushParam(ref values, CenterNum);

            // Columns and values are built up in step, so the n-th pushed name pairs with the n-th
            // pushed value.
            return proFile.PG("P_Select_StorageURL", columns, values);
        }

        /// <summary>
        /// NaverMap Key 가져오는 프러시져 호출
        /// </summary>
        /// <param name="CenterNum">센터번호</param>
        public static DataTable P_Select_NaverMapKey(Object CenterNum)
        {
            String columns = String.Empty;
            String values = String.Empty;
            DRAVIVOConverter.PushParam(ref columns, "CenterNum");
            DRAVIVOConverter.PushParam(ref values, CenterNum);

            // The map key comes from the server per center number rather than being kept in the
            // client.
            return proFile.PG("P_Select_NaverMapKey", columns, values);
        }
    }
}

using System;
using SyreVel.AccessUserData;
using CyraTro;

namespace SyreVel.Lib.DBAction
{
    /// <summary>
    /// 2018-06-30 추가
    /// 외부 api를 사용해서 값을 가져오는 객체
    /// </summary>
    class OutApiAction
    {
        /// <summary>
        /// A single shared instance carries every geocode and route request.
        /// </summary>
        static DBOutApiAction OutApi = new DBOutApiAction();

        /// <summary>
        /// 2018-06-30 추가
        /// GeoCode 응답
        /// </summary>
        /// <param name="area">지역명</param>
        /// <returns></returns>
        public static Object[] GetGEO(string area)
        {
            // The result is an untyped object array; callers must know its layout.
            return OutApi.GetGEO(area);
        }

        /// <summary>
        /// 2018-07-06 추가
        /// Direction 
        /// </summary>
        /// <param name="fromNum"></param>
        /// <param name="toNum"></param>
        /// <param name="fromLat"></param>
        /// <param name="fromLng"></param>
        /// <param name="toLat"></param>
        /// <param name="toLng"></param>
        /// <param name="option"></param>
        /// <param name="carType"></param>
        /// <returns></returns>
        public static Object[] GetDirect(long fromNum, long toNum, string fromLat, string fromLng, string toLat, string toLng, string option, string carType)
        {
            // Coordinates are passed as strings, not numbers.
            return OutApi.GetDirect(fromNum, toNum, fromLat, fromLng, toLat, toLng, option, carType);
        }
    }
}

using System;
using CyraTro.DRAVIVOOutApis;

namespace CyraTro
{
    /// <summary>
    /// 외부 api (지오코딩, 경로) 웹서비스 호출
    /// </summary>
    public class DBOutApiAction
    {
        private DRAVIVOOutApisService DRAVIVOService;

        public DBOutApiAction()
        {
            this.DRAVIVOService = new DRAVIVOOutApisService();
        }

        /// <summary>
        /// 지역명의 좌표 : { Num, 위도, 경도 }, 찾지 못하면 null
        /// </summary>
        public Object[] GetGEO(string area)
        {
            try
            {
                return DRAVIVOService.GetGeo(area);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 두 지점 사이의 경로 응답
        /// </summary>
        public Object[] GetDirect(long fromNum, long toNum, string fromLat, string fromLng, string toLat, string toLng, string option, string carType)
        {
            try
            {
                return DRAVIVOService.GetDirect(fromNum, toNum, fromLat, fromLng, toLat, toLng, option, carType);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}

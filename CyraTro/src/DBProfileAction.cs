using System;
using System.Data;
using CyraTro.DRAVIVOProfileSCS;

namespace CyraTro
{
    /// <summary>
    /// 로그인 후 프로필 웹서비스 호출 (로그인이 돌려준 주소와 키 사용)
    /// </summary>
    public class DBProfileAction
    {
        private readonly String URLNAME = "CyraTro_DRAVIVOProfileSCS_DRAVIVOProfileSCSService";

        private DRAVIVOProfileSCSService DRAVIVOService;

        /// <summary>
        /// url 이 비어 있으면 로그인이 저장한 프로필 주소를 사용한다
        /// </summary>
        public void Init(String url)
        {
            if (string.IsNullOrEmpty(url))
            {
                url = DBCommonAction.ProfileSCS ? DBCommonAction.ProfileSCSURL : DBCommonAction.ProfileURL;
            }
            CyraTro.Properties.Settings.Default[URLNAME] = url;
            CyraTro.Properties.Settings.Default.Save();
            this.DRAVIVOService = new DRAVIVOProfileSCSService();
        }

        /// <summary>
        /// 프로시져 호출, 결과 테이블 (실패하면 null)
        /// </summary>
        public DataTable PG(String spName, String listParamName, String listParamValue)
        {
            try
            {
                return Decompress.GetData(DRAVIVOService.PGSecurity(DBCommonAction.AccessProfileKey, DBCommonAction.AuthKey, spName, listParamName, listParamValue));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 문자열 한개를 돌려주는 프로시져 호출 (실패하면 "")
        /// </summary>
        public String Utils(String spName, String listParamName, String listParamValue)
        {
            try
            {
                return DRAVIVOService.UtilsSecurity(DBCommonAction.AccessProfileKey, DBCommonAction.AuthKey, spName, listParamName, listParamValue);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}

// Stand-ins for the company's common web services (DRAVIVOCommonService and its SCS twin) and its
// profile service. Their generated client classes are missing and the servers can't be had; these
// keep the generated classes' names and the called methods only, and answer in-process through
// StubDatabase. The AccessCode of partners is not checked.
using CyraTro.Stubs;

namespace CyraTro.DRAVIVOCommonSCS
{
    public class DRAVIVOCommonSCSService
    {
        public string Url { get; set; }

        public DRAVIVOCommonSCSService()
        {
            this.Url = CyraTro.Properties.Settings.Default.CyraTro_DRAVIVOCommonSCS_DRAVIVOCommonSCSService;
        }

        public byte[] PG(string spName, string listParamName, string listParamValue)
        {
            return StubDatabase.Locked(() => StubDatabase.Pack(StubDatabase.Run(spName, StubDatabase.Params(listParamName, listParamValue))));
        }
    }
}

namespace CyraTro.DRAVIVOCommon
{
    public class DRAVIVOCommonService
    {
        public string Url { get; set; }

        public DRAVIVOCommonService()
        {
            this.Url = CyraTro.Properties.Settings.Default.CyraTro_DRAVIVOCommon_DRAVIVOCommonService;
        }

        public byte[] PG(string spName, string listParamName, string listParamValue)
        {
            return new CyraTro.DRAVIVOCommonSCS.DRAVIVOCommonSCSService().PG(spName, listParamName, listParamValue);
        }
    }
}

namespace CyraTro.DRAVIVOProfileSCS
{
    /// <summary>Answers only the keys of a session that a login opened.</summary>
    public class DRAVIVOProfileSCSService
    {
        public string Url { get; set; }

        public DRAVIVOProfileSCSService()
        {
            this.Url = CyraTro.Properties.Settings.Default.CyraTro_DRAVIVOProfileSCS_DRAVIVOProfileSCSService;
        }

        public byte[] PGSecurity(string accessProfileKey, string authKey, string spName, string listParamName, string listParamValue)
        {
            return StubDatabase.Locked(() =>
            {
                Check(accessProfileKey, authKey);
                return StubDatabase.Pack(StubDatabase.Run(spName, StubDatabase.Params(listParamName, listParamValue)));
            });
        }

        public string UtilsSecurity(string accessProfileKey, string authKey, string spName, string listParamName, string listParamValue)
        {
            return StubDatabase.Locked(() =>
            {
                Check(accessProfileKey, authKey);
                return StubDatabase.Utils(spName);
            });
        }

        static void Check(string accessProfileKey, string authKey)
        {
            if (!StubDatabase.IsSession(accessProfileKey, authKey))
                throw new System.UnauthorizedAccessException("인증되지 않은 접속입니다");
        }
    }
}

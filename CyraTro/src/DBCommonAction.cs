/*
 * Logs users in and calls server-side procedures by name, passing a procedure name with a
 * parameter-name list and a parameter-value list to a service proxy's PG method and decoding each
 * reply into a DataTable with Decompress.GetData. The three login methods return nothing and
 * instead publish the session result into static properties: profile URLs, keys, member number,
 * the Auth flag and, for the general login, center and billing values. Every other method returns
 * its DataTable, or null if anything throws. The constructor must run first, because it sets
 * IsSCS, writes and saves a settings value, and creates the proxy that the methods call.
 */
using CyraTro.DRAVIVOCommon;
using CyraTro.DRAVIVOCommonSCS;
using System;
using System.Data;

namespace CyraTro
{
    public class DBCommonAction
    {

        /// <summary>
        /// Proxy for the branch taken when IsSCS is false.
        /// </summary>
        DRAVIVOCommonService DRAVIVOService = null;

        /// <summary>
        /// Proxy created by the constructor and used on the IsSCS branch.
        /// </summary>
        DRAVIVOCommonSCSService EGCISCSService = null;

        /// <summary>
        /// Static and private, so every instance shares one value, and it chooses which proxy each
        /// method calls; the constructor sets it to true.
        /// </summary>
        static private bool IsSCS { get; set; }

        /// <summary>
        /// Key of the application settings entry that the constructor overwrites before creating
        /// the SCS proxy.
        /// </summary>
        readonly string URLNAMESCS = "CyraTro_DRAVIVOCommonSCS_DRAVIVOCommonSCSService";

        /// <summary>
        /// Set to true when a login succeeds through ProfileSSL, and set to false when the general
        /// or shipper login succeeds only through ProfileSecurity; it is never cleared at the start
        /// of a login, so a failed login keeps the earlier value.
        /// </summary>
        internal static bool ProfileSCS { get; set; }

        internal static string ProfileURL { get; set; }

        internal static string ProfileSCSURL { get; set; }

        /// <summary>
        /// These statics hold the last login's outcome for the whole program; each login call
        /// overwrites them, so two logins never keep separate state.
        /// </summary>
        public static string AccessProfileKey { get; set; }

        public static string AuthKey { get; set; }

        public static int MemberNum { get; set; }

        /// <summary>
        /// True only when a login call read exactly one row, parsed MemberNum to a non-zero value
        /// and found a non-empty profile URL; any exception leaves it false.
        /// </summary>
        public static bool Auth { get; set; }

        /// <summary>
        /// These three statics are filled only by Login, after the auth decision, so the shipper
        /// and other logins leave their previous values in place.
        /// </summary>
        public static int CardBill { get; set; }

        public static int AcceptTerms { get; set; }

        public static int CenterNum { get; set; }

        /// <summary>
        /// Sets IsSCS, stores the SCS service address in the saved settings, then builds the proxy,
        /// so every later call on any instance follows the SCS branch.
        /// </summary>
        public DBCommonAction()
        {
            IsSCS = true;

            if (IsSCS)
            {
                // The settings object is indexed by URLNAMESCS and then saved, so the address is
                // written to the user's stored settings on each construction.
                CyraTro.Properties.Settings.Default[URLNAMESCS] = "https://www.service.example/WASCommonSCS/DRAVIVOCommonSCSService.svc";
                CyraTro.Properties.Settings.Default.Save();

                EGCISCSService = new DRAVIVOCommonSCSService();
            }
        }

        /// <summary>
        /// The CenterNum parameter hides the static CenterNum property, which is why the body
        /// writes DBCommonAction.CenterNum when it stores the value read back.
        /// </summary>
        public void Login(string id, string pwd, object CenterNum, object MACAdd)
        {
            // The session fields are cleared before the call so that a failed or empty reply
            // cannot leave the previous user's keys and member number in place; ProfileSCSURL and
            // ProfileSCS are not reset here.
            ProfileURL = string.Empty;
            AccessProfileKey = string.Empty;
            AuthKey = string.Empty;
            MemberNum = 0;

            Auth = false;
            string spCoreName = "P_Login";
            string listParamName = "";
            string listParamValue = "";

            // Names and values are pushed in the same order, so the position of each value matches
            // the position of its parameter name.
            DRAVIVOConverter.PushParam(ref listParamName, "AccessID");
            DRAVIVOConverter.PushParam(ref listParamName, "Pwd");
            DRAVIVOConverter.PushParam(ref listParamName, "CenterNum");
            DRAVIVOConverter.PushParam(ref listParamName, "MACAdd");

            DRAVIVOConverter.PushParam(ref listParamValue, id);
            DRAVIVOConverter.PushParam(ref listParamValue, pwd);
            DRAVIVOConverter.PushParam(ref listParamValue, CenterNum);
            DRAVIVOConverter.PushParam(ref listParamValue, MACAdd);

            try
            {
                DataTable dt = null;

                // Picks the proxy by IsSCS and decodes the PG reply; an exception from either call
                // is caught by the outer handler, which leaves Auth false.
                if (!IsSCS)
                {
                    dt = Decompress.GetData(DRAVIVOService.PG(spCoreName, listParamName, listParamValue));
                }
                else
                {
                    dt = Decompress.GetData(EGCISCSService.PG(spCoreName, listParamName, listParamValue));
                }

                // Only a reply of exactly one row counts; zero rows or several rows skip parsing
                // and leave the cleared fields and Auth false.
                if (dt != null && dt.Rows.Count == 1)
                {
                    try
                    {
                        // A DBNull column turns into an empty string through ToString, so a
                        // missing URL reads as empty rather than throwing.
                        ProfileURL = dt.Rows[0]["ProfileSecurity"].ToString();
                        ProfileSCSURL = dt.Rows[0]["ProfileSSL"].ToString();
                        string memberNo = dt.Rows[0]["MemberNum"].ToString();
                        AccessProfileKey = dt.Rows[0]["AccessProfileKey"].ToString();
                        AuthKey = dt.Rows[0]["AuthKey"].ToString();
                        // int.Parse throws on an empty or non-numeric value, for example a DBNull
                        // MemberNum giving "", and the inner catch then sets Auth false even
                        // though the URLs and keys above were already stored.
                        MemberNum = int.Parse(memberNo);

                        // The SSL profile is checked first, so if both URLs are present the
                        // session uses ProfileSCS true. For example, ProfileSSL empty,
                        // ProfileSecurity non-empty and MemberNum 5 takes the second branch with
                        // ProfileSCS false; MemberNum 0 fails both branches whatever the URLs
                        // hold.
                        if (!string.IsNullOrEmpty(ProfileSCSURL) && MemberNum != 0)
                        {
                            DBCommonAction.ProfileSCS = true;
                            Auth = true;
                        }
                        else if (!string.IsNullOrEmpty(ProfileURL) && MemberNum != 0)
                        {
                            ProfileSCS = false;
                            Auth = true;
                        }
                        else
                        {
                            Auth = false;
                        }

                        // These are parsed after Auth is decided, so a bad CardBill such as ""
                        // throws, and the catch turns an already granted Auth back to false.
                        string centerNo = dt.Rows[0]["CenterNum"].ToString();
                        string acceptTerms = dt.Rows[0]["AcceptTerms"].ToString();
                        string cardBill = dt.Rows[0]["CardBill"].ToString();

                        DBCommonAction.CenterNum = int.Parse(centerNo);
                        DBCommonAction.AcceptTerms = int.Parse(acceptTerms);
                        DBCommonAction.CardBill = int.Parse(cardBill);
                    }
                    catch (Exception)
                    {
                        // Any column or parse error inside the single-row handling ends the login
                        // as not authenticated without rethrowing.
                        Auth = false;
                    }
                }
            }
            catch (Exception)
            {
                // Errors from the proxy or decoding are swallowed as well; callers learn of the
                // failure only through Auth.
                Auth = false;
            }
        }

        /// <summary>
        /// Follows the same flow as Login with a different procedure, but it reads no center, terms
        /// or billing columns, so those statics keep whatever an earlier Login stored.
        /// </summary>
        public void LoginShipper(string id, string pwd, object CenterNum, object MACAdd)
        {
            ProfileURL = string.Empty;
            AccessProfileKey = string.Empty;
            AuthKey = string.Empty;
            MemberNum = 0;

            Auth = false;
            string spCoreName = "P_Login_Shipper";
            string listParamName = "";
            string listParamValue = "";

            DRAVIVOConverter.PushParam(ref listParamName, "AccessID");
            DRAVIVOConverter.PushParam(ref listParamName, "Pwd");
            DRAVIVOConverter.PushParam(ref listParamName, "CenterNum");
            DRAVIVOConverter.PushParam(ref listParamName, "MACAdd");

            DRAVIVOConverter.PushParam(ref listParamValue, id);
            DRAVIVOConverter.PushParam(ref listParamValue, pwd);
            DRAVIVOConverter.PushParam(ref listParamValue, CenterNum);
            DRAVIVOConverter.PushParam(ref listParamValue, MACAdd);

            try
            {
                DataTable dt = null;

                if (!IsSCS)
                {
                    dt = Decompress.GetData(DRAVIVOService.PG(spCoreName, listParamName, listParamValue));
                }
                else
                {
                    dt = Decompress.GetData(EGCISCSService.PG(spCoreName, listParamName, listParamValue));
                }

                if (dt != null && dt.Rows.Count == 1)
                {
                    try
                    {
                        ProfileURL = dt.Rows[0]["ProfileSecurity"].ToString();
                        ProfileSCSURL = dt.Rows[0]["ProfileSSL"].ToString();
                        string memberNo = dt.Rows[0]["MemberNum"].ToString();
                        AccessProfileKey = dt.Rows[0]["AccessProfileKey"].ToString();
                        AuthKey = dt.Rows[0]["AuthKey"].ToString();
                        MemberNum = int.Parse(memberNo);

                        // The same two-step choice as Login: the SSL URL wins when present, the
                        // security URL is the fallback, and a zero member number always means no
                        // auth.
                        if (!string.IsNullOrEmpty(ProfileSCSURL) && MemberNum != 0)
                        {
                            DBCommonAction.ProfileSCS = true;
                            Auth = true;
                        }
                        else if (!string.IsNullOrEmpty(ProfileURL) && MemberNum != 0)
                        {
                            ProfileSCS = false;
                            Auth = true;
                        }
                        else
                        {
                            Auth = false;
                        }
                    }
                    catch (Exception)
                    {
                        Auth = false;
                    }
                }
            }
            catch (Exception)
            {
                Auth = false;
            }
        }

        /// <summary>
        /// Sends no center number, does not read or clear ProfileURL, and accepts only the SSL
        /// profile, so a reply with just ProfileSecurity filled fails this login.
        /// </summary>
        public void LoginMelnoLin(string id, string pwd, object MACAdd)
        {
            ProfileURL = string.Empty;
            AccessProfileKey = string.Empty;
            AuthKey = string.Empty;
            MemberNum = 0;

            Auth = false;
            string spCoreName = "P_Login_JunHoon";
            string listParamName = "";
            string listParamValue = "";

            DRAVIVOConverter.PushParam(ref listParamName, "AccessID");
            DRAVIVOConverter.PushParam(ref listParamName, "Pwd");
            DRAVIVOConverter.PushParam(ref listParamName, "MACAdd");

            DRAVIVOConverter.PushParam(ref listParamValue, id);
            DRAVIVOConverter.PushParam(ref listParamValue, pwd);
            DRAVIVOConverter.PushParam(ref listParamValue, MACAdd);

            try
            {


                DataTable dt = null;

                if (!IsSCS)
                {
                    dt = Decompress.GetData(DRAVIVOService.PG(spCoreName, listParamName, listParamValue));
                }
                else
                {
                    dt = Decompress.GetData(EGCISCSService.PG(spCoreName, listParamName, listParamValue));
                }

                if (dt != null && dt.Rows.Count == 1)
                {
                    try
                    {
                        // Only the SSL URL is read here; ProfileURL keeps the empty value it was
                        // given at the start.
                        ProfileSCSURL = dt.Rows[0]["ProfileSSL"].ToString();
                        string memberNo = dt.Rows[0]["MemberNum"].ToString();
                        AccessProfileKey = dt.Rows[0]["AccessProfileKey"].ToString();
                        AuthKey = dt.Rows[0]["AuthKey"].ToString();
                        MemberNum = int.Parse(memberNo);

                        // Without a non-empty SSL URL and a non-zero member number the login
                        // fails; there is no fallback branch and ProfileSCS is set only on
                        // success.
                        if (!string.IsNullOrEmpty(ProfileSCSURL) && MemberNum != 0)
                        {
                            DBCommonAction.ProfileSCS = true;
                            Auth = true;
                        }
                        else
                        {
                            Auth = false;
                        }
                    }
                    catch (Exception)
                    {
                        Auth = false;
                    }
                }
            }
            catch (Exception)
            {
                Auth = false;
            }
        }

        /// <summary>
        /// Passes its three values through unchanged in the order VANType, AccessID, AccessPWD and
        /// returns the decoded table directly.
        /// </summary>
        public DataTable P_Select_MemberDigitalCard(object VANType, object AccessID, object AccessPWD)
        {
            string spCoreName = "P_Select_MemberDigitalCard";
            string listParamName = "";
            string listParamValue = "";

            DRAVIVOConverter.PushParam(ref listParamName, "VANType");
            DRAVIVOConverter.PushParam(ref listParamName, "AccessID");
            DRAVIVOConverter.PushParam(ref listParamName, "AccessPWD");

            DRAVIVOConverter.PushParam(ref listParamValue, VANType);
            DRAVIVOConverter.PushParam(ref listParamValue, AccessID);
            DRAVIVOConverter.PushParam(ref listParamValue, AccessPWD);

            try
            {
                if (IsSCS)
                {
                    return Decompress.GetData(EGCISCSService.PG(spCoreName, listParamName, listParamValue));
                }
                else
                {
                    return Decompress.GetData(DRAVIVOService.PG(spCoreName, listParamName, listParamValue));
                }
            }
            catch (Exception)
            {
                // Any exception is reported as a null return, so callers must check for null
                // before they read rows.
                return null;
            }
        }

        /// <summary>
        /// Sends the single CenterNum argument, which here is the parameter and not the static of
        /// the same name, and returns the decoded reply or null on error.
        /// </summary>
        public DataTable P_Login_InitCenterData(object CenterNum)
        {
            string spCoreName = "P_Login_InitCenterData";
            string listParamName = "";
            string listParamValue = "";

            DRAVIVOConverter.PushParam(ref listParamName, "CenterNum");

            DRAVIVOConverter.PushParam(ref listParamValue, CenterNum);

            try
            {
                if (IsSCS)
                {
                    return Decompress.GetData(EGCISCSService.PG(spCoreName, listParamName, listParamValue));
                }
                else
                {
                    return Decompress.GetData(DRAVIVOService.PG(spCoreName, listParamName, listParamValue));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds twelve name and value pairs and returns whatever table the procedure's reply
        /// decodes to, or null on any exception.
        /// </summary>
        public DataTable P_Login_Insert_Member(object CenterNum, object MemberName, object CompanyNumber, object CompanyName, object Phone1, object Phone2, object AccessID, object Pwd, object BankName, object AccountNumber, object Accounter, object SubMemberType)
        {
            string spCoreName = "P_Login_Insert_Member";
            string listParamName = "";
            string listParamValue = "";

            // Each name is pushed right before its value here; the two lists still end up in
            // matching order, as with the separate blocks elsewhere.
            DRAVIVOConverter.PushParam(ref listParamName, "CenterNum");
            DRAVIVOConverter.PushParam(ref listParamValue, CenterNum);
            DRAVIVOConverter.PushParam(ref listParamName, "MemberName");
            DRAVIVOConverter.PushParam(ref listParamValue, MemberName);
            DRAVIVOConverter.PushParam(ref listParamName, "CompanyNumber");
            DRAVIVOConverter.PushParam(ref listParamValue, CompanyNumber);
            DRAVIVOConverter.PushParam(ref listParamName, "CompanyName");
            DRAVIVOConverter.PushParam(ref listParamValue, CompanyName);
            DRAVIVOConverter.PushParam(ref listParamName, "Phone1");
            DRAVIVOConverter.PushParam(ref listParamValue, Phone1);
            DRAVIVOConverter.PushParam(ref listParamName, "Phone2");
            DRAVIVOConverter.PushParam(ref listParamValue, Phone2);
            DRAVIVOConverter.PushParam(ref listParamName, "AccessID");
            DRAVIVOConverter.PushParam(ref listParamValue, AccessID);
            DRAVIVOConverter.PushParam(ref listParamName, "Pwd");
            DRAVIVOConverter.PushParam(ref listParamValue, Pwd);
            DRAVIVOConverter.PushParam(ref listParamName, "BankName");
            DRAVIVOConverter.PushParam(ref listParamValue, BankName);
            DRAVIVOConverter.PushParam(ref listParamName, "AccountNumber");
            DRAVIVOConverter.PushParam(ref listParamValue, AccountNumber);
            DRAVIVOConverter.PushParam(ref listParamName, "Accounter");
            DRAVIVOConverter.PushParam(ref listParamValue, Accounter);
            DRAVIVOConverter.PushParam(ref listParamName, "SubMemberType");
            DRAVIVOConverter.PushParam(ref listParamValue, SubMemberType);

            try
            {
                if (IsSCS)
                {
                    return Decompress.GetData(EGCISCSService.PG(spCoreName, listParamName, listParamValue));
                }
                else
                {
                    return Decompress.GetData(DRAVIVOService.PG(spCoreName, listParamName, listParamValue));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends seventeen name and value pairs, starting with Num and then CenterNum, and returns
        /// the decoded reply or null on any exception.
        /// </summary>
        public DataTable P_Login_Insert_Member_PangPang(object Num,
                                                        object CenterNum,
                                                        object CompanyNumber,
                                                        object CompanyName,
                                                        object CompanyAgentName,
                                                        object BizType,
                                                        object BizClass,
                                                        object EMail,
                                                        object Phone1,
                                                        object Phone2,
                                                        object FAX,
                                                        object Adds,
                                                        object AccessID,
                                                        object Pwd,
                                                        object BankName,
                                                        object AccounterNumber,
                                                        object Accounter)
        {
            string spCoreName = "P_Login_Insert_Member_PangPang";
            string listParamName = "";
            string listParamValue = "";

            // As above, each name is pushed next to its value so the two lists stay in step.
            DRAVIVOConverter.PushParam(ref listParamName, "Num");
            DRAVIVOConverter.PushParam(ref listParamValue, Num);
            DRAVIVOConverter.PushParam(ref listParamName, "CenterNum");
            DRAVIVOConverter.PushParam(ref listParamValue, CenterNum);
            DRAVIVOConverter.PushParam(ref listParamName, "CompanyNumber");
            DRAVIVOConverter.PushParam(ref listParamValue, CompanyNumber);
            DRAVIVOConverter.PushParam(ref listParamName, "CompanyName");
            DRAVIVOConverter.PushParam(ref listParamValue, CompanyName);
            DRAVIVOConverter.PushParam(ref listParamName, "CompanyAgentName");
            DRAVIVOConverter.PushParam(ref listParamValue, CompanyAgentName);
            DRAVIVOConverter.PushParam(ref listParamName, "BizType");
            DRAVIVOConverter.PushParam(ref listParamValue, BizType);
            DRAVIVOConverter.PushParam(ref listParamName, "BizClass");
            DRAVIVOConverter.PushParam(ref listParamValue, BizClass);
            DRAVIVOConverter.PushParam(ref listParamName, "EMail");
            DRAVIVOConverter.PushParam(ref listParamValue, EMail);
            DRAVIVOConverter.PushParam(ref listParamName, "Phone1");
            DRAVIVOConverter.PushParam(ref listParamValue, Phone1);
            DRAVIVOConverter.PushParam(ref listParamName, "Phone2");
            DRAVIVOConverter.PushParam(ref listParamValue, Phone2);
            DRAVIVOConverter.PushParam(ref listParamName, "FAX");
            DRAVIVOConverter.PushParam(ref listParamValue, FAX);
            DRAVIVOConverter.PushParam(ref listParamName, "Adds");
            DRAVIVOConverter.PushParam(ref listParamValue, Adds);
            DRAVIVOConverter.PushParam(ref listParamName, "AccessID");
            DRAVIVOConverter.PushParam(ref listParamValue, AccessID);
            DRAVIVOConverter.PushParam(ref listParamName, "Pwd");
            DRAVIVOConverter.PushParam(ref listParamValue, Pwd);
            DRAVIVOConverter.PushParam(ref listParamName, "BankName");
            DRAVIVOConverter.PushParam(ref listParamValue, BankName);
            DRAVIVOConverter.PushParam(ref listParamName, "AccounterNumber");
            DRAVIVOConverter.PushParam(ref listParamValue, AccounterNumber);
            DRAVIVOConverter.PushParam(ref listParamName, "Accounter");
            DRAVIVOConverter.PushParam(ref listParamValue, Accounter);

            try
            {
                if (IsSCS)
                {
                    return Decompress.GetData(EGCISCSService.PG(spCoreName, listParamName, listParamValue));
                }
                else
                {
                    return Decompress.GetData(DRAVIVOService.PG(spCoreName, listParamName, listParamValue));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the login methods, this one touches no static session state; the caller reads the
        /// returned table itself.
        /// </summary>
        public DataTable P_Login_PangPang(object AccessID, object Pwd)
        {
            string spCoreName = "P_Login_PangPang";
            string listParamName = "";
            string listParamValue = "";

            DRAVIVOConverter.PushParam(ref listParamName, "AccessID");
            DRAVIVOConverter.PushParam(ref listParamName, "Pwd");

            DRAVIVOConverter.PushParam(ref listParamValue, AccessID);
            DRAVIVOConverter.PushParam(ref listParamValue, Pwd);

            try
            {
                if (IsSCS)
                {
                    return Decompress.GetData(EGCISCSService.PG(spCoreName, listParamName, listParamValue));
                }
                else
                {
                    return Decompress.GetData(DRAVIVOService.PG(spCoreName, listParamName, listParamValue));
                }
            }
            catch (Exception)
            {
                // A failure from the proxy or from decoding becomes null, just as in the other
                // table-returning methods.
                return null;
            }
        }
    }
}

using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using DorriTec;


namespace SyreVel.AccessUserData
{
    /// <summary>
    /// Static session state for the whole process: one logged-in user per running client.
    /// </summary>
    public class AccessUserDataClass
    {
        /// <summary>
        /// 전체 메모더블 클릭시 해당 상/하차지 핸드폰 목록들
        /// </summary>
        public static DataTable MemberPhoneSource = null;

        /// <summary>
        /// 2018-07-12 추가
        /// 사용자 Guid
        /// </summary>
        static Guid myGuid = System.Guid.NewGuid();

        /// <summary>
        /// 아이디
        /// </summary>
        public static String MyID { get; set; }

        /// <summary>
        /// 비밀번호
        /// </summary>
        public static String MyPWD { get; set; }

        /// <summary>
        /// 배차 메모 ShowHide 권환/ True : Show || False : Hide
        /// </summary>
        public static Boolean IsShowAcceptance { get; set; }

        /// <summary>
        /// 로그인 여부 / True : 로그인 완료 || False : 로그인 안됨
        /// </summary>
        public static Boolean IsAccess { get; set; }

        /// <summary>
        /// 회사 번호
        /// </summary>
        public static int MyCenterNum { get; set; }

        /// <summary>
        /// 이미지홀더 경로 데이터
        /// </summary>
        public static String RootImageFolder { get { return System.Windows.Forms.Application.StartupPath + @"\Images"; } }

        /// <summary>
        /// 루트폴더 경로 데이터
        /// </summary>
        public static String RootFolder { get { return System.Windows.Forms.Application.StartupPath; } }

        /// <summary>
        /// 2017-10-30 유저데이터
        /// </summary>
        public static MemberWebService MemberWebServiceProperty { get; set; }

        /// <summary>
        /// 2018-06-08 추가
        /// </summary>
        public static Member MemberProperty { get; set; }

        /// <summary>
        /// 2017-10-31 센터정보
        /// </summary>
        public static Center centerProperty { get; set; }

        /// <summary>
        /// 2018-06-29 추가
        /// 센터데이타저장
        /// </summary>
        public static CenterStorageURL CenterStorageURLProperty { get; set; }

        /// <summary>
        /// 2017-10-31 센터세부정보
        /// </summary>
        public static MemberOption MemberOptionProperty { get; set; }

        /// <summary>
        /// 사용자의 Guid구분자 (시그널레이터의 Sender를 구분할 값)
        /// </summary>
        public static String MyGuid
        {
            get
            {
                // myGuid is created once when the class loads, so it stays the same until the
                // process restarts and differs between two clients on one PC.
                return myGuid.ToString();
            }
        }

        /// <summary>
        /// 2018-07-12 중복 구분용 고유값 (호스트명/로컬IP)
        /// </summary>
        public static String MyGuidUnique
        {
            get
            {
                // Unlike MyGuid, this value repeats on every run on the same machine, so it can be
                // used to spot one machine logging in twice.
                return HostName() + "/" + GetLocalIP();
            }
        }

        /// <summary>
        /// 2018-07-12 MAC Address를 받아온다.
        /// </summary>
        /// <returns></returns>
        public static string GetMACAddress()
        {
            try
            {
                // get first network interface
                // get physical address
                if (System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces() != null && System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces().Length > 0)
                {
                    // Takes the first interface only, which may not be the active adapter.
                    String Mac = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()[0].GetPhysicalAddress().ToString();

                    return Mac;
                }
            }
            catch (Exception)
            {

            }
            // Returns an empty string on any failure or when there are no interfaces.
            return "";
        }

        static String hostName = "";
        public static String HostName()
        {
            // Cached after the first lookup; a name change on the machine is not picked up until
            // restart.
            if (hostName == "")
            {
                hostName = System.Net.Dns.GetHostName();
            }
            return hostName;
        }

        static String localIP = "";
        public static String GetLocalIP()
        {
            if (localIP == "")
            {
                // Takes the first IPv4 address; if there is none, localIP stays empty and the
                // lookup runs again on the next call.
                foreach (System.Net.IPAddress address in System.Net.Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        localIP = address.ToString();
                        break;
                    }
                }
            }
            return localIP;
        }
    }
}

using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using CyraTro.DRAVIVOSimple;

namespace CyraTro
{
    /// <summary>
    /// 웹서비스 호출용 변환 함수 모음 (파라메터 목록, 비밀번호, 전화번호, 톤수/차종)
    /// </summary>
    public static class DRAVIVOConverter
    {
        /// <summary>
        /// Ends every item of a parameter list. Inside an item, the terminator and the escape
        /// character are escaped, so a value may hold any text; null and DBNull travel as "\0".
        /// </summary>
        public const char ItemEnd = ';';
        public const char Escape = '\\';
        public const string NullItem = "\\0";

        #region PushParam
        /// <summary>
        /// 프로시져 파라메터 목록에 이름 또는 값 하나를 추가 (n번째 이름 = n번째 값)
        /// </summary>
        public static void PushParam(ref string list, object value)
        {
            if (value == null || value is DBNull)
            {
                list += NullItem + ItemEnd;
                return;
            }
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            list += text.Replace(Escape.ToString(), "" + Escape + Escape).Replace(ItemEnd.ToString(), "" + Escape + ItemEnd) + ItemEnd;
        }
        #endregion

        #region 비밀번호
        /// <summary>
        /// 로그인에 보내고 SystemSetting.ini 에 SPWD 로 저장하는 비밀번호 변환 (단방향, "" 는 "")
        /// </summary>
        public static string SPWD(string pwd)
        {
            if (string.IsNullOrEmpty(pwd))
            {
                return string.Empty;
            }
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(pwd));
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }

        /// <summary>
        /// 연속된 숫자(1234, 4321, 1111 처럼 네자리 이상)가 있으면 false
        /// </summary>
        public static bool PasswordCheck2(string pwd)
        {
            int up = 1, down = 1, same = 1;
            for (int i = 1; i < pwd.Length; i++)
            {
                bool digits = char.IsDigit(pwd[i]) && char.IsDigit(pwd[i - 1]);
                up = (digits && pwd[i] == pwd[i - 1] + 1) ? up + 1 : 1;
                down = (digits && pwd[i] == pwd[i - 1] - 1) ? down + 1 : 1;
                same = (digits && pwd[i] == pwd[i - 1]) ? same + 1 : 1;
                if (up >= 4 || down >= 4 || same >= 4)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 전화번호 / 사업자번호
        /// <summary>
        /// 숫자만 남긴다
        /// </summary>
        public static string ToPhoneOnlyNumber(string text)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in text ?? string.Empty)
            {
                if (c >= '0' && c <= '9')
                {
                    digits.Append(c);
                }
            }
            return digits.ToString();
        }

        /// <summary>
        /// 전화번호에 하이픈 (010-1234-5678, 02-123-4567, 031-123-4567, 1588-1234)
        /// </summary>
        public static string FormatPhone(object phone)
        {
            if (phone == null || phone is DBNull)
            {
                return string.Empty;
            }
            string n = ToPhoneOnlyNumber(phone.ToString());
            if (n.StartsWith("02") && (n.Length == 9 || n.Length == 10))
            {
                return n.Substring(0, 2) + "-" + n.Substring(2, n.Length - 6) + "-" + n.Substring(n.Length - 4);
            }
            if (n.Length == 10 || n.Length == 11)
            {
                return n.Substring(0, 3) + "-" + n.Substring(3, n.Length - 7) + "-" + n.Substring(n.Length - 4);
            }
            if (n.Length == 8)
            {
                return n.Substring(0, 4) + "-" + n.Substring(4);
            }
            return n;
        }

        /// <summary>
        /// 사업자번호 123-45-67890
        /// </summary>
        public static string FormatCompanyNumber(string number)
        {
            string n = ToPhoneOnlyNumber(number);
            if (n.Length != 10)
            {
                return number;
            }
            return n.Substring(0, 3) + "-" + n.Substring(3, 2) + "-" + n.Substring(5);
        }
        #endregion

        #region 톤수 / 차종
        /// <summary>
        /// 화면의 톤수 (0.3T, 5T플러스축, 추레라 ...) 를 TonTypes 로. 모르는 값은 None
        /// </summary>
        public static TonTypes changeTonType(string tonName)
        {
            string name = (tonName ?? string.Empty).Trim();
            switch (name)
            {
                case "추레라": return TonTypes.TON_TURERA;
                case "라보": return TonTypes.TON_RABO;
                case "다마스": return TonTypes.TON_DAMAS;
            }
            int t = name.IndexOf('T');
            if (t <= 0)
            {
                return TonTypes.None;
            }
            string suffix;
            switch (name.Substring(t + 1))
            {
                case "": suffix = ""; break;
                case "플러스": suffix = "P"; break;
                case "플러스축": suffix = "PC"; break;
                case "축": suffix = "C"; break;
                default: return TonTypes.None;
            }
            return ParseEnum("TON_" + name.Substring(0, t).Replace(".", "D") + suffix, TonTypes.None);
        }

        /// <summary>
        /// 화면의 차종 (카고, 카고/윙 ...) 을 CarTypes 로. 모르는 값은 None
        /// </summary>
        public static CarTypes changeCarType(string carName)
        {
            return ParseEnum((carName ?? string.Empty).Replace("/", "").Replace(" ", ""), CarTypes.None);
        }

        /// <summary>
        /// 기사 차량의 차종
        /// </summary>
        public static CarTypes changeDriverCarType(string carName)
        {
            return changeCarType(carName);
        }

        /// <summary>
        /// 기사 톤수 (이전 방식 : 톤수만 사용)
        /// </summary>
        public static TonTypes changeDriverTonTypeOld(string tonName)
        {
            return changeTonType(tonName);
        }

        /// <summary>
        /// 기사 톤수 + 적재함 길이 (예: 5T + 플러스)
        /// </summary>
        public static TonTypes changeDriverTonType(string tonName, string tonLen)
        {
            return changeTonType(changeDriverTonSumLen(tonName, tonLen));
        }

        /// <summary>
        /// changeDriverTonType 과 같은 톤수 글자 : 길이가 톤수에 붙는 값이면 붙이고, 아니면 톤수만
        /// </summary>
        public static string changeDriverTonSumLen(string tonName, string tonLen)
        {
            string sum = (tonName ?? string.Empty).Trim() + (tonLen ?? string.Empty).Trim();
            return changeTonType(sum) != TonTypes.None ? sum : (tonName ?? string.Empty).Trim();
        }

        private static T ParseEnum<T>(string name, T none) where T : struct
        {
            return Enum.IsDefined(typeof(T), name) ? (T)Enum.Parse(typeof(T), name) : none;
        }
        #endregion
    }
}

/*
 * Holds program-wide settings in static fields and fills them from SystemSetting.ini in
 * RootFolder. GetMyDatas asks SaveFileInIEtcOption for the key names in the 나의정보 and 로그인 sections,
 * then reads only the keys it recognizes, as integers or strings; other keys are ignored. Fields
 * keep their initial values until GetMyDatas runs, and also when a key is absent, so it must be
 * called before the values are relied on.
 */
using SyreVel.AccessUserData;

namespace SyreVel.Utils
{
    class MyDatas
    {
        public static int FontSize = 11;

        public static bool IsUseAutoID = false;
        public static bool IsUseAutoPWD = false;
        /// <summary>
        /// Starts true, so it stays true unless the key exists with a value other than 1.
        /// </summary>
        public static bool IsFixConnectPhone = true;

        public static string ID = "";
        public static string PWD = "";
        public static string EPWD = "";
        public static string SPWD = "";

        public static string PCPhoneNumber = "";
        public static string PCHandPhoneNumber = "";
        public static string PCMyPhoneNumber = "";

        public static bool PayTime = false;

        /// <summary>
        /// Calling again re-reads the file, but a key removed since the last call leaves its old
        /// value in place.
        /// </summary>
        public static void GetMyDatas()
        {
            string pathFolder = AccessUserDataClass.RootFolder;
            SaveFileInIEtcOption saveIni = new SaveFileInIEtcOption();

            string[] dataKeys;

            // getKey returns null for a missing or empty section, which skips the whole block.
            dataKeys = saveIni.getKey(pathFolder + @"\" + "SystemSetting.ini", "나의정보", "");
            if (dataKeys != null && dataKeys.Length > 0)
            {
                foreach (string keyStr in dataKeys)
                {
                    // Each recognized key is read with the matching getter; a non-numeric 폰트사이즈
                    // value reads as 0, so FontSize becomes 0.
                    if (keyStr == "폰트사이즈")
                        FontSize = (int)saveIni.getuintValue(pathFolder + @"\" + "SystemSetting.ini", "나의정보", keyStr);
                    else if (keyStr == "PC대표번호")
                        PCPhoneNumber = saveIni.getStringValue(pathFolder + @"\" + "SystemSetting.ini", "나의정보", keyStr);
                    else if (keyStr == "PC휴대폰번호")
                        PCHandPhoneNumber = saveIni.getStringValue(pathFolder + @"\" + "SystemSetting.ini", "나의정보", keyStr);
                    else if (keyStr == "PC전화번호")
                        PCMyPhoneNumber = saveIni.getStringValue(pathFolder + @"\" + "SystemSetting.ini", "나의정보", keyStr);
                    else if (keyStr == "연락처고정")
                    {
                        // Only exactly 1 sets the flag; 0, 2 or text all clear it.
                        if (saveIni.getuintValue(pathFolder + @"\" + "SystemSetting.ini", "나의정보", keyStr) == 1)
                            IsFixConnectPhone = true;
                        else
                            IsFixConnectPhone = false;
                    }
                }
            }
            
            // The login section follows the same pattern: string keys are copied as stored, and
            // the two flags are true only when the value is 1.
            dataKeys = saveIni.getKey(pathFolder + @"\" + "SystemSetting.ini", "로그인", "");
            if (dataKeys != null && dataKeys.Length > 0)
            {
                foreach (string keyStr in dataKeys)
                {
                    if (keyStr == "ID")
                        ID = saveIni.getStringValue(pathFolder + @"\" + "SystemSetting.ini", "로그인", keyStr);
                    else if (keyStr == "PWD")
                        PWD = saveIni.getStringValue(pathFolder + @"\" + "SystemSetting.ini", "로그인", keyStr);
                    else if (keyStr == "EPWD")
                        EPWD = saveIni.getStringValue(pathFolder + @"\" + "SystemSetting.ini", "로그인", keyStr);
                    else if (keyStr == "SPWD")
                        SPWD = saveIni.getStringValue(pathFolder + @"\" + "SystemSetting.ini", "로그인", keyStr);
                    else if (keyStr == "IsUseAutoID")
                    {
                        if(saveIni.getuintValue(pathFolder + @"\" + "SystemSetting.ini", "로그인", keyStr) == 1)
                            IsUseAutoID = true;
                        else
                            IsUseAutoID = false;
                    }
                    else if (keyStr == "IsUseAutoPWD")
                    {
                        if (saveIni.getuintValue(pathFolder + @"\" + "SystemSetting.ini", "로그인", keyStr) == 1)
                            IsUseAutoPWD = true;
                        else
                            IsUseAutoPWD = false;
                    }
                }
            }
        }
    }
}

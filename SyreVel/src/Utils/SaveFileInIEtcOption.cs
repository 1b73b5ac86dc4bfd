/*
 * Wraps the Kernel32 INI functions behind instance methods that take the file path on each call
 * and keep no state. Values are written, read as strings or unsigned integers, and deleted by key
 * or by section. Key or section names are listed from a 1024-byte buffer split on nulls. MyDatas
 * reads its settings through these methods, and GridColumnLocationSizeSetClass calls the static
 * GetPrivateProfileString import.
 */
using System;
using System.Windows.Forms;
using System.Text;

using System.Runtime.InteropServices;

namespace SyreVel.Utils
{
    class SaveFileInIEtcOption
    {
        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileString(
            string lpAppName,			//section name
            string lpKeyName,			//key name
            string lpDefault,			//default string if key-name is not found
            StringBuilder lpReturnedString, //destination buffer
            uint nSize,						//size of destination buffer
            string lpFileName				//initialize file
            );
        
        
        /// <summary>
        /// Bound to the ANSI entry point, so the byte buffer holds code-page text that
        /// Encoding.Default decodes.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA")]
        public static extern uint GetPrivateProfileStringByByteArray(
            string lpAppName,			//section name
            string lpKeyName,			//key name
            string lpDefault,			//default string if key-name is not found
            byte[] lpReturnedString,	//destination buffer
            uint nSize,					//size of destination buffer
            string lpFileName			//initialize file
            );

        /// <summary>
        /// Returns nDefault when the key is absent.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileInt(
            string lpAppName,			//section name
            string lpKeyName,			//key name		
            int nDefault,				//default string if key-name is not found
            string lpFileName			//initialize file
            );

        [DllImport("KERNEL32.DLL")]
        public static extern uint WritePrivateProfileString(
            string lpAppName,			//section name
            string lpKeyName,			//key name
            string lpString,			//added string
            string lpFileName			//initialize file
            );

        public void Insert(string filePath, string section, string key, string value)
        {
            WritePrivateProfileString(section, key, value, filePath);
        }


        public string getStringValue(string filePath, string section, string key)
        {
            // The default is empty, so an absent key gives an empty string; values longer than
            // 1023 characters are cut off.
            StringBuilder buffer = new StringBuilder(1024);
            GetPrivateProfileString(section, key, string.Empty, buffer, Convert.ToUInt32(buffer.Capacity), filePath);
            return buffer.ToString();
        }

        public uint getuintValue(string filePath, string section, string key)
        {
            // A result of 0 means either a stored 0 or no usable value.
            return GetPrivateProfileInt(section, key, 0, filePath);
        }

        public string[] getKey(string filePath, string section, string errDefault)
        {
            byte[] SectionBuffer = new byte[1024];
            // With a null key the buffer holds each key name null-terminated, and a list longer
            // than 1024 bytes is cut off.
            uint len = GetPrivateProfileStringByByteArray(section, null, errDefault, SectionBuffer, Convert.ToUInt32(SectionBuffer.Length), filePath);
            if (len > 0)
            {
                // len excludes the final null, so len - 1 removes the last terminator and Split
                // yields one entry per name; a missing or empty section gives null.
                return System.Text.Encoding.Default.GetString(SectionBuffer, 0, (int)len - 1).Split('\0');
            }
            return null;
        }

        public string[] getSections(string filePath, string errDefault)
        {
            byte[] SectionBuffer = new byte[1024];
            // A null section and a null key list every section name in the same layout.
            uint len = GetPrivateProfileStringByByteArray(null, null, errDefault, SectionBuffer, Convert.ToUInt32(SectionBuffer.Length), filePath);
            if (len > 0)
            {
                return Encoding.Default.GetString(SectionBuffer, 0, (int)len - 1).Split('\0');
            }
            return null;
        }

        public void DeleteKey(string filePath, string section, string key)
        {
            // A null value removes the key.
            WritePrivateProfileString(section, key, null, filePath);
        }

        public void DeleteSection(string filePath, string section)
        {
            // A null key removes the section together with all its keys.
            WritePrivateProfileString(section, null, null, filePath);
        }
    }
}

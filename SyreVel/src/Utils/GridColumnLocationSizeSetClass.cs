/*
 * Saves a DataGridView's column order and widths to an INI file under
 * AccessUserDataClass.RootFolder and restores them later. Save deletes the file, then writes two
 * sections, ColDisplay and ColWidth, with one key per column Name. SetGrid reads those values back
 * with getStringValue, visits the columns in their stored display order and assigns DisplayIndex
 * and Width. Both methods build the path from RootFolder and the file name, so SetGrid finds
 * values only if Save ran with the same name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;

using SyreVel.AccessUserData;

namespace SyreVel.Utils
{
    class GridColumnLocationSizeSetClass
    {
        /// <summary>
        /// Reads one key's value into the buffer, or the default when the key is absent, and
        /// returns the number of characters copied without the terminating null.
        /// </summary>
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
        /// ANSI entry point with a raw byte buffer; getKey passes a null key so the buffer receives
        /// every key name in the section, each null-terminated, with one more null after the last.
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
        
        /// <summary>
        /// 파일 없으면 새로 만드는것
        /// </summary>
        /// <param name="fileName"></param>
        public static void FileCheck(string fileName)
        {
            string pathFolder = AccessUserDataClass.RootFolder + @"\";
            string pathFile = pathFolder + fileName;
            if (!System.IO.File.Exists(pathFile))
            {
                // The folder is created first because File.Create cannot make missing directories;
                // Dispose closes the returned stream so later INI calls can open the file.
                if (System.IO.Directory.Exists(pathFolder))
                {
                    //파일 생성
                    System.IO.File.Create(pathFile).Dispose();
                }
                else
                {
                    //폴더 생성
                    System.IO.Directory.CreateDirectory(pathFolder);

                    //파일 생성
                    System.IO.File.Create(pathFile).Dispose();
                }
            }
        }
        /// <summary>
        /// Example: a column named Price that is shown third and is 80 pixels wide is stored as
        /// Price=2 under ColDisplay and Price=80 under ColWidth.
        /// </summary>
        public static void Save(DataGridView gridView, string fileName)
        {
            string saveFilePath = AccessUserDataClass.RootFolder + @"\" + fileName;

            // Deleting first stops keys of columns that are no longer in the grid from surviving,
            // since the writes only add or replace keys.
            if (System.IO.File.Exists(saveFilePath))
                System.IO.File.Delete(saveFilePath);

            // An exception ends the loop silently, so columns after the failing one are not
            // written.
            try
            {
                foreach (DataGridViewColumn col in gridView.Columns)
                {
                    // Columns that share a Name share one key, and the last one written wins.
                    string columnName = col.Name;
                    int colDisplay = col.DisplayIndex;
                    int colWidth = col.Width;
                    Insert(saveFilePath, "ColDisplay", columnName, colDisplay.ToString());
                    Insert(saveFilePath, "ColWidth", columnName, colWidth.ToString());
                }
            }
            catch { }
        }
        
        public static void SetGrid(DataGridView gridView, string fileName)
        {
            string saveFilePath = AccessUserDataClass.RootFolder + @"\" + fileName;

            if (!System.IO.File.Exists(saveFilePath))
                return;

            getKey(saveFilePath, "ColDisplay", "");
            getKey(saveFilePath, "ColWidth", "");

            string colDisplay = "";
            string colWidth = "";
            
            // With automatic generation off, a later DataSource assignment adds no columns to the
            // set laid out here.
            gridView.AutoGenerateColumns = false;
            // Columns are sorted by their stored ColDisplay value, and a missing or non-numeric
            // entry sorts last as int.MaxValue; OrderBy keeps grid order among ties. ToList fixes
            // this order before the DisplayIndex changes reorder the collection. Example: stored
            // A=2 and B=0, with C missing, visits B, then A, then C.
            foreach (DataGridViewColumn col in gridView.Columns.Cast<DataGridViewColumn>().OrderBy(c => { int i; return int.TryParse(getStringValue(saveFilePath, "ColDisplay", c.Name), out i) ? i : int.MaxValue; }).ToList())
            {
                colDisplay = getStringValue(saveFilePath, "ColDisplay", col.Name);
                colWidth = getStringValue(saveFilePath, "ColWidth", col.Name);

                if (!string.IsNullOrEmpty(colDisplay) && !string.IsNullOrEmpty(colWidth))
                {
                    try
                    {
                        // Setting DisplayIndex shifts other columns, so the columns are visited in
                        // the saved order and each lands after those already placed.
                        col.DisplayIndex = int.Parse(colDisplay);
                        // A parse failure or an out-of-range DisplayIndex throws inside the try;
                        // if the display value fails, the width is skipped too.
                        col.Width = int.Parse(colWidth);
                    }
                    catch { }
                }
            }
        }
        
        private static void Insert(string filePath, string section, string key, string value)
        {
            WritePrivateProfileString(section, key, value, filePath);
        }

        private static uint getuintValue(string filePath, string section, string key)
        {
            return GetPrivateProfileInt(section, key, 0, filePath);
        }

        public static string getStringValue(string filePath, string section, string key)
        {
            StringBuilder buffer = new StringBuilder(1024);
            SaveFileInIEtcOption.GetPrivateProfileString(section, key, string.Empty, buffer, Convert.ToUInt32(buffer.Capacity), filePath);
            return buffer.ToString();
        }

        private static string[] getKey(string filePath, string section, string errDefault)
        {
            byte[] SectionBuffer = new byte[1024];
            uint len = GetPrivateProfileStringByByteArray(section, null, errDefault, SectionBuffer, Convert.ToUInt32(SectionBuffer.Length), filePath);
            if (len > 0)
            {
                // The returned length leaves out the final null, so len - 1 also drops the last
                // name's terminator before the split. Example: keys A and B give A\0B\0\0, len 4,
                // text A\0B, result [A, B]. A missing or empty section returns null.
                return System.Text.Encoding.Default.GetString(SectionBuffer, 0, (int)len - 1).Split('\0');
            }
            return null;
        }
       
    }
}

/*
 * Writes a text file in one piece and reads back its first line, both with Encoding.Default. Both
 * methods swallow exceptions: SaveFile then writes nothing further, and LoadFile returns an empty
 * string.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.IO;
using SyreVel.AccessUserData;

namespace SyreVel.Utils
{
    class SaveFileEtcOption
    {
        public void SaveFile(string fileName, string data)
        {
            FileStream fs = null;
            StreamWriter sw = null;

            string configPath = fileName;

            try
            {
                // FileMode.Create truncates an existing file, so data replaces the whole contents.
                fs = new FileStream(configPath, FileMode.Create, FileAccess.Write);
                sw = new StreamWriter(fs, System.Text.Encoding.Default);

                sw.WriteLine(data);
            }
            catch
            { }
            finally
            {
                // Closing the writer first flushes its buffer into the stream.
                if (sw != null)
                    sw.Close();
                if (fs != null)
                    fs.Close();
            }
        }

        public string LoadFile(string fileName)
        {
            string firstLine = string.Empty;

            FileStream fs = null;
            StreamReader sr = null;

            string configPath = fileName;

            try
            {
                // OpenOrCreate creates a missing file empty, and an empty file returns an empty
                // string; otherwise the first line comes back lower-cased.
                fs = new FileStream(configPath, FileMode.OpenOrCreate, FileAccess.Read);
                sr = new StreamReader(fs, System.Text.Encoding.Default);
                if (sr.BaseStream.Length > 0)
                    firstLine = sr.ReadLine().ToLower();
            }
            catch
            { }
            finally
            {
                if (sr != null)
                    sr.Close();
                if (fs != null)
                    fs.Close();
            }
            return firstLine;
        }
    }
}

/*
 * Groups small static helpers: the byte length of text, the Korean weekday letter, regex matches
 * and image download.
 */
using System;
using System.Text;


using System.Text.RegularExpressions;
using System.Data;

using CyraTro;
using System.Drawing;

namespace SyreVel.Utils
{
    public class UtilsClass
    {
        public static int GetLength(string text)
        {
            // Counts bytes under Encoding.Default, so a character that takes two bytes there
            // counts twice; null text throws.
            return System.Text.Encoding.Default.GetBytes(text).Length;
        }

        /// <summary>
        /// Maps each DayOfWeek to its one-letter Korean name; for example, Monday gives 월.
        /// </summary>
        public static string GetWeek(DateTime value)
        {
            if (value.DayOfWeek == DayOfWeek.Monday)
                return "월";

            if (value.DayOfWeek == DayOfWeek.Tuesday)
                return "화";

            if (value.DayOfWeek == DayOfWeek.Wednesday)
                return "수";

            if (value.DayOfWeek == DayOfWeek.Thursday)
                return "목";

            if (value.DayOfWeek == DayOfWeek.Friday)
                return "금";

            if (value.DayOfWeek == DayOfWeek.Saturday)
                return "토";

            if (value.DayOfWeek == DayOfWeek.Sunday)
                return "일";

            return "";
        }

        public static MatchCollection GetMatch(string pattern, string input)
        {
            Regex regex = new Regex(pattern);
            MatchCollection matches = regex.Matches(input);
            if (matches.Count > 0)
            {
                // No match returns null rather than an empty collection, so callers must check for
                // null.
                return matches;
            }
            return null;
        }
        public static Bitmap BitmapFromURL(string URL)
        {
            try
            {
                using (System.Net.WebClient myWebClient = new System.Net.WebClient())
                {
                    // The MemoryStream stays open because GDI+ needs an image's source stream for
                    // as long as the image lives. A decoded image that is not a Bitmap gives null
                    // through as, and any download or decode error is caught and returns null.
                    return (System.Drawing.Image.FromStream(new System.IO.MemoryStream(myWebClient.DownloadData(URL)))) as Bitmap;
                }
            }
            catch (Exception)
            {
                return null;
            }           
        }
    }  
}

// Stand-in for the company's out-API web service (geocoding and routes), whose generated client is
// missing and whose server, and the map providers behind it, can't be had. GetGeo answers from the
// coordinates of the NLDAREA2016 rows in StubDatabase's data file; GetDirect measures the two points.
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using CyraTro.Stubs;

namespace CyraTro.DRAVIVOOutApis
{
    public class DRAVIVOOutApisService
    {
        public string Url { get; set; }

        public DRAVIVOOutApisService()
        {
            this.Url = CyraTro.Properties.Settings.Default.CyraTro_DRAVIVOOutApis_DRAVIVOOutApisService;
        }

        /// <summary>
        /// { Num, latitude, longitude } of the area whose 시도 and 구군 (and 동, where it matches too)
        /// are words of the address; null when none is.
        /// </summary>
        public object[] GetGeo(string area)
        {
            string[] words = (area ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return StubDatabase.Locked(() =>
            {
                DataRow best = StubDatabase.Table("NLDAREA2016").AsEnumerable()
                    .Where(r => words.Contains(r["Sido"].ToString()) && words.Contains(r["Gugun"].ToString()))
                    .OrderByDescending(r => words.Contains(r["Dong"].ToString()))
                    .FirstOrDefault();
                return best == null ? null : new object[] { best["Num"], best["Lat"], best["Lng"] };
            });
        }

        /// <summary>{ distance in metres, minutes at 60 km/h } along the straight line between the points.</summary>
        public object[] GetDirect(long fromNum, long toNum, string fromLat, string fromLng, string toLat, string toLng, string option, string carType)
        {
            Func<string, double> rad = s => double.Parse(s, CultureInfo.InvariantCulture) * Math.PI / 180;
            double lat1 = rad(fromLat), lat2 = rad(toLat), dLng = rad(toLng) - rad(fromLng);
            double h = Math.Pow(Math.Sin((lat2 - lat1) / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dLng / 2), 2);
            long metres = (long)(2 * 6371000 * Math.Asin(Math.Sqrt(h)));
            return new object[] { metres, metres / 1000 };
        }
    }
}

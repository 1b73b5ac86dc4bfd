using System;
using System.Collections.Generic;

using CyraTro;

namespace SyreVel.Utils
{
    public class MapAreaSetting
    {
        private static string strLat1 = "";
        private static string strLng1 = "";
        private static string strLat2 = "";
        private static string strLng2 = "";
        /// <summary>
        /// Gives a map route link from loading to unloading place, or an empty string when either
        /// place cannot be located.
        /// </summary>
        public static string GetURL(string loading, string unLoading)
        {
            // The fields are static and shared, so two calls running at once can mix up each
            // other's coordinates.
            strLat1 = "";
            strLng1 = "";
            strLat2 = "";
            strLng2 = "";

            Geo geo = NaverMapApi.getLocation(loading);
            if (geo != null)
            {
                // Value holds longitude at index 0 and latitude at index 1, as set in getLocation.
                strLat1 = geo.Value[1];
                strLng1 = geo.Value[0];
            }

            Geo geo2 = NaverMapApi.getLocation(unLoading);
            if (geo2 != null)
            {
                strLat2 = geo2.Value[1];
                strLng2 = geo2.Value[0];
            }

            if (string.IsNullOrEmpty(strLat1) ||
                string.IsNullOrEmpty(strLng1) ||
                string.IsNullOrEmpty(strLat2) ||
                string.IsNullOrEmpty(strLng2))
                return "";

            string url = @"https://map.naver.com/index.nhn?dlevel=3&slng=paramslng&slat=paramslat&elng=paramelng&elat=paramelat&pathType=0&dtPathType=2&menu=route" +
                                "&mapMode=0&sText=sposition&eText=eposition";

            url = url.Replace("paramslng", strLng1);
            url = url.Replace("paramslat", strLat1);
            url = url.Replace("sposition", Uri.EscapeDataString(loading));
            url = url.Replace("paramelng", strLng2);
            url = url.Replace("paramelat", strLat2);
            url = url.Replace("eposition", Uri.EscapeDataString(unLoading));
            return url;
        }
    }
    public class NaverMapApi
    {
        /// <summary>
        /// A static cache with no size limit and no locking; it lives as long as the process.
        /// </summary>
        static List<Geo> GeoList;

        static NaverMapApi()
        {
            GeoList = new List<Geo>();
        }
        public static Geo getLocation(string loc)
        {
            try
            {
                // The lookup matches the exact string, so the same place spelled differently is
                // fetched again.
                Geo findValue = GeoList.Find(delegate(Geo x) { return x.Location.Equals(loc); });
                if (findValue != null)
                    return findValue;

                object[] geoValues = Lib.DBAction.OutApiAction.GetGEO(loc);
                if (geoValues == null)
                    return null;

                // A successful lookup gives exactly three values: a number, then latitude, then
                // longitude.
                if (geoValues.Length != 3)
                    return null;

                Geo geo = new Geo();
                geo.Num = long.Parse(geoValues[0].ToString());
                geo.Location = loc;
                // Stored in the order longitude, latitude.
                geo.Value = new string[] { geoValues[2].ToString(), geoValues[1].ToString() };
                GeoList.Add(geo);
                return geo;
             }
            catch (Exception)
            {
                return null;
            }

        }
    }

    public class Geo
    {
        public Geo() { }

        public long Num
        {
            get;
            set;
        }
        public string Location
        {
            get;
            set;
        }
        public string[] Value
        {
            get;
            set;
        }
    }
}

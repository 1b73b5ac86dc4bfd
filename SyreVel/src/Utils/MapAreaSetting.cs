/*
 * Builds a Naver Map route link between a loading address and an unloading address. GetURL
 * geocodes both through NaverMapApi.getLocation, which checks a static cache of Geo objects and
 * otherwise asks OutApiAction.GetGEO, caching each new result. Only when both lookups give
 * coordinates does GetURL put them, with the percent-escaped addresses, into a URL template.
 */
using System;
using System.Collections.Generic;

using CyraTro;

namespace SyreVel.Utils
{
    public class MapAreaSetting
    {
        /// <summary>
        /// These static fields are cleared at the start of each GetURL call and shared by every
        /// caller.
        /// </summary>
        private static string loadingLat = "";
        private static string loadingLng = "";
        private static string unloadingLat = "";
        private static string unloadingLng = "";
        public static string GetURL(string loading, string unLoading)
        {
            loadingLat = "";
            loadingLng = "";
            unloadingLat = "";
            unloadingLng = "";

            Geo geo = NaverMapApi.getLocation(loading);
            if (geo != null)
            {
                loadingLat = geo.Value[1];
                loadingLng = geo.Value[0];
            }

            Geo geo2 = NaverMapApi.getLocation(unLoading);
            if (geo2 != null)
            {
                unloadingLat = geo2.Value[1];
                unloadingLng = geo2.Value[0];
            }

            // If either address fails to geocode, the result is an empty string rather than a
            // partial link.
            if (string.IsNullOrEmpty(loadingLat) ||
                string.IsNullOrEmpty(loadingLng) ||
                string.IsNullOrEmpty(unloadingLat) ||
                string.IsNullOrEmpty(unloadingLng))
                return "";

            // The param and position tokens are placeholders that the Replace calls below fill in.
            string url = @"https://map.naver.com/index.nhn?dlevel=3&slng=paramslng&slat=paramslat&elng=paramelng&elat=paramelat&pathType=0&dtPathType=2&menu=route" +
                                "&mapMode=0&sText=sposition&eText=eposition";

            url = url.Replace("paramslng", loadingLng);
            url = url.Replace("paramslat", loadingLat);
            url = url.Replace("sposition", Uri.EscapeDataString(loading));
            url = url.Replace("paramelng", unloadingLng);
            url = url.Replace("paramelat", unloadingLat);
            url = url.Replace("eposition", Uri.EscapeDataString(unLoading));
            return url;
        }
    }
    public class NaverMapApi
    {
        static List<Geo> GeoList;

        static NaverMapApi()
        {
            GeoList = new List<Geo>();
        }
        public static Geo getLocation(string loc)
        {
            try
            {
                // The cache match is exact and case-sensitive. Failed lookups are never cached, so
                // an unresolved address is queried again on each call.
                Geo findValue = GeoList.Find(delegate(Geo x) { return x.Location.Equals(loc); });
                if (findValue != null)
                    return findValue;

                object[] geoValues = Lib.DBAction.OutApiAction.GetGEO(loc);
                if (geoValues == null)
                    return null;

                // A result with any number of items other than three counts as no result.
                if (geoValues.Length != 3)
                    return null;

                Geo geo = new Geo();
                geo.Num = long.Parse(geoValues[0].ToString());
                geo.Location = loc;
                // Items 2 and 1 are stored in that order, so Value[0] is what GetURL uses as
                // longitude and Value[1] as latitude. A non-numeric first item makes long.Parse
                // throw, and the catch returns null.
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

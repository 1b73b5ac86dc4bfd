/*
 * Wraps one DataRow that holds a center URL, a common URL and three banner URLs, with one property
 * per column. Each getter returns the value set through its setter when that value is non-null,
 * and otherwise reads the same-named column from the row on every call. Setters never write back
 * to the row.
 */
using System.Data;

namespace DorriTec
{
    public class CenterStorageURL
    {
        public DataRow source;
        /// <summary>
        /// No columns are read here, so a row that lacks, for example, BannerUrl3 fails only when
        /// BannerUrl3 is read without an override.
        /// </summary>
        public CenterStorageURL(DataRow row)
        {
            this.source = row;

        }
        private object centerUrl;

        public object CenterUrl
        {
            get
            {
                if (centerUrl == null)
                {
                    return source["CenterUrl"];
                }
                else return centerUrl;
            }
            set
            {
                centerUrl = value;
            }
        }
        private object commonUrl;

        public object CommonUrl
        {
            get
            {
                if (commonUrl == null)
                {
                    return source["CommonUrl"];
                }
                else return commonUrl;
            }
            set
            {
                commonUrl = value;
            }
        }
        private object bannerUrl1;

        /// <summary>
        /// The three banner properties are independent: overriding BannerUrl1 leaves BannerUrl2 and
        /// BannerUrl3 reading from the row.
        /// </summary>
        public object BannerUrl1
        {
            get
            {
                if (bannerUrl1 == null)
                {
                    return source["BannerUrl1"];
                }
                else return bannerUrl1;
            }
            set
            {
                bannerUrl1 = value;
            }
        }
        private object bannerUrl2;

        public object BannerUrl2
        {
            get
            {
                if (bannerUrl2 == null)
                {
                    return source["BannerUrl2"];
                }
                else return bannerUrl2;
            }
            set
            {
                bannerUrl2 = value;
            }
        }
        private object bannerUrl3;

        public object BannerUrl3
        {
            get
            {
                if (bannerUrl3 == null)
                {
                    return source["BannerUrl3"];
                }
                else return bannerUrl3;
            }
            set
            {
                bannerUrl3 = value;
            }
        }
    }
}

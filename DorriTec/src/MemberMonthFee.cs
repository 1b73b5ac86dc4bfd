/*
 * Wraps a DataRow of monthly fee settings: app charge, pay type, an auto flag and an information
 * fee. Each getter returns its non-null override or else the row's same-named column, and setters
 * touch only the override.
 */
using System.Data;

namespace DorriTec
{
    public class MemberMonthFee
    {
        public DataRow source;
        /// <summary>
        /// The class has no MemberNum property, so the owning member is known only through source
        /// or through the caller.
        /// </summary>
        public MemberMonthFee(DataRow row)
        {
            this.source = row;

        }
        private object appCharge;

        public object AppCharge
        {
            get
            {
                if (appCharge == null)
                {
                    return source["AppCharge"];
                }
                else return appCharge;
            }
            set
            {
                appCharge = value;
            }
        }
        private object payType;

        public object PayType
        {
            get
            {
                if (payType == null)
                {
                    return source["PayType"];
                }
                else return payType;
            }
            set
            {
                payType = value;
            }
        }
        private object auto;

        public object Auto
        {
            get
            {
                if (auto == null)
                {
                    return source["Auto"];
                }
                else return auto;
            }
            set
            {
                auto = value;
            }
        }
        private object informationFee;

        public object InformationFee
        {
            get
            {
                if (informationFee == null)
                {
                    // A fee of 0 set as an override is still non-null once boxed, so it hides the
                    // row's fee; only null restores the row value.
                    return source["InformationFee"];
                }
                else return informationFee;
            }
            set
            {
                informationFee = value;
            }
        }
    }
}

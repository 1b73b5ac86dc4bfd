/*
 * Wraps a DataRow with a CenterNum column and an IsPointDividend column. Each getter returns a
 * non-null override if one is set and otherwise the row value, and setters touch only the
 * override.
 */
using System.Data;

namespace DorriTec
{
    public class MemberSalesCenter
    {
        public DataRow source;
        public MemberSalesCenter(DataRow row)
        {
            this.source = row;

        }
        private object centerNum;

        public object CenterNum
        {
            get
            {
                if (centerNum == null)
                {
                    return source["CenterNum"];
                }
                else return centerNum;
            }
            set
            {
                centerNum = value;
            }
        }
        private object isPointDividend;

        /// <summary>
        /// A boxed false set here is non-null and hides the row's flag; only null restores the row
        /// value.
        /// </summary>
        public object IsPointDividend
        {
            get
            {
                if (isPointDividend == null)
                {
                    return source["IsPointDividend"];
                }
                else return isPointDividend;
            }
            set
            {
                isPointDividend = value;
            }
        }
    }
}

/*
 * Wraps a DataRow of sub-driver details with read-only properties that pass each same-named column
 * straight through. Unlike the other wrappers, it keeps no override fields. Every read reflects
 * the row at that moment, so a value can be changed only through the row itself.
 */
using System.Data;

namespace DorriTec
{
    public class MemberSubDriver
    {
        public DataRow source;
        public MemberSubDriver(DataRow row)
        {
            this.source = row;

        }
        public object Num
        {
            get
            {
                return source["Num"];
            }
        }
        public object MemberNum
        {
            get
            {
                return source["MemberNum"];
            }
        }
        public object DriverName
        {
            get
            {
                return source["DriverName"];
            }
        }
        public object Phone
        {
            get
            {
                return source["Phone"];
            }
        }
        public object CarNumber
        {
            get
            {
                return source["CarNumber"];
            }
        }
        public object TonName
        {
            get
            {
                return source["TonName"];
            }
        }
        public object CarName
        {
            get
            {
                return source["CarName"];
            }
        }
    }
}

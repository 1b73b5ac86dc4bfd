/*
 * Wraps a DataRow with an access ID column and a password column. Each getter returns a non-null
 * override when one is set and otherwise the row value, and setters keep their value in this
 * object only.
 */
using System.Data;

namespace DorriTec
{
    public class MemberPCAccess
    {
        public DataRow source;
        public MemberPCAccess(DataRow row)
        {
            this.source = row;

        }
        private object accessID;

        public object AccessID
        {
            get
            {
                if (accessID == null)
                {
                    return source["AccessID"];
                }
                else return accessID;
            }
            set
            {
                accessID = value;
            }
        }
        private object pwd;

        public object Pwd
        {
            get
            {
                if (pwd == null)
                {
                    // The Pwd value is returned exactly as held in the row or the override,
                    // without any transformation.
                    return source["Pwd"];
                }
                else return pwd;
            }
            set
            {
                pwd = value;
            }
        }
    }
}

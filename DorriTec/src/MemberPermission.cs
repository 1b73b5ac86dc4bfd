/*
 * Wraps a DataRow of member permissions: member number, permission value, level and permitted
 * centers. Each getter prefers a non-null override set through its setter and otherwise reads the
 * same-named column. Setters never change the row.
 */
using System.Data;

namespace DorriTec
{
    public class MemberPermission
    {
        public DataRow source;
        public MemberPermission(DataRow row)
        {
            this.source = row;

        }
        private object memberNum;

        public object MemberNum
        {
            get
            {
                if (memberNum == null)
                {
                    return source["MemberNum"];
                }
                else return memberNum;
            }
            set
            {
                memberNum = value;
            }
        }
        private object permissions;

        public object Permissions
        {
            get
            {
                if (permissions == null)
                {
                    // Permissions is returned whole and untyped, with no parsing and no check
                    // against PermissionLevel.
                    return source["Permissions"];
                }
                else return permissions;
            }
            set
            {
                permissions = value;
            }
        }
        private object permissionLevel;

        public object PermissionLevel
        {
            get
            {
                if (permissionLevel == null)
                {
                    return source["PermissionLevel"];
                }
                else return permissionLevel;
            }
            set
            {
                permissionLevel = value;
            }
        }
        private object permissionCenters;

        public object PermissionCenters
        {
            get
            {
                if (permissionCenters == null)
                {
                    // PermissionCenters comes back as stored; this class neither splits it nor
                    // compares it with any Center.CenterNum.
                    return source["PermissionCenters"];
                }
                else return permissionCenters;
            }
            set
            {
                permissionCenters = value;
            }
        }
    }
}

/*
 * Wraps a DataRow with MemberNum, OrderList, Allocation_APP, Allocation_PG and Head columns. Each
 * getter returns its non-null override or otherwise the row's same-named column, read on each
 * call. Setters never write to the row.
 */
using System.Data;

namespace DorriTec
{
    public class MemberWebService
    {
        public DataRow source;
        /// <summary>
        /// Only the row reference is kept. A missing column surfaces as an ArgumentException when
        /// its property is read without an override.
        /// </summary>
        public MemberWebService(DataRow row)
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
        private object orderList;

        public object OrderList
        {
            get
            {
                if (orderList == null)
                {
                    return source["OrderList"];
                }
                else return orderList;
            }
            set
            {
                orderList = value;
            }
        }
        private object allocation_APP;

        /// <summary>
        /// Allocation_APP and Allocation_PG are separate columns with separate overrides, so
        /// setting one does not affect the other.
        /// </summary>
        public object Allocation_APP
        {
            get
            {
                if (allocation_APP == null)
                {
                    return source["Allocation_APP"];
                }
                else return allocation_APP;
            }
            set
            {
                allocation_APP = value;
            }
        }
        private object allocation_PG;

        public object Allocation_PG
        {
            get
            {
                if (allocation_PG == null)
                {
                    return source["Allocation_PG"];
                }
                else return allocation_PG;
            }
            set
            {
                allocation_PG = value;
            }
        }
        private object head;

        public object Head
        {
            get
            {
                if (head == null)
                {
                    // Assigning null after setting Head undoes the change, because a null override
                    // reads through to the row.
                    return source["Head"];
                }
                else return head;
            }
            set
            {
                head = value;
            }
        }
    }
}

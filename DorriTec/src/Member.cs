/*
 * Holds one member record from a DataRow: identifiers, business details, contact details, bank and
 * virtual-account details, and insert and update stamps. Each property getter returns a stored
 * override when it is non-null, and otherwise reads the same-named column from the row on each
 * call. Later edits to the row therefore show through any property without an override. Setters
 * keep values only in this object and never touch the row, and setting a property to null removes
 * its override.
 */
using System.Data;

namespace DorriTec
{
    public class Member
    {
        /// <summary>
        /// Public, so callers can read columns that have no property here or swap in another row.
        /// Every property without an override reads a replaced row from then on.
        /// </summary>
        public DataRow source;
        /// <summary>
        /// Stores a reference to the row, not a copy, so the wrapper sees later changes made to the
        /// same DataRow instance.
        /// </summary>
        public Member(DataRow row)
        {
            this.source = row;

        }
        private object memberNum;

        public object MemberNum
        {
            get
            {
                // A null field means no override, so the column value is returned. DBNull.Value
                // from a NULL column passes through to the caller unchanged.
                if (memberNum == null)
                {
                    return source["MemberNum"];
                }
                else return memberNum;
            }
            set
            {
                // Setting a new MemberNum leaves CenterNum and every other property alone, because
                // each property keeps its own override field.
                memberNum = value;
            }
        }
        private object centerNum;

        /// <summary>
        /// Uses the same column name as Center.CenterNum, but the two wrappers share nothing:
        /// overriding one does not change the other.
        /// </summary>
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
        private object agenciesMemberNum;

        public object AgenciesMemberNum
        {
            get
            {
                if (agenciesMemberNum == null)
                {
                    return source["AgenciesMemberNum"];
                }
                else return agenciesMemberNum;
            }
            set
            {
                agenciesMemberNum = value;
            }
        }
        private object memberType;

        public object MemberType
        {
            get
            {
                if (memberType == null)
                {
                    return source["MemberType"];
                }
                else return memberType;
            }
            set
            {
                memberType = value;
            }
        }
        private object memberName;

        public object MemberName
        {
            get
            {
                if (memberName == null)
                {
                    return source["MemberName"];
                }
                else return memberName;
            }
            set
            {
                memberName = value;
            }
        }
        private object companyNumber;

        public object CompanyNumber
        {
            get
            {
                if (companyNumber == null)
                {
                    // MemberCompany, MemberAllocation and OrderCompany also expose CompanyNumber,
                    // each from its own row, with no link to this one.
                    return source["CompanyNumber"];
                }
                else return companyNumber;
            }
            set
            {
                companyNumber = value;
            }
        }
        private object companyNumberKey;

        /// <summary>
        /// Read from its own column, not derived from CompanyNumber, so overriding CompanyNumber
        /// leaves this value unchanged.
        /// </summary>
        public object CompanyNumberKey
        {
            get
            {
                if (companyNumberKey == null)
                {
                    return source["CompanyNumberKey"];
                }
                else return companyNumberKey;
            }
            set
            {
                companyNumberKey = value;
            }
        }
        private object companyName;

        public object CompanyName
        {
            get
            {
                if (companyName == null)
                {
                    return source["CompanyName"];
                }
                else return companyName;
            }
            set
            {
                companyName = value;
            }
        }
        private object companyAgentName;

        public object CompanyAgentName
        {
            get
            {
                if (companyAgentName == null)
                {
                    return source["CompanyAgentName"];
                }
                else return companyAgentName;
            }
            set
            {
                companyAgentName = value;
            }
        }
        private object bizType;

        public object BizType
        {
            get
            {
                if (bizType == null)
                {
                    return source["BizType"];
                }
                else return bizType;
            }
            set
            {
                bizType = value;
            }
        }
        private object bizClass;

        public object BizClass
        {
            get
            {
                if (bizClass == null)
                {
                    return source["BizClass"];
                }
                else return bizClass;
            }
            set
            {
                bizClass = value;
            }
        }
        private object fAX;

        public object FAX
        {
            get
            {
                if (fAX == null)
                {
                    return source["FAX"];
                }
                else return fAX;
            }
            set
            {
                fAX = value;
            }
        }
        private object address;

        public object Address
        {
            get
            {
                if (address == null)
                {
                    return source["Address"];
                }
                else return address;
            }
            set
            {
                address = value;
            }
        }
        private object eMail;

        public object EMail
        {
            get
            {
                if (eMail == null)
                {
                    return source["EMail"];
                }
                else return eMail;
            }
            set
            {
                eMail = value;
            }
        }
        private object bankName;

        public object BankName
        {
            get
            {
                if (bankName == null)
                {
                    // Example: with "A" in the row's BankName, BankName = "B" makes reads return
                    // "B", and BankName = null restores "A".
                    return source["BankName"];
                }
                else return bankName;
            }
            set
            {
                bankName = value;
            }
        }
        private object accountNumber;

        public object AccountNumber
        {
            get
            {
                if (accountNumber == null)
                {
                    return source["AccountNumber"];
                }
                else return accountNumber;
            }
            set
            {
                accountNumber = value;
            }
        }
        private object accounter;

        public object Accounter
        {
            get
            {
                if (accounter == null)
                {
                    return source["Accounter"];
                }
                else return accounter;
            }
            set
            {
                accounter = value;
            }
        }
        private object vBankName;

        /// <summary>
        /// VBankName and VAccountNumber come from their own columns and are independent of BankName
        /// and AccountNumber. Overriding one pair leaves the other reading from the row.
        /// </summary>
        public object VBankName
        {
            get
            {
                if (vBankName == null)
                {
                    return source["VBankName"];
                }
                else return vBankName;
            }
            set
            {
                vBankName = value;
            }
        }
        private object vAccountNumber;

        public object VAccountNumber
        {
            get
            {
                if (vAccountNumber == null)
                {
                    return source["VAccountNumber"];
                }
                else return vAccountNumber;
            }
            set
            {
                vAccountNumber = value;
            }
        }
        private object completeAccountDate;

        /// <summary>
        /// Returned untyped, so callers cast it themselves. A NULL column gives DBNull.Value, which
        /// a direct cast such as (DateTime) rejects with an InvalidCastException.
        /// </summary>
        public object CompleteAccountDate
        {
            get
            {
                if (completeAccountDate == null)
                {
                    return source["CompleteAccountDate"];
                }
                else return completeAccountDate;
            }
            set
            {
                completeAccountDate = value;
            }
        }
        private object memo;

        public object Memo
        {
            get
            {
                // A NULL Memo column comes back as DBNull.Value, so testing the result against
                // null does not detect an empty database value.
                if (memo == null)
                {
                    return source["Memo"];
                }
                else return memo;
            }
            set
            {
                memo = value;
            }
        }
        private object insertDate;

        /// <summary>
        /// InsertDate and UpdateDate are plain pass-through values. Nothing here sets them when
        /// other properties change, so setting MemberName leaves UpdateDate as the row has it.
        /// </summary>
        public object InsertDate
        {
            get
            {
                if (insertDate == null)
                {
                    return source["InsertDate"];
                }
                else return insertDate;
            }
            set
            {
                insertDate = value;
            }
        }
        private object updateDate;

        public object UpdateDate
        {
            get
            {
                if (updateDate == null)
                {
                    return source["UpdateDate"];
                }
                else return updateDate;
            }
            set
            {
                updateDate = value;
            }
        }
        private object insertMemberNum;

        /// <summary>
        /// Held in a column separate from MemberNum and not checked against any member here.
        /// </summary>
        public object InsertMemberNum
        {
            get
            {
                if (insertMemberNum == null)
                {
                    return source["InsertMemberNum"];
                }
                else return insertMemberNum;
            }
            set
            {
                insertMemberNum = value;
            }
        }
        private object updateMemberNum;

        /// <summary>
        /// As with every property in this class, an override lasts only for the life of this
        /// object. A new Member built over the same row starts with no overrides.
        /// </summary>
        public object UpdateMemberNum
        {
            get
            {
                if (updateMemberNum == null)
                {
                    return source["UpdateMemberNum"];
                }
                else return updateMemberNum;
            }
            set
            {
                updateMemberNum = value;
            }
        }
    }
}

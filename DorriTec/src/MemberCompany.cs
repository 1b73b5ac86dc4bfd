/*
 * Wraps a DataRow holding a member's company record: identifiers, business type and class, phone
 * and fax, postcode and address, email, and two flags. Each getter checks its own private override
 * and, when that is null, reads the same-named column from the row. Setters change only the
 * override, so edits made through this object do not reach the DataRow or its table. OrderCompany
 * repeats most of these columns under the same rule.
 */
using System.Data;

namespace DorriTec
{
    public class MemberCompany
    {
        public DataRow source;
        /// <summary>
        /// No column is read or validated when the wrapper is built.
        /// </summary>
        public MemberCompany(DataRow row)
        {
            this.source = row;

        }
        private object memberNum;

        /// <summary>
        /// MemberNum ties the company row to a member only by value; this class does not look the
        /// member up.
        /// </summary>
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
        private object companyNumber;

        public object CompanyNumber
        {
            get
            {
                if (companyNumber == null)
                {
                    return source["CompanyNumber"];
                }
                else return companyNumber;
            }
            set
            {
                companyNumber = value;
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
                    // BizType and BizClass are plain columns returned untyped, and no set of
                    // allowed values is enforced here.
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
        private object tel;

        public object Tel
        {
            get
            {
                // Tel and FAX are read separately, so an override on one does not affect the
                // other.
                if (tel == null)
                {
                    return source["Tel"];
                }
                else return tel;
            }
            set
            {
                tel = value;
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
        private object postcode;

        public object PostCode
        {
            get
            {
                // The field is named postcode, while the property and the column it reads are both
                // PostCode.
                if (postcode == null)
                {
                    return source["PostCode"];
                }
                else return postcode;
            }
            set
            {
                postcode = value;
            }
        }
        private object address;

        public object Address
        {
            get
            {
                if (address == null)
                {
                    // Example: with "X" in the row's Address, Address = "Y" makes reads return
                    // "Y". The row still holds "X", so code that reads source["Address"] directly
                    // sees "X".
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
        private object isOpen;

        /// <summary>
        /// Returned as object, not bool, so callers must cast. A NULL column yields DBNull.Value,
        /// which a direct (bool) cast rejects with an InvalidCastException.
        /// </summary>
        public object IsOpen
        {
            get
            {
                if (isOpen == null)
                {
                    return source["IsOpen"];
                }
                else return isOpen;
            }
            set
            {
                isOpen = value;
            }
        }
        private object isUseDRAVIVOTax;

        /// <summary>
        /// Follows the same typing rule as IsOpen. Setting false overrides the row because a boxed
        /// false is not null, so only null restores the row value.
        /// </summary>
        public object IsUseDRAVIVOTax
        {
            get
            {
                if (isUseDRAVIVOTax == null)
                {
                    return source["IsUseDRAVIVOTax"];
                }
                else return isUseDRAVIVOTax;
            }
            set
            {
                isUseDRAVIVOTax = value;
            }
        }
    }
}

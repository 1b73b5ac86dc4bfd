/*
 * Exposes the columns of one DataRow as object properties. Each getter returns a non-null value
 * set in this object and otherwise falls back to the same-named row column. Setters keep their
 * values in this object only, so neither the row nor its table sees them, and assigning null
 * brings back the row value. Reads are lazy: the row is touched only when a property without an
 * override is read.
 */
using System.Data;

namespace DorriTec
{
    /// <summary>
    /// Wraps one order-company row. It has the same column set as MemberCompany minus MemberNum,
    /// IsOpen and IsUseDRAVIVOTax, and the same override rule.
    /// </summary>
    public class OrderCompany
    {
        public DataRow source;
        /// <summary>
        /// Takes the row without checks. A null row causes a NullReferenceException on the first
        /// read of a property that has no override.
        /// </summary>
        public OrderCompany(DataRow row)
        {
            this.source = row;

        }
        /// <summary>
        /// The class has no MemberNum property, so any link from an order company to a member lies
        /// outside this class.
        /// </summary>
        private object companyNumber;

        public object CompanyNumber
        {
            get
            {
                // Example: with 100 in the row's CompanyNumber, reads return 100. After
                // CompanyNumber = 200 reads return 200, while source["CompanyNumber"] is still
                // 100. After CompanyNumber = null reads return 100 again.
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
                    // Tel and FAX are separate columns with separate overrides, and neither is
                    // formatted.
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
                // The field postcode backs PostCode, which reads the PostCode column.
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
                // Returned as stored, with no format check. A NULL column comes back as
                // DBNull.Value, not null.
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
    }
}

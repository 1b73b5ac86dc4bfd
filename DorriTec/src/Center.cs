/*
 * Wraps one DataRow of center details and exposes most of its columns as object properties. Each
 * property getter returns a value held in the wrapper if one has been set, and otherwise reads the
 * same-named column from the row at the time of the call, so the constructor reads nothing.
 * Setters change only that in-memory override and never write to the DataRow. Assigning null
 * clears an override, and the row value shows through again.
 */
using System.Data;

namespace DorriTec
{
    public class Center
    {
        /// <summary>
        /// Backs every property that has no override. The field is public and can be reassigned;
        /// properties without an override then read the new row, while stored overrides stay in
        /// place.
        /// </summary>
        public DataRow source;
        /// <summary>
        /// Keeps the row as given, without reading or checking it. A null row therefore fails only
        /// when a property without an override is read, as a NullReferenceException. A missing
        /// column fails the same way, as the ArgumentException the DataRow indexer throws for an
        /// unknown column name.
        /// </summary>
        public Center(DataRow row)
        {
            this.source = row;

        }
        private object centerNum;

        public object CenterNum
        {
            get
            {
                // Example: with 5 in the row's CenterNum column, reading returns 5. After
                // CenterNum = 7 it returns 7 while the row still holds 5. After CenterNum = null
                // it returns 5 again.
                if (centerNum == null)
                {
                    return source["CenterNum"];
                }
                else return centerNum;
            }
            set
            {
                // Any object is accepted without a type check. A boxed 0 is not null, so it counts
                // as an override and hides the row value.
                centerNum = value;
            }
        }
        private object centerName;

        public object CenterName
        {
            get
            {
                if (centerName == null)
                {
                    return source["CenterName"];
                }
                else return centerName;
            }
            set
            {
                centerName = value;
            }
        }
        private object representativeNumber;

        public object RepresentativeNumber
        {
            get
            {
                if (representativeNumber == null)
                {
                    return source["RepresentativeNumber"];
                }
                else return representativeNumber;
            }
            set
            {
                representativeNumber = value;
            }
        }
        private object orderNumber;

        public object OrderNumber
        {
            get
            {
                if (orderNumber == null)
                {
                    return source["OrderNumber"];
                }
                else return orderNumber;
            }
            set
            {
                orderNumber = value;
            }
        }
        private object driverNumber;

        public object DriverNumber
        {
            get
            {
                if (driverNumber == null)
                {
                    return source["DriverNumber"];
                }
                else return driverNumber;
            }
            set
            {
                driverNumber = value;
            }
        }
        private object shipperNumber;

        public object ShipperNumber
        {
            get
            {
                if (shipperNumber == null)
                {
                    return source["ShipperNumber"];
                }
                else return shipperNumber;
            }
            set
            {
                shipperNumber = value;
            }
        }
        private object contactNumber;

        public object ContactNumber
        {
            get
            {
                if (contactNumber == null)
                {
                    return source["ContactNumber"];
                }
                else return contactNumber;
            }
            set
            {
                contactNumber = value;
            }
        }
        private object complainNumber;

        public object ComplainNumber
        {
            get
            {
                if (complainNumber == null)
                {
                    return source["ComplainNumber"];
                }
                else return complainNumber;
            }
            set
            {
                complainNumber = value;
            }
        }
        private object centerFAX;

        public object CenterFAX
        {
            get
            {
                if (centerFAX == null)
                {
                    return source["CenterFAX"];
                }
                else return centerFAX;
            }
            set
            {
                centerFAX = value;
            }
        }
        private object iPAccess;

        private object outAccessCode;

        private object isType;

        public object IsType
        {
            get
            {
                if (isType == null)
                {
                    // A database NULL in the row comes back as DBNull.Value, not null, so callers
                    // must test for it. Storing DBNull.Value through the setter counts as an
                    // override because it is not null.
                    return source["IsType"];
                }
                else return isType;
            }
            set
            {
                isType = value;
            }
        }
        private object isSimplePGOrderListOn;

        public object IsSimplePGOrderListOn
        {
            get
            {
                if (isSimplePGOrderListOn == null)
                {
                    return source["IsSimplePGOrderListOn"];
                }
                else return isSimplePGOrderListOn;
            }
            set
            {
                isSimplePGOrderListOn = value;
            }
        }
    }
}

/*
 * Wraps a DataRow with columns for member number, tonnage, ton length, car, car number, contact
 * phone, driver and company, and exposes each column as an object property. A getter returns the
 * override set through its setter if that value is non-null, and otherwise reads the row's column
 * fresh on every call. Setters never write to the row, and assigning null clears an override.
 */
using System.Data;

namespace DorriTec
{
    public class MemberAllocation
    {
        public DataRow source;
        /// <summary>
        /// Stores only the reference; each property reads its column lazily.
        /// </summary>
        public MemberAllocation(DataRow row)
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
        private object ton;

        /// <summary>
        /// Ton and TonLen are separate columns with separate overrides. Nothing here derives one
        /// from the other, so changing Ton leaves TonLen as the row has it.
        /// </summary>
        public object Ton
        {
            get
            {
                if (ton == null)
                {
                    return source["Ton"];
                }
                else return ton;
            }
            set
            {
                ton = value;
            }
        }
        private object tonLen;

        public object TonLen
        {
            get
            {
                if (tonLen == null)
                {
                    return source["TonLen"];
                }
                else return tonLen;
            }
            set
            {
                tonLen = value;
            }
        }
        private object car;

        /// <summary>
        /// Car and CarNumber are likewise independent, and no validation or formatting is applied
        /// to either.
        /// </summary>
        public object Car
        {
            get
            {
                if (car == null)
                {
                    return source["Car"];
                }
                else return car;
            }
            set
            {
                car = value;
            }
        }
        private object carNumber;

        public object CarNumber
        {
            get
            {
                if (carNumber == null)
                {
                    return source["CarNumber"];
                }
                else return carNumber;
            }
            set
            {
                carNumber = value;
            }
        }
        private object connectPhone;

        /// <summary>
        /// The phone value is returned as stored, without normalization, and an override replaces
        /// it verbatim.
        /// </summary>
        public object ConnectPhone
        {
            get
            {
                if (connectPhone == null)
                {
                    return source["ConnectPhone"];
                }
                else return connectPhone;
            }
            set
            {
                connectPhone = value;
            }
        }
        private object driverName;

        public object DriverName
        {
            get
            {
                if (driverName == null)
                {
                    return source["DriverName"];
                }
                else return driverName;
            }
            set
            {
                driverName = value;
            }
        }
        private object companyNumber;

        public object CompanyNumber
        {
            get
            {
                // If the row's table has no CompanyNumber column, this read throws an
                // ArgumentException from the DataRow indexer. Once an override is set, the row is
                // never consulted, so the read does not throw.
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
    }
}

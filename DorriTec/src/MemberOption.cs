/*
 * Wraps one DataRow of per-member option settings: level, allocation type, visibility flags, order
 * delays, agency payment and its dates, copy and push settings, limits, and card options. Every
 * property follows the same rule: a non-null value stored through the setter wins, and otherwise
 * the same-named column is read from the row on each access. Setters never write to the row, so
 * stored values live only as long as this object. Assigning null removes an override.
 */
using System.Data;

namespace DorriTec
{
    public class MemberOption
    {
        public DataRow source;
        /// <summary>
        /// The row is not read here. Each column is looked up only when its property is read
        /// without an override, so a table missing an option column fails only on that property.
        /// </summary>
        public MemberOption(DataRow row)
        {
            this.source = row;

        }
        private object memberNum;

        /// <summary>
        /// MemberNum is exposed like any other column, and no link to a Member object is made here.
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
        private object memberLevel;

        public object MemberLevel
        {
            get
            {
                if (memberLevel == null)
                {
                    return source["MemberLevel"];
                }
                else return memberLevel;
            }
            set
            {
                memberLevel = value;
            }
        }
        private object allocationType;

        public object AllocationType
        {
            get
            {
                if (allocationType == null)
                {
                    // Returned untyped; any mapping of its values to meanings lies outside this
                    // class.
                    return source["AllocationType"];
                }
                else return allocationType;
            }
            set
            {
                allocationType = value;
            }
        }
        private object isAppView;

        /// <summary>
        /// Flag-like properties such as IsAppView are object, not bool. A boxed false is a non-null
        /// override, so setting false hides a true in the row rather than clearing anything.
        /// </summary>
        public object IsAppView
        {
            get
            {
                if (isAppView == null)
                {
                    return source["IsAppView"];
                }
                else return isAppView;
            }
            set
            {
                isAppView = value;
            }
        }
        private object isUseSmall;

        /// <summary>
        /// IsUseSmall and IsUseBig are independent columns, and nothing here stops both from being
        /// set at once.
        /// </summary>
        public object IsUseSmall
        {
            get
            {
                if (isUseSmall == null)
                {
                    return source["IsUseSmall"];
                }
                else return isUseSmall;
            }
            // Any object is stored, so a string is accepted as readily as a bool, and callers
            // reading the property get that same object back.
            set
            {
                isUseSmall = value;
            }
        }
        private object isUseBig;

        public object IsUseBig
        {
            get
            {
                if (isUseBig == null)
                {
                    return source["IsUseBig"];
                }
                else return isUseBig;
            }
            set
            {
                isUseBig = value;
            }
        }
        private object smallOrderDelay;

        /// <summary>
        /// SmallOrderDelay and LargeOrderDelay are read as stored, with no unit conversion or range
        /// check. An override of 0 counts as set.
        /// </summary>
        public object SmallOrderDelay
        {
            get
            {
                if (smallOrderDelay == null)
                {
                    return source["SmallOrderDelay"];
                }
                else return smallOrderDelay;
            }
            set
            {
                smallOrderDelay = value;
            }
        }
        private object largeOrderDelay;

        public object LargeOrderDelay
        {
            get
            {
                if (largeOrderDelay == null)
                {
                    return source["LargeOrderDelay"];
                }
                else return largeOrderDelay;
            }
            set
            {
                largeOrderDelay = value;
            }
        }
        private object agencyPayment;

        /// <summary>
        /// AgencyPayment, AgencyPaymentDate and AgencyPaymentCancelDate have separate overrides.
        /// Changing one does not update or clear the others, so the dates keep their row values
        /// unless they are set too.
        /// </summary>
        public object AgencyPayment
        {
            get
            {
                if (agencyPayment == null)
                {
                    return source["AgencyPayment"];
                }
                else return agencyPayment;
            }
            set
            {
                agencyPayment = value;
            }
        }
        private object agencyPaymentDate;

        public object AgencyPaymentDate
        {
            get
            {
                if (agencyPaymentDate == null)
                {
                    return source["AgencyPaymentDate"];
                }
                else return agencyPaymentDate;
            }
            set
            {
                agencyPaymentDate = value;
            }
        }
        private object agencyPaymentCancelDate;

        public object AgencyPaymentCancelDate
        {
            get
            {
                if (agencyPaymentCancelDate == null)
                {
                    // A NULL cancel date reads as DBNull.Value, so a test against null does not
                    // detect a missing date.
                    return source["AgencyPaymentCancelDate"];
                }
                else return agencyPaymentCancelDate;
            }
            set
            {
                agencyPaymentCancelDate = value;
            }
        }
        private object connectPhoneView;

        public object ConnectPhoneView
        {
            get
            {
                if (connectPhoneView == null)
                {
                    // When this property has no override, it is read on each access, so a change
                    // made to the row's ConnectPhoneView column after construction is seen here.
                    return source["ConnectPhoneView"];
                }
                else return connectPhoneView;
            }
            set
            {
                connectPhoneView = value;
            }
        }
        private object sMSCount;

        public object SMSCount
        {
            get
            {
                if (sMSCount == null)
                {
                    // The count is returned as stored, and nothing here increments or decrements
                    // it. A changed count exists in this object only after a caller sets it.
                    return source["SMSCount"];
                }
                else return sMSCount;
            }
            set
            {
                sMSCount = value;
            }
        }
        private object isAccess;

        public object IsAccess
        {
            get
            {
                if (isAccess == null)
                {
                    // IsAccess is just a value in this row; this class grants or denies nothing
                    // based on it.
                    return source["IsAccess"];
                }
                else return isAccess;
            }
            set
            {
                isAccess = value;
            }
        }
        private object isCopy24;

        /// <summary>
        /// IsCopy24 and IsCopy24View are separate columns, as are IsCopyBB and IsCopyBBView, and no
        /// rule here ties a View flag to its base flag.
        /// </summary>
        public object IsCopy24
        {
            get
            {
                if (isCopy24 == null)
                {
                    return source["IsCopy24"];
                }
                else return isCopy24;
            }
            set
            {
                isCopy24 = value;
            }
        }
        private object isCopyBB;

        public object IsCopyBB
        {
            get
            {
                if (isCopyBB == null)
                {
                    return source["IsCopyBB"];
                }
                else return isCopyBB;
            }
            set
            {
                isCopyBB = value;
            }
        }
        private object isCopy24View;

        public object IsCopy24View
        {
            get
            {
                if (isCopy24View == null)
                {
                    return source["IsCopy24View"];
                }
                else return isCopy24View;
            }
            set
            {
                isCopy24View = value;
            }
        }
        private object isCopyBBView;

        public object IsCopyBBView
        {
            get
            {
                if (isCopyBBView == null)
                {
                    return source["IsCopyBBView"];
                }
                else return isCopyBBView;
            }
            set
            {
                isCopyBBView = value;
            }
        }
        private object feeView;

        public object FeeView
        {
            get
            {
                if (feeView == null)
                {
                    // FeeView and EventView follow the same rule: an override stays in force until
                    // it is set back to null.
                    return source["FeeView"];
                }
                else return feeView;
            }
            set
            {
                feeView = value;
            }
        }
        private object receivePush;

        /// <summary>
        /// ReceivePush and AppNotifications are read independently, and neither is derived from the
        /// other.
        /// </summary>
        public object ReceivePush
        {
            get
            {
                if (receivePush == null)
                {
                    return source["ReceivePush"];
                }
                else return receivePush;
            }
            set
            {
                receivePush = value;
            }
        }
        private object appNotifications;

        public object AppNotifications
        {
            get
            {
                if (appNotifications == null)
                {
                    return source["AppNotifications"];
                }
                else return appNotifications;
            }
            set
            {
                appNotifications = value;
            }
        }
        private object eventView;

        public object EventView
        {
            get
            {
                if (eventView == null)
                {
                    return source["EventView"];
                }
                else return eventView;
            }
            set
            {
                eventView = value;
            }
        }
        private object minusLimit;

        /// <summary>
        /// Returned untyped with no sign or range check. An override of 0 is non-null and replaces
        /// the row's limit.
        /// </summary>
        public object MinusLimit
        {
            get
            {
                if (minusLimit == null)
                {
                    return source["MinusLimit"];
                }
                else return minusLimit;
            }
            set
            {
                minusLimit = value;
            }
        }
        private object cargoListAutoUp;

        public object CargoListAutoUp
        {
            get
            {
                if (cargoListAutoUp == null)
                {
                    return source["CargoListAutoUp"];
                }
                else return cargoListAutoUp;
            }
            set
            {
                cargoListAutoUp = value;
            }
        }
        /// <summary>
        /// This and the next three properties are independent columns. Setting one of the flags
        /// changes neither the other flags nor the limit.
        /// </summary>
        private object isUseSamSungDigitalCard;

        public object IsUseSamSungDigitalCard
        {
            get
            {
                if (isUseSamSungDigitalCard == null)
                {
                    return source["IsUseSamSungDigitalCard"];
                }
                else return isUseSamSungDigitalCard;
            }
            set
            {
                isUseSamSungDigitalCard = value;
            }
        }
        private object createSamSungCard;

        public object CreateSamSungCard
        {
            get
            {
                if (createSamSungCard == null)
                {
                    return source["CreateSamSungCard"];
                }
                else return createSamSungCard;
            }
            set
            {
                createSamSungCard = value;
            }
        }
        private object isAppViewDigitalCard;

        public object IsAppViewDigitalCard
        {
            get
            {
                if (isAppViewDigitalCard == null)
                {
                    return source["IsAppViewDigitalCard"];
                }
                else return isAppViewDigitalCard;
            }
            set
            {
                isAppViewDigitalCard = value;
            }
        }
        private object mAXCardAccountLimit;

        /// <summary>
        /// The limit is returned as stored, and no amount is compared against it in this class.
        /// </summary>
        public object MAXCardAccountLimit
        {
            get
            {
                if (mAXCardAccountLimit == null)
                {
                    return source["MAXCardAccountLimit"];
                }
                else return mAXCardAccountLimit;
            }
            set
            {
                mAXCardAccountLimit = value;
            }
        }
    }
}

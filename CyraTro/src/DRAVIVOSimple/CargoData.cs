using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CyraTro.DRAVIVOSimple
{
    /// <summary>
    /// CargoReceiver 로 보내는 화물 요청
    /// </summary>
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://LorroNor@dravivo.com/")]
    public partial class CargoData
    {
        private string accessCodeField;
        private int memberNumField;
        private int actionMemberNumField;
        private ActionNames actionNameField;
        private int updateNumberField;
        private string cargoIDField;
        private string custNameField;
        private string custTelField;
        private string custCompanyNumberField;
        private string custCompanyAddressField;
        private string custCompanyFaxField;
        private string custCompanyEmailField;
        private string custCompanyBizKindField;
        private string custCompanyBizTypeField;
        private int roundField;
        private string upLoadDateField;
        private string upLoadTimeField;
        private string upLoadNameField;
        private string dnLoadDateField;
        private string dnLoadTimeField;
        private string dnLoadNameField;
        private string loadingModeField;
        private string unloadingModeField;
        private TonTypes carTonField;
        private CarTypes carTypeField;
        private LoadingTypes loadingTypeField;
        private string goodsField;
        private string goodWeightField;
        private string goodLenField;
        private int feeField;
        private int commissionField;
        private PayTypes payTypeField;
        private string payTimeField;
        private string carNumberField;
        private string driverNameField;
        private string driverTelField;
        private CarTypes driverCarTypeField;
        private TonTypes driverCarTonField;
        private string driverCompanyNameField;
        private string driverCompanyNumberField;
        private string centerNameField;
        private string centerTelField;
        private int isAppViewField;
        private int connectPhoneViewField;
        private System.DateTime reservationTimeField;
        private string etc01Field;
        private string etc02Field;

        public string AccessCode
        {
            get
            {
                return this.accessCodeField;
            }
            set
            {
                this.accessCodeField = value;
            }
        }

        public int MemberNum
        {
            get
            {
                return this.memberNumField;
            }
            set
            {
                this.memberNumField = value;
            }
        }

        public int ActionMemberNum
        {
            get
            {
                return this.actionMemberNumField;
            }
            set
            {
                this.actionMemberNumField = value;
            }
        }

        public ActionNames ActionName
        {
            get
            {
                return this.actionNameField;
            }
            set
            {
                this.actionNameField = value;
            }
        }

        public int UpdateNumber
        {
            get
            {
                return this.updateNumberField;
            }
            set
            {
                this.updateNumberField = value;
            }
        }

        public string CargoID
        {
            get
            {
                return this.cargoIDField;
            }
            set
            {
                this.cargoIDField = value;
            }
        }

        public string CustName
        {
            get
            {
                return this.custNameField;
            }
            set
            {
                this.custNameField = value;
            }
        }

        public string CustTel
        {
            get
            {
                return this.custTelField;
            }
            set
            {
                this.custTelField = value;
            }
        }

        public string CustCompanyNumber
        {
            get
            {
                return this.custCompanyNumberField;
            }
            set
            {
                this.custCompanyNumberField = value;
            }
        }

        public string CustCompanyAddress
        {
            get
            {
                return this.custCompanyAddressField;
            }
            set
            {
                this.custCompanyAddressField = value;
            }
        }

        public string CustCompanyFax
        {
            get
            {
                return this.custCompanyFaxField;
            }
            set
            {
                this.custCompanyFaxField = value;
            }
        }

        public string CustCompanyEmail
        {
            get
            {
                return this.custCompanyEmailField;
            }
            set
            {
                this.custCompanyEmailField = value;
            }
        }

        public string CustCompanyBizKind
        {
            get
            {
                return this.custCompanyBizKindField;
            }
            set
            {
                this.custCompanyBizKindField = value;
            }
        }

        public string CustCompanyBizType
        {
            get
            {
                return this.custCompanyBizTypeField;
            }
            set
            {
                this.custCompanyBizTypeField = value;
            }
        }

        public int Round
        {
            get
            {
                return this.roundField;
            }
            set
            {
                this.roundField = value;
            }
        }

        public string UpLoadDate
        {
            get
            {
                return this.upLoadDateField;
            }
            set
            {
                this.upLoadDateField = value;
            }
        }

        public string UpLoadTime
        {
            get
            {
                return this.upLoadTimeField;
            }
            set
            {
                this.upLoadTimeField = value;
            }
        }

        public string UpLoadName
        {
            get
            {
                return this.upLoadNameField;
            }
            set
            {
                this.upLoadNameField = value;
            }
        }

        public string DnLoadDate
        {
            get
            {
                return this.dnLoadDateField;
            }
            set
            {
                this.dnLoadDateField = value;
            }
        }

        public string DnLoadTime
        {
            get
            {
                return this.dnLoadTimeField;
            }
            set
            {
                this.dnLoadTimeField = value;
            }
        }

        public string DnLoadName
        {
            get
            {
                return this.dnLoadNameField;
            }
            set
            {
                this.dnLoadNameField = value;
            }
        }

        public string LoadingMode
        {
            get
            {
                return this.loadingModeField;
            }
            set
            {
                this.loadingModeField = value;
            }
        }

        public string UnloadingMode
        {
            get
            {
                return this.unloadingModeField;
            }
            set
            {
                this.unloadingModeField = value;
            }
        }

        public TonTypes CarTon
        {
            get
            {
                return this.carTonField;
            }
            set
            {
                this.carTonField = value;
            }
        }

        public CarTypes CarType
        {
            get
            {
                return this.carTypeField;
            }
            set
            {
                this.carTypeField = value;
            }
        }

        public LoadingTypes LoadingType
        {
            get
            {
                return this.loadingTypeField;
            }
            set
            {
                this.loadingTypeField = value;
            }
        }

        public string Goods
        {
            get
            {
                return this.goodsField;
            }
            set
            {
                this.goodsField = value;
            }
        }

        public string GoodWeight
        {
            get
            {
                return this.goodWeightField;
            }
            set
            {
                this.goodWeightField = value;
            }
        }

        public string GoodLen
        {
            get
            {
                return this.goodLenField;
            }
            set
            {
                this.goodLenField = value;
            }
        }

        public int Fee
        {
            get
            {
                return this.feeField;
            }
            set
            {
                this.feeField = value;
            }
        }

        public int Commission
        {
            get
            {
                return this.commissionField;
            }
            set
            {
                this.commissionField = value;
            }
        }

        public PayTypes PayType
        {
            get
            {
                return this.payTypeField;
            }
            set
            {
                this.payTypeField = value;
            }
        }

        public string PayTime
        {
            get
            {
                return this.payTimeField;
            }
            set
            {
                this.payTimeField = value;
            }
        }

        public string CarNumber
        {
            get
            {
                return this.carNumberField;
            }
            set
            {
                this.carNumberField = value;
            }
        }

        public string DriverName
        {
            get
            {
                return this.driverNameField;
            }
            set
            {
                this.driverNameField = value;
            }
        }

        public string DriverTel
        {
            get
            {
                return this.driverTelField;
            }
            set
            {
                this.driverTelField = value;
            }
        }

        public CarTypes DriverCarType
        {
            get
            {
                return this.driverCarTypeField;
            }
            set
            {
                this.driverCarTypeField = value;
            }
        }

        public TonTypes DriverCarTon
        {
            get
            {
                return this.driverCarTonField;
            }
            set
            {
                this.driverCarTonField = value;
            }
        }

        public string DriverCompanyName
        {
            get
            {
                return this.driverCompanyNameField;
            }
            set
            {
                this.driverCompanyNameField = value;
            }
        }

        public string DriverCompanyNumber
        {
            get
            {
                return this.driverCompanyNumberField;
            }
            set
            {
                this.driverCompanyNumberField = value;
            }
        }

        public string CenterName
        {
            get
            {
                return this.centerNameField;
            }
            set
            {
                this.centerNameField = value;
            }
        }

        public string CenterTel
        {
            get
            {
                return this.centerTelField;
            }
            set
            {
                this.centerTelField = value;
            }
        }

        public int IsAppView
        {
            get
            {
                return this.isAppViewField;
            }
            set
            {
                this.isAppViewField = value;
            }
        }

        public int ConnectPhoneView
        {
            get
            {
                return this.connectPhoneViewField;
            }
            set
            {
                this.connectPhoneViewField = value;
            }
        }

        public System.DateTime ReservationTime
        {
            get
            {
                return this.reservationTimeField;
            }
            set
            {
                this.reservationTimeField = value;
            }
        }

        public string Etc01
        {
            get
            {
                return this.etc01Field;
            }
            set
            {
                this.etc01Field = value;
            }
        }

        public string Etc02
        {
            get
            {
                return this.etc02Field;
            }
            set
            {
                this.etc02Field = value;
            }
        }
    }
}

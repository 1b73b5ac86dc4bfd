/*
 * Sends cancel and edit requests for the order currently loaded in this cargo control, and also
 * holds the search-range check and disposal for the control. OrderCancel and OrderUpdate each read
 * the form controls into local values, hand the whole set to allocationAction.DataSet, and then
 * call ReceiveCancel or ReceiveModify on that same object, so DataSet must run before the Receive
 * call. Both read the shared orderIndex field and the static member, center and option data in
 * AccessUserDataClass. OrderUpdate also rewrites the address text boxes and, after a successful
 * modify, saves the contact phones and addresses with P_Update_OrderSubMemberOrderExtends. Each
 * returns 1 or 0, and on failure the user has already seen a modal.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SyreVel.MyInsertface;

namespace SyreVel.UserControls
{
    public partial class CargoControl : UserControl, UserControlInterface
    {
        /// <summary>
        /// Builds the cancel request from the form, hands it to allocationAction.DataSet and asks
        /// ReceiveCancel. It returns 1 on success, or 0 after showing errType in a modal. Most
        /// fields go as empty strings or zero; only member, order index, phone, dates, loading
        /// time, addresses, vehicle, work type and memo come from the form.
        /// </summary>
        private int OrderCancel()
        {
            // The member number comes from the static user data rather than from the form, so it
            // is whatever member is logged in when the cancel runs.
            string MemberNum = Convert.ToString(SyreVel.AccessUserData.AccessUserDataClass.MemberProperty.MemberNum);
            string MID = Convert.ToString(SyreVel.AccessUserData.AccessUserDataClass.MemberProperty.MemberNum);
            // orderIndex is the class field holding the loaded order; this method sends it as text
            // and does not change it.
            string OrderIndex = Convert.ToString(orderIndex);
            // custTel is filled from comboBoxConnectPhone reduced by ToPhoneOnlyNumber, whereas
            // OrderUpdate uses ConnectPhoneValue.
            string custTel = CyraTro.DRAVIVOConverter.ToPhoneOnlyNumber(this.comboBoxConnectPhone.Text);
            string custCompanyNumber = string.Empty;
            string OrderType = string.Empty;
            string OrderTypeDetail = string.Empty;
            string custCompanyAddress = string.Empty;
            string custCompanyFax = string.Empty;
            string custCompanyEmail = string.Empty;
            string custCompanyBizKind = string.Empty;
            string custCompanyBizType = string.Empty;
            int round = 0;
            // The "yyyy-MM-dd" pattern keeps only the calendar day with zero-padded month and day,
            // so any time of day on the picker is dropped.
            string LoadingAreaNameDate = dateTimePickerLoadingDate.Value.ToString("yyyy-MM-dd");
            string LoadingAreaNameTime = string.Empty;
            // The time block runs only when the type combo is not showing "상차시간". "오전중" or "오후중"
            // is sent as is, but a non-empty hour combo overrides it. For example, hour "10" gives
            // "10:30" with checkBoxMin30 ticked and plain "10" without it, because this method
            // never appends ":00". Any other type with an empty hour combo leaves the time empty.
            if (comboBoxOrderLoadingTimeType.Text != "상차시간")
            {
                if (comboBoxOrderLoadingTimeType.Text == "오전중")
                {
                    LoadingAreaNameTime = "오전중";
                }
                else if (comboBoxOrderLoadingTimeType.Text == "오후중")
                {
                    LoadingAreaNameTime = "오후중";
                }
                if (comboBoxOrderLoadingTime.Text != "")
                {
                    LoadingAreaNameTime = comboBoxOrderLoadingTime.Text;
                    if (checkBoxMin30.Checked)
                    {
                        LoadingAreaNameTime += ":30";
                    }
                }
            }
            string LoadingAreaNumber = this.textBoxLoadingArea.Text;
            string UnLoadingAreaNameDate = dateTimePickerUnloadingDate.Value.ToString("yyyy-MM-dd");
            // The unloading time is never read from the form here, so the cancel always sends it
            // empty.
            string UnLoadingAreaNameTime = string.Empty;
            string UnLoadingAreaNumber = this.textBoxUnloadingArea.Text;
            string LoadingWork = "";
            string UnLoadingWork = "";
            string tonName = this.comboBoxTon.Text;
            // Replace strips every "만" anywhere in the car text before trimming, so "5만 " becomes
            // "5".
            string carName = this.comboBoxCar.Text.Replace("만", "").Trim();
            // If more than one checkbox in the panel is ticked, the one that comes last in
            // Controls order wins. With none ticked, the value stays "".
            foreach (Control panel in panelLoadingKind.Controls)
            {
                if (panel is CheckBox && ((CheckBox)panel).Checked)
                {
                    LoadingWork = ((CheckBox)panel).Text;
                }
            }
            foreach (Control panel in panelUnLoadingKind.Controls)
            {
                if (panel is CheckBox && ((CheckBox)panel).Checked)
                {
                    UnLoadingWork = ((CheckBox)panel).Text;
                }
            }
            int loadingType = 0;
            string OrderMemo = this.textBoxMemo.Text;
            string goodWeight = string.Empty;
            string goodLen = "";
            string CmdType = "0";
            string OrderCarryingLength = "0";
            string OrderCarryingTon = "0";
            int iCmdType = 0;
            int fee = 0;
            int commission = 0;
            // These parse the constant "0" strings, so the fee and commission sent are always
            // 0.
            int.TryParse(CmdType, out iCmdType);
            int.TryParse(OrderCarryingLength, out fee);
            int.TryParse(OrderCarryingTon, out commission);

            // The receipt type is a fixed literal and is not read from any control.
            string RecvType = "인수증";
            string payTime = "";
            string carnumber = string.Empty;
            string driverName = string.Empty;
            string driverTel = string.Empty;
            string driverCarName = string.Empty;
            string driverTonName = string.Empty;
            string driverCompanyName = string.Empty;
            string driverCompanyNumber = string.Empty;

            // The associated company name and phone come from the static center data, not from the
            // form.
            string AssociatedCompany = Convert.ToString(SyreVel.AccessUserData.AccessUserDataClass.centerProperty.CenterName);
            string AssociatedCompanyPhoneNumber = Convert.ToString(SyreVel.AccessUserData.AccessUserDataClass.centerProperty.RepresentativeNumber);
            int isAppView = 0;

            // Cancel sends connectPhoneView as 1 and update sends it as 0.
            int connectPhoneView = 1; // 제휴사등록

            // isAppView is 1 only when IsAppView equals 1, otherwise 0.
            if (SyreVel.AccessUserData.AccessUserDataClass.MemberOptionProperty.IsAppView.Equals(1))
            {
                isAppView = 1;
            }

            // If the DataSet overload with the trailing "" argument throws, the same values go to the
            // overload without it. An exception from that second call reaches the caller.
            try
            {
                allocationAction.DataSet(
                    MemberNum, MID,
                    OrderIndex, custTel, custCompanyNumber,
                    custCompanyAddress,
                    custCompanyFax, custCompanyEmail,
                    custCompanyBizKind, custCompanyBizType,
                    round,
                    LoadingAreaNameDate, LoadingAreaNameTime, LoadingAreaNumber,
                    UnLoadingAreaNameDate, UnLoadingAreaNameTime, UnLoadingAreaNumber,
                    LoadingWork, UnLoadingWork,
                    tonName, carName,
                    loadingType,
                    OrderMemo,
                    goodWeight,
                    goodLen,
                    fee,
                    commission,
                    RecvType,
                    payTime,
                    carnumber,
                    driverName,
                    driverTel,
                    driverCarName,
                    driverTonName,
                    null,
                    driverCompanyName,
                    driverCompanyNumber,
                    AssociatedCompany,
                    AssociatedCompanyPhoneNumber,
                    isAppView,
                    connectPhoneView,
                    "");
            }catch(Exception es)
            {
                allocationAction.DataSet(
                    MemberNum, MID,
                    OrderIndex, custTel, custCompanyNumber,
                    custCompanyAddress,
                    custCompanyFax, custCompanyEmail,
                    custCompanyBizKind, custCompanyBizType,
                    round,
                    LoadingAreaNameDate, LoadingAreaNameTime, LoadingAreaNumber,
                    UnLoadingAreaNameDate, UnLoadingAreaNameTime, UnLoadingAreaNumber,
                    LoadingWork, UnLoadingWork,
                    tonName, carName,
                    loadingType,
                    OrderMemo,
                    goodWeight,
                    goodLen,
                    fee,
                    commission,
                    RecvType,
                    payTime,
                    carnumber,
                    driverName,
                    driverTel,
                    driverCarName,
                    driverTonName,
                    null,
                    driverCompanyName,
                    driverCompanyNumber,
                    AssociatedCompany,
                    AssociatedCompanyPhoneNumber,
                    isAppView,
                    connectPhoneView);
            }
            
            // ReceiveCancel fills errType through ref, and that text is exactly what the modal
            // shows.
            string errType = "";
            if (!allocationAction.ReceiveCancel(ref errType))
            {
                // The cursor is reset to Default only on this failure path; the success path
                // leaves it as it was.
                this.Cursor = Cursors.Default;

                SyreVel.MyMessageBox.OKForm frm = new SyreVel.MyMessageBox.OKForm(errType);
                frm.ShowDialog();

                return 0;
            }
            return 1;
        }
        /// <summary>
        /// Checks the dates, prefixes missing regions onto the addresses, sends the order through
        /// DataSet and ReceiveModify, then saves the contact phones. It returns 1 only when every step
        /// completes. A failed ReceiveModify returns 0 before the phones are saved.
        /// </summary>
        private int OrderUpdate()
        {
            // Value carries a time of day but Today is midnight, so any time on today passes and
            // only an earlier calendar day is rejected.
            if (dateTimePickerLoadingDate.Value.CompareTo(DateTime.Today) < 0)
            {
                SyreVel.MyMessageBox.OKForm frm = new SyreVel.MyMessageBox.OKForm("상차일이 과거입니다");
                frm.ShowDialog();
                return 0;
            }
            else if (dateTimePickerLoadingDate.Value.CompareTo(dateTimePickerUnloadingDate.Value) > 0)
            {
                SyreVel.MyMessageBox.OKForm frm = new SyreVel.MyMessageBox.OKForm("상차일이 하차일보다 큽니다");
                frm.ShowDialog();
                return 0;
            }


            string MemberNum = Convert.ToString(SyreVel.AccessUserData.AccessUserDataClass.MemberProperty.MemberNum);
            string MID = Convert.ToString(SyreVel.AccessUserData.AccessUserDataClass.MemberProperty.MemberNum);
            string OrderIndex = Convert.ToString(orderIndex);
            string custTel = Convert.ToString(ConnectPhoneValue);
            string custCompanyNumber = string.Empty;
            string OrderType = string.Empty;
            string OrderTypeDetail = string.Empty;
            string custCompanyAddress = string.Empty;
            string custCompanyFax = string.Empty;
            string custCompanyEmail = string.Empty;
            string custCompanyBizKind = string.Empty;
            string custCompanyBizType = string.Empty;
            int round = 0;
            string LoadingAreaNameDate = dateTimePickerLoadingDate.Value.ToString("yyyy-MM-dd");
            string LoadingAreaNameTime = string.Empty;
            // Here the placeholder is "선택" and a bare hour always gets minutes. For example, hour
            // "14" gives "14:30" with checkBoxMin30 ticked, or "14:00" otherwise. An hour still
            // overrides "오전중" or "오후중".
            if (comboBoxOrderLoadingTimeType.Text != "선택")
            {
                if (comboBoxOrderLoadingTimeType.Text == "오전중")
                {
                    LoadingAreaNameTime = "오전중";
                }
                else if (comboBoxOrderLoadingTimeType.Text == "오후중")
                {
                    LoadingAreaNameTime = "오후중";
                }
                if (comboBoxOrderLoadingTime.Text != "")
                {
                    LoadingAreaNameTime = comboBoxOrderLoadingTime.Text;
                    if (checkBoxMin30.Checked)
                    {
                        LoadingAreaNameTime += ":30";
                    }
                    else
                    {
                        LoadingAreaNameTime += ":00";
                    }
                }
            }

            // Unloading time follows the same rules as loading time, using its own type combo,
            // hour combo and checkBoxUnMin30.
            string UnLoadingAreaNameTime = string.Empty;
            if (comboBoxOrderUnLoadingTimeType.Text != "선택")
            {
                if (comboBoxOrderUnLoadingTimeType.Text == "오전중")
                {
                    UnLoadingAreaNameTime = "오전중";
                }
                else if (comboBoxOrderUnLoadingTimeType.Text == "오후중")
                {
                    UnLoadingAreaNameTime = "오후중";
                }
                if (comboBoxOrderUnLoadingTime.Text != "")
                {
                    UnLoadingAreaNameTime = comboBoxOrderUnLoadingTime.Text;
                    if (checkBoxUnMin30.Checked)
                    {
                        UnLoadingAreaNameTime += ":30";
                    }
                    else
                    {
                        UnLoadingAreaNameTime += ":00";
                    }
                }
            }

            // These flags record whether each address already starts with a region name from
            // SIDOS. When one does not, the text box is prefixed further down.
            bool bLSido = false;
            bool bUSido = false;
            // Substring(0, 2) needs at least two characters after trimming. A shorter or empty
            // address throws ArgumentOutOfRangeException before anything is sent.
            string loadingPrefix = textBoxLoadingArea.Text.Trim().Substring(0, 2);
            string unloadingPrefix = textBoxUnloadingArea.Text.Trim().Substring(0, 2);
            // Contains tests whether a SIDOS entry occurs within the two-character prefix, so an
            // entry longer than two characters can never match. The first hit stops the search.
            foreach (var sido in SIDOS)
            {
                if (loadingPrefix.Contains(sido))
                {
                    bLSido = true;
                    break;
                }
            }
            foreach (var sido in SIDOS)
            {
                if (unloadingPrefix.Contains(sido))
                {
                    bUSido = true;
                    break;
                }
            }
            // The text boxes are rewritten in place, so the prefixed address is what the user
            // sees, what DataSet sends and what P_Update_OrderSubMemberOrderExtends stores. A second
            // run finds the prefix and adds nothing.
            if (!bLSido) { textBoxLoadingArea.Text = comboBoxLSiDo.Text + " " + textBoxLoadingArea.Text; }
            if (!bUSido) { textBoxUnloadingArea.Text = comboBoxUSiDo.Text + " " + textBoxUnloadingArea.Text; }

            // The address is read only after the region prefix has been written back, so DataSet
            // receives the prefixed text. Reading it before the rewrite would send the address as
            // typed.
            string LoadingAreaNumber = textBoxLoadingArea.Text;
            string UnLoadingAreaNameDate = dateTimePickerUnloadingDate.Value.ToString("yyyy-MM-dd");
            string UnLoadingAreaNumber = textBoxUnloadingArea.Text;
            string LoadingWork = "";
            string UnLoadingWork = "";
            string tonName = comboBoxTon.Text;
            string carName = comboBoxCar.Text.Replace("만", "").Trim();
            // As in OrderCancel, the last ticked checkbox in panel order sets the loading and
            // unloading work, and none ticked sends "".
            foreach (Control panel in panelLoadingKind.Controls)
            {
                if (panel is CheckBox && ((CheckBox)panel).Checked)
                {
                    LoadingWork = ((CheckBox)panel).Text;
                }
            }
            foreach (Control panel in panelUnLoadingKind.Controls)
            {
                if (panel is CheckBox && ((CheckBox)panel).Checked)
                {
                    UnLoadingWork = ((CheckBox)panel).Text;
                }
            }
            int loadingType = 0;
            string OrderMemo = "" + textBoxMemo.Text;
            // OrderWeight takes the argument position where OrderCancel passes goodWeight.
            string OrderWeight = textBoxWeight.Text;
            string goodLen = "";

            string CmdType = "0";
            string OrderCarryingLength = "0";
            string OrderCarryingTon = "0";
            int iCmdType = 0;
            int fee = 0;
            int commission = 0;
            int.TryParse(CmdType, out iCmdType);
            int.TryParse(OrderCarryingLength, out fee);
            int.TryParse(OrderCarryingTon, out commission);

            string RecvType = "인수증";
            string payTime = "";
            string carnumber = string.Empty;
            string driverName = string.Empty;
            string driverTel = string.Empty;
            string driverCarName = string.Empty;
            string driverTonName = string.Empty;
            string driverCompanyName = string.Empty;
            string driverCompanyNumber = string.Empty;

            string AssociatedCompany = Convert.ToString(SyreVel.AccessUserData.AccessUserDataClass.centerProperty.CenterName);
            string AssociatedCompanyPhoneNumber = Convert.ToString(SyreVel.AccessUserData.AccessUserDataClass.centerProperty.RepresentativeNumber);
            int isAppView = 0;

            int connectPhoneView = 0;

            if (SyreVel.AccessUserData.AccessUserDataClass.MemberOptionProperty.IsAppView.Equals(1))
            {
                isAppView = 1;
            }

            // The try and catch pair mirrors OrderCancel: the same values are retried on the
            // shorter DataSet overload, and a second exception reaches the caller.
            try
            {
                allocationAction.DataSet(
                                MemberNum, MID,
                                OrderIndex, custTel, custCompanyNumber,
                                custCompanyAddress,
                                custCompanyFax, custCompanyEmail,
                    custCompanyBizKind, custCompanyBizType,
                    round,
                                LoadingAreaNameDate, LoadingAreaNameTime, LoadingAreaNumber,
                                UnLoadingAreaNameDate, UnLoadingAreaNameTime, UnLoadingAreaNumber,
                                LoadingWork, UnLoadingWork,
                                tonName, carName,
                                loadingType,
                                OrderMemo, 
                                OrderWeight, goodLen,
                                fee,
                                commission,
                                RecvType,
                                payTime,
                                carnumber,
                                driverName,
                                driverTel,
                                driverCarName,
                                driverTonName,
                                null,
                                driverCompanyName,
                                driverCompanyNumber,
                                AssociatedCompany,
                                AssociatedCompanyPhoneNumber,
                                isAppView,
                                connectPhoneView,
                                "");
            }
            catch(Exception es)
            {
                allocationAction.DataSet(
                                MemberNum, MID,
                                OrderIndex, custTel, custCompanyNumber,
                                custCompanyAddress,
                                custCompanyFax, custCompanyEmail,
                    custCompanyBizKind, custCompanyBizType,
                    round,
                                LoadingAreaNameDate, LoadingAreaNameTime, LoadingAreaNumber,
                                UnLoadingAreaNameDate, UnLoadingAreaNameTime, UnLoadingAreaNumber,
                                LoadingWork, UnLoadingWork,
                                tonName, carName,
                                loadingType,
                                OrderMemo,
                                   OrderWeight, goodLen,
                                fee,
                                commission,
                                RecvType,
                                payTime,
                                carnumber,
                                driverName,
                                driverTel,
                                driverCarName,
                                driverTonName,
                                null,
                                driverCompanyName,
                                driverCompanyNumber,
                                AssociatedCompany,
                                AssociatedCompanyPhoneNumber,
                                isAppView,
                                connectPhoneView);
            }

            

			string errType = "";
			// The modify is sent here. If it fails, the method returns 0 before the phones and
			// addresses below are saved.
			if (!allocationAction.ReceiveModify(ref errType))
			{
				this.Cursor = Cursors.Default;
				SyreVel.MyMessageBox.OKForm frm = new SyreVel.MyMessageBox.OKForm(errType);
				frm.ShowDialog();
				return 0;
			}

            // The three phones are reduced by ToPhoneOnlyNumber before saving and are read from
            // the form again rather than reusing custTel.
            string ConnectPhone = CyraTro.DRAVIVOConverter.ToPhoneOnlyNumber(comboBoxConnectPhone.Text);
            string LoadingAreaConnectPhone = CyraTro.DRAVIVOConverter.ToPhoneOnlyNumber(textBoxLoadingAreaConnectPhone.Text);
            string UnLoadingAreaConnectPhone = CyraTro.DRAVIVOConverter.ToPhoneOnlyNumber(textBoxUnLoadingAreaConnectPhone.Text);
            // The call's result, if it has one, is not read, so the method returns 1 whenever this
            // call finishes without throwing. It receives the same prefixed addresses that DataSet
            // sent.
            SyreVel.Lib.DBAction.OrderAction.P_Update_OrderSubMemberOrderExtends(orderIndex.ToString(), 
                ConnectPhone, 
                LoadingAreaConnectPhone, 
                UnLoadingAreaConnectPhone,
                textBoxLoadingArea.Text, 
                textBoxUnloadingArea.Text
                    );
            return 1;
        }

        /// <summary>
        /// The handler body is empty, so clicking a row header changes nothing.
        /// </summary>
        private void exDataGridViewList_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// Any change to the start search date reruns the all-states handler with null sender and
        /// args, which refreshes the list for the new date.
        /// </summary>
        private void dateTimePickerSearchDate_ValueChanged(object sender, EventArgs e)
        {
            buttonStateAll_Click(null, null);
        }
        /// <summary>
        /// 리스트 검색을 위해서 날짜를 검사해준다
        /// </summary>
        /// <returns></returns>
        private bool SearchDataCheck()
        {
            // The span is measured from the start picker to the end picker, with each picker's
            // time of day included.
            DateTime fromDate = dateTimePickerSearchDate.Value;
            TimeSpan span = dateTimePickerToSearchDate.Value - fromDate;
            // TimeSpan.Days counts whole days and truncates the rest. A span of 60 days 23 hours
            // gives 60 and passes, while 61 days gives 61 and fails. An end date before the start
            // makes Days negative, which also passes.
            if (span.Days > 60)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, not during finalization, and
            // base.Dispose always runs afterwards in either case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

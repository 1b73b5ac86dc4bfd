/*
 * Handles the order-entry side of the cargo control: Enter-key behaviour in the address boxes, and
 * the insert, modify and cancel buttons that validate the form and send orders. Each button
 * handler checks its fields in a fixed order. At the first failure it shows an OKForm or OKNOForm
 * and returns, so later steps can rely on earlier ones; for example, area texts of at least two
 * characters let Substring(0, 2) run. Insert hands its values to OrderInsert, which stages them
 * with allocationAction.DataSet, sends them with ReceiveNew and then writes extra phone data using
 * the returned string. Modify and cancel act on the order named by the shared orderIndex field and
 * first ask OrderConditionCheck for its condition; a successful cancel recolours the matching grid
 * row through OrderRowConditionChange.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyreVel.MyMessageBox;
using SyreVel.Lib.DBAction;
using System.Data;
using SyreVel.AccessUserData;
using CyraTro;
using SyreVel.Utils;
using SyreVel.MyInsertface;

namespace SyreVel.UserControls
{
    public partial class CargoControl : UserControl, UserControlInterface
    {
        /// <summary>
        /// On Enter, this either merges the first suggestion into the typed unloading address or,
        /// when there is no usable suggestion, moves focus on the way textBox_KeyUp does. In both
        /// cases the suggestion list is then hidden and the caret placed at the end of the text.
        /// Other keys do nothing here.
        /// </summary>
        private void textBoxUnloadingArea_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {                    
                // The list is a suggestion dropdown. Its first item is taken as the chosen region
                // and address prefix, when the list holds this box's suggestions.
                if(listViewLoadingAreas != null && listViewLoadingAreas.Items.Count >= 1 && "2".Equals(listViewLoadingAreas.Tag))
                {
                    string suggestion = this.listViewLoadingAreas.Items[0].Text;
                    string area = this.textBoxUnloadingArea.Text;
                    // A typed word is dropped when its text occurs anywhere in the suggestion,
                    // since Contains is a substring test; the remaining words keep their order.
                    // Example: suggestion "North Bay" with typed "Bay 12" drops "Bay" and keeps
                    // "12", giving "North Bay 12".
                    string[] areaArr = area.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    area = "";
                    foreach (string word in areaArr)
                    {
                        if (!string.IsNullOrEmpty(word))
                        {
                            if (suggestion.Contains(word))
                            {//이미 포함(추가안함)
                            }
                            else
                            {
                                area = area + word + " ";
                            }
                        }
                    }
                    area = area.Trim();
                    // With nothing left over, the suggestion replaces the text outright; an empty
                    // typed box also ends up here.
                    if (string.IsNullOrEmpty(area))
                    {
                        this.textBoxUnloadingArea.Text = suggestion;
                    }
                    else
                    {
                        this.textBoxUnloadingArea.Text = suggestion + " " + area;
                    }

                    // After this point areaArr holds the merged words, so areaArr[0] below is the
                    // first word of the suggestion. That word becomes the unloading region combo
                    // text.
                    areaArr = this.textBoxUnloadingArea.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    // With three or more words the text is rebuilt. Both branches append a space
                    // and the word, so the result is the words joined by single spaces, with the
                    // leading space trimmed at the end. With fewer than three words the text stays
                    // as built above.
                    if (areaArr.Length >= 3)
                    {
                        int index = 1;
                        this.textBoxUnloadingArea.Text = "";
                        foreach (string word in areaArr)
                        {
                            if (index < 3)
                            {
                                this.textBoxUnloadingArea.Text = this.textBoxUnloadingArea.Text + " " + word;
                                index++;
                                continue;
                            }
                            this.textBoxUnloadingArea.Text = this.textBoxUnloadingArea.Text + " " + word;
                        }

                        this.textBoxUnloadingArea.Text = this.textBoxUnloadingArea.Text.Trim();
                    }
                    // Clearing the items means a second Enter finds Count 0 and takes the Tab
                    // branch instead.
                    this.listViewLoadingAreas.Items.Clear();
                    // When the box is empty and the suggestion is blank, areaArr would be empty
                    // and this index would throw. A suggestion always gives at least one word.
                    this.comboBoxUSiDo.Text = areaArr[0];
                }
                else
                {
                    // Without a usable suggestion, Enter acts as Tab, but only when the sender is
                    // a TextBox; the key test repeats the outer one.
                    TextBox senderText = sender as TextBox;
                    if (e.KeyCode == Keys.Return && senderText != null)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }

                // This runs on both branches, so the list is hidden after every Enter, and the
                // caret goes after the last character.
                listViewLoadingAreas.Visible = false;
                textBoxUnloadingArea.Select(textBoxUnloadingArea.Text.Length, 0);
            }
        }

        /// <summary>
        /// Shared KeyUp handler: Enter in any TextBox sends a Tab keystroke, so focus moves to the
        /// next control in tab order. SendKeys.Send delivers it to the active window.
        /// </summary>
        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (sender is TextBox && e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Validates the entry form and registers a new order. Checks run top to bottom and stop at
        /// the first one that fails, with a message. OrderInsert is called only when all checks
        /// pass, and the refresh and form reset happen only when it returns a positive value.
        /// </summary>
        private void buttonInsert_Click(object sender, EventArgs e)
        {
            // The contact must be at least 8 characters after trimming. The IsNullOrEmpty test is
            // covered by the length test, so "1234567" (7 characters) is refused.
            if (string.IsNullOrEmpty(this.comboBoxConnectPhone.Text.Trim()) || this.comboBoxConnectPhone.Text.Trim().Length < 8)
            {
                OKForm form = new OKForm("접수자 연락처를 입력해주세요");
                form.ShowDialog();
                return;
            }

            // Requiring two trimmed characters for both areas is what lets the Substring(0, 2)
            // calls below, and those in OrderInsert, run without throwing.
            if (string.IsNullOrEmpty(this.textBoxLoadingArea.Text.Trim()) || this.textBoxLoadingArea.Text.Trim().Length < 2)
            {
                OKForm form = new OKForm("상차지를 입력해주세요");
                form.ShowDialog();
                return;
            }

            if (string.IsNullOrEmpty(this.textBoxUnloadingArea.Text.Trim()) || this.textBoxUnloadingArea.Text.Trim().Length < 2)
            {                
                OKForm form = new OKForm("하차지를 입력해주세요");
                form.ShowDialog();
                return;
            }

            // A combo still showing its placeholder text counts as no selection; any other text,
            // typed or chosen, passes.
            if (this.comboBoxTon.Text == "톤수")
            {
                OKForm form = new OKForm("톤수를 선택해주세요");
                form.ShowDialog();
                return;
            }

            if (this.comboBoxCar.Text == "차종")
            {
                OKForm form = new OKForm("차종을 선택해주세요");
                form.ShowDialog();
                return;
            }

                // Indentation aside, this runs unconditionally. When weightAccepted is true, every
                // result is accepted.
                bool weightAccepted = false;
                double maxWeight = 0;
                // WeightCheck.Check fills weightAccepted and maxWeight through ref and returns a
                // result code. Only codes 0, 1 and 2 are handled, so any other code with
                // weightAccepted false lets the order go on.
                int weightResult = WeightCheck.Check(this.comboBoxTon.Text, this.textBoxMemo.Text, this.textBoxWeight.Text, ref weightAccepted, ref maxWeight);
                
                if (!weightAccepted)
                {
                    // weightResult 0 means the weight is missing. The user may accept maxWeight, the
                    // maximum for the selected tonnage, which is then written into the box and
                    // sent.
                    if (weightResult == 0)
                    {
                        OKNOForm form = new OKNOForm("중량은 필수 입력항목입니다" +Environment.NewLine + "선택한 톤수의 최대값(110%)로 자동 등록하시겠습니까?");
                        form.ShowDialog();
                        // Accepting writes maxWeight into the weight box, formatted by the current
                        // culture, and validation continues. Declining puts the cursor in the
                        // weight box and stops.
                        if (form.IS_OK)
                        {
                            this.textBoxWeight.Text = maxWeight.ToString();
                        }
                        else
                        {
                            this.textBoxWeight.Focus();
                            this.textBoxWeight.SelectAll();
                            return;
                        }
                    }    
                    else if(weightResult == 1)
                    {
                        // Code 1 refuses the weight. The message shows the selected tonnage and
                        // maxWeight, and the weight text is selected for retyping.
                        OKForm form = new OKForm("입력한 중량은 과적 대상 입니다" + Environment.NewLine + "숫자 및 소수점으로만 입력해주세요" + Environment.NewLine +  "선택한 톤수 " + this.comboBoxTon.Text + Environment.NewLine + "최대 중량 " + maxWeight.ToString() + " 톤");                        
                        form.ShowDialog();
                        this.textBoxWeight.Focus();
                        this.textBoxWeight.SelectAll();
                        return;
                    }
                    else if (weightResult == 2)
                    {
                        // weightResult 2 means the memo contains a unit word from the list shown.
                        OKForm form = new OKForm("금칙어는 메모에 입력할 수 없습니다" + Environment.NewLine + Environment.NewLine + "T, t , Ton , ton , 톤 , 돈" + Environment.NewLine + "던 , 튼 , 텅 , 튠 , 툔 , KG , kg");
                        form.ShowDialog();
                        // Code 2 puts the cursor in the memo, with its text selected, rather than
                        // in the weight box.
                        this.textBoxMemo.Focus();
                        this.textBoxMemo.SelectAll();
                        return;
                    }

                }

            string AssociatedFee = "0";

            string OrderFee = "0";

            string Deduction = "0";


            int OrderFeeInt = 0;
            int DeductionInt = 0;

            int AssociatedFeeInt = 0;

            int.TryParse(OrderFee, out OrderFeeInt);
            int.TryParse(Deduction, out DeductionInt);
            int.TryParse(AssociatedFee, out AssociatedFeeInt);

            if (OrderFeeInt < 0 || DeductionInt < 0 || AssociatedFeeInt < 0)
            {
                OKForm form = new OKForm("운송료를 확인해 주세요");
                form.ShowDialog();
                return;
            }

            if (OrderFeeInt < AssociatedFeeInt )
            {
                OKForm form = new OKForm("운송료를 확인해 주세요");
                form.ShowDialog();
                return;
            }
            
            if (OrderFeeInt < AssociatedFeeInt)
            {
                OKForm form = new OKForm("운송료를 확인해 주세요");
                form.ShowDialog();
                return;
            }

            // Both dates are cut to midnight so the comparison below is by calendar day only.
            DateTime Ld = this.dateTimePickerLoadingDate.Value;
            Ld = new DateTime(Ld.Year, Ld.Month, Ld.Day);

            DateTime Td = DateTime.Now;
            Td = new DateTime(Td.Year, Td.Month, Td.Day);

            // The gap is taken from the full picker values before either one is changed, so it can
            // be reapplied after the reset.
            TimeSpan span = this.dateTimePickerUnloadingDate.Value - this.dateTimePickerLoadingDate.Value;

            // A loading day of today or earlier is moved to the current time, and unloading is set
            // to that time plus the old whole-day gap. Example: loading picked two days ago, with
            // unloading three days after it, gives span.Days 3, so loading becomes now and
            // unloading now plus 3 days. A gap of zero or less leaves unloading at now.
            if(Ld.CompareTo(Td) <= 0)
            {
                this.dateTimePickerLoadingDate.Value = DateTime.Now;
                this.dateTimePickerUnloadingDate.Value = DateTime.Now;

                if(span.Days > 0)
                {
                    this.dateTimePickerUnloadingDate.Value = this.dateTimePickerUnloadingDate.Value.AddDays(span.Days);
                }
            }

            if (this.dateTimePickerLoadingDate.Value.CompareTo(DateTime.Today) < 0)
            {
                OKForm form = new OKForm("상차일이 과거입니다");
                form.ShowDialog();
                return;
            }

            // This compares full date-and-time values, so an unloading time earlier than the
            // loading time on the same day is refused too.
            if (this.dateTimePickerLoadingDate.Value.CompareTo(this.dateTimePickerUnloadingDate.Value) > 0)
            {
                OKForm form = new OKForm("상차일이 하차일보다 큽니다");
                form.ShowDialog();
                return;
            }

            // A region counts as given when the first two characters of the trimmed area text
            // contain an entry of SIDOS. An entry longer than two characters can never match this
            // test, and each loop stops at its first match.
            bool LChangeState = false;
            bool UChangeState = false;

            foreach (string s in this.SIDOS)
            {

                if (this.textBoxLoadingArea.Text.Trim().Substring(0, 2).Contains(s))
                {
                    LChangeState = true;
                    break;
                } 
                               
            }

            foreach (string s in this.SIDOS)
            {
                if (this.textBoxUnloadingArea.Text.Trim().Substring(0, 2).Contains(s))
                {
                    UChangeState = true;
                    break;
                }
            }

            // Only when the text itself names no region does the matching region combo box get a
            // chance. OrderInsert relies on this: it prepends the combo text for exactly the areas
            // that failed the text test.
            if(LChangeState == false)
            {
                foreach (string s in this.SIDOS)
                {
                    // The combo box counts only when it holds at least 2 characters. A shorter
                    // value leaves the flag false and the order is rejected below.
                    if (this.comboBoxLSiDo.Text.Trim().Length >= 2)
                    {
                        if (this.comboBoxLSiDo.Text.Trim().Substring(0, 2).Contains(s))
                        {
                            LChangeState = true;
                            break;
                        }
                    }
                }
            }
            

            if (UChangeState == false)
            {
                foreach (string s in this.SIDOS)
                {
                    if (this.comboBoxUSiDo.Text.Trim().Length >= 2)
                    {
                        if (this.comboBoxUSiDo.Text.Trim().Substring(0, 2).Contains(s))
                        {
                            UChangeState = true;
                            break;
                        }
                    }
                }
            }

            // Loading is reported before unloading, so one click shows at most one of these two
            // messages.
            if (LChangeState == false)
            {
           
                OKForm form = new OKForm("상차지 시/도는 필수입니다");
                form.ShowDialog();
                return;
            }

            if (UChangeState == false)
            {
                OKForm form = new OKForm("하차지 시/도는 필수입니다");                
                form.ShowDialog();
                return;
            }

            // A failed send has shown its message; the form keeps what was typed.
            if (OrderInsert() <= 0)
            {
                return;
            }
            // Runs only after a successful insert: ChangeSignal.P_Reflash_ChangeSignal is called,
            // then OrderReflash, then the clear button handler with a null sender and null
            // arguments.
            Utils.ChangeSignal.P_Reflash_ChangeSignal();
            this.OrderReflash();

            this.buttonClear_Click(null, null);
        }

        /// <summary>
        /// 화물등록
        /// </summary>
        private int OrderInsert()
        {
            // Builds the full parameter set for a new order from the form and the logged-in
            // member, stages it with allocationAction.DataSet, sends it with ReceiveNew and, on
            // success, writes the contact and site phone numbers for the returned string. Returns
            // 1 on success, or 0 when ReceiveNew fails after showing its message. The customer and
            // the charge member are both the logged-in member number.
            object CustomerCode = AccessUserDataClass.MemberProperty.MemberNum;

            object ChargeMemberCode = AccessUserDataClass.MemberProperty.MemberNum;
            object cargoID = string.Empty;
            object custTel = DRAVIVOConverter.ToPhoneOnlyNumber(this.comboBoxConnectPhone.Text);
            object custCompanyNumber = string.Empty;
            object custCompanyAddress = string.Empty;
            object custCompanyFax = string.Empty;
            object custCompanyEmail = string.Empty;
            object custCompanyBizKind = string.Empty;
            object custCompanyBizType = string.Empty;
            object round = 0;

            // Dates are sent as text in yyyy-MM-dd form; the time of day from the pickers is not
            // part of these fields.
            object LoadingDate = this.dateTimePickerLoadingDate.Value.ToString("yyyy-MM-dd");
            object LoadingTimeStr = string.Empty;

                // While the type combo is off its placeholder, either of the two fixed labels is
                // taken as it is. A non-empty hour combo overrides the label with the hour plus
                // minutes; for example, hour "9" with checkBoxMin30 ticked gives "9:30". Left on
                // the placeholder, an empty string is sent.
                if (this.comboBoxOrderLoadingTimeType.Text != "선택")
                {
                    if (this.comboBoxOrderLoadingTimeType.Text == "오전중")
                    {
                        LoadingTimeStr = "오전중";
                    }
                    else if (this.comboBoxOrderLoadingTimeType.Text == "오후중")
                    {
                        LoadingTimeStr = "오후중";
                    }
                    if (this.comboBoxOrderLoadingTime.Text != "")
                    {
                        LoadingTimeStr = this.comboBoxOrderLoadingTime.Text;


                        if (this.checkBoxMin30.Checked)
                        {
                            LoadingTimeStr = LoadingTimeStr + ":30";
                        }
                        else
                        {
                            LoadingTimeStr = LoadingTimeStr + ":00";
                        }
                    }
                }

            string UnloadingTimeStr = string.Empty;

                // Same rules as the loading time, using the unloading combos and checkBoxUnMin30.
                if (this.comboBoxOrderUnLoadingTimeType.Text != "선택")
                {
                    if (this.comboBoxOrderUnLoadingTimeType.Text == "오전중")
                    {
                        UnloadingTimeStr = "오전중";
                    }
                    else if (this.comboBoxOrderUnLoadingTimeType.Text == "오후중")
                    {
                        UnloadingTimeStr = "오후중";
                    }
                    if (this.comboBoxOrderUnLoadingTime.Text != "")
                    {
                        UnloadingTimeStr = this.comboBoxOrderUnLoadingTime.Text;
                        if (this.checkBoxUnMin30.Checked)
                        {
                            UnloadingTimeStr = UnloadingTimeStr + ":30";
                        }
                        else
                        {
                            UnloadingTimeStr = UnloadingTimeStr + ":00";
                        }
                    }
                }


            bool LChangeState = false;
            bool UChangeState = false;

            // Cutting two characters is possible because buttonInsert_Click refuses area texts
            // shorter than two characters after trimming, before it calls this method.
            String loadingPrefix = this.textBoxLoadingArea.Text.Trim().Substring(0,2);
            String unloadingPrefix = this.textBoxUnloadingArea.Text.Trim().Substring(0,2);

            foreach (string s in this.SIDOS)
            {
                if (loadingPrefix.Contains(s))
                {
                    LChangeState = true;
                    break;
                }

            }

            foreach (string s in this.SIDOS)
            {
                if (unloadingPrefix.Contains(s))
                {
                    UChangeState = true;
                    break;
                }
            }

            // An area whose text names no region gets the combo region and a space in front of it.
            // The text box itself is changed, so this text is what gets sent and what
            // P_Update_OrderSubMemberOrderExtends receives. Afterwards the trimmed text starts
            // with the combo region, so a retry after a failed send does not add the prefix again.
            if (LChangeState == false)
            {
                this.textBoxLoadingArea.Text = this.comboBoxLSiDo.Text + " " + this.textBoxLoadingArea.Text; 
            }

            if (UChangeState == false)
            {
                this.textBoxUnloadingArea.Text = this.comboBoxUSiDo.Text + " " + this.textBoxUnloadingArea.Text;
            }
            
            object LoadingArea = this.textBoxLoadingArea.Text;

            object UnloadingDate = this.dateTimePickerUnloadingDate.Value.ToString("yyyy-MM-dd");
            object UnloadingArea = this.textBoxUnloadingArea.Text;

            string LoadingKind = "";
            string UnLoadingKind = "";
            // The kind is the text of a checked CheckBox in the panel. When several are checked,
            // the last one in Controls order wins; when none is checked, an empty string is sent.
            foreach (Control c in this.panelLoadingKind.Controls)
            {
                if(c is CheckBox)
                {
                    if (((CheckBox)c).Checked)
                    {
                        LoadingKind = ((CheckBox)c).Text;
                    }
                }
            }

            foreach (Control c in this.panelUnLoadingKind.Controls)
            {
                if (c is CheckBox)
                {
                    if (((CheckBox)c).Checked)
                    {
                        UnLoadingKind = ((CheckBox)c).Text;
                    }
                }
            }

            object Ton = this.comboBoxTon.Text;

            // Every "만" character is removed from the car type, and the ends are trimmed before
            // sending.
            string Car = this.comboBoxCar.Text.Replace("만", "").Trim();

            object loadingType = 0;
            // The memo is sent as goods with a CR LF pair in front of it.
            object goods = "\r\n" + this.textBoxMemo.Text;
            object goodWeight = this.textBoxWeight.Text;
            object goodLen = "";

            string OrderFee = "0";

            string AssociatedFee = "0";
            string Deduction = "0";


            int OrderFeeInt = 0;
            int fee = 0;
            int commission = 0;
            
            int.TryParse(OrderFee, out OrderFeeInt);
            int.TryParse(Deduction, out fee);
            int.TryParse(AssociatedFee, out commission);

            // The payment type is fixed, and the driver, vehicle and payment-time fields are sent
            // empty, with driverTonLen as null.
            object payType = "인수증";
            object payTime = "";
            object carnumber = string.Empty;
            object driverName = string.Empty;
            object driverTel = string.Empty;
            object driverCarName = string.Empty;
            object driverTonName = string.Empty;
            object driverTonLen = null;
            object driverCompanyName = string.Empty;
            object driverCompanyNumber = string.Empty;
            // The center name and number come from the logged-in user's center data.
            object centerName = SyreVel.AccessUserData.AccessUserDataClass.centerProperty.CenterName;
            object centerTel = SyreVel.AccessUserData.AccessUserDataClass.centerProperty.RepresentativeNumber;
            object isAppView = 0;
            object connectPhoneView = 0;
            
            try
            {

                // DataSet is first called with a trailing empty string. If that throws, the catch
                // sends the same values through the overload without the last argument; an
                // exception from that second call is not caught in this method.
                this.allocationAction.DataSet(CustomerCode, ChargeMemberCode, cargoID, custTel, custCompanyNumber,
                    custCompanyAddress, custCompanyFax, custCompanyEmail, custCompanyBizKind, custCompanyBizType, round, LoadingDate, LoadingTimeStr,
                    LoadingArea, UnloadingDate, UnloadingTimeStr, UnloadingArea, LoadingKind, UnLoadingKind, Ton, Car, loadingType, goods,
                    goodWeight, goodLen, fee, commission, payType, payTime,
                                carnumber, driverName, driverTel, driverCarName, driverTonName, driverTonLen,
                    driverCompanyName, driverCompanyNumber, centerName, centerTel, isAppView, connectPhoneView, "");

            }
            catch (Exception ex)
            {

                this.allocationAction.DataSet(CustomerCode, ChargeMemberCode, cargoID, custTel, custCompanyNumber,
                    custCompanyAddress, custCompanyFax, custCompanyEmail, custCompanyBizKind, custCompanyBizType, round, LoadingDate, LoadingTimeStr,
                    LoadingArea, UnloadingDate, UnloadingTimeStr, UnloadingArea, LoadingKind, UnLoadingKind, Ton, Car, loadingType, goods,
                    goodWeight, goodLen, fee, commission, payType, payTime,
                                carnumber, driverName, driverTel, driverCarName, driverTonName, driverTonLen,
                    driverCompanyName, driverCompanyNumber, centerName, centerTel, isAppView, connectPhoneView);

            }

            string ReturnValue = "";

            // ReceiveNew reports success as its result and fills ReturnValue through ref. On
            // failure, ReturnValue is shown as the message and 0 is returned before any phone data
            // is written. On success, it becomes the first argument of the call below.
            if (!this.allocationAction.ReceiveNew(ref ReturnValue))
            {
                this.Cursor = Cursors.Default;
                OKForm form = new OKForm(ReturnValue);
                form.ShowDialog();
                return 0;
            }

            //배차자에게 화물 전달을 위한 상하차지 전산지 정보
            string PhoneChargeEtc = DRAVIVOConverter.ToPhoneOnlyNumber(this.comboBoxConnectPhone.Text);
            // Each phone text goes through the same converter as the contact phone. The area texts
            // passed along include any region prefix added above.
            string PhoneLoadArea = DRAVIVOConverter.ToPhoneOnlyNumber(this.textBoxLoadingAreaConnectPhone.Text);
            string PhoneUnloadArea = DRAVIVOConverter.ToPhoneOnlyNumber(this.textBoxUnLoadingAreaConnectPhone.Text);

            OrderAction.P_Update_OrderSubMemberOrderExtends(ReturnValue, PhoneChargeEtc, PhoneLoadArea, PhoneUnloadArea 
                                                            , this.textBoxLoadingArea.Text, this.textBoxUnloadingArea.Text);

            // Reached only after ReceiveNew has succeeded; buttonInsert_Click treats any positive
            // value as success.
            return 1;
        }

        /// <summary>
        /// Edits the selected order. It shares the contact, area, weight, fee and region checks
        /// with buttonInsert_Click, but checks neither the tonnage and car placeholders nor the
        /// dates. It adds a check that an order is selected, a condition lookup and a confirmation
        /// dialog before OrderUpdate.
        /// </summary>
        private void buttonModify_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.comboBoxConnectPhone.Text.Trim()) || this.comboBoxConnectPhone.Text.Trim().Length < 8)
            {
                OKForm form = new OKForm("접수자 연락처를 입력해주세요");
                form.ShowDialog();
                return;
            }

            if (string.IsNullOrEmpty(this.textBoxLoadingArea.Text.Trim()) || this.textBoxLoadingArea.Text.Trim().Length < 2)
            {
                OKForm form = new OKForm("상차지를 입력해주세요");
                form.ShowDialog();
                return;
            }

            if (string.IsNullOrEmpty(this.textBoxUnloadingArea.Text.Trim()) || this.textBoxUnloadingArea.Text.Trim().Length < 2)
            {
                OKForm form = new OKForm("하차지를 입력해주세요");
                form.ShowDialog();
                return;
            }

            // orderIndex is the shared selection key; null, or an empty string form, means no
            // order has been chosen from the list.
            if (this.orderIndex == null || string.IsNullOrEmpty(this.orderIndex.ToString()))
            {
                OKForm form = new OKForm("목록에서 대상 화물을 먼저 선택하셔야 합니다");
                form.ShowDialog();
                return;
            }

            int OrderCondition = -1;
            // The condition is read through OrderConditionCheck rather than from the grid's
            // Condition cell. If the lookup reports failure, nothing is changed.
            if(!this.OrderConditionCheck.GetOrderCondtion(this.orderIndex, out OrderCondition))
            {
                OKForm form = new OKForm("화물 상태값 취득을 실패하였습니다" + Environment.NewLine + "다시 시도해 주세요");
                form.ShowDialog();
                return;
            }
            // Conditions 2, 3 and 4 block editing, each with its own message; condition 1 and any
            // other value go on.
            if (OrderCondition == 2)
            {
                OKForm form = new OKForm("이미 배차 완료된 화물입니다" + Environment.NewLine + "새로고침후 다시 확인해 주세요");
                form.ShowDialog();
                return;
            }
            if (OrderCondition == 3)
            {
                OKForm form = new OKForm("이미 취소된 화물입니다" + Environment.NewLine + "새로고침후 다시 확인해 주세요");
                form.ShowDialog();
                return;
            }
            if (OrderCondition == 4)
            {
                OKForm form = new OKForm("배차 취소 요청중인 화물입니다" + Environment.NewLine + "새로고침후 다시 확인해 주세요");
                form.ShowDialog();
                return;
            }

                bool weightAccepted = false;
                double maxWeight = 0;
                // Same weight rules as in buttonInsert_Click; the overweight message here leaves
                // out the line about digits and the decimal point.
                int weightResult = WeightCheck.Check(this.comboBoxTon.Text, this.textBoxMemo.Text, this.textBoxWeight.Text, ref weightAccepted, ref maxWeight);

                if (!weightAccepted)
                {
                    if (weightResult == 0)
                    {
                        OKNOForm form = new OKNOForm("중량은 필수 입력항목입니다" + Environment.NewLine + "선택한 톤수의 최대값(110%)로 자동 등록하시겠습니까?");
                        form.ShowDialog();
                        if (form.IS_OK)
                        {
                            this.textBoxWeight.Text = maxWeight.ToString();
                        }
                        else
                        {
                            this.textBoxWeight.Focus();
                            this.textBoxWeight.SelectAll();
                            return;
                        }
                    }
                    else if (weightResult == 1)
                    {
                        OKForm form = new OKForm("입력한 중량은 과적 대상 입니다" + Environment.NewLine + "선택한 톤수 " + this.comboBoxTon.Text + Environment.NewLine + "최대 중량 " + maxWeight.ToString() + " 톤");
                        form.ShowDialog();
                        this.textBoxWeight.Focus();
                        this.textBoxWeight.SelectAll();
                        return;
                    }
                    else  if (weightResult == 2)
                    {
                        OKForm form = new OKForm("금칙어는 메모에 입력할 수 없습니다" + Environment.NewLine + Environment.NewLine + "T, t , Ton , ton , 톤 , 돈" + Environment.NewLine + "던 , 튼 , 텅 , 튠 , 툔 , KG , kg");
                        form.ShowDialog();
                        this.textBoxMemo.Focus();
                        this.textBoxMemo.SelectAll();
                        return;
                    }
                }

            string OrderFee = "0";
            string Deduction = "0";
            string AssociatedFee = "0";

            int OrderFeeInt = 0;
            int DeductionInt = 0;
            int AssociatedFeeInt = 0;

            int.TryParse(OrderFee, out OrderFeeInt);
            int.TryParse(Deduction, out DeductionInt);
            int.TryParse(AssociatedFee, out AssociatedFeeInt);

            if (OrderFeeInt < 0 || DeductionInt < 0 || AssociatedFeeInt < 0)
            {
                OKForm form = new OKForm("운송료를 확인해 주세요");
                form.ShowDialog();
                return;
            }

            if (OrderFeeInt < AssociatedFeeInt )
            {
                OKForm form = new OKForm("운송료를 확인해 주세요");
                form.ShowDialog();
                return;
            }

            bool LChangeState = false;
            bool UChangeState = false;

            foreach (string s in this.SIDOS)
            {

                if (this.textBoxLoadingArea.Text.Trim().Substring(0, 2).Contains(s))
                {
                    LChangeState = true;
                    break;
                }

            }

            foreach (string s in this.SIDOS)
            {
                if (this.textBoxUnloadingArea.Text.Trim().Substring(0, 2).Contains(s))
                {
                    UChangeState = true;
                    break;
                }
            }

            if (LChangeState == false)
            {
                foreach (string s in this.SIDOS)
                {
                    if (this.comboBoxLSiDo.Text.Trim().Length >= 2)
                    {
                        if (this.comboBoxLSiDo.Text.Trim().Substring(0, 2).Contains(s))
                        {
                            LChangeState = true;
                            break;
                        }
                    }
                }
            }


            if (UChangeState == false)
            {
                foreach (string s in this.SIDOS)
                {
                    if (this.comboBoxUSiDo.Text.Trim().Length >= 2)
                    {
                        if (this.comboBoxUSiDo.Text.Trim().Substring(0, 2).Contains(s))
                        {
                            UChangeState = true;
                            break;
                        }
                    }
                }
            }

            if (LChangeState == false)
            {

                OKForm form = new OKForm("상차지 시/도는 필수입니다");
                form.ShowDialog();
                return;
            }

            if (UChangeState == false)
            {
                OKForm form = new OKForm("하차지 시/도는 필수입니다");
                form.ShowDialog();
                return;
            }


            // The confirmation comes last, after every check has passed, so declining leaves the
            // form untouched.
            OKNOForm confirmForm = new OKNOForm("선택한 화물을 수정 하시겠습니까?");
            confirmForm.ShowDialog();
            if (!confirmForm.IS_OK)
            {
                return;
            }


            
            // The success message and the ChangeSignal call happen only when OrderUpdate returns a
            // positive result.
            if (OrderUpdate() > 0)
            {
                OKForm form = new OKForm("수정 완료");
                form.ShowDialog();
                Utils.ChangeSignal.P_Reflash_ChangeSignal();
            }
            
            // These run on both outcomes, so OrderReflash and the form reset happen even when the
            // update returned zero or less.
            this.OrderReflash();
            this.buttonClear_Click(null, null);            
        }
        
        /// <summary>
        /// Cancels the selected order after a condition lookup, a grid check and a confirmation. Of
        /// the lookup results, only condition 3 is refused; a vehicle number in the current row's
        /// CarNumber cell also blocks the cancel. On success, the grid row is recoloured in place
        /// instead of the list being reloaded.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (this.orderIndex == null || string.IsNullOrEmpty(this.orderIndex.ToString()))
            {
                OKForm form = new OKForm("목록에서 대상 화물을 먼저 선택하셔야 합니다");
                form.ShowDialog();
                return;
            }

            int OrderCondition = -1;
            if (!this.OrderConditionCheck.GetOrderCondtion(this.orderIndex, out OrderCondition))
            {
                OKForm form = new OKForm("화물 상태값 취득을 실패하였습니다" + Environment.NewLine + "다시 시도해 주세요");
                form.ShowDialog();
                return;
            }


            if (OrderCondition == 3)
            {
                OKForm form = new OKForm("이미 취소된 화물입니다" + Environment.NewLine + "새로고침후 다시 확인해 주세요");
                form.ShowDialog();
                return;
            }

            
            // This reads the grid's current row, not the row found by orderIndex; a non-empty
            // CarNumber value stops the cancel.
            if(!string.IsNullOrEmpty(exDataGridViewList.CurrentRow.Cells["CarNumber"].Value.ToString()))
            {
                OKForm form = new OKForm("배차완료된 화물입니다" + Environment.NewLine + "배차자만 취소 가능합니다");
                form.ShowDialog();
                return;
            }

            OKNOForm confirmForm = new OKNOForm("선택한 화물을 취소 하시겠습니까?");
            confirmForm.ShowDialog();
            if (!confirmForm.IS_OK)
            {
                return;
            }

            // OrderRowConditionChange finds its row through this.orderIndex, so it runs here,
            // before buttonClear_Click.
            if(OrderCancel() > 0)
            {
                Utils.ChangeSignal.P_Reflash_ChangeSignal();
                this.OrderRowConditionChange(3);
            }
            // The reset and the grid focus happen whether or not OrderCancel succeeded.
            this.buttonClear_Click(null, null);
            this.exDataGridViewList.Focus();
        }

        /// <summary>
        /// Finds the grid row whose OrderIndex cell equals this.orderIndex, writes the new value
        /// into its Condition cell and recolours the row: 3 red, 2 black, 1 blue, each with a
        /// lavender selection background. Any other condition value changes only the cell. If no
        /// row matches, the grid is left as it is.
        /// </summary>
        private void OrderRowConditionChange(int condition)
        {
            DataGridViewRow row = null;
            foreach(DataGridViewRow r in this.exDataGridViewList.Rows)
            {
                object cellOrderIndex = r.Cells["OrderIndex"].Value;
                if (this.orderIndex != null && !string.IsNullOrEmpty(this.orderIndex.ToString()) && cellOrderIndex != null)
                {
                    // Equals is called on this.orderIndex with the cell value as an object. For
                    // the built-in number and string types this fails across types, so a cell
                    // holding the int 12 does not match an orderIndex holding the string "12".
                    if (this.orderIndex.Equals(cellOrderIndex))
                    {
                        row = r;
                        break;
                    }
                }
            }

            if(row == null)
            {
                return;
            }

            row.Cells["Condition"].Value = condition;

            if (condition == 3)
            {
                row.DefaultCellStyle.ForeColor = Color.Red;
                row.DefaultCellStyle.SelectionBackColor = Color.Lavender;
                row.DefaultCellStyle.SelectionForeColor = Color.Red;
            }
            else if (condition == 2)
            {
                row.DefaultCellStyle.ForeColor = Color.Black;
                row.DefaultCellStyle.SelectionBackColor = Color.Lavender;
                row.DefaultCellStyle.SelectionForeColor = Color.Black;
            }
            else if (condition == 1)
            {
                row.DefaultCellStyle.ForeColor = Color.Blue;
                row.DefaultCellStyle.SelectionBackColor = Color.Lavender;
                row.DefaultCellStyle.SelectionForeColor = Color.Blue;
            }

            // Refresh repaints the grid so the new colours show at once.
            this.exDataGridViewList.Refresh();
        }
    }
}

/*
 * Provides the shipper's cargo screen: a form for one order's loading and unloading details, a
 * favorites store for reusable orders, and a grid of the member's orders within a date range. On
 * load it reads the member option, center storage URL, web-service settings, address suggestions
 * and the member's phones into shared state, then starts the list query. The query runs on
 * backgroundWorker1, and its completion binds the table to exDataGridViewList and resets the form
 * through buttonClear_Click. Clicking a row fills the form through UpdateOrderSetting, and a
 * chosen favorite fills it through UpdateFavoritesOrderSetting. The loading and unloading date
 * pickers and their today/tomorrow and same-day/next-day checkboxes keep each other in step
 * through their change handlers.
 */
namespace SyreVel.UserControls
{
    using SyreVel.AccessUserData;
    using SyreVel.Lib.DBAction;
    using SyreVel.MyInsertface;
    using SyreVel.MyMessageBox;
    using SyreVel.PopupBox;
    using SyreVel.Utils;
    using DorriTec;
    using CyraTro;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class CargoControl : UserControl, UserControlInterface
    {
        #region 상태값
        /// <summary>
        /// 시/도 목록 (comboBoxLSiDo 의 항목)
        /// </summary>
        private List<string> SIDOS;

        /// <summary>
        /// 주소 자동완성 목록 (공통 지역 + 회원이 추가한 지역)
        /// </summary>
        private List<SidoAreaType> SidoAreaList = new List<SidoAreaType>();

        /// <summary>
        /// 목록에서 선택한 화물
        /// </summary>
        private object orderIndex = null;
        /// <summary>
        /// The Order built from the clicked grid row in UpdateOrderSetting; buttonClear_Click sets
        /// it back to null.
        /// </summary>
        private Order orderProperty = null;
        /// <summary>
        /// Holds the clicked order's ConnectPhone value, assigned in UpdateOrderSetting and cleared
        /// by buttonClear_Click.
        /// </summary>
        private object ConnectPhoneValue = null;

        /// <summary>
        /// 화물 등록/수정/취소 전송
        /// </summary>
        private DBAllocationAction allocationAction = new DBAllocationAction();

        /// <summary>
        /// UpdateOrderSetting asks this object for the selected order's condition; the extended
        /// connect phones and area texts are loaded only when GetOrderCondtion returns true.
        /// </summary>
        private OrderConditionCheckClass OrderConditionCheck = new OrderConditionCheckClass();
        #endregion

        #region UserControlInterface
        public event EventHandler ChangeForm;
        public event EventHandler LoginForm;

        public UserControl SetUserControl { get; set; }
        public UserControl SetLoginControl { get; set; }
        #endregion

        #region CargoControl 생성자
        /// <summary>
        /// 화물/배차 화면 생성
        /// </summary>
        public CargoControl()
        {
            // Must run first: every designer control used below, including comboBoxLSiDo, is
            // created here.
            this.InitializeComponent();

            // ToList copies the designer items into a separate list, so SIDOS keeps its contents
            // even if the combo's items change later. Each item must be a string or Cast throws.
            // Later code treats an address as having a province when its first two characters
            // contain one of these entries.
            this.SIDOS = this.comboBoxLSiDo.Items.Cast<string>().ToList();

            // 선택 전 표시 (등록 검사에서 "톤수", "차종" 이면 선택하라고 알린다)
            this.comboBoxTon.Items.Insert(0, "톤수");
            // Index 0 of both combos is now the placeholder, which is why buttonClear_Click resets
            // them with SelectedIndex = 0.
            this.comboBoxCar.Items.Insert(0, "차종");
        }
        #endregion

        #region ListFontReset
        /// <summary>
        /// true 로 설정하면 내정보의 글자 크기(MyDatas.FontSize)를 화물 목록에 적용
        /// </summary>
        public bool ListFontReset
        {
            // Only the setter exists and only true has an effect; assigning false leaves the
            // current grid font unchanged.
            set
            {
                if (value)
                {
                    // Keeps the grid's current font family and takes only the size from
                    // MyDatas.FontSize; DefaultCellStyle applies it to every cell without its own
                    // font.
                    this.exDataGridViewList.DefaultCellStyle.Font = new Font(this.exDataGridViewList.Font.FontFamily, MyDatas.FontSize);
                }
            }
        }
        #endregion

        #region CargoControl_Load
        /// <summary>
        /// 회원 옵션, 센터 저장소, 웹서비스 주소, 주소 목록, 접수자 연락처를 읽고 화물 목록을 조회
        /// </summary>
        private void CargoControl_Load(object sender, EventArgs e)
        {
            // Read once and reused for every per-member query below; MemberProperty must already
            // be set when the control loads, or this line throws.
            object memberNum = AccessUserDataClass.MemberProperty.MemberNum;

            // Each of these reads uses only the first returned row; on null or no rows the
            // previously stored property stays as it was.
            DataTable table = MemberAction.P_Select_MemberOption_Target(memberNum);
            if (table != null && table.Rows.Count > 0)
            {
                AccessUserDataClass.MemberOptionProperty = new MemberOption(table.Rows[0]);
            }
            // Storage URLs are looked up by center, not by member; buttonCargoLegth_Click later
            // builds its image URL from CenterUrl.
            table = CenterAction.P_Select_StorageURL(AccessUserDataClass.MemberProperty.CenterNum);
            if (table != null && table.Rows.Count > 0)
            {
                AccessUserDataClass.CenterStorageURLProperty = new CenterStorageURL(table.Rows[0]);
            }
            table = MemberAction.P_Select_MemberWebService_Target(memberNum);
            if (table != null && table.Rows.Count > 0)
            {
                // The allocation action is initialised only when a web-service row exists; with no
                // row, Init is not called here.
                AccessUserDataClass.MemberWebServiceProperty = new MemberWebService(table.Rows[0]);
                // Allocation_PG is passed to Init as its string form.
                this.allocationAction.Init(AccessUserDataClass.MemberWebServiceProperty.Allocation_PG.ToString());
            }

            // Cleared first so the list is rebuilt rather than appended to if this method runs
            // again.
            this.SidoAreaList.Clear();
            table = OrderAction.P_Select_SidoAreaData(memberNum);
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    // Common areas carry all five columns, including Bunji and Used.
                    this.SidoAreaList.Add(new SidoAreaType(row["Sido"], row["Gugun"], row["Dong"], row["Bunji"], row["Used"]));
                }
            }
            table = MemberAction.P_Select_SidoAreaDataCustom2(memberNum);
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    // Member-added areas supply only Sido, Gugun and Dong; Bunji and Used are
                    // passed as null.
                    this.SidoAreaList.Add(new SidoAreaType(row["Sido"], row["Gugun"], row["Dong"], null, null));
                }
            }

            // Starts empty, so a failed phone query still binds an empty list and the combo shows
            // no items.
            List<PhoneItem> phones = new List<PhoneItem>();
            table = MemberAction.P_Select_MemberPhone_Target(memberNum);
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    phones.Add(new PhoneItem(row["Phone"]));
                }
            }
            // Binding replaces any items the combo had; buttonClear_Click selects the first phone
            // only when this list is non-empty.
            this.comboBoxConnectPhone.DataSource = phones;

            // 조회기간 : 일주일 전부터 일주일 후까지 (시작일이 바뀌면 목록을 다시 조회한다)
            this.dateTimePickerToSearchDate.Value = DateTime.Today.AddDays(7);
            // The resulting range covers 14 days, inside the 60-day limit that
            // buttonStateAll_Click reports when SearchDataCheck fails.
            this.dateTimePickerSearchDate.Value = DateTime.Today.AddDays(-7);
            // Starts the first list query; when it completes, buttonClear_Click resets the entry
            // form.
            this.buttonStateAll_Click(this.buttonStateAll, null);
        }
        #endregion

        #region buttonClear_Click
        /// <summary>
        /// [신 규] 입력 내용을 모두 지우고 오늘 상차/당일 하차로 돌린다
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Dropping the selected order means the form no longer refers to any listed order.
            this.orderIndex = null;
            this.orderProperty = null;
            this.ConnectPhoneValue = null;

            this.textBoxLoadingArea.Text = "";
            this.textBoxUnloadingArea.Text = "";
            this.comboBoxLSiDo.Text = "";
            this.comboBoxUSiDo.Text = "";
            this.listViewLoadingAreas.Visible = false;
            this.textBoxMemo.Text = "";
            this.textBoxWeight.Text = "";
            this.textBoxLoadingAreaConnectPhone.Text = "";
            this.textBoxUnLoadingAreaConnectPhone.Text = "";
            // SelectedIndex = 0 on an empty combo throws, so the first phone is chosen only when
            // there is one.
            if (this.comboBoxConnectPhone.Items.Count > 0)
            {
                this.comboBoxConnectPhone.SelectedIndex = 0;
            }

            // Index 0 is the "톤수" or "차종" placeholder inserted in the constructor.
            this.comboBoxTon.SelectedIndex = 0;
            this.comboBoxCar.SelectedIndex = 0;
            // A null box makes CheckOnly uncheck every checkbox in the panel, so no loading or
            // unloading method stays selected.
            this.CheckOnly(this.panelLoadingKind, null);
            this.CheckOnly(this.panelUnLoadingKind, null);

            // CheckedChanged is raised only when the value actually changes, so if these boxes
            // were already checked no handler runs; the next two lines set both dates directly for
            // that case.
            this.checkBoxLoadingToday.Checked = true;
            this.checkBoxUnLoadingToday.Checked = true;
            this.dateTimePickerLoadingDate.Value = DateTime.Today;
            this.dateTimePickerUnloadingDate.Value = DateTime.Today;
            // "선택" is the no-time choice; buttonFavoritesInsert_Click sends an empty time for it.
            this.comboBoxOrderLoadingTimeType.Text = "선택";
            this.comboBoxOrderUnLoadingTimeType.Text = "선택";
        }
        #endregion

        #region 상/하차일
        /// <summary>
        /// [오늘] [내일] : 둘 중 하나만, 상차일을 그 날로
        /// </summary>
        private void checkBoxLoadingday_CheckedChanged(object sender, EventArgs e)
        {
            // Only a box becoming checked does anything. Unchecking the partner box on the next
            // line re-enters this handler, which returns here, so the two boxes cannot keep
            // toggling each other.
            if (!((CheckBox)sender).Checked)
            {
                return;
            }
            // The sender decides which box was ticked; the other one is cleared so only one can
            // stay checked.
            bool today = sender == this.checkBoxLoadingToday;
            (today ? this.checkBoxLoadingTomorrow : this.checkBoxLoadingToday).Checked = false;
            // The loading date becomes today or today plus one day; for example, ticking tomorrow
            // on the 10th sets the 11th.
            this.dateTimePickerLoadingDate.Value = today ? DateTime.Today : DateTime.Today.AddDays(1.0);
        }

        /// <summary>
        /// [당일] [익일] : 둘 중 하나만, 하차일을 상차일 또는 그 다음날로
        /// </summary>
        private void checkBoxUnLoadingday_CheckedChanged(object sender, EventArgs e)
        {
            // Same early return as the loading pair, for the same reason: the partner being
            // unchecked re-enters here.
            if (!((CheckBox)sender).Checked)
            {
                return;
            }
            bool sameDay = sender == this.checkBoxUnLoadingToday;
            (sameDay ? this.checkBoxUnLoadingTomorrow : this.checkBoxUnLoadingToday).Checked = false;
            // Unloading is measured from the current loading date, not from today; for example, a
            // loading date of the 10th with 익일 ticked gives the 11th.
            this.dateTimePickerUnloadingDate.Value = sameDay ? this.dateTimePickerLoadingDate.Value : this.dateTimePickerLoadingDate.Value.AddDays(1.0);
        }

        /// <summary>
        /// 상차일 글자를 누르면 달력을 연다 (닫히면 다시 숨긴다)
        /// </summary>
        private void textBoxLDay_Click(object sender, EventArgs e)
        {
            // The picker is normally hidden. Showing and focusing it raises Enter, and
            // dateTimePickerLoadingDate_Enter then opens its calendar.
            this.dateTimePickerLoadingDate.Visible = true;
            this.dateTimePickerLoadingDate.Focus();
        }

        /// <summary>
        /// Unloading counterpart of textBoxLDay_Click: shows the unloading picker and focuses it so
        /// its Enter handler opens the calendar.
        /// </summary>
        private void textBoxUDay_Click(object sender, EventArgs e)
        {
            this.dateTimePickerUnloadingDate.Visible = true;
            this.dateTimePickerUnloadingDate.Focus();
        }

        /// <summary>
        /// Hides the picker again once the calendar closes, leaving only the day text in
        /// textBoxLDay.
        /// </summary>
        private void dateTimePickerLoadingDate_CloseUp(object sender, EventArgs e)
        {
            this.dateTimePickerLoadingDate.Visible = false;
        }
        #endregion

        #region 상/하차 시간
        /// <summary>
        /// 오전중 / 오후중 이면 그 시간대의 시(두 자리)를, 선택 이면 시간 없음
        /// </summary>
        private void comboBoxOrderLoadingTimeType_SelectedValueChanged(object sender, EventArgs e)
        {
            this.SetHours(this.comboBoxOrderLoadingTimeType, this.comboBoxOrderLoadingTime, this.checkBoxMin30);
        }

        private void comboBoxOrderUnLoadingTimeType_SelectedValueChanged(object sender, EventArgs e)
        {
            this.SetHours(this.comboBoxOrderUnLoadingTimeType, this.comboBoxOrderUnLoadingTime, this.checkBoxUnMin30);
        }

        /// <summary>
        /// Rebuilds the hour list from scratch on every type change, so hours from the previous
        /// period never remain.
        /// </summary>
        private void SetHours(ComboBox timeType, ComboBox hour, CheckBox min30)
        {
            hour.Items.Clear();
            // Any other text, including "선택", leaves the hour list empty and falls to the else
            // branch.
            if (timeType.Text == "오전중" || timeType.Text == "오후중")
            {
                // Morning lists 0 to 11 and afternoon 12 to 23, each as two digits; for example,
                // 오후중 gives "12" through "23".
                int first = timeType.Text == "오전중" ? 0 : 12;
                // The leading empty entry means no particular hour was chosen.
                hour.Items.Add("");
                for (int h = first; h < first + 12; h++)
                {
                    hour.Items.Add(h.ToString("00"));
                }
                // Selecting the empty entry leaves the hour blank, and while it is blank the (30분)
                // handler refuses to stay checked.
                hour.SelectedIndex = 0;
            }
            else
            {
                // With no period chosen there is no hour, so the half-hour flag is cleared as
                // well.
                min30.Checked = false;
            }
        }

        /// <summary>
        /// (30분) 은 시를 고른 뒤에만
        /// </summary>
        private void checkBoxMin30_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking here re-enters the handler with Checked false, so the condition fails and
            // the handler stops.
            if (this.checkBoxMin30.Checked && this.comboBoxOrderLoadingTime.Text == "")
            {
                this.checkBoxMin30.Checked = false;
            }
        }

        /// <summary>
        /// Unloading counterpart: the half-hour box cannot stay checked while the unloading hour
        /// text is empty.
        /// </summary>
        private void checkBoxUnMin30_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxUnMin30.Checked && this.comboBoxOrderUnLoadingTime.Text == "")
            {
                this.checkBoxUnMin30.Checked = false;
            }
        }
        #endregion

        #region 상/하차 방법
        /// <summary>
        /// 상차방법은 하나만 선택
        /// </summary>
        private void checkBoxLoadingType_CheckedChanged(object sender, EventArgs e)
        {
            // Reacting only to checks matters: CheckOnly unchecks the siblings, their handlers
            // then see Checked false and do nothing, and exactly the ticked box remains.
            if (((CheckBox)sender).Checked)
            {
                this.CheckOnly(this.panelLoadingKind, (CheckBox)sender);
            }
        }

        private void checkBoxUnloadingType_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                this.CheckOnly(this.panelUnLoadingKind, (CheckBox)sender);
            }
        }

        /// <summary>
        /// panel 의 체크박스 중 box 만 남기고 해제 (box 가 null 이면 모두 해제)
        /// </summary>
        private void CheckOnly(Panel panel, CheckBox box)
        {
            // Only direct children of the panel are visited, and controls that are not checkboxes
            // are ignored.
            foreach (Control c in panel.Controls)
            {
                if (c is CheckBox && c != box)
                {
                    ((CheckBox)c).Checked = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// textBoxLDay shows only the day of month as two digits, for example "05".
        /// </summary>
        private void dateTimePickerLoadingDate_ValueChanged(object sender, EventArgs e)
        {
            this.textBoxLDay.Text = this.dateTimePickerLoadingDate.Value.ToString("dd");
            // Comparison is on the whole DateTime, so a value with a time of day other than
            // midnight matches neither today nor tomorrow and clears both boxes.
            if (this.dateTimePickerLoadingDate.Value == DateTime.Today)
            {
                this.checkBoxLoadingToday.Checked = true;
            }
            else if (this.dateTimePickerLoadingDate.Value == DateTime.Today.AddDays(1.0))
            {
                this.checkBoxLoadingTomorrow.Checked = true;
            }
            else
            {
                this.checkBoxLoadingToday.Checked = false;
                this.checkBoxLoadingTomorrow.Checked = false;
            }
            // Keeps unloading tied to loading: when the loading date moves to the 15th with 익일
            // ticked, unloading becomes the 16th; with neither ticked it stays where it was.
            if (this.checkBoxUnLoadingToday.Checked)
            {
                this.dateTimePickerUnloadingDate.Value = this.dateTimePickerLoadingDate.Value;
            }
            else if (this.checkBoxUnLoadingTomorrow.Checked)
            {
                this.dateTimePickerUnloadingDate.Value = this.dateTimePickerLoadingDate.Value.AddDays(1.0);
            }
        }

        /// <summary>
        /// SendKeys "%{down}" is Alt+Down, which drops down the calendar. It is sent only when the
        /// picker was made visible by a click on the day text.
        /// </summary>
        private void dateTimePickerLoadingDate_Enter(object sender, EventArgs e)
        {
            if (this.dateTimePickerLoadingDate.Visible)
            {
                SendKeys.Send("%{down}");
            }
        }

        /// <summary>
        /// Hides the unloading picker once its calendar closes, matching the loading picker's
        /// behaviour.
        /// </summary>
        private void dateTimePickerUnloadingDate_CloseUp(object sender, EventArgs e)
        {
            this.dateTimePickerUnloadingDate.Visible = false;
        }

        /// <summary>
        /// Day text for the unloading picker; the checkboxes below are measured against the loading
        /// date rather than today.
        /// </summary>
        private void dateTimePickerUnloadingDate_ValueChanged(object sender, EventArgs e)
        {
            this.textBoxUDay.Text = this.dateTimePickerUnloadingDate.Value.ToString("dd");
            // Example: loading on the 10th and unloading on the 11th ticks 익일; any gap other than
            // zero or one day unticks both.
            if (this.dateTimePickerUnloadingDate.Value == this.dateTimePickerLoadingDate.Value)
            {
                this.checkBoxUnLoadingToday.Checked = true;
            }
            else if (this.dateTimePickerUnloadingDate.Value == this.dateTimePickerLoadingDate.Value.AddDays(1.0))
            {
                this.checkBoxUnLoadingTomorrow.Checked = true;
            }
            else
            {
                this.checkBoxUnLoadingToday.Checked = false;
                this.checkBoxUnLoadingTomorrow.Checked = false;
            }
        }

        private void dateTimePickerUnloadingDate_Enter(object sender, EventArgs e)
        {
            if (this.dateTimePickerUnloadingDate.Visible)
            {
                SendKeys.Send("%{down}");
            }
        }

        /// <summary>
        /// Records a change signal first and then reloads the list for the current search range.
        /// </summary>
        private void OrderReflash()
        {
            ChangeSignal.P_Insert_ChangeSignal();
            this.buttonStateAll_Click(this.buttonStateAll, null);
        }

        /// <summary>
        /// ShowDialog blocks until the picker closes; the address suggestion list is passed to it.
        /// </summary>
        private void buttonFavorites_Click(object sender, EventArgs e)
        {
            FavoritesListForm form = new FavoritesListForm(this.SidoAreaList);
            form.ShowDialog();
            // The wait cursor covers only the database read and form fill, not the time the dialog
            // is open.
            this.Cursor = Cursors.WaitCursor;
            if (form.Is_OK)
            {
                object selectedNum = form.SelectedNum;
                this.UpdateFavoritesOrderSetting(selectedNum);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A null favorite number does nothing, and only the first row of the favorite is used. The
        /// dates are forced to today and same-day, so a favorite never keeps its own dates.
        /// </summary>
        private void UpdateFavoritesOrderSetting(object favoritesNum)
        {
            if (favoritesNum != null)
            {
                DataTable table = OrderAction.P_Select_OrderFavorites_Target(favoritesNum);
                if ((table != null) && (table.Rows.Count > 0))
                {
                    Order order = new Order(table.Rows[0]);
                    this.textBoxLoadingArea.Text = order.LoadingArea.ToString();
                    this.textBoxUnloadingArea.Text = order.UnloadingArea.ToString();
                    this.comboBoxLSiDo.Text = "";
                    this.comboBoxUSiDo.Text = "";
                    // Both addresses must have at least two characters after trimming, or
                    // Substring throws.
                    string loadingPrefix = this.textBoxLoadingArea.Text.Trim().Substring(0, 2);
                    string unloadingPrefix = this.textBoxUnloadingArea.Text.Trim().Substring(0, 2);
                    // There is no break, so when several entries match, the last matching province
                    // in SIDOS is the one shown.
                    foreach (string sido in this.SIDOS)
                    {
                        if (loadingPrefix.Contains(sido))
                        {
                            this.comboBoxLSiDo.Text = sido;
                        }
                    }
                    foreach (string sido in this.SIDOS)
                    {
                        if (unloadingPrefix.Contains(sido))
                        {
                            this.comboBoxUSiDo.Text = sido;
                        }
                    }
                    this.textBoxMemo.Text = order.Memo.ToString();
                    // Ticking these drives the date handlers, putting loading on today and
                    // unloading on the same day.
                    this.checkBoxLoadingToday.Checked = true;
                    this.checkBoxUnLoadingToday.Checked = true;
                    object loadingTime = order.LoadingTime;
                    string loadingTimeText = "";
                    if (loadingTime != null)
                    {
                        loadingTimeText = loadingTime.ToString();
                    }
                    // A value with a colon puts its hour into the hour combo at once; otherwise
                    // the hour shows "시간" until the branches below overwrite it.
                    if (loadingTimeText.Contains(":"))
                    {
                        this.comboBoxOrderLoadingTime.Text = loadingTimeText.Split(new char[] { ':' })[0];
                    }
                    else
                    {
                        this.comboBoxOrderLoadingTime.Text = "시간";
                    }
                    // A stored period name without a clock time selects that period and leaves the
                    // hour blank.
                    if (loadingTimeText.Trim().Equals("오전중"))
                    {
                        this.comboBoxOrderLoadingTimeType.Text = "오전중";
                        this.comboBoxOrderLoadingTime.Text = "";
                        this.checkBoxMin30.Checked = false;
                    }
                    else if (loadingTimeText.Trim().Equals("오후중"))
                    {
                        this.comboBoxOrderLoadingTimeType.Text = "오후중";
                        this.comboBoxOrderLoadingTime.Text = "";
                        this.checkBoxMin30.Checked = false;
                    }
                    else if (!string.IsNullOrEmpty(loadingTimeText.Trim()))
                    {
                        string[] loadingTimeParts = loadingTimeText.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                        if (loadingTimeParts.Length != 0)
                        {
                            // string.Compare is a text comparison: "09" sorts before "12" and
                            // gives 오전중, while "12" or "15" gives 오후중. A single-digit "9" sorts
                            // after "12", so it gives 오후중.
                            if (string.Compare(loadingTimeParts[0], "12") <= -1)
                            {
                                this.comboBoxOrderLoadingTimeType.Text = "오전중";
                            }
                            else
                            {
                                this.comboBoxOrderLoadingTimeType.Text = "오후중";
                            }
                            // The period is set before the hour, so any hour-list rebuild caused
                            // by the period change happens before the hour text is written. For
                            // example, "09:30" ends up as 오전중, hour "09", with (30분) checked.
                            this.comboBoxOrderLoadingTime.Text = loadingTimeParts[0];
                            // With no minute part, the half-hour box keeps whatever state it had
                            // before.
                            if (loadingTimeParts.Length > 1)
                            {
                                if (loadingTimeParts[1] == "30")
                                {
                                    this.checkBoxMin30.Checked = true;
                                }
                                else
                                {
                                    this.checkBoxMin30.Checked = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // No time stored gives the 선택 state: no period, no hour, no half hour.
                        this.comboBoxOrderLoadingTimeType.Text = "선택";
                        this.comboBoxOrderLoadingTime.Text = "";
                        this.checkBoxMin30.Checked = false;
                    }
                    object unLoadingTime = order.UnLoadingTime;
                    string unloadingTimeText = "";
                    if (unLoadingTime != null)
                    {
                        unloadingTimeText = unLoadingTime.ToString();
                    }
                    if (unloadingTimeText.Contains(":"))
                    {
                        this.comboBoxOrderUnLoadingTime.Text = unloadingTimeText.Split(new char[] { ':' })[0];
                    }
                    else
                    {
                        this.comboBoxOrderUnLoadingTime.Text = "시간";
                    }
                    if (unloadingTimeText.Trim().Equals("오전중"))
                    {
                        this.comboBoxOrderUnLoadingTimeType.Text = "오전중";
                        this.comboBoxOrderUnLoadingTime.Text = "";
                        this.checkBoxUnMin30.Checked = false;
                    }
                    else if (unloadingTimeText.Trim().Equals("오후중"))
                    {
                        this.comboBoxOrderUnLoadingTimeType.Text = "오후중";
                        this.comboBoxOrderUnLoadingTime.Text = "";
                        this.checkBoxUnMin30.Checked = false;
                    }
                    else if (!string.IsNullOrEmpty(unloadingTimeText.Trim()))
                    {
                        string[] unloadingTimeParts = unloadingTimeText.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                        if (unloadingTimeParts.Length != 0)
                        {
                            if (string.Compare(unloadingTimeParts[0], "12") <= -1)
                            {
                                this.comboBoxOrderUnLoadingTimeType.Text = "오전중";
                            }
                            else
                            {
                                this.comboBoxOrderUnLoadingTimeType.Text = "오후중";
                            }
                            this.comboBoxOrderUnLoadingTime.Text = unloadingTimeParts[0];
                            if (unloadingTimeParts.Length > 1)
                            {
                                if (unloadingTimeParts[1] == "30")
                                {
                                    this.checkBoxUnMin30.Checked = true;
                                }
                                else
                                {
                                    this.checkBoxUnMin30.Checked = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        this.comboBoxOrderUnLoadingTimeType.Text = "선택";
                        this.comboBoxOrderUnLoadingTime.Text = "";
                        this.checkBoxUnMin30.Checked = false;
                    }
                    // Only these four labels are recognised. For a match only that box is ticked,
                    // and clearing the other three is left to checkBoxLoadingType_CheckedChanged.
                    string loadingType = order.LoadingType.ToString();
                    if (loadingType == "지게차")
                    {
                        this.checkBoxLoadingTypeJI.Checked = true;
                    }
                    else if (loadingType == "수작업")
                    {
                        this.checkBoxLoadingTypeSu.Checked = true;
                    }
                    else if (loadingType == "호이스트")
                    {
                        this.checkBoxLoadingTypeHo.Checked = true;
                    }
                    else if (loadingType == "크레인")
                    {
                        this.checkBoxLoadingTypeKu.Checked = true;
                    }
                    else
                    {
                        // An unrecognised or empty type unticks all four boxes, so no loading
                        // method stays selected.
                        this.checkBoxLoadingTypeJI.Checked = false;
                        this.checkBoxLoadingTypeSu.Checked = false;
                        this.checkBoxLoadingTypeHo.Checked = false;
                        this.checkBoxLoadingTypeKu.Checked = false;
                    }
                    string unloadingType = order.UnloadingType.ToString();
                    if (unloadingType == "지게차")
                    {
                        this.checkBoxUnloadingTypeJi.Checked = true;
                    }
                    else if (unloadingType == "수작업")
                    {
                        this.checkBoxUnloadingTypeSu.Checked = true;
                    }
                    else if (unloadingType == "호이스트")
                    {
                        this.checkBoxUnloadingTypeHo.Checked = true;
                    }
                    else if (unloadingType == "크레인")
                    {
                        this.checkBoxUnloadingTypeKu.Checked = true;
                    }
                    else
                    {
                        this.checkBoxUnloadingTypeJi.Checked = false;
                        this.checkBoxUnloadingTypeSu.Checked = false;
                        this.checkBoxUnloadingTypeHo.Checked = false;
                        this.checkBoxUnloadingTypeKu.Checked = false;
                    }
                    // The favorite's ton and car texts go straight into the combos, replacing any
                    // placeholder shown there.
                    object ton = order.Ton;
                    this.comboBoxTon.Text = ton.ToString();
                    object car = order.Car;
                    this.comboBoxCar.Text = car.ToString();
                    object mix = order.Mix;
                }
            }
        }

        /// <summary>
        /// Saves the current form as a favorite order after a confirmation dialog; nothing happens
        /// if the user declines or no member is logged in.
        /// </summary>
        private void buttonFavoritesInsert_Click(object sender, EventArgs e)
        {
            OKNOForm form = new OKNOForm("즐겨찾는 화물로 등록하시겠습니까?");
            form.ShowDialog();
            // Answering no, or having no member loaded, ends the method without any message.
            if (form.IS_OK && (AccessUserDataClass.MemberProperty != null))
            {
                // The length check also guarantees that the Substring(0, 2) calls further down
                // have two characters to read.
                if (string.IsNullOrEmpty(this.textBoxLoadingArea.Text.Trim()) || (this.textBoxLoadingArea.Text.Trim().Length < 2))
                {
                    new OKForm("상차지를 입력해주세요").ShowDialog();
                }
                else if (string.IsNullOrEmpty(this.textBoxUnloadingArea.Text.Trim()) || (this.textBoxUnloadingArea.Text.Trim().Length < 2))
                {
                    new OKForm("하차지를 입력해주세요").ShowDialog();
                }
                else
                {
                    // A province counts as present if it is in the first two characters of the
                    // address or, failing that, in the first two characters of the province combo.
                    bool loadingHasSido = false;
                    bool unloadingHasSido = false;
                    foreach (string sido in this.SIDOS)
                    {
                        if (this.textBoxLoadingArea.Text.Trim().Substring(0, 2).Contains(sido))
                        {
                            loadingHasSido = true;
                            break;
                        }
                    }
                    foreach (string sido in this.SIDOS)
                    {
                        if (this.textBoxUnloadingArea.Text.Trim().Substring(0, 2).Contains(sido))
                        {
                            unloadingHasSido = true;
                            break;
                        }
                    }
                    // The combo is consulted only when the address text itself has no province.
                    if (!loadingHasSido)
                    {
                        foreach (string sido in this.SIDOS)
                        {
                            // The combo must hold at least two characters before its prefix is
                            // tested.
                            if ((this.comboBoxLSiDo.Text.Trim().Length >= 2) && this.comboBoxLSiDo.Text.Trim().Substring(0, 2).Contains(sido))
                            {
                                loadingHasSido = true;
                                break;
                            }
                        }
                    }
                    if (!unloadingHasSido)
                    {
                        foreach (string sido in this.SIDOS)
                        {
                            if ((this.comboBoxUSiDo.Text.Trim().Length >= 2) && this.comboBoxUSiDo.Text.Trim().Substring(0, 2).Contains(sido))
                            {
                                unloadingHasSido = true;
                                break;
                            }
                        }
                    }
                    // The loading side is checked first, so with both sides missing only the
                    // loading message is shown.
                    if (!loadingHasSido)
                    {
                        new OKForm("상차지 시/도는 필수입니다").ShowDialog();
                    }
                    else if (unloadingHasSido)
                    {
                        // Convert.ToInt32 turns the stored center and member numbers into the
                        // integer arguments of the insert call.
                        int centerNum = Convert.ToInt32(AccessUserDataClass.MemberProperty.CenterNum);
                        int memberNum = Convert.ToInt32(AccessUserDataClass.MemberProperty.MemberNum);
                        string subMemberCode = string.Empty;
                        string str6 = string.Empty;
                        string charge = string.Empty;
                        string tel = string.Empty;
                        string phone = DRAVIVOConverter.ToPhoneOnlyNumber(this.comboBoxConnectPhone.Text);
                        string pay = string.Empty;
                        string pickUpTime = string.Empty;
                        string unLoadingTime = string.Empty;
                        string loadingAreaSearchAddress = string.Empty;
                        string unloadingAreaSearchAddress = string.Empty;
                        string memberName = string.Empty;
                        string insertDate = string.Empty;
                        string loadingDateType = string.Empty;
                        string loadingDate = string.Empty;
                        string unloadingDateType = string.Empty;
                        string unloadingDate = string.Empty;
                        // Builds the pick-up time. For example, 오전중 with hour "09" and (30분) gives
                        // "09:30", 오전중 with no hour gives "오전중", and 선택 gives an empty string.
                        if (this.comboBoxOrderLoadingTimeType.Text != "선택")
                        {
                            if (this.comboBoxOrderLoadingTimeType.Text == "오전중")
                            {
                                pickUpTime = "오전중";
                            }
                            else if (this.comboBoxOrderLoadingTimeType.Text == "오후중")
                            {
                                pickUpTime = "오후중";
                            }
                            // A chosen hour replaces the period name entirely; ":00" or ":30" is
                            // appended depending on the half-hour box.
                            if (this.comboBoxOrderLoadingTime.Text != "")
                            {
                                pickUpTime = this.comboBoxOrderLoadingTime.Text;
                                if (this.checkBoxMin30.Checked)
                                {
                                    pickUpTime = pickUpTime + ":30";
                                }
                                else
                                {
                                    pickUpTime = pickUpTime + ":00";
                                }
                            }
                        }
                        if (this.comboBoxOrderUnLoadingTimeType.Text != "선택")
                        {
                            if (this.comboBoxOrderUnLoadingTimeType.Text == "오전중")
                            {
                                unLoadingTime = "오전중";
                            }
                            else if (this.comboBoxOrderUnLoadingTimeType.Text == "오후중")
                            {
                                unLoadingTime = "오후중";
                            }
                            if (this.comboBoxOrderUnLoadingTime.Text != "")
                            {
                                unLoadingTime = this.comboBoxOrderUnLoadingTime.Text;
                                if (this.checkBoxUnMin30.Checked)
                                {
                                    unLoadingTime = unLoadingTime + ":30";
                                }
                                else
                                {
                                    unLoadingTime = unLoadingTime + ":00";
                                }
                            }
                        }
                        // The flags are reset and recomputed from the address text alone, so that
                        // a province found only in the combo can be written into the address
                        // below.
                        loadingHasSido = false;
                        unloadingHasSido = false;
                        string loadingPrefix = this.textBoxLoadingArea.Text.Trim().Substring(0, 2);
                        string unloadingPrefix = this.textBoxUnloadingArea.Text.Trim().Substring(0, 2);
                        foreach (string sido in this.SIDOS)
                        {
                            if (loadingPrefix.Contains(sido))
                            {
                                loadingHasSido = true;
                                break;
                            }
                        }
                        foreach (string sido in this.SIDOS)
                        {
                            if (unloadingPrefix.Contains(sido))
                            {
                                unloadingHasSido = true;
                                break;
                            }
                        }
                        // The combo's province is put in front of the address with a space, for
                        // example "경기" and "수원시" becoming "경기 수원시", and the text box shows that
                        // change.
                        if (!loadingHasSido)
                        {
                            this.textBoxLoadingArea.Text = this.comboBoxLSiDo.Text + " " + this.textBoxLoadingArea.Text;
                        }
                        if (!unloadingHasSido)
                        {
                            this.textBoxUnloadingArea.Text = this.comboBoxUSiDo.Text + " " + this.textBoxUnloadingArea.Text;
                        }
                        string loadingArea = this.textBoxLoadingArea.Text;
                        string unloadingArea = this.textBoxUnloadingArea.Text;
                        string loadingType = "";
                        string unLoadingType = "";
                        string weight = this.comboBoxTon.Text;
                        string lCar = this.comboBoxCar.Text;
                        // If several boxes were checked, the last one in the panel's control order
                        // would win; CheckOnly normally leaves at most one.
                        foreach (Control control in this.panelLoadingKind.Controls)
                        {
                            if ((control is CheckBox) && ((CheckBox)control).Checked)
                            {
                                loadingType = ((CheckBox)control).Text;
                            }
                        }
                        foreach (Control control in this.panelUnLoadingKind.Controls)
                        {
                            if ((control is CheckBox) && ((CheckBox)control).Checked)
                            {
                                unLoadingType = ((CheckBox)control).Text;
                            }
                        }
                        // Favorites are saved with regulation 0, zero amounts and the payment type
                        // "인수증"; the three TryParse calls on "0" each yield 0.
                        int regualtion = 0;
                        string addMemo = "" + this.textBoxMemo.Text;
                        string pay2 = string.Empty;
                        string orderShowDivision = "";
                        string moneyText = "0";
                        string payMoneyText = "0";
                        string afterMoneyText = "0";
                        int outMoney = 0;
                        int outPayMoney = 0;
                        int outAfterMoney = 0;
                        int.TryParse(moneyText, out outMoney);
                        int.TryParse(payMoneyText, out outPayMoney);
                        int.TryParse(afterMoneyText, out outAfterMoney);
                        object orderPaymentData = "인수증";
                        string detailAddMemo = string.Empty;
                        string recognitionMemo = string.Empty;
                        string loadingConnectPhone = string.Empty;
                        string unLoadingConnectPhone = string.Empty;
                        string memo = string.Empty;
                        // Today's date is sent as both the loading and unloading date in
                        // yyyy-MM-dd form, together with the areas, times, methods, ton, car and
                        // memo gathered above.
                        OrderAction.P_Insert_OrderFavorites(centerNum, memberNum, DateTime.Today.ToString("yyyy-MM-dd"), loadingArea, unloadingArea, DateTime.Today.ToString("yyyy-MM-dd"), pickUpTime, unLoadingTime, loadingType, unLoadingType, weight, lCar, regualtion, orderShowDivision, outMoney, outPayMoney, outAfterMoney, addMemo, orderPaymentData, "");
                        new OKForm("즐겨찾기 등록 완료").ShowDialog();
                    }
                    else
                    {
                        new OKForm("하차지 시/도는 필수입니다").ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// The export dialog gets the grid itself, including any row filter applied by the driver
        /// search.
        /// </summary>
        private void buttonOpenExcel_Click(object sender, EventArgs e)
        {
            ExcelOutForm form = new ExcelOutForm(this.exDataGridViewList);
            form.ShowDialog();
        }

        private void buttonCargoLegth_Click(object sender, EventArgs e)
        {
            // The image URL is the center's storage root followed by a fixed path;
            // CenterStorageURLProperty is filled during load.
            string imageUrl = (AccessUserDataClass.CenterStorageURLProperty.CenterUrl) + "/PC/Shipper/적재함/Image/CargoLength.png";
            new WebImageShowForm("화물차 적재함 참고표", imageUrl).Show();
        }

        /// <summary>
        /// Reloads the order list for the two search dates, provided SearchDataCheck accepts the
        /// range.
        /// </summary>
        private void buttonStateAll_Click(object sender, EventArgs e)
        {
            if (!this.SearchDataCheck())
            {
                new OKForm("날짜는 최대 60일간만 조회가능합니다.").ShowDialog();
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                object[] argument = new object[] { this.exDataGridViewList, this.dateTimePickerSearchDate.Value.ToString("yyyy-MM-dd"), this.dateTimePickerToSearchDate.Value.ToString("yyyy-MM-dd") };
                // While a query is still running, no second one starts and the search box is not
                // cleared, but the button still turns crimson.
                if (!this.backgroundWorker1.IsBusy)
                {
                    // The search box is cleared because the new table arrives without any row
                    // filter.
                    this.textBoxDriverSearchValue.Text = "";
                    this.backgroundWorker1.RunWorkerAsync(argument);
                }
                // The cursor is reset right away because RunWorkerAsync returns immediately; the
                // work continues in the background.
                this.buttonStateAll.ForeColor = Color.Crimson;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Changes only what the DriverPhone cell displays; the value in the bound table stays as
        /// stored.
        /// </summary>
        private void exDataGridViewList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (((this.exDataGridViewList.Columns[e.ColumnIndex].Name == "DriverPhone") && (e.Value != null)) && (e.Value.ToString() != ""))
            {
                e.Value = DRAVIVOConverter.FormatPhone(e.Value);
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Runs after every binding, including each reload from the background worker, and colours
        /// rows by their Condition value.
        /// </summary>
        private void exDataGridViewList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in (IEnumerable)this.exDataGridViewList.Rows)
            {
                object condition = row.Cells["Condition"].Value;
                if (condition != null)
                {
                    // Equals on the boxed value matches only an Int32; a Condition of another
                    // numeric type matches none of the three cases and the row keeps its default
                    // colours.
                    if (condition.Equals(1))
                    {
                        row.DefaultCellStyle.BackColor = Color.Yellow;
                    }
                    // This is a separate if, so a row with condition 1 keeps its yellow
                    // background; 2 gives black on gainsboro and 3 gives red on white.
                    if (condition.Equals(2))
                    {
                        row.DefaultCellStyle.ForeColor = Color.Black;
                        row.DefaultCellStyle.BackColor = Color.Gainsboro;
                    }
                    else if (condition.Equals(3))
                    {
                        row.DefaultCellStyle.ForeColor = Color.Red;
                        row.DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// A RowIndex of -1 is the header row and is ignored.
        /// </summary>
        private void exDataGridViewList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.Cursor = Cursors.WaitCursor;
                // The OrderIndex cell of the clicked row becomes the shared selection that
                // UpdateOrderSetting reads.
                this.orderIndex = this.exDataGridViewList.Rows[e.RowIndex].Cells["OrderIndex"].Value;
                this.UpdateOrderSetting();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the form from the selected order in the same way as UpdateFavoritesOrderSetting,
        /// but also uses the order's real dates and weight and its extended connect phones.
        /// </summary>
        private void UpdateOrderSetting()
        {
            if (this.orderIndex != null)
            {
                DataTable table = OrderAction.P_Select_Order_Target(this.orderIndex);
                if ((table != null) && (table.Rows.Count > 0))
                {
                    this.orderProperty = new Order(table.Rows[0]);
                    this.textBoxLoadingArea.Text = this.orderProperty.LoadingArea.ToString();
                    this.textBoxUnloadingArea.Text = this.orderProperty.UnloadingArea.ToString();
                    // Convert.ToDateTime throws if either stored date cannot be read as a date.
                    DateTime loadingDate = Convert.ToDateTime(this.orderProperty.LoadingDate);
                    DateTime unloadingDate = Convert.ToDateTime(this.orderProperty.UnloadingDate);
                    // Setting the loading date first can move the unloading date through
                    // dateTimePickerLoadingDate_ValueChanged; the next line then puts the stored
                    // unloading date back, so this order matters.
                    this.dateTimePickerLoadingDate.Value = loadingDate;
                    this.dateTimePickerUnloadingDate.Value = unloadingDate;
                    this.comboBoxLSiDo.Text = "";
                    this.comboBoxUSiDo.Text = "";
                    this.textBoxMemo.Text = this.orderProperty.Memo.ToString();
                    this.textBoxWeight.Text = this.orderProperty.Weight.ToString();
                    object loadingTime = this.orderProperty.LoadingTime;
                    string loadingTimeText = "";
                    if (loadingTime != null)
                    {
                        loadingTimeText = loadingTime.ToString();
                    }
                    if (loadingTimeText.Contains(":"))
                    {
                        this.comboBoxOrderLoadingTime.Text = loadingTimeText.Split(new char[] { ':' })[0];
                    }
                    else
                    {
                        this.comboBoxOrderLoadingTime.Text = "시간";
                    }
                    if (loadingTimeText.Trim().Equals("오전중"))
                    {
                        this.comboBoxOrderLoadingTimeType.Text = "오전중";
                        this.comboBoxOrderLoadingTime.Text = "";
                        this.checkBoxMin30.Checked = false;
                    }
                    else if (loadingTimeText.Trim().Equals("오후중"))
                    {
                        this.comboBoxOrderLoadingTimeType.Text = "오후중";
                        this.comboBoxOrderLoadingTime.Text = "";
                        this.checkBoxMin30.Checked = false;
                    }
                    else if (!string.IsNullOrEmpty(loadingTimeText.Trim()))
                    {
                        string[] loadingTimeParts = loadingTimeText.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                        if (loadingTimeParts.Length != 0)
                        {
                            if (string.Compare(loadingTimeParts[0], "12") <= -1)
                            {
                                this.comboBoxOrderLoadingTimeType.Text = "오전중";
                            }
                            else
                            {
                                this.comboBoxOrderLoadingTimeType.Text = "오후중";
                            }
                            this.comboBoxOrderLoadingTime.Text = loadingTimeParts[0];
                            if (loadingTimeParts.Length > 1)
                            {
                                if (loadingTimeParts[1] == "30")
                                {
                                    this.checkBoxMin30.Checked = true;
                                }
                                else
                                {
                                    this.checkBoxMin30.Checked = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        this.comboBoxOrderLoadingTimeType.Text = "선택";
                        this.comboBoxOrderLoadingTime.Text = "";
                        this.checkBoxMin30.Checked = false;
                    }
                    object unLoadingTime = this.orderProperty.UnLoadingTime;
                    string unloadingTimeText = "";
                    if (unLoadingTime != null)
                    {
                        unloadingTimeText = unLoadingTime.ToString();
                    }
                    if (unloadingTimeText.Contains(":"))
                    {
                        this.comboBoxOrderUnLoadingTime.Text = unloadingTimeText.Split(new char[] { ':' })[0];
                    }
                    else
                    {
                        this.comboBoxOrderUnLoadingTime.Text = "시간";
                    }
                    if (unloadingTimeText.Trim().Equals("오전중"))
                    {
                        this.comboBoxOrderUnLoadingTimeType.Text = "오전중";
                        this.comboBoxOrderUnLoadingTime.Text = "";
                        this.checkBoxUnMin30.Checked = false;
                    }
                    else if (unloadingTimeText.Trim().Equals("오후중"))
                    {
                        this.comboBoxOrderUnLoadingTimeType.Text = "오후중";
                        this.comboBoxOrderUnLoadingTime.Text = "";
                        this.checkBoxUnMin30.Checked = false;
                    }
                    else if (!string.IsNullOrEmpty(unloadingTimeText.Trim()))
                    {
                        string[] unloadingTimeParts = unloadingTimeText.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                        if (unloadingTimeParts.Length != 0)
                        {
                            if (string.Compare(unloadingTimeParts[0], "12") <= -1)
                            {
                                this.comboBoxOrderUnLoadingTimeType.Text = "오전중";
                            }
                            else
                            {
                                this.comboBoxOrderUnLoadingTimeType.Text = "오후중";
                            }
                            this.comboBoxOrderUnLoadingTime.Text = unloadingTimeParts[0];
                            if (unloadingTimeParts.Length > 1)
                            {
                                if (unloadingTimeParts[1] == "30")
                                {
                                    this.checkBoxUnMin30.Checked = true;
                                }
                                else
                                {
                                    this.checkBoxUnMin30.Checked = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        this.comboBoxOrderUnLoadingTimeType.Text = "선택";
                        this.comboBoxOrderUnLoadingTime.Text = "";
                        this.checkBoxUnMin30.Checked = false;
                    }
                    string loadingType = this.orderProperty.LoadingType.ToString();
                    if (loadingType == "지게차")
                    {
                        this.checkBoxLoadingTypeJI.Checked = true;
                    }
                    else if (loadingType == "수작업")
                    {
                        this.checkBoxLoadingTypeSu.Checked = true;
                    }
                    else if (loadingType == "호이스트")
                    {
                        this.checkBoxLoadingTypeHo.Checked = true;
                    }
                    else if (loadingType == "크레인")
                    {
                        this.checkBoxLoadingTypeKu.Checked = true;
                    }
                    else
                    {
                        this.checkBoxLoadingTypeJI.Checked = false;
                        this.checkBoxLoadingTypeSu.Checked = false;
                        this.checkBoxLoadingTypeHo.Checked = false;
                        this.checkBoxLoadingTypeKu.Checked = false;
                    }
                    string unloadingType = this.orderProperty.UnloadingType.ToString();
                    if (unloadingType == "지게차")
                    {
                        this.checkBoxUnloadingTypeJi.Checked = true;
                    }
                    else if (unloadingType == "수작업")
                    {
                        this.checkBoxUnloadingTypeSu.Checked = true;
                    }
                    else if (unloadingType == "호이스트")
                    {
                        this.checkBoxUnloadingTypeHo.Checked = true;
                    }
                    else if (unloadingType == "크레인")
                    {
                        this.checkBoxUnloadingTypeKu.Checked = true;
                    }
                    else
                    {
                        this.checkBoxUnloadingTypeJi.Checked = false;
                        this.checkBoxUnloadingTypeSu.Checked = false;
                        this.checkBoxUnloadingTypeHo.Checked = false;
                        this.checkBoxUnloadingTypeKu.Checked = false;
                    }
                    object ton = this.orderProperty.Ton;
                    this.comboBoxTon.Text = ton.ToString();
                    object car = this.orderProperty.Car;
                    this.comboBoxCar.Text = car.ToString();
                    object mix = this.orderProperty.Mix;
                    // The three phone fields are blanked first, so they stay empty unless the
                    // condition check and the extends query both return data.
                    this.ConnectPhoneValue = this.orderProperty.ConnectPhone;
                    this.comboBoxConnectPhone.Text = "";
                    this.textBoxLoadingAreaConnectPhone.Text = "";
                    this.textBoxUnLoadingAreaConnectPhone.Text = "";
                    int condition = -1;
                    // Only the boolean result decides whether the extended data is read; the
                    // returned condition value is not used below.
                    if (OrderConditionCheck.GetOrderCondtion(this.orderIndex, out condition))
                    {
                        table = OrderAction.P_Select_OrderSubMemberOrderExtends(this.orderIndex);
                        if ((table != null) && (table.Rows.Count > 0))
                        {
                            // The extends row supplies formatted phones and also replaces the area
                            // texts set earlier from the order.
                            this.comboBoxConnectPhone.Text = DRAVIVOConverter.FormatPhone(table.Rows[0]["InsertMemberConnectPhone"]);
                            this.textBoxLoadingAreaConnectPhone.Text = DRAVIVOConverter.FormatPhone(table.Rows[0]["LoadingAreaConnectPhone"]);
                            this.textBoxUnLoadingAreaConnectPhone.Text = DRAVIVOConverter.FormatPhone(table.Rows[0]["UnLoadingAreaConnectPhone"]);
                            this.textBoxLoadingArea.Text = table.Rows[0]["LoadingArea"].ToString();
                            this.textBoxUnloadingArea.Text = table.Rows[0]["UnLoadingArea"].ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread and touches no control; the grid is only carried through in the
        /// result so that RunWorkerCompleted can bind it on the UI thread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] argument = e.Argument as object[];
            DataGridView dataGridView = argument[0] as DataGridView;
            object searchDate = argument[1];
            object searchDateTo = argument[2];
            DataTable table = OrderAction.P_Select_Order_Shipper_Mini_All(AccessUserDataClass.MemberProperty.MemberNum, searchDate, searchDateTo);
            // The result layout [grid, table, null] is what RunWorkerCompleted reads by position.
            e.Result = new object[] { dataGridView, table, null };
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Any failure, including an exception raised in DoWork, makes e.Result throw. The
                // catch then tells the user and leaves the grid and the form unchanged.
                object[] result = e.Result as object[];
                // A null or non-DataGridView first element simply skips the binding.
                DataGridView view = result[0] as DataGridView;
                DataTable table = result[1] as DataTable;
                if (view != null)
                {
                    // Binding a new table drops any RowFilter that was set on the previous table's
                    // view.
                    view.DataSource = table;
                }
                // The form is reset after every successful reload, so a previously selected order
                // is no longer shown.
                this.buttonClear_Click(null, null);
            }
            catch (Exception)
            {
                OKForm form = new OKForm("화물 목록 조회를 실패하였습니다" + Environment.NewLine + "다시 시도해 주세요");
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Filters the grid's loaded table in memory; no database query is made.
        /// </summary>
        private void buttonDriverSearch_Click(object sender, EventArgs e)
        {
            string searchText = this.textBoxDriverSearchValue.Text;
            string filter = "";
            // Removes the LIKE wildcards %, * and the bracket escapes [ ], plus ^ and both quote
            // marks, so the text cannot change the structure of the filter expression.
            searchText = searchText.Replace("%", "").Replace("*", "").Replace("[", "").Replace("]", "").Replace("^", "").Replace("\"", "").Replace("'", "");
            // A row is kept when any of the seven columns contains the text; for example "1234"
            // also matches a car number or phone number containing 1234.
            filter = "( LoadingArea LIKE '%" + searchText + "%' )";
            filter = filter + "OR ( UnloadingArea LIKE '%" + searchText + "%' )";
            filter = filter + "OR ( DriverPhone LIKE '%" + searchText + "%' )";
            filter = filter + "OR ( CarNumber LIKE '%" + searchText + "%' )";
            filter = filter + "OR ( Ton LIKE '%" + searchText + "%' )";
            filter = filter + "OR ( Car LIKE '%" + searchText + "%' )";
            filter = filter + "OR ( Memo LIKE '%" + searchText + "%' )";
            // Text that is empty after stripping clears the filter and shows every loaded row
            // again.
            if ((this.exDataGridViewList.DataSource != null) && !string.IsNullOrEmpty(searchText))
            {
                ((DataTable)this.exDataGridViewList.DataSource).DefaultView.RowFilter = filter;
            }
            else if (this.exDataGridViewList.DataSource != null)
            {
                ((DataTable)this.exDataGridViewList.DataSource).DefaultView.RowFilter = "";
            }
            // The form is cleared because the selected order may no longer be among the visible
            // rows.
            this.buttonClear_Click(null, null);
        }

        /// <summary>
        /// Pressing Enter in the search box runs the same search as the button.
        /// </summary>
        private void textBoxDriverSearchValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.buttonDriverSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the map without blocking, with the loading and unloading addresses passed in as
        /// text.
        /// </summary>
        private void buttonMapOpen_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            MapForm form = new MapForm();
            if (string.IsNullOrEmpty(this.comboBoxLSiDo.Text))
            {
                form.loading = this.textBoxLoadingArea.Text;
            }
            else
            {
                // Every occurrence of the combo's province is removed from the address before it
                // is prefixed once, so "부산" and "부산 해운대구" give "부산 해운대구" rather than repeating the
                // province.
                form.loading = this.comboBoxLSiDo.Text + " " + this.textBoxLoadingArea.Text.Replace(this.comboBoxLSiDo.Text, "").Trim();
            }
            if (string.IsNullOrEmpty(this.comboBoxUSiDo.Text))
            {
                form.unLoading = this.textBoxUnloadingArea.Text;
            }
            else
            {
                form.unLoading = this.comboBoxUSiDo.Text + " " + this.textBoxUnloadingArea.Text.Replace(this.comboBoxUSiDo.Text, "").Trim();
            }
            form.Show();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the custom-area dialog and waits for it to close; SidoAreaList is not reloaded
        /// here afterwards.
        /// </summary>
        private void buttonAddArea_Click(object sender, EventArgs e)
        {
            SidoAreaCustomForm form = new SidoAreaCustomForm();
            form.ShowDialog();
        }

        /// <summary>
        /// Every change calls LoadingAreaLoadList, including the changes made by the clear and fill
        /// methods.
        /// </summary>
        private void textBoxLoadingArea_TextChanged(object sender, EventArgs e)
        {
            this.LoadingAreaLoadList();
        }
    }
}

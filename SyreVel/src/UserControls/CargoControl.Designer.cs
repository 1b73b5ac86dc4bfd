namespace SyreVel.UserControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class CargoControl : UserControl, MyInsertface.UserControlInterface
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ComboBox comboBoxTon;
        private System.Windows.Forms.ComboBox comboBoxCar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxConnectPhone;
        private System.Windows.Forms.TextBox textBoxLoadingArea;
        private System.Windows.Forms.TextBox textBoxUnloadingArea;
        private System.Windows.Forms.ComboBox comboBoxLSiDo;
        private System.Windows.Forms.ComboBox comboBoxUSiDo;
        private System.Windows.Forms.ComboBox comboBoxOrderUnLoadingTime;
        private System.Windows.Forms.ComboBox comboBoxOrderLoadingTime;
        private System.Windows.Forms.Button buttonMapOpen;
        private System.Windows.Forms.ComboBox comboBoxOrderUnLoadingTimeType;
        private System.Windows.Forms.ComboBox comboBoxOrderLoadingTimeType;
        private System.Windows.Forms.TextBox textBoxMemo;
        private System.Windows.Forms.CheckBox checkBoxUnMin30;
        private System.Windows.Forms.CheckBox checkBoxMin30;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxDriverSearchValue;
        private System.Windows.Forms.Button buttonStateAll;
        private System.Windows.Forms.DateTimePicker dateTimePickerSearchDate;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonModify;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonInsert;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panelCargoLeft;
        private System.Windows.Forms.ListView listViewLoadingAreas;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button buttonFavoritesInsert;
        private System.Windows.Forms.Panel panelLoadingDay;
        private System.Windows.Forms.TextBox textBoxLDay;
        private System.Windows.Forms.CheckBox checkBoxLoadingTomorrow;
        private System.Windows.Forms.CheckBox checkBoxLoadingToday;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DateTimePicker dateTimePickerLoadingDate;
        private System.Windows.Forms.TextBox textBoxUnLoadingAreaConnectPhone;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBoxLoadingAreaConnectPhone;
        private System.Windows.Forms.Panel panelUnLoadingDay;
        private System.Windows.Forms.TextBox textBoxUDay;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dateTimePickerUnloadingDate;
        private System.Windows.Forms.CheckBox checkBoxUnLoadingTomorrow;
        private System.Windows.Forms.CheckBox checkBoxUnLoadingToday;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelLoadingKind;
        private System.Windows.Forms.CheckBox checkBoxLoadingTypeKu;
        private System.Windows.Forms.CheckBox checkBoxLoadingTypeHo;
        private System.Windows.Forms.CheckBox checkBoxLoadingTypeSu;
        private System.Windows.Forms.CheckBox checkBoxLoadingTypeJI;
        private System.Windows.Forms.Panel panelUnLoadingKind;
        private System.Windows.Forms.CheckBox checkBoxUnloadingTypeKu;
        private System.Windows.Forms.CheckBox checkBoxUnloadingTypeHo;
        private System.Windows.Forms.CheckBox checkBoxUnloadingTypeSu;
        private System.Windows.Forms.CheckBox checkBoxUnloadingTypeJi;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button buttonAddArea;
        private System.Windows.Forms.Button buttonFavorites;
        private System.Windows.Forms.TextBox textBoxWeight;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panelCargoMain;
        private System.Windows.Forms.Panel panelMiddleButton;
        private System.Windows.Forms.Button buttonCargoLegth;
        private System.Windows.Forms.Button buttonOpenExcel;
        private System.Windows.Forms.Panel panelListButton;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTimePickerToSearchDate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panelList;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private SyreVel.UserControls.ExDataGridView exDataGridViewList;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Condition;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoadingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoadingArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnloadingArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnloadingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ton;
        private System.Windows.Forms.DataGridViewTextBoxColumn Car;
        private System.Windows.Forms.DataGridViewTextBoxColumn Memo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CarNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn DriverPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn DriverCar;
        private System.Windows.Forms.DataGridViewTextBoxColumn AllFare;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsertDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn AllocateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CancelDate;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// Builds the control tree; the handler methods are in the other files of the class.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            comboBoxTon = new ComboBox();
            comboBoxCar = new ComboBox();
            label9 = new Label();
            comboBoxConnectPhone = new ComboBox();
            textBoxLoadingArea = new TextBox();
            textBoxUnloadingArea = new TextBox();
            comboBoxLSiDo = new ComboBox();
            comboBoxUSiDo = new ComboBox();
            comboBoxOrderUnLoadingTime = new ComboBox();
            comboBoxOrderLoadingTime = new ComboBox();
            buttonMapOpen = new Button();
            comboBoxOrderUnLoadingTimeType = new ComboBox();
            comboBoxOrderLoadingTimeType = new ComboBox();
            textBoxMemo = new TextBox();
            checkBoxUnMin30 = new CheckBox();
            checkBoxMin30 = new CheckBox();
            label15 = new Label();
            label6 = new Label();
            label1 = new Label();
            label2 = new Label();
            label12 = new Label();
            label13 = new Label();
            textBoxDriverSearchValue = new TextBox();
            buttonStateAll = new Button();
            dateTimePickerSearchDate = new DateTimePicker();
            buttonCancel = new Button();
            buttonModify = new Button();
            buttonClear = new Button();
            buttonInsert = new Button();
            label7 = new Label();
            label8 = new Label();
            panelCargoLeft = new System.Windows.Forms.Panel();
            listViewLoadingAreas = new ListView();
            columnHeader1 = new ColumnHeader();
            buttonFavoritesInsert = new Button();
            panelLoadingDay = new System.Windows.Forms.Panel();
            textBoxLDay = new TextBox();
            checkBoxLoadingTomorrow = new CheckBox();
            checkBoxLoadingToday = new CheckBox();
            label14 = new Label();
            dateTimePickerLoadingDate = new DateTimePicker();
            textBoxUnLoadingAreaConnectPhone = new TextBox();
            label22 = new Label();
            textBoxLoadingAreaConnectPhone = new TextBox();
            panelUnLoadingDay = new System.Windows.Forms.Panel();
            textBoxUDay = new TextBox();
            label16 = new Label();
            dateTimePickerUnloadingDate = new DateTimePicker();
            checkBoxUnLoadingTomorrow = new CheckBox();
            checkBoxUnLoadingToday = new CheckBox();
            label4 = new Label();
            panelLoadingKind = new System.Windows.Forms.Panel();
            checkBoxLoadingTypeKu = new CheckBox();
            checkBoxLoadingTypeHo = new CheckBox();
            checkBoxLoadingTypeSu = new CheckBox();
            checkBoxLoadingTypeJI = new CheckBox();
            panelUnLoadingKind = new System.Windows.Forms.Panel();
            checkBoxUnloadingTypeKu = new CheckBox();
            checkBoxUnloadingTypeHo = new CheckBox();
            checkBoxUnloadingTypeSu = new CheckBox();
            checkBoxUnloadingTypeJi = new CheckBox();
            label10 = new Label();
            label3 = new Label();
            label21 = new Label();
            buttonAddArea = new Button();
            buttonFavorites = new Button();
            textBoxWeight = new TextBox();
            label19 = new Label();
            panelCargoMain = new System.Windows.Forms.Panel();
            panelMiddleButton = new System.Windows.Forms.Panel();
            buttonCargoLegth = new Button();
            buttonOpenExcel = new Button();
            panelListButton = new System.Windows.Forms.Panel();
            label17 = new Label();
            label5 = new Label();
            dateTimePickerToSearchDate = new DateTimePicker();
            label11 = new Label();
            label23 = new Label();
            panelList = new System.Windows.Forms.Panel();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            exDataGridViewList = new ExDataGridView();
            OrderIndex = new DataGridViewTextBoxColumn();
            Condition = new DataGridViewTextBoxColumn();
            LoadingDate = new DataGridViewTextBoxColumn();
            LoadingArea = new DataGridViewTextBoxColumn();
            UnloadingArea = new DataGridViewTextBoxColumn();
            UnloadingDate = new DataGridViewTextBoxColumn();
            Ton = new DataGridViewTextBoxColumn();
            Car = new DataGridViewTextBoxColumn();
            Memo = new DataGridViewTextBoxColumn();
            CarNumber = new DataGridViewTextBoxColumn();
            DriverPhone = new DataGridViewTextBoxColumn();
            DriverCar = new DataGridViewTextBoxColumn();
            AllFare = new DataGridViewTextBoxColumn();
            InsertDate = new DataGridViewTextBoxColumn();
            AllocateDate = new DataGridViewTextBoxColumn();
            UpdateDate = new DataGridViewTextBoxColumn();
            CancelDate = new DataGridViewTextBoxColumn();
            panel3 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            this.panelCargoLeft.SuspendLayout();
            this.panelLoadingDay.SuspendLayout();
            this.panelUnLoadingDay.SuspendLayout();
            this.panelLoadingKind.SuspendLayout();
            this.panelUnLoadingKind.SuspendLayout();
            this.panelCargoMain.SuspendLayout();
            this.panelMiddleButton.SuspendLayout();
            this.panelListButton.SuspendLayout();
            this.panelList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exDataGridViewList)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxTon
            // 
            this.comboBoxTon.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTon.Font = new System.Drawing.Font("굴림", 15F, FontStyle.Bold);
            this.comboBoxTon.FormattingEnabled = true;
            this.comboBoxTon.Items.AddRange(new object[] {
            "0.3T",
            "0.5T",
            "1T",
            "1.4T",
            "2.5T",
            "3.5T",
            "5T",
            "5T플러스",
            "5T플러스축",
            "5T축",
            "8T",
            "11T",
            "14T",
            "18T",
            "25T"});
            this.comboBoxTon.Location = new System.Drawing.Point(917, 175);
            this.comboBoxTon.Name = "comboBoxTon";
            this.comboBoxTon.Size = new System.Drawing.Size(159, 28);
            this.comboBoxTon.TabIndex = 99;
            this.comboBoxTon.Tag = "";
            // 
            // comboBoxCar
            // 
            this.comboBoxCar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCar.Font = new System.Drawing.Font("굴림", 15F, FontStyle.Bold);
            this.comboBoxCar.FormattingEnabled = true;
            this.comboBoxCar.Items.AddRange(new object[] {
            "카고",
            "윙바디",
            "카고/윙",
            "탑차",
            "호로",
            "냉동차",
            "냉장차",
            "카고리프트",
            "윙리프트",
            "탑리프트",
            "방통차",
            "추레라",
            "카캐리어",
            "다마스",
            "라보"});
            this.comboBoxCar.Location = new System.Drawing.Point(699, 175);
            this.comboBoxCar.Name = "comboBoxCar";
            this.comboBoxCar.Size = new System.Drawing.Size(140, 28);
            this.comboBoxCar.TabIndex = 99;
            this.comboBoxCar.Tag = "";
            // 
            // label9
            // 
            this.label9.BorderStyle = BorderStyle.FixedSingle;
            this.label9.FlatStyle = FlatStyle.Flat;
            this.label9.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label9.Location = new System.Drawing.Point(839, 174);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 29);
            this.label9.TabIndex = 99;
            this.label9.Text = "톤수";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxConnectPhone
            // 
            this.comboBoxConnectPhone.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.comboBoxConnectPhone.DisplayMember = "PhoneNumber";
            this.comboBoxConnectPhone.Font = new System.Drawing.Font("굴림", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.comboBoxConnectPhone.FormattingEnabled = true;
            this.comboBoxConnectPhone.Location = new System.Drawing.Point(131, 10);
            this.comboBoxConnectPhone.Name = "comboBoxConnectPhone";
            this.comboBoxConnectPhone.Size = new System.Drawing.Size(188, 28);
            this.comboBoxConnectPhone.TabIndex = 10;
            this.comboBoxConnectPhone.Tag = "";
            this.comboBoxConnectPhone.ValueMember = "PhoneNumber";
            // 
            // textBoxLoadingArea
            // 
            this.textBoxLoadingArea.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.textBoxLoadingArea.Font = new System.Drawing.Font("굴림체", 15F, FontStyle.Bold);
            this.textBoxLoadingArea.ImeMode = ImeMode.Hangul;
            this.textBoxLoadingArea.Location = new System.Drawing.Point(91, 43);
            this.textBoxLoadingArea.MaxLength = 50;
            this.textBoxLoadingArea.Name = "textBoxLoadingArea";
            this.textBoxLoadingArea.Size = new System.Drawing.Size(523, 30);
            this.textBoxLoadingArea.TabIndex = 11;
            this.textBoxLoadingArea.Click += new EventHandler(this.textBoxLoadingArea_Click);
            this.textBoxLoadingArea.TextChanged += new EventHandler(this.textBoxLoadingArea_TextChanged);
            this.textBoxLoadingArea.KeyDown += new KeyEventHandler(this.textBoxLoadingArea_KeyDown);
            this.textBoxLoadingArea.KeyUp += new KeyEventHandler(this.textBoxLoadingArea_KeyUp);
            // 
            // textBoxUnloadingArea
            // 
            this.textBoxUnloadingArea.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.textBoxUnloadingArea.Font = new System.Drawing.Font("굴림체", 15F, FontStyle.Bold);
            this.textBoxUnloadingArea.ImeMode = ImeMode.Hangul;
            this.textBoxUnloadingArea.Location = new System.Drawing.Point(698, 43);
            this.textBoxUnloadingArea.MaxLength = 50;
            this.textBoxUnloadingArea.Name = "textBoxUnloadingArea";
            this.textBoxUnloadingArea.Size = new System.Drawing.Size(523, 30);
            this.textBoxUnloadingArea.TabIndex = 12;
            this.textBoxUnloadingArea.Click += new EventHandler(this.textBoxUnloadingArea_Click);
            this.textBoxUnloadingArea.TextChanged += new EventHandler(this.textBoxUnloadingArea_TextChanged);
            this.textBoxUnloadingArea.KeyDown += new KeyEventHandler(this.textBoxUnloadingArea_KeyDown);
            this.textBoxUnloadingArea.KeyUp += new KeyEventHandler(this.textBoxUnloadingArea_KeyUp);
            // 
            // comboBoxLSiDo
            // 
            this.comboBoxLSiDo.BackColor = System.Drawing.Color.Navy;
            this.comboBoxLSiDo.Font = new System.Drawing.Font("굴림", 15F, FontStyle.Bold);
            this.comboBoxLSiDo.ForeColor = System.Drawing.Color.White;
            this.comboBoxLSiDo.FormattingEnabled = true;
            this.comboBoxLSiDo.Items.AddRange(new object[] {
            "서울",
            "대전",
            "대구",
            "부산",
            "울산",
            "광주",
            "인천",
            "경기",
            "전북",
            "전남",
            "충북",
            "충남",
            "경북",
            "경남",
            "세종",
            "강원",
            "제주"});
            this.comboBoxLSiDo.Location = new System.Drawing.Point(92, 43);
            this.comboBoxLSiDo.Name = "comboBoxLSiDo";
            this.comboBoxLSiDo.Size = new System.Drawing.Size(92, 28);
            this.comboBoxLSiDo.TabIndex = 1088;
            this.comboBoxLSiDo.Visible = false;
            // 
            // comboBoxUSiDo
            // 
            this.comboBoxUSiDo.BackColor = System.Drawing.Color.Navy;
            this.comboBoxUSiDo.Font = new System.Drawing.Font("굴림", 15F, FontStyle.Bold);
            this.comboBoxUSiDo.ForeColor = System.Drawing.Color.White;
            this.comboBoxUSiDo.FormattingEnabled = true;
            this.comboBoxUSiDo.Items.AddRange(new object[] {
            "서울",
            "대전",
            "대구",
            "부산",
            "울산",
            "광주",
            "인천",
            "경기",
            "전북",
            "전남",
            "충북",
            "충남",
            "경북",
            "경남",
            "세종",
            "강원",
            "제주"});
            this.comboBoxUSiDo.Location = new System.Drawing.Point(699, 43);
            this.comboBoxUSiDo.Name = "comboBoxUSiDo";
            this.comboBoxUSiDo.Size = new System.Drawing.Size(92, 28);
            this.comboBoxUSiDo.TabIndex = 1089;
            this.comboBoxUSiDo.Visible = false;
            // 
            // comboBoxOrderUnLoadingTime
            // 
            this.comboBoxOrderUnLoadingTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxOrderUnLoadingTime.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.comboBoxOrderUnLoadingTime.FormattingEnabled = true;
            this.comboBoxOrderUnLoadingTime.Location = new System.Drawing.Point(381, 2);
            this.comboBoxOrderUnLoadingTime.Name = "comboBoxOrderUnLoadingTime";
            this.comboBoxOrderUnLoadingTime.Size = new System.Drawing.Size(50, 28);
            this.comboBoxOrderUnLoadingTime.TabIndex = 1082;
            // 
            // comboBoxOrderLoadingTime
            // 
            this.comboBoxOrderLoadingTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxOrderLoadingTime.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.comboBoxOrderLoadingTime.FormattingEnabled = true;
            this.comboBoxOrderLoadingTime.Location = new System.Drawing.Point(381, 2);
            this.comboBoxOrderLoadingTime.Name = "comboBoxOrderLoadingTime";
            this.comboBoxOrderLoadingTime.Size = new System.Drawing.Size(50, 28);
            this.comboBoxOrderLoadingTime.TabIndex = 1081;
            // 
            // buttonMapOpen
            // 
            this.buttonMapOpen.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonMapOpen.Cursor = Cursors.Hand;
            this.buttonMapOpen.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonMapOpen.FlatAppearance.BorderSize = 0;
            this.buttonMapOpen.FlatStyle = FlatStyle.Flat;
            this.buttonMapOpen.Font = new System.Drawing.Font("MS Gothic", 15F, FontStyle.Bold);
            this.buttonMapOpen.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonMapOpen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonMapOpen.Location = new System.Drawing.Point(613, 0);
            this.buttonMapOpen.Name = "buttonMapOpen";
            this.buttonMapOpen.Size = new System.Drawing.Size(136, 58);
            this.buttonMapOpen.TabIndex = 1109;
            this.buttonMapOpen.Text = "지도 보기";
            this.buttonMapOpen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonMapOpen.UseVisualStyleBackColor = false;
            this.buttonMapOpen.Click += new EventHandler(this.buttonMapOpen_Click);
            // 
            // comboBoxOrderUnLoadingTimeType
            // 
            this.comboBoxOrderUnLoadingTimeType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxOrderUnLoadingTimeType.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.comboBoxOrderUnLoadingTimeType.FormattingEnabled = true;
            this.comboBoxOrderUnLoadingTimeType.Items.AddRange(new object[] {
            "오전중",
            "오후중",
            "선택"});
            this.comboBoxOrderUnLoadingTimeType.Location = new System.Drawing.Point(298, 2);
            this.comboBoxOrderUnLoadingTimeType.Name = "comboBoxOrderUnLoadingTimeType";
            this.comboBoxOrderUnLoadingTimeType.Size = new System.Drawing.Size(80, 28);
            this.comboBoxOrderUnLoadingTimeType.TabIndex = 1079;
            this.comboBoxOrderUnLoadingTimeType.SelectedValueChanged += new EventHandler(this.comboBoxOrderUnLoadingTimeType_SelectedValueChanged);
            // 
            // comboBoxOrderLoadingTimeType
            // 
            this.comboBoxOrderLoadingTimeType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxOrderLoadingTimeType.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.comboBoxOrderLoadingTimeType.FormattingEnabled = true;
            this.comboBoxOrderLoadingTimeType.Items.AddRange(new object[] {
            "오전중",
            "오후중",
            "선택"});
            this.comboBoxOrderLoadingTimeType.Location = new System.Drawing.Point(298, 2);
            this.comboBoxOrderLoadingTimeType.Name = "comboBoxOrderLoadingTimeType";
            this.comboBoxOrderLoadingTimeType.Size = new System.Drawing.Size(80, 28);
            this.comboBoxOrderLoadingTimeType.TabIndex = 1080;
            this.comboBoxOrderLoadingTimeType.SelectedValueChanged += new EventHandler(this.comboBoxOrderLoadingTimeType_SelectedValueChanged);
            // 
            // textBoxMemo
            // 
            this.textBoxMemo.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.textBoxMemo.Font = new System.Drawing.Font("굴림체", 15F, FontStyle.Bold);
            this.textBoxMemo.ImeMode = ImeMode.Hangul;
            this.textBoxMemo.Location = new System.Drawing.Point(91, 174);
            this.textBoxMemo.MaxLength = 200;
            this.textBoxMemo.Name = "textBoxMemo";
            this.textBoxMemo.Size = new System.Drawing.Size(523, 30);
            this.textBoxMemo.TabIndex = 13;
            this.textBoxMemo.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            // 
            // checkBoxUnMin30
            // 
            this.checkBoxUnMin30.AutoSize = true;
            this.checkBoxUnMin30.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.checkBoxUnMin30.ForeColor = System.Drawing.Color.Black;
            this.checkBoxUnMin30.Location = new System.Drawing.Point(455, 5);
            this.checkBoxUnMin30.Name = "checkBoxUnMin30";
            this.checkBoxUnMin30.Size = new System.Drawing.Size(69, 24);
            this.checkBoxUnMin30.TabIndex = 1091;
            this.checkBoxUnMin30.Text = "(30분)";
            this.checkBoxUnMin30.UseVisualStyleBackColor = true;
            this.checkBoxUnMin30.CheckedChanged += new EventHandler(this.checkBoxUnMin30_CheckedChanged);
            // 
            // checkBoxMin30
            // 
            this.checkBoxMin30.AutoSize = true;
            this.checkBoxMin30.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.checkBoxMin30.ForeColor = System.Drawing.Color.Black;
            this.checkBoxMin30.Location = new System.Drawing.Point(455, 4);
            this.checkBoxMin30.Name = "checkBoxMin30";
            this.checkBoxMin30.Size = new System.Drawing.Size(69, 24);
            this.checkBoxMin30.TabIndex = 1092;
            this.checkBoxMin30.Text = "(30분)";
            this.checkBoxMin30.UseVisualStyleBackColor = true;
            this.checkBoxMin30.CheckedChanged += new EventHandler(this.checkBoxMin30_CheckedChanged);
            // 
            // label15
            // 
            this.label15.BorderStyle = BorderStyle.FixedSingle;
            this.label15.FlatStyle = FlatStyle.Flat;
            this.label15.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(14, 43);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(78, 30);
            this.label15.TabIndex = 11;
            this.label15.Text = "상차지";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.BorderStyle = BorderStyle.FixedSingle;
            this.label6.FlatStyle = FlatStyle.Flat;
            this.label6.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(621, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 30);
            this.label6.TabIndex = 12;
            this.label6.Text = "하차지";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.label1.Location = new System.Drawing.Point(427, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 25);
            this.label1.TabIndex = 1100;
            this.label1.Text = "시";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.label2.Location = new System.Drawing.Point(427, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 25);
            this.label2.TabIndex = 1099;
            this.label2.Text = "시";
            // 
            // label12
            // 
            this.label12.BorderStyle = BorderStyle.FixedSingle;
            this.label12.FlatStyle = FlatStyle.Flat;
            this.label12.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(14, 174);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 30);
            this.label12.TabIndex = 13;
            this.label12.Text = "화물정보";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.FlatStyle = FlatStyle.Flat;
            this.label13.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(14, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(124, 37);
            this.label13.TabIndex = 10;
            this.label13.Text = "접수자 연락처";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDriverSearchValue
            // 
            this.textBoxDriverSearchValue.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.textBoxDriverSearchValue.Font = new System.Drawing.Font("굴림", 15F, FontStyle.Bold);
            this.textBoxDriverSearchValue.ImeMode = ImeMode.Hangul;
            this.textBoxDriverSearchValue.Location = new System.Drawing.Point(629, 4);
            this.textBoxDriverSearchValue.MaxLength = 50;
            this.textBoxDriverSearchValue.Name = "textBoxDriverSearchValue";
            this.textBoxDriverSearchValue.Size = new System.Drawing.Size(234, 30);
            this.textBoxDriverSearchValue.TabIndex = 11;
            this.textBoxDriverSearchValue.TextAlign = HorizontalAlignment.Center;
            this.textBoxDriverSearchValue.KeyUp += new KeyEventHandler(this.textBoxDriverSearchValue_KeyUp);
            // 
            // buttonStateAll
            // 
            this.buttonStateAll.BackColor = System.Drawing.Color.Transparent;
            this.buttonStateAll.Cursor = Cursors.Hand;
            this.buttonStateAll.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.buttonStateAll.FlatAppearance.BorderSize = 0;
            this.buttonStateAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.buttonStateAll.FlatStyle = FlatStyle.Flat;
            this.buttonStateAll.Font = new System.Drawing.Font("굴림체", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.buttonStateAll.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonStateAll.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.buttonStateAll.Location = new System.Drawing.Point(389, 5);
            this.buttonStateAll.Name = "buttonStateAll";
            this.buttonStateAll.Size = new System.Drawing.Size(134, 28);
            this.buttonStateAll.TabIndex = 1;
            this.buttonStateAll.Text = "목록 새로고침";
            this.buttonStateAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonStateAll.UseVisualStyleBackColor = false;
            this.buttonStateAll.Click += new EventHandler(this.buttonStateAll_Click);
            // 
            // dateTimePickerSearchDate
            // 
            this.dateTimePickerSearchDate.CalendarFont = new System.Drawing.Font("굴림체", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePickerSearchDate.CustomFormat = "yyyy/MM/dd";
            this.dateTimePickerSearchDate.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePickerSearchDate.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerSearchDate.Location = new System.Drawing.Point(84, 5);
            this.dateTimePickerSearchDate.Name = "dateTimePickerSearchDate";
            this.dateTimePickerSearchDate.Size = new System.Drawing.Size(127, 26);
            this.dateTimePickerSearchDate.TabIndex = 0;
            this.dateTimePickerSearchDate.ValueChanged += new EventHandler(this.dateTimePickerSearchDate_ValueChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonCancel.Cursor = Cursors.Hand;
            this.buttonCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonCancel.FlatAppearance.BorderSize = 0;
            this.buttonCancel.FlatStyle = FlatStyle.Flat;
            this.buttonCancel.Font = new System.Drawing.Font("MS Gothic", 15F, FontStyle.Bold);
            this.buttonCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonCancel.Location = new System.Drawing.Point(312, 0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(94, 58);
            this.buttonCancel.TabIndex = 962;
            this.buttonCancel.Text = "취 소";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonModify
            // 
            this.buttonModify.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonModify.Cursor = Cursors.Hand;
            this.buttonModify.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonModify.FlatAppearance.BorderSize = 0;
            this.buttonModify.FlatStyle = FlatStyle.Flat;
            this.buttonModify.Font = new System.Drawing.Font("MS Gothic", 15F, FontStyle.Bold);
            this.buttonModify.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonModify.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonModify.Location = new System.Drawing.Point(214, 0);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(94, 58);
            this.buttonModify.TabIndex = 962;
            this.buttonModify.Text = "수 정";
            this.buttonModify.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonModify.UseVisualStyleBackColor = false;
            this.buttonModify.Click += new EventHandler(this.buttonModify_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonClear.Cursor = Cursors.Hand;
            this.buttonClear.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonClear.FlatAppearance.BorderSize = 0;
            this.buttonClear.FlatStyle = FlatStyle.Flat;
            this.buttonClear.Font = new System.Drawing.Font("MS Gothic", 15F, FontStyle.Bold);
            this.buttonClear.ForeColor = System.Drawing.Color.Crimson;
            this.buttonClear.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonClear.Location = new System.Drawing.Point(3, 0);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(94, 58);
            this.buttonClear.TabIndex = 981;
            this.buttonClear.Text = "신 규";
            this.buttonClear.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonClear.UseVisualStyleBackColor = false;
            this.buttonClear.Click += new EventHandler(this.buttonClear_Click);
            // 
            // buttonInsert
            // 
            this.buttonInsert.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonInsert.Cursor = Cursors.Hand;
            this.buttonInsert.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonInsert.FlatAppearance.BorderSize = 0;
            this.buttonInsert.FlatStyle = FlatStyle.Flat;
            this.buttonInsert.Font = new System.Drawing.Font("MS Gothic", 15F, FontStyle.Bold);
            this.buttonInsert.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonInsert.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonInsert.Location = new System.Drawing.Point(93, 0);
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.Size = new System.Drawing.Size(118, 58);
            this.buttonInsert.TabIndex = 949;
            this.buttonInsert.Text = "화물등록";
            this.buttonInsert.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonInsert.UseVisualStyleBackColor = false;
            this.buttonInsert.Click += new EventHandler(this.buttonInsert_Click);
            // 
            // label7
            // 
            this.label7.BorderStyle = BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(621, 174);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 29);
            this.label7.TabIndex = 99;
            this.label7.Text = "차종";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.BorderStyle = BorderStyle.FixedSingle;
            this.label8.FlatStyle = FlatStyle.Flat;
            this.label8.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(14, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 33);
            this.label8.TabIndex = 1113;
            this.label8.Text = "상차일시";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelCargoLeft
            // 
            this.panelCargoLeft.BackColor = System.Drawing.Color.FromArgb(223, 222, 204);
            this.panelCargoLeft.BorderStyle = BorderStyle.Fixed3D;
            this.panelCargoLeft.Controls.Add(this.comboBoxConnectPhone);
            this.panelCargoLeft.Controls.Add(this.listViewLoadingAreas);
            this.panelCargoLeft.Controls.Add(this.label8);
            this.panelCargoLeft.Controls.Add(this.textBoxUnloadingArea);
            this.panelCargoLeft.Controls.Add(this.buttonFavoritesInsert);
            this.panelCargoLeft.Controls.Add(this.panelLoadingDay);
            this.panelCargoLeft.Controls.Add(this.panel3);
            this.panelCargoLeft.Controls.Add(this.label6);
            this.panelCargoLeft.Controls.Add(this.label22);
            this.panelCargoLeft.Controls.Add(this.comboBoxUSiDo);
            this.panelCargoLeft.Controls.Add(this.panel2);
            this.panelCargoLeft.Controls.Add(this.panelUnLoadingDay);
            this.panelCargoLeft.Controls.Add(this.label4);
            this.panelCargoLeft.Controls.Add(this.panelLoadingKind);
            this.panelCargoLeft.Controls.Add(this.panelUnLoadingKind);
            this.panelCargoLeft.Controls.Add(this.label10);
            this.panelCargoLeft.Controls.Add(this.label12);
            this.panelCargoLeft.Controls.Add(this.label3);
            this.panelCargoLeft.Controls.Add(this.label15);
            this.panelCargoLeft.Controls.Add(this.label13);
            this.panelCargoLeft.Controls.Add(this.label21);
            this.panelCargoLeft.Controls.Add(this.textBoxLoadingArea);
            this.panelCargoLeft.Controls.Add(this.buttonAddArea);
            this.panelCargoLeft.Controls.Add(this.textBoxMemo);
            this.panelCargoLeft.Controls.Add(this.comboBoxLSiDo);
            this.panelCargoLeft.Controls.Add(this.buttonFavorites);
            this.panelCargoLeft.Controls.Add(this.textBoxWeight);
            this.panelCargoLeft.Controls.Add(this.label9);
            this.panelCargoLeft.Controls.Add(this.comboBoxCar);
            this.panelCargoLeft.Controls.Add(this.label7);
            this.panelCargoLeft.Controls.Add(this.comboBoxTon);
            this.panelCargoLeft.Controls.Add(this.label19);
            this.panelCargoLeft.Dock = DockStyle.Left;
            this.panelCargoLeft.Location = new System.Drawing.Point(0, 0);
            this.panelCargoLeft.Name = "panelCargoLeft";
            this.panelCargoLeft.Size = new System.Drawing.Size(1228, 218);
            this.panelCargoLeft.TabIndex = 1125;
            // 
            // listViewLoadingAreas
            // 
            this.listViewLoadingAreas.BorderStyle = BorderStyle.FixedSingle;
            this.listViewLoadingAreas.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1});
            this.listViewLoadingAreas.Font = new System.Drawing.Font("굴림", 15F, FontStyle.Bold);
            this.listViewLoadingAreas.GridLines = true;
            this.listViewLoadingAreas.HeaderStyle = ColumnHeaderStyle.None;
            this.listViewLoadingAreas.HideSelection = false;
            this.listViewLoadingAreas.Location = new System.Drawing.Point(91, 72);
            this.listViewLoadingAreas.Name = "listViewLoadingAreas";
            this.listViewLoadingAreas.Size = new System.Drawing.Size(338, 131);
            this.listViewLoadingAreas.TabIndex = 1122;
            this.listViewLoadingAreas.UseCompatibleStateImageBehavior = false;
            this.listViewLoadingAreas.View = System.Windows.Forms.View.Details;
            this.listViewLoadingAreas.Visible = false;
            this.listViewLoadingAreas.Click += new EventHandler(this.listViewLoadingAreas_Click);
            this.listViewLoadingAreas.KeyUp += new KeyEventHandler(this.listViewLoadingAreas_KeyUp);
            this.listViewLoadingAreas.Leave += new EventHandler(this.listViewLoadingAreas_Leave);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "시도";
            this.columnHeader1.Width = 300;
            // 
            // buttonFavoritesInsert
            // 
            this.buttonFavoritesInsert.BackColor = System.Drawing.Color.Transparent;
            this.buttonFavoritesInsert.Cursor = Cursors.Hand;
            this.buttonFavoritesInsert.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonFavoritesInsert.FlatAppearance.BorderSize = 0;
            this.buttonFavoritesInsert.FlatStyle = FlatStyle.Flat;
            this.buttonFavoritesInsert.Font = new System.Drawing.Font("MS Gothic", 15F, FontStyle.Bold);
            this.buttonFavoritesInsert.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonFavoritesInsert.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.buttonFavoritesInsert.Location = new System.Drawing.Point(435, 6);
            this.buttonFavoritesInsert.Name = "buttonFavoritesInsert";
            this.buttonFavoritesInsert.Size = new System.Drawing.Size(135, 32);
            this.buttonFavoritesInsert.TabIndex = 1110;
            this.buttonFavoritesInsert.Text = "즐겨찾기등록";
            this.buttonFavoritesInsert.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.buttonFavoritesInsert.UseVisualStyleBackColor = false;
            this.buttonFavoritesInsert.Click += new EventHandler(this.buttonFavoritesInsert_Click);
            // 
            // panelLoadingDay
            // 
            this.panelLoadingDay.BackColor = System.Drawing.Color.White;
            this.panelLoadingDay.BorderStyle = BorderStyle.FixedSingle;
            this.panelLoadingDay.Controls.Add(this.textBoxLDay);
            this.panelLoadingDay.Controls.Add(this.checkBoxLoadingTomorrow);
            this.panelLoadingDay.Controls.Add(this.checkBoxLoadingToday);
            this.panelLoadingDay.Controls.Add(this.comboBoxOrderLoadingTimeType);
            this.panelLoadingDay.Controls.Add(this.checkBoxMin30);
            this.panelLoadingDay.Controls.Add(this.comboBoxOrderLoadingTime);
            this.panelLoadingDay.Controls.Add(this.label2);
            this.panelLoadingDay.Controls.Add(this.label14);
            this.panelLoadingDay.Controls.Add(this.dateTimePickerLoadingDate);
            this.panelLoadingDay.Location = new System.Drawing.Point(91, 72);
            this.panelLoadingDay.Name = "panelLoadingDay";
            this.panelLoadingDay.Size = new System.Drawing.Size(523, 33);
            this.panelLoadingDay.TabIndex = 1115;
            // 
            // textBoxLDay
            // 
            this.textBoxLDay.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.textBoxLDay.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textBoxLDay.Location = new System.Drawing.Point(205, 2);
            this.textBoxLDay.Margin = new Padding(2);
            this.textBoxLDay.Name = "textBoxLDay";
            this.textBoxLDay.ReadOnly = true;
            this.textBoxLDay.Size = new System.Drawing.Size(42, 27);
            this.textBoxLDay.TabIndex = 1116;
            this.textBoxLDay.Tag = "";
            this.textBoxLDay.TextAlign = HorizontalAlignment.Right;
            this.textBoxLDay.Click += new EventHandler(this.textBoxLDay_Click);
            // 
            // checkBoxLoadingTomorrow
            // 
            this.checkBoxLoadingTomorrow.Font = new System.Drawing.Font("맑은 고딕", 13F);
            this.checkBoxLoadingTomorrow.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLoadingTomorrow.Location = new System.Drawing.Point(94, 3);
            this.checkBoxLoadingTomorrow.Name = "checkBoxLoadingTomorrow";
            this.checkBoxLoadingTomorrow.Size = new System.Drawing.Size(96, 29);
            this.checkBoxLoadingTomorrow.TabIndex = 1093;
            this.checkBoxLoadingTomorrow.Text = "내일";
            this.checkBoxLoadingTomorrow.UseVisualStyleBackColor = true;
            this.checkBoxLoadingTomorrow.CheckedChanged += new EventHandler(this.checkBoxLoadingday_CheckedChanged);
            // 
            // checkBoxLoadingToday
            // 
            this.checkBoxLoadingToday.Font = new System.Drawing.Font("맑은 고딕", 13F);
            this.checkBoxLoadingToday.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLoadingToday.Location = new System.Drawing.Point(14, 3);
            this.checkBoxLoadingToday.Name = "checkBoxLoadingToday";
            this.checkBoxLoadingToday.Size = new System.Drawing.Size(96, 29);
            this.checkBoxLoadingToday.TabIndex = 1093;
            this.checkBoxLoadingToday.Text = "오늘";
            this.checkBoxLoadingToday.UseVisualStyleBackColor = true;
            this.checkBoxLoadingToday.CheckedChanged += new EventHandler(this.checkBoxLoadingday_CheckedChanged);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(245, 3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 25);
            this.label14.TabIndex = 1116;
            this.label14.Text = "일상";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dateTimePickerLoadingDate
            // 
            this.dateTimePickerLoadingDate.Location = new System.Drawing.Point(213, 5);
            this.dateTimePickerLoadingDate.Name = "dateTimePickerLoadingDate";
            this.dateTimePickerLoadingDate.Size = new System.Drawing.Size(27, 21);
            this.dateTimePickerLoadingDate.TabIndex = 940;
            this.dateTimePickerLoadingDate.Visible = false;
            this.dateTimePickerLoadingDate.CloseUp += new EventHandler(this.dateTimePickerLoadingDate_CloseUp);
            this.dateTimePickerLoadingDate.ValueChanged += new EventHandler(this.dateTimePickerLoadingDate_ValueChanged);
            this.dateTimePickerLoadingDate.Enter += new EventHandler(this.dateTimePickerLoadingDate_Enter);
            // 
            // textBoxUnLoadingAreaConnectPhone
            // 
            this.textBoxUnLoadingAreaConnectPhone.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.textBoxUnLoadingAreaConnectPhone.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textBoxUnLoadingAreaConnectPhone.Location = new System.Drawing.Point(3, 2);
            this.textBoxUnLoadingAreaConnectPhone.Margin = new Padding(2);
            this.textBoxUnLoadingAreaConnectPhone.MaxLength = 15;
            this.textBoxUnLoadingAreaConnectPhone.Name = "textBoxUnLoadingAreaConnectPhone";
            this.textBoxUnLoadingAreaConnectPhone.Size = new System.Drawing.Size(177, 27);
            this.textBoxUnLoadingAreaConnectPhone.TabIndex = 1116;
            this.textBoxUnLoadingAreaConnectPhone.Tag = "";
            this.textBoxUnLoadingAreaConnectPhone.TextAlign = HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.BorderStyle = BorderStyle.FixedSingle;
            this.label22.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(621, 136);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(165, 33);
            this.label22.TabIndex = 1113;
            this.label22.Text = "하차지 담당연락처";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxLoadingAreaConnectPhone
            // 
            this.textBoxLoadingAreaConnectPhone.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.textBoxLoadingAreaConnectPhone.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textBoxLoadingAreaConnectPhone.Location = new System.Drawing.Point(3, 2);
            this.textBoxLoadingAreaConnectPhone.Margin = new Padding(2);
            this.textBoxLoadingAreaConnectPhone.MaxLength = 15;
            this.textBoxLoadingAreaConnectPhone.Name = "textBoxLoadingAreaConnectPhone";
            this.textBoxLoadingAreaConnectPhone.Size = new System.Drawing.Size(177, 27);
            this.textBoxLoadingAreaConnectPhone.TabIndex = 1116;
            this.textBoxLoadingAreaConnectPhone.Tag = "";
            this.textBoxLoadingAreaConnectPhone.TextAlign = HorizontalAlignment.Center;
            // 
            // panelUnLoadingDay
            // 
            this.panelUnLoadingDay.BackColor = System.Drawing.Color.White;
            this.panelUnLoadingDay.BorderStyle = BorderStyle.FixedSingle;
            this.panelUnLoadingDay.Controls.Add(this.textBoxUDay);
            this.panelUnLoadingDay.Controls.Add(this.comboBoxOrderUnLoadingTime);
            this.panelUnLoadingDay.Controls.Add(this.comboBoxOrderUnLoadingTimeType);
            this.panelUnLoadingDay.Controls.Add(this.checkBoxUnMin30);
            this.panelUnLoadingDay.Controls.Add(this.label1);
            this.panelUnLoadingDay.Controls.Add(this.label16);
            this.panelUnLoadingDay.Controls.Add(this.dateTimePickerUnloadingDate);
            this.panelUnLoadingDay.Controls.Add(this.checkBoxUnLoadingTomorrow);
            this.panelUnLoadingDay.Controls.Add(this.checkBoxUnLoadingToday);
            this.panelUnLoadingDay.Location = new System.Drawing.Point(698, 72);
            this.panelUnLoadingDay.Name = "panelUnLoadingDay";
            this.panelUnLoadingDay.Size = new System.Drawing.Size(523, 33);
            this.panelUnLoadingDay.TabIndex = 1115;
            // 
            // textBoxUDay
            // 
            this.textBoxUDay.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.textBoxUDay.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textBoxUDay.Location = new System.Drawing.Point(205, 2);
            this.textBoxUDay.Margin = new Padding(2);
            this.textBoxUDay.Name = "textBoxUDay";
            this.textBoxUDay.ReadOnly = true;
            this.textBoxUDay.Size = new System.Drawing.Size(42, 27);
            this.textBoxUDay.TabIndex = 1116;
            this.textBoxUDay.Tag = "";
            this.textBoxUDay.TextAlign = HorizontalAlignment.Right;
            this.textBoxUDay.Click += new EventHandler(this.textBoxUDay_Click);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(245, 3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(42, 25);
            this.label16.TabIndex = 1116;
            this.label16.Text = "일하";
            this.label16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dateTimePickerUnloadingDate
            // 
            this.dateTimePickerUnloadingDate.Location = new System.Drawing.Point(214, 5);
            this.dateTimePickerUnloadingDate.Name = "dateTimePickerUnloadingDate";
            this.dateTimePickerUnloadingDate.Size = new System.Drawing.Size(26, 21);
            this.dateTimePickerUnloadingDate.TabIndex = 945;
            this.dateTimePickerUnloadingDate.Visible = false;
            this.dateTimePickerUnloadingDate.CloseUp += new EventHandler(this.dateTimePickerUnloadingDate_CloseUp);
            this.dateTimePickerUnloadingDate.ValueChanged += new EventHandler(this.dateTimePickerUnloadingDate_ValueChanged);
            this.dateTimePickerUnloadingDate.Enter += new EventHandler(this.dateTimePickerUnloadingDate_Enter);
            // 
            // checkBoxUnLoadingTomorrow
            // 
            this.checkBoxUnLoadingTomorrow.Font = new System.Drawing.Font("맑은 고딕", 13F);
            this.checkBoxUnLoadingTomorrow.ForeColor = System.Drawing.Color.Black;
            this.checkBoxUnLoadingTomorrow.Location = new System.Drawing.Point(94, 3);
            this.checkBoxUnLoadingTomorrow.Name = "checkBoxUnLoadingTomorrow";
            this.checkBoxUnLoadingTomorrow.Size = new System.Drawing.Size(106, 29);
            this.checkBoxUnLoadingTomorrow.TabIndex = 1093;
            this.checkBoxUnLoadingTomorrow.Text = "익일";
            this.checkBoxUnLoadingTomorrow.UseVisualStyleBackColor = true;
            this.checkBoxUnLoadingTomorrow.CheckedChanged += new EventHandler(this.checkBoxUnLoadingday_CheckedChanged);
            // 
            // checkBoxUnLoadingToday
            // 
            this.checkBoxUnLoadingToday.Font = new System.Drawing.Font("맑은 고딕", 13F);
            this.checkBoxUnLoadingToday.ForeColor = System.Drawing.Color.Black;
            this.checkBoxUnLoadingToday.Location = new System.Drawing.Point(14, 3);
            this.checkBoxUnLoadingToday.Name = "checkBoxUnLoadingToday";
            this.checkBoxUnLoadingToday.Size = new System.Drawing.Size(96, 29);
            this.checkBoxUnLoadingToday.TabIndex = 1093;
            this.checkBoxUnLoadingToday.Text = "당일";
            this.checkBoxUnLoadingToday.UseVisualStyleBackColor = true;
            this.checkBoxUnLoadingToday.CheckedChanged += new EventHandler(this.checkBoxUnLoadingday_CheckedChanged);
            // 
            // label4
            // 
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.FlatStyle = FlatStyle.Flat;
            this.label4.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(621, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 33);
            this.label4.TabIndex = 1113;
            this.label4.Text = "하차일시";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelLoadingKind
            // 
            this.panelLoadingKind.BackColor = System.Drawing.Color.White;
            this.panelLoadingKind.BorderStyle = BorderStyle.FixedSingle;
            this.panelLoadingKind.Controls.Add(this.checkBoxLoadingTypeKu);
            this.panelLoadingKind.Controls.Add(this.checkBoxLoadingTypeHo);
            this.panelLoadingKind.Controls.Add(this.checkBoxLoadingTypeSu);
            this.panelLoadingKind.Controls.Add(this.checkBoxLoadingTypeJI);
            this.panelLoadingKind.Location = new System.Drawing.Point(91, 104);
            this.panelLoadingKind.Name = "panelLoadingKind";
            this.panelLoadingKind.Size = new System.Drawing.Size(523, 33);
            this.panelLoadingKind.TabIndex = 1114;
            // 
            // checkBoxLoadingTypeKu
            // 
            this.checkBoxLoadingTypeKu.Font = new System.Drawing.Font("맑은 고딕", 13F);
            this.checkBoxLoadingTypeKu.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLoadingTypeKu.Location = new System.Drawing.Point(318, 3);
            this.checkBoxLoadingTypeKu.Name = "checkBoxLoadingTypeKu";
            this.checkBoxLoadingTypeKu.Size = new System.Drawing.Size(96, 29);
            this.checkBoxLoadingTypeKu.TabIndex = 1093;
            this.checkBoxLoadingTypeKu.Text = "크레인";
            this.checkBoxLoadingTypeKu.UseVisualStyleBackColor = true;
            this.checkBoxLoadingTypeKu.CheckedChanged += new EventHandler(this.checkBoxLoadingType_CheckedChanged);
            // 
            // checkBoxLoadingTypeHo
            // 
            this.checkBoxLoadingTypeHo.Font = new System.Drawing.Font("맑은 고딕", 13F);
            this.checkBoxLoadingTypeHo.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLoadingTypeHo.Location = new System.Drawing.Point(208, 3);
            this.checkBoxLoadingTypeHo.Name = "checkBoxLoadingTypeHo";
            this.checkBoxLoadingTypeHo.Size = new System.Drawing.Size(114, 29);
            this.checkBoxLoadingTypeHo.TabIndex = 1093;
            this.checkBoxLoadingTypeHo.Text = "호이스트";
            this.checkBoxLoadingTypeHo.UseVisualStyleBackColor = true;
            this.checkBoxLoadingTypeHo.CheckedChanged += new EventHandler(this.checkBoxLoadingType_CheckedChanged);
            // 
            // checkBoxLoadingTypeSu
            // 
            this.checkBoxLoadingTypeSu.Font = new System.Drawing.Font("맑은 고딕", 13F);
            this.checkBoxLoadingTypeSu.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLoadingTypeSu.Location = new System.Drawing.Point(113, 3);
            this.checkBoxLoadingTypeSu.Name = "checkBoxLoadingTypeSu";
            this.checkBoxLoadingTypeSu.Size = new System.Drawing.Size(96, 29);
            this.checkBoxLoadingTypeSu.TabIndex = 1093;
            this.checkBoxLoadingTypeSu.Text = "수작업";
            this.checkBoxLoadingTypeSu.UseVisualStyleBackColor = true;
            this.checkBoxLoadingTypeSu.CheckedChanged += new EventHandler(this.checkBoxLoadingType_CheckedChanged);
            // 
            // checkBoxLoadingTypeJI
            // 
            this.checkBoxLoadingTypeJI.Font = new System.Drawing.Font("맑은 고딕", 13F);
            this.checkBoxLoadingTypeJI.ForeColor = System.Drawing.Color.Black;
            this.checkBoxLoadingTypeJI.Location = new System.Drawing.Point(14, 3);
            this.checkBoxLoadingTypeJI.Name = "checkBoxLoadingTypeJI";
            this.checkBoxLoadingTypeJI.Size = new System.Drawing.Size(96, 29);
            this.checkBoxLoadingTypeJI.TabIndex = 1093;
            this.checkBoxLoadingTypeJI.Text = "지게차";
            this.checkBoxLoadingTypeJI.UseVisualStyleBackColor = true;
            this.checkBoxLoadingTypeJI.CheckedChanged += new EventHandler(this.checkBoxLoadingType_CheckedChanged);
            // 
            // panelUnLoadingKind
            // 
            this.panelUnLoadingKind.BackColor = System.Drawing.Color.White;
            this.panelUnLoadingKind.BorderStyle = BorderStyle.FixedSingle;
            this.panelUnLoadingKind.Controls.Add(this.checkBoxUnloadingTypeKu);
            this.panelUnLoadingKind.Controls.Add(this.checkBoxUnloadingTypeHo);
            this.panelUnLoadingKind.Controls.Add(this.checkBoxUnloadingTypeSu);
            this.panelUnLoadingKind.Controls.Add(this.checkBoxUnloadingTypeJi);
            this.panelUnLoadingKind.Location = new System.Drawing.Point(698, 104);
            this.panelUnLoadingKind.Name = "panelUnLoadingKind";
            this.panelUnLoadingKind.Size = new System.Drawing.Size(523, 33);
            this.panelUnLoadingKind.TabIndex = 1114;
            // 
            // checkBoxUnloadingTypeKu
            // 
            this.checkBoxUnloadingTypeKu.Font = new System.Drawing.Font("맑은 고딕", 13F);
            this.checkBoxUnloadingTypeKu.ForeColor = System.Drawing.Color.Black;
            this.checkBoxUnloadingTypeKu.Location = new System.Drawing.Point(318, 3);
            this.checkBoxUnloadingTypeKu.Name = "checkBoxUnloadingTypeKu";
            this.checkBoxUnloadingTypeKu.Size = new System.Drawing.Size(96, 29);
            this.checkBoxUnloadingTypeKu.TabIndex = 1093;
            this.checkBoxUnloadingTypeKu.Text = "크레인";
            this.checkBoxUnloadingTypeKu.UseVisualStyleBackColor = true;
            this.checkBoxUnloadingTypeKu.CheckedChanged += new EventHandler(this.checkBoxUnloadingType_CheckedChanged);
            // 
            // checkBoxUnloadingTypeHo
            // 
            this.checkBoxUnloadingTypeHo.Font = new System.Drawing.Font("맑은 고딕", 13F);
            this.checkBoxUnloadingTypeHo.ForeColor = System.Drawing.Color.Black;
            this.checkBoxUnloadingTypeHo.Location = new System.Drawing.Point(208, 3);
            this.checkBoxUnloadingTypeHo.Name = "checkBoxUnloadingTypeHo";
            this.checkBoxUnloadingTypeHo.Size = new System.Drawing.Size(114, 29);
            this.checkBoxUnloadingTypeHo.TabIndex = 1093;
            this.checkBoxUnloadingTypeHo.Text = "호이스트";
            this.checkBoxUnloadingTypeHo.UseVisualStyleBackColor = true;
            this.checkBoxUnloadingTypeHo.CheckedChanged += new EventHandler(this.checkBoxUnloadingType_CheckedChanged);
            // 
            // checkBoxUnloadingTypeSu
            // 
            this.checkBoxUnloadingTypeSu.Font = new System.Drawing.Font("맑은 고딕", 13F);
            this.checkBoxUnloadingTypeSu.ForeColor = System.Drawing.Color.Black;
            this.checkBoxUnloadingTypeSu.Location = new System.Drawing.Point(113, 3);
            this.checkBoxUnloadingTypeSu.Name = "checkBoxUnloadingTypeSu";
            this.checkBoxUnloadingTypeSu.Size = new System.Drawing.Size(96, 29);
            this.checkBoxUnloadingTypeSu.TabIndex = 1093;
            this.checkBoxUnloadingTypeSu.Text = "수작업";
            this.checkBoxUnloadingTypeSu.UseVisualStyleBackColor = true;
            this.checkBoxUnloadingTypeSu.CheckedChanged += new EventHandler(this.checkBoxUnloadingType_CheckedChanged);
            // 
            // checkBoxUnloadingTypeJi
            // 
            this.checkBoxUnloadingTypeJi.Font = new System.Drawing.Font("맑은 고딕", 13F);
            this.checkBoxUnloadingTypeJi.ForeColor = System.Drawing.Color.Black;
            this.checkBoxUnloadingTypeJi.Location = new System.Drawing.Point(14, 3);
            this.checkBoxUnloadingTypeJi.Name = "checkBoxUnloadingTypeJi";
            this.checkBoxUnloadingTypeJi.Size = new System.Drawing.Size(96, 29);
            this.checkBoxUnloadingTypeJi.TabIndex = 1093;
            this.checkBoxUnloadingTypeJi.Text = "지게차";
            this.checkBoxUnloadingTypeJi.UseVisualStyleBackColor = true;
            this.checkBoxUnloadingTypeJi.CheckedChanged += new EventHandler(this.checkBoxUnloadingType_CheckedChanged);
            // 
            // label10
            // 
            this.label10.BorderStyle = BorderStyle.FixedSingle;
            this.label10.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(621, 104);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 33);
            this.label10.TabIndex = 1113;
            this.label10.Text = "하차방법";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(14, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 33);
            this.label3.TabIndex = 1113;
            this.label3.Text = "상차방법";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.BorderStyle = BorderStyle.FixedSingle;
            this.label21.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(14, 136);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(167, 33);
            this.label21.TabIndex = 1113;
            this.label21.Text = "상차지 담당연락처";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonAddArea
            // 
            this.buttonAddArea.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddArea.Cursor = Cursors.Hand;
            this.buttonAddArea.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonAddArea.FlatAppearance.BorderSize = 0;
            this.buttonAddArea.FlatStyle = FlatStyle.Flat;
            this.buttonAddArea.Font = new System.Drawing.Font("MS Gothic", 15F, FontStyle.Bold);
            this.buttonAddArea.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonAddArea.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddArea.Location = new System.Drawing.Point(3, -3);
            this.buttonAddArea.Name = "buttonAddArea";
            this.buttonAddArea.Size = new System.Drawing.Size(53, 18);
            this.buttonAddArea.TabIndex = 99;
            this.buttonAddArea.Text = "지역추가";
            this.buttonAddArea.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.buttonAddArea.UseVisualStyleBackColor = false;
            this.buttonAddArea.Visible = false;
            this.buttonAddArea.Click += new EventHandler(this.buttonAddArea_Click);
            // 
            // buttonFavorites
            // 
            this.buttonFavorites.BackColor = System.Drawing.Color.Transparent;
            this.buttonFavorites.Cursor = Cursors.Hand;
            this.buttonFavorites.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonFavorites.FlatAppearance.BorderSize = 0;
            this.buttonFavorites.FlatStyle = FlatStyle.Flat;
            this.buttonFavorites.Font = new System.Drawing.Font("MS Gothic", 15F, FontStyle.Bold);
            this.buttonFavorites.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonFavorites.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFavorites.ImageIndex = 0;
            this.buttonFavorites.Location = new System.Drawing.Point(322, 1);
            this.buttonFavorites.Name = "buttonFavorites";
            this.buttonFavorites.Size = new System.Drawing.Size(107, 37);
            this.buttonFavorites.TabIndex = 99;
            this.buttonFavorites.Text = "즐겨찾기";
            this.buttonFavorites.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.buttonFavorites.UseVisualStyleBackColor = false;
            this.buttonFavorites.Click += new EventHandler(this.buttonFavorites_Click);
            // 
            // textBoxWeight
            // 
            this.textBoxWeight.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.textBoxWeight.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.textBoxWeight.Location = new System.Drawing.Point(1154, 175);
            this.textBoxWeight.Margin = new Padding(2);
            this.textBoxWeight.MaxLength = 5;
            this.textBoxWeight.Name = "textBoxWeight";
            this.textBoxWeight.Size = new System.Drawing.Size(67, 29);
            this.textBoxWeight.TabIndex = 1116;
            this.textBoxWeight.Tag = "";
            this.textBoxWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.BorderStyle = BorderStyle.FixedSingle;
            this.label19.Font = new System.Drawing.Font("굴림체", 11F, FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(1076, 175);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(78, 29);
            this.label19.TabIndex = 1116;
            this.label19.Text = "중량(톤)";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelCargoMain
            // 
            this.panelCargoMain.BackColor = System.Drawing.Color.Beige;
            this.panelCargoMain.Controls.Add(this.panelCargoLeft);
            this.panelCargoMain.Dock = DockStyle.Top;
            this.panelCargoMain.Location = new System.Drawing.Point(0, 0);
            this.panelCargoMain.Name = "panelCargoMain";
            this.panelCargoMain.Size = new System.Drawing.Size(1229, 218);
            this.panelCargoMain.TabIndex = 1127;
            // 
            // panelMiddleButton
            // 
            this.panelMiddleButton.BackColor = System.Drawing.Color.Gainsboro;
            this.panelMiddleButton.BorderStyle = BorderStyle.FixedSingle;
            this.panelMiddleButton.Controls.Add(this.buttonCargoLegth);
            this.panelMiddleButton.Controls.Add(this.buttonOpenExcel);
            this.panelMiddleButton.Controls.Add(this.buttonCancel);
            this.panelMiddleButton.Controls.Add(this.buttonClear);
            this.panelMiddleButton.Controls.Add(this.buttonModify);
            this.panelMiddleButton.Controls.Add(this.buttonMapOpen);
            this.panelMiddleButton.Controls.Add(this.buttonInsert);
            this.panelMiddleButton.Dock = DockStyle.Top;
            this.panelMiddleButton.Location = new System.Drawing.Point(0, 218);
            this.panelMiddleButton.Name = "panelMiddleButton";
            this.panelMiddleButton.Size = new System.Drawing.Size(1229, 59);
            this.panelMiddleButton.TabIndex = 1128;
            // 
            // buttonCargoLegth
            // 
            this.buttonCargoLegth.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonCargoLegth.Cursor = Cursors.Hand;
            this.buttonCargoLegth.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonCargoLegth.FlatAppearance.BorderSize = 0;
            this.buttonCargoLegth.FlatStyle = FlatStyle.Flat;
            this.buttonCargoLegth.Font = new System.Drawing.Font("MS Gothic", 15F, FontStyle.Bold);
            this.buttonCargoLegth.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonCargoLegth.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonCargoLegth.Location = new System.Drawing.Point(894, 0);
            this.buttonCargoLegth.Name = "buttonCargoLegth";
            this.buttonCargoLegth.Size = new System.Drawing.Size(136, 58);
            this.buttonCargoLegth.TabIndex = 1112;
            this.buttonCargoLegth.Text = "적재함표";
            this.buttonCargoLegth.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonCargoLegth.UseVisualStyleBackColor = false;
            this.buttonCargoLegth.Click += new EventHandler(this.buttonCargoLegth_Click);
            // 
            // buttonOpenExcel
            // 
            this.buttonOpenExcel.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonOpenExcel.Cursor = Cursors.Hand;
            this.buttonOpenExcel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonOpenExcel.FlatAppearance.BorderSize = 0;
            this.buttonOpenExcel.FlatStyle = FlatStyle.Flat;
            this.buttonOpenExcel.Font = new System.Drawing.Font("MS Gothic", 15F, FontStyle.Bold);
            this.buttonOpenExcel.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonOpenExcel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonOpenExcel.Location = new System.Drawing.Point(752, 0);
            this.buttonOpenExcel.Name = "buttonOpenExcel";
            this.buttonOpenExcel.Size = new System.Drawing.Size(136, 58);
            this.buttonOpenExcel.TabIndex = 1111;
            this.buttonOpenExcel.Text = "엑셀 출력";
            this.buttonOpenExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonOpenExcel.UseVisualStyleBackColor = false;
            this.buttonOpenExcel.Click += new EventHandler(this.buttonOpenExcel_Click);
            // 
            // panelListButton
            // 
            this.panelListButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelListButton.BorderStyle = BorderStyle.FixedSingle;
            this.panelListButton.Controls.Add(this.label17);
            this.panelListButton.Controls.Add(this.label5);
            this.panelListButton.Controls.Add(this.textBoxDriverSearchValue);
            this.panelListButton.Controls.Add(this.dateTimePickerToSearchDate);
            this.panelListButton.Controls.Add(this.dateTimePickerSearchDate);
            this.panelListButton.Controls.Add(this.buttonStateAll);
            this.panelListButton.Controls.Add(this.label11);
            this.panelListButton.Controls.Add(this.label23);
            this.panelListButton.Dock = DockStyle.Top;
            this.panelListButton.Location = new System.Drawing.Point(0, 277);
            this.panelListButton.Name = "panelListButton";
            this.panelListButton.Size = new System.Drawing.Size(1229, 40);
            this.panelListButton.TabIndex = 1129;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(569, 3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 32);
            this.label17.TabIndex = 1124;
            this.label17.Text = "검색";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(-1, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 32);
            this.label5.TabIndex = 1124;
            this.label5.Text = "상차일 조회기간";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePickerToSearchDate
            // 
            this.dateTimePickerToSearchDate.CalendarFont = new System.Drawing.Font("굴림체", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePickerToSearchDate.CustomFormat = "yyyy/MM/dd";
            this.dateTimePickerToSearchDate.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.dateTimePickerToSearchDate.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerToSearchDate.Location = new System.Drawing.Point(227, 5);
            this.dateTimePickerToSearchDate.Name = "dateTimePickerToSearchDate";
            this.dateTimePickerToSearchDate.Size = new System.Drawing.Size(127, 26);
            this.dateTimePickerToSearchDate.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("굴림체", 12F, FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(206, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 32);
            this.label11.TabIndex = 1124;
            this.label11.Text = "~";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("굴림체", 9F);
            this.label23.Location = new System.Drawing.Point(861, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(71, 27);
            this.label23.TabIndex = 1124;
            this.label23.Text = "입력후 엔터";
            this.label23.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.exDataGridViewList);
            this.panelList.Dock = DockStyle.Fill;
            this.panelList.Location = new System.Drawing.Point(0, 317);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(1229, 366);
            this.panelList.TabIndex = 1130;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // exDataGridViewList
            // 
            this.exDataGridViewList.AllowUserToAddRows = false;
            this.exDataGridViewList.AllowUserToDeleteRows = false;
            this.exDataGridViewList.AllowUserToOrderColumns = true;
            this.exDataGridViewList.AllowUserToResizeRows = false;
            this.exDataGridViewList.BackgroundColor = System.Drawing.Color.White;
            this.exDataGridViewList.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림체", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.exDataGridViewList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.exDataGridViewList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.exDataGridViewList.Columns.AddRange(new DataGridViewColumn[] {
            this.OrderIndex,
            this.Condition,
            this.LoadingDate,
            this.LoadingArea,
            this.UnloadingArea,
            this.UnloadingDate,
            this.Ton,
            this.Car,
            this.Memo,
            this.CarNumber,
            this.DriverPhone,
            this.DriverCar,
            this.AllFare,
            this.InsertDate,
            this.AllocateDate,
            this.UpdateDate,
            this.CancelDate});
            this.exDataGridViewList.Dock = DockStyle.Fill;
            this.exDataGridViewList.Location = new System.Drawing.Point(0, 0);
            this.exDataGridViewList.Name = "exDataGridViewList";
            this.exDataGridViewList.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림체", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.exDataGridViewList.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.exDataGridViewList.RowTemplate.Height = 50;
            this.exDataGridViewList.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.exDataGridViewList.Size = new System.Drawing.Size(1229, 366);
            this.exDataGridViewList.TabIndex = 1;
            this.exDataGridViewList.CellClick += new DataGridViewCellEventHandler(this.exDataGridViewList_CellClick);
            this.exDataGridViewList.CellFormatting += new DataGridViewCellFormattingEventHandler(this.exDataGridViewList_CellFormatting);
            this.exDataGridViewList.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.exDataGridViewList_DataBindingComplete);
            this.exDataGridViewList.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.exDataGridViewList_RowHeaderMouseClick);
            // 
            // OrderIndex
            // 
            this.OrderIndex.DataPropertyName = "OrderIndex";
            this.OrderIndex.HeaderText = "OrderIndex";
            this.OrderIndex.Name = "OrderIndex";
            this.OrderIndex.ReadOnly = true;
            this.OrderIndex.Visible = false;
            // 
            // Condition
            // 
            this.Condition.DataPropertyName = "Condition";
            this.Condition.HeaderText = "Condition";
            this.Condition.Name = "Condition";
            this.Condition.ReadOnly = true;
            this.Condition.Visible = false;
            // 
            // LoadingDate
            // 
            this.LoadingDate.DataPropertyName = "LoadingDate";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "MM-dd";
            dataGridViewCellStyle3.NullValue = null;
            this.LoadingDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.LoadingDate.HeaderText = "상차일";
            this.LoadingDate.Name = "LoadingDate";
            this.LoadingDate.ReadOnly = true;
            this.LoadingDate.ToolTipText = "D";
            this.LoadingDate.Width = 65;
            // 
            // LoadingArea
            // 
            this.LoadingArea.DataPropertyName = "LoadingArea";
            this.LoadingArea.HeaderText = "상차지";
            this.LoadingArea.Name = "LoadingArea";
            this.LoadingArea.ReadOnly = true;
            this.LoadingArea.ToolTipText = "T";
            this.LoadingArea.Width = 150;
            // 
            // UnloadingArea
            // 
            this.UnloadingArea.DataPropertyName = "UnloadingArea";
            this.UnloadingArea.HeaderText = "하차지";
            this.UnloadingArea.Name = "UnloadingArea";
            this.UnloadingArea.ReadOnly = true;
            this.UnloadingArea.ToolTipText = "T";
            this.UnloadingArea.Width = 150;
            // 
            // UnloadingDate
            // 
            this.UnloadingDate.DataPropertyName = "UnloadingDate";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "MM-dd";
            this.UnloadingDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.UnloadingDate.HeaderText = "하차일";
            this.UnloadingDate.Name = "UnloadingDate";
            this.UnloadingDate.ReadOnly = true;
            this.UnloadingDate.ToolTipText = "D";
            this.UnloadingDate.Width = 65;
            // 
            // Ton
            // 
            this.Ton.DataPropertyName = "Ton";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Ton.DefaultCellStyle = dataGridViewCellStyle5;
            this.Ton.HeaderText = "톤수";
            this.Ton.Name = "Ton";
            this.Ton.ReadOnly = true;
            this.Ton.ToolTipText = "T";
            this.Ton.Width = 80;
            // 
            // Car
            // 
            this.Car.DataPropertyName = "Car";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Car.DefaultCellStyle = dataGridViewCellStyle6;
            this.Car.HeaderText = "차종";
            this.Car.Name = "Car";
            this.Car.ReadOnly = true;
            this.Car.ToolTipText = "T";
            this.Car.Width = 80;
            // 
            // Memo
            // 
            this.Memo.DataPropertyName = "Memo";
            this.Memo.HeaderText = "메모";
            this.Memo.Name = "Memo";
            this.Memo.ReadOnly = true;
            this.Memo.ToolTipText = "T";
            this.Memo.Width = 220;
            // 
            // CarNumber
            // 
            this.CarNumber.DataPropertyName = "CarNumber";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CarNumber.DefaultCellStyle = dataGridViewCellStyle7;
            this.CarNumber.HeaderText = "차량번호";
            this.CarNumber.Name = "CarNumber";
            this.CarNumber.ReadOnly = true;
            this.CarNumber.ToolTipText = "T";
            this.CarNumber.Width = 120;
            // 
            // DriverPhone
            // 
            this.DriverPhone.DataPropertyName = "DriverPhone";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.DriverPhone.DefaultCellStyle = dataGridViewCellStyle8;
            this.DriverPhone.HeaderText = "연락처";
            this.DriverPhone.Name = "DriverPhone";
            this.DriverPhone.ReadOnly = true;
            this.DriverPhone.ToolTipText = "T";
            this.DriverPhone.Width = 130;
            // 
            // DriverCar
            // 
            this.DriverCar.DataPropertyName = "DriverCar";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.DriverCar.DefaultCellStyle = dataGridViewCellStyle9;
            this.DriverCar.HeaderText = "차종";
            this.DriverCar.Name = "DriverCar";
            this.DriverCar.ReadOnly = true;
            this.DriverCar.ToolTipText = "T";
            this.DriverCar.Width = 160;
            // 
            // AllFare
            // 
            this.AllFare.DataPropertyName = "AllFare";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.Format = "N0";
            this.AllFare.DefaultCellStyle = dataGridViewCellStyle10;
            this.AllFare.HeaderText = "운송료";
            this.AllFare.Name = "AllFare";
            this.AllFare.ReadOnly = true;
            this.AllFare.ToolTipText = "N";
            this.AllFare.Width = 80;
            // 
            // InsertDate
            // 
            this.InsertDate.DataPropertyName = "InsertDate";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Format = "yy/MM/dd HH:mm:ss";
            dataGridViewCellStyle11.NullValue = null;
            this.InsertDate.DefaultCellStyle = dataGridViewCellStyle11;
            this.InsertDate.HeaderText = "등록일";
            this.InsertDate.Name = "InsertDate";
            this.InsertDate.ReadOnly = true;
            this.InsertDate.ToolTipText = "D";
            this.InsertDate.Width = 180;
            // 
            // AllocateDate
            // 
            this.AllocateDate.DataPropertyName = "AllocateDate";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Format = "yy/MM/dd HH:mm:ss";
            this.AllocateDate.DefaultCellStyle = dataGridViewCellStyle12;
            this.AllocateDate.HeaderText = "배차일";
            this.AllocateDate.Name = "AllocateDate";
            this.AllocateDate.ReadOnly = true;
            this.AllocateDate.ToolTipText = "D";
            this.AllocateDate.Width = 180;
            // 
            // UpdateDate
            // 
            this.UpdateDate.DataPropertyName = "UpdateDate";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.Format = "yy/MM/dd HH:mm:ss";
            this.UpdateDate.DefaultCellStyle = dataGridViewCellStyle13;
            this.UpdateDate.HeaderText = "수정일";
            this.UpdateDate.Name = "UpdateDate";
            this.UpdateDate.ReadOnly = true;
            this.UpdateDate.ToolTipText = "D";
            this.UpdateDate.Visible = false;
            this.UpdateDate.Width = 180;
            // 
            // CancelDate
            // 
            this.CancelDate.DataPropertyName = "CancelDate";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.Format = "yy/MM/dd HH:mm:ss";
            this.CancelDate.DefaultCellStyle = dataGridViewCellStyle14;
            this.CancelDate.HeaderText = "취소일";
            this.CancelDate.Name = "CancelDate";
            this.CancelDate.ReadOnly = true;
            this.CancelDate.ToolTipText = "D";
            this.CancelDate.Width = 180;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.textBoxUnLoadingAreaConnectPhone);
            this.panel3.Location = new System.Drawing.Point(783, 136);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(438, 33);
            this.panel3.TabIndex = 1114;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.textBoxLoadingAreaConnectPhone);
            this.panel2.Location = new System.Drawing.Point(176, 136);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(438, 33);
            this.panel2.TabIndex = 1114;
            // 
            // CargoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.panelListButton);
            this.Controls.Add(this.panelMiddleButton);
            this.Controls.Add(this.panelCargoMain);
            this.Name = "CargoControl";
            this.Size = new System.Drawing.Size(1229, 683);
            this.Load += new EventHandler(this.CargoControl_Load);
            this.panelCargoLeft.ResumeLayout(false);
            this.panelCargoLeft.PerformLayout();
            this.panelLoadingDay.ResumeLayout(false);
            this.panelLoadingDay.PerformLayout();
            this.panelUnLoadingDay.ResumeLayout(false);
            this.panelUnLoadingDay.PerformLayout();
            this.panelLoadingKind.ResumeLayout(false);
            this.panelUnLoadingKind.ResumeLayout(false);
            this.panelCargoMain.ResumeLayout(false);
            this.panelMiddleButton.ResumeLayout(false);
            this.panelListButton.ResumeLayout(false);
            this.panelListButton.PerformLayout();
            this.panelList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exDataGridViewList)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

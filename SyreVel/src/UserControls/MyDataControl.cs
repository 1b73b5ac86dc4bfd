/*
 * Shows the logged-in member's company details and lets the member change their password, choose
 * automatic ID and password saving, pick the freight list font size, and add or delete contact
 * phone numbers. On Load, the settings in MyDatas are refreshed, the member is read from
 * AccessUserDataClass.MemberProperty, and the fields are filled. Local settings are written to
 * SystemSetting.ini under AccessUserDataClass.RootFolder, and MyDatas.GetMyDatas then re-reads
 * them. Password and phone changes go through MemberAction, and each stored procedure reports
 * success when the first row's ResultValue equals 1.
 */
using SyreVel.AccessUserData;
using SyreVel.Lib.DBAction;
using SyreVel.MyInsertface;
using SyreVel.MyMessageBox;
using SyreVel.Utils;
using DorriTec;
using CyraTro;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SyreVel.UserControls
{
	public class MyDataControl : UserControl, UserControlInterface
	{
		/// <summary>
		/// Member taken from AccessUserDataClass when the control loads; SetProperty fills nothing
		/// while it is null.
		/// </summary>
		private Member memberProperty;

		private IContainer components;

		private TextBox textBoxCompanyNumber;

		private TextBox textBoxCompanyName;

		private TextBox textBoxCompanyAgentName;

		private Label label8;

		private Label label7;

		private Label label1;

		private Label label3;

		private TextBox textBoxChangePwd;

		private Label label5;

		private Button buttonChangePwd;

		private Label label2;

		private TextBox textBoxChangePwdRe;

		private Label label9;

		private TextBox textBoxPwd;

		private GroupBox groupBox4;

		private ComboBox comboBoxFontSize;

		private CheckBox checkBoxSavePwd;

		private GroupBox groupBox1;

		private CheckBox checkBoxSaveID;

		private GroupBox groupBox2;

		private GroupBox groupBox5;

		private GroupBox groupBox6;

		private Panel panel1;

		private DataGridView exDataGridViewList;

		private Panel panel2;

		private TextBox textBoxTel;

		private Button buttonInsertPhone;

		private DataGridViewTextBoxColumn Phone;

		private DataGridViewButtonColumn Del;

		public UserControl SetUserControl
		{
			get;
			set;
		}

		public UserControl SetLoginControl
		{
			get;
			set;
		}

		public event EventHandler ChangeForm;

		public event EventHandler LoginForm;

		public MyDataControl()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// GetMyDatas must run before SetProperty, because SetProperty reads MyDatas.FontSize,
		/// IsUseAutoID and IsUseAutoPWD to set the controls.
		/// </summary>
		private void MyDataControl_Load(object sender, EventArgs e)
		{
			MyDatas.GetMyDatas();
			this.memberProperty = AccessUserDataClass.MemberProperty;
			this.SetProperty();
		}

		private void SetProperty()
		{
			if (this.memberProperty != null)
			{
				try
				{
					// Any exception here, such as a null property on ToString, is shown in an
					// OKForm. The steps after the failing one are skipped, so the event handlers
					// below may never be attached.
					object companyName = this.memberProperty.CompanyName;
					this.textBoxCompanyName.Text = companyName.ToString();
					object companyNumber = this.memberProperty.CompanyNumber;
					this.textBoxCompanyNumber.Text = DRAVIVOConverter.FormatCompanyNumber(companyNumber.ToString());
					object companyAgentName = this.memberProperty.CompanyAgentName;
					this.textBoxCompanyAgentName.Text = companyAgentName.ToString();
					this.comboBoxFontSize.Text = MyDatas.FontSize.ToString();
					// Handlers are attached only after the initial Text and Checked values are
					// set, so loading the screen does not itself write to the ini file or show the
					// save message.
					this.comboBoxFontSize.SelectedValueChanged += new EventHandler(this.comboBoxFontSize_SelectedValueChanged);
					if (MyDatas.IsUseAutoID)
					{
						this.checkBoxSaveID.Checked = true;
					}
					if (MyDatas.IsUseAutoPWD)
					{
						this.checkBoxSavePwd.Checked = true;
					}
					this.checkBoxSaveID.CheckedChanged += new EventHandler(this.CheckBoxSaveID_CheckedChanged);
					// Both check boxes share one handler, and it rewrites both flags every time,
					// so one change always leaves the ini file matching both boxes.
					this.checkBoxSavePwd.CheckedChanged += new EventHandler(this.CheckBoxSaveID_CheckedChanged);
					this.exDataGridViewList.AutoGenerateColumns = false;
					this.exDataGridViewList.DataSource = MemberAction.P_Select_MemberPhone_Target(AccessUserData.AccessUserDataClass.MemberProperty.MemberNum);
					this.localPhoneNumberInit();
				}
				catch (Exception ex)
				{
					OKForm oKForm = new OKForm(ex.Message);
					oKForm.ShowDialog();
				}
			}
		}

		private void localPhoneNumberInit()
		{
			// Reads the Phone value of the first row, and of the second row when there are at
			// least two; a null or empty table is skipped.
			DataTable memberPhoneSource = AccessUserDataClass.MemberPhoneSource;
			if (memberPhoneSource != null && memberPhoneSource.Rows.Count > 0)
			{
				string firstPhone = memberPhoneSource.Rows[0]["Phone"].ToString();
				if (memberPhoneSource.Rows.Count > 1)
				{
					string secondPhone = memberPhoneSource.Rows[1]["Phone"].ToString();
				}
			}
		}

		private void CheckBoxSaveID_CheckedChanged(object sender, EventArgs e)
		{
			SaveFileInIEtcOption saveFileInIEtcOption = new SaveFileInIEtcOption();
			string rootFolder = AccessUserDataClass.RootFolder;
			// Flags are stored as "1" or "0". An unchecked box also blanks the saved ID or SPWD
			// value rather than leaving the old one in place.
			string value = ((!this.checkBoxSaveID.Checked) ? "0" : "1");
			saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "IsUseAutoID", value);
			value = ((!this.checkBoxSavePwd.Checked) ? "0" : "1");
			saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "IsUseAutoPWD", value);
			if (this.checkBoxSaveID.Checked)
			{
				saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "ID", AccessUserDataClass.MyID);
			}
			else
			{
				saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "ID", "");
			}
			if (this.checkBoxSavePwd.Checked)
			{
				saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "SPWD", AccessUserDataClass.MyPWD);
			}
			else
			{
				saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "SPWD", "");
			}
			// Reloads MyDatas so that later reads of IsUseAutoID and IsUseAutoPWD, as in
			// buttonChangePwd_Click, see the values just written.
			MyDatas.GetMyDatas();
			OKForm oKForm = new OKForm("내 컴퓨터에 저장 완료");
			oKForm.ShowDialog();
		}

		private void buttonChangePwd_Click(object sender, EventArgs e)
		{
			// The ID is not changeable here: myID and newID both hold MyID. The current password
			// is not checked locally; it is passed to P_Update_MemberPCAccess for the server to
			// verify.
			string myID = AccessUserDataClass.MyID;
			string currentPwd = this.textBoxPwd.Text;
			string newID = AccessUserDataClass.MyID;
			string newPwd = this.textBoxChangePwd.Text;
			// Checks run in order: new password present, confirmation present, both equal, at
			// least 4 characters, and then PasswordCheck2. For example, "abc" with a matching
			// confirmation fails only at the length check.
			if (string.IsNullOrEmpty(this.textBoxChangePwd.Text))
			{
				new OKForm("변경할 패스워드를 입력해주세요").ShowDialog();
				return;
			}
			if (string.IsNullOrEmpty(this.textBoxChangePwdRe.Text))
			{
				new OKForm("변경할 패스워드(재확인)를 입력해주세요").ShowDialog();
				return;
			}
			if (!this.textBoxChangePwd.Text.Equals(this.textBoxChangePwdRe.Text))
			{
				new OKForm("(재확인) 패스워드가 동일하지 않습니다").ShowDialog();
				return;
			}
			if (newPwd.Length < 4)
			{
				new OKForm("패스워드 길이가 너무 짧습니다(4자리이상)").ShowDialog();
				return;
			}
			if (!DRAVIVOConverter.PasswordCheck2(newPwd))
			{
				new OKForm("연속된 숫자는 패스워드로 사용할 수 없습니다").ShowDialog();
				return;
			}
			DataTable dataTable = MemberAction.P_Update_MemberPCAccess(AccessUserData.AccessUserDataClass.MemberProperty.MemberNum, myID, currentPwd, newID, newPwd);
			if (dataTable != null && dataTable.Rows.Count >= 1)
			{
				object resultValue = dataTable.Rows[0]["ResultValue"];
				// object.Equals compares boxed values, so ResultValue must be an int 1. A long or
				// string "1" falls through, and its text is shown as the message.
				if (resultValue != null && resultValue.Equals(1))
				{
					this.textBoxChangePwd.Text = "";
					this.textBoxChangePwdRe.Text = "";
					this.textBoxPwd.Text = "";
					new OKForm("수정이 완료되었습니다").ShowDialog();
					SaveFileInIEtcOption saveFileInIEtcOption = new SaveFileInIEtcOption();
					string rootFolder = AccessUserDataClass.RootFolder;
					// The ini file and AccessUserDataClass.MyPWD hold the SPWD form, not the typed
					// text. A later toggle of the check boxes in CheckBoxSaveID_CheckedChanged
					// therefore writes this same converted value.
					string newSecurityPwd = DRAVIVOConverter.SPWD(newPwd);
					if (MyDatas.IsUseAutoID)
					{
						saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "ID", newID);
					}
					else
					{
						saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "ID", "");
					}
					if (MyDatas.IsUseAutoPWD)
					{
						saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "SPWD", newSecurityPwd);
					}
					else
					{
						saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "SPWD", "");
					}
					AccessUserDataClass.MyID = newID;
					AccessUserDataClass.MyPWD = newSecurityPwd;
					return;
				}
				new OKForm(resultValue.ToString()).ShowDialog();
				return;
			}
			else
			{
				new OKForm("수정 실패").ShowDialog();
				return;
			}
		}

		private void comboBoxFontSize_SelectedValueChanged(object sender, EventArgs e)
		{
			// The combo box is a DropDownList limited to "9" through "15", so Text parses whenever
			// an item is selected.
			int fontSize = int.Parse(this.comboBoxFontSize.Text);
			SaveFileInIEtcOption saveFileInIEtcOption = new SaveFileInIEtcOption();
			saveFileInIEtcOption.Insert(AccessUserDataClass.RootFolder + "\\SystemSetting.ini", "나의정보", "폰트사이즈", fontSize.ToString());
			MyDatas.GetMyDatas();
			OKForm oKForm = new OKForm("내 컴퓨터에 저장 완료");
			oKForm.ShowDialog();
		}

		private void exDataGridViewList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Only the displayed value is reformatted. The bound cell value stays raw, which is
			// why the delete handler converts it back to digits.
			if (this.exDataGridViewList.Columns[e.ColumnIndex].Name == "Phone")
			{
				e.Value = DRAVIVOConverter.FormatPhone(e.Value);
				e.FormattingApplied = true;
			}
		}

		private void exDataGridViewList_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// A negative RowIndex means the header row. AllowUserToAddRows is false, so every
			// non-negative row is a bound data row.
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && this.exDataGridViewList.Columns[e.ColumnIndex].Name == "Del")
			{
				string phone = this.exDataGridViewList.Rows[e.RowIndex].Cells["Phone"].Value.ToString();
				// The grid shows FormatPhone-formatted numbers, so the raw value is reduced to digits
				// before it is sent for deletion.
				phone = DRAVIVOConverter.ToPhoneOnlyNumber(phone);
				DataTable dataTable = MemberAction.P_Delete_MemberPhone(AccessUserData.AccessUserDataClass.MemberProperty.MemberNum, phone);
				// A null table, an empty table or a ResultValue other than 1 counts as failure.
				// The grid is reloaded on both paths so that it shows the server's current list.
				if (dataTable != null && dataTable.Rows.Count >= 1 && dataTable.Rows[0]["ResultValue"].Equals(1))
				{
					this.exDataGridViewList.DataSource = MemberAction.P_Select_MemberPhone_Target(AccessUserData.AccessUserDataClass.MemberProperty.MemberNum);
					return;
				}
				OKForm oKForm = new OKForm("삭제 실패 : 등록되지 않은 전화번호인지 확인해 주세요");
				oKForm.ShowDialog();
				this.exDataGridViewList.DataSource = MemberAction.P_Select_MemberPhone_Target(AccessUserData.AccessUserDataClass.MemberProperty.MemberNum);
			}
		}

		private void buttonInsertPhone_Click(object sender, EventArgs e)
		{
			string phone = this.textBoxTel.Text;
			// Length and emptiness are checked on the ToPhoneOnlyNumber result, not on the typed
			// text. A converted number of 7 characters is rejected, and one of 8 is accepted.
			phone = DRAVIVOConverter.ToPhoneOnlyNumber(phone);
			if (string.IsNullOrEmpty(phone))
			{
				new OKForm("추가할 전화번호를 입력하세요").ShowDialog();
				return;
			}
			if (phone.Length < 8)
			{
				new OKForm("전화번호는 최소 8자 이상이여야 합니다").ShowDialog();
				return;
			}
			// Guards the MemberNum passed to P_Insert_MemberPhone below. Unlike SetProperty, this
			// reads AccessUserDataClass directly rather than the memberProperty field.
			if (AccessUserDataClass.MemberProperty == null || AccessUserDataClass.MemberProperty.MemberNum == null)
			{
				new OKForm("등록 실패 : 회원 정보를 찾을수 없습니다").ShowDialog();
				return;
			}
			DataTable dataTable = MemberAction.P_Insert_MemberPhone(AccessUserData.AccessUserDataClass.MemberProperty.MemberNum, phone);
			// On success the text box is cleared after the reload. On failure its text is kept so
			// it can be corrected and saved again.
			if (dataTable != null && dataTable.Rows.Count >= 1 && dataTable.Rows[0]["ResultValue"].Equals(1))
			{
				this.exDataGridViewList.DataSource = MemberAction.P_Select_MemberPhone_Target(AccessUserData.AccessUserDataClass.MemberProperty.MemberNum);
				this.textBoxTel.Text = "";
				return;
			}
			new OKForm("등록 실패 : 이미 등록된 전화번호인지 확인해 주세요").ShowDialog();
			this.exDataGridViewList.DataSource = MemberAction.P_Select_MemberPhone_Target(AccessUserData.AccessUserDataClass.MemberProperty.MemberNum);
		}

		protected override void Dispose(bool disposing)
		{
			// components is only disposed when it was created, and the base class then releases
			// the child controls.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the button, grid and Load events. The Del column's NullValue
		/// gives each unbound button cell its label text.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			this.textBoxCompanyNumber = new TextBox();
			this.textBoxCompanyName = new TextBox();
			this.textBoxCompanyAgentName = new TextBox();
			this.label8 = new Label();
			this.label7 = new Label();
			this.label1 = new Label();
			this.label3 = new Label();
			this.textBoxChangePwd = new TextBox();
			this.label5 = new Label();
			this.buttonChangePwd = new Button();
			this.label2 = new Label();
			this.textBoxChangePwdRe = new TextBox();
			this.label9 = new Label();
			this.textBoxPwd = new TextBox();
			this.groupBox4 = new GroupBox();
			this.comboBoxFontSize = new ComboBox();
			this.checkBoxSavePwd = new CheckBox();
			this.groupBox1 = new GroupBox();
			this.checkBoxSaveID = new CheckBox();
			this.groupBox2 = new GroupBox();
			this.groupBox5 = new GroupBox();
			this.groupBox6 = new GroupBox();
			this.panel1 = new Panel();
			this.exDataGridViewList = new DataGridView();
			this.Phone = new DataGridViewTextBoxColumn();
			this.Del = new DataGridViewButtonColumn();
			this.panel2 = new Panel();
			this.textBoxTel = new TextBox();
			this.buttonInsertPhone = new Button();
			this.groupBox4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.exDataGridViewList).BeginInit();
			this.panel2.SuspendLayout();
			base.SuspendLayout();
			this.textBoxCompanyNumber.Enabled = false;
			this.textBoxCompanyNumber.Font = new System.Drawing.Font("굴림체", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.textBoxCompanyNumber.Location = new System.Drawing.Point(123, 63);
			this.textBoxCompanyNumber.Name = "textBoxCompanyNumber";
			this.textBoxCompanyNumber.ReadOnly = true;
			this.textBoxCompanyNumber.Size = new System.Drawing.Size(297, 30);
			this.textBoxCompanyNumber.TabIndex = 165;
			this.textBoxCompanyNumber.TextAlign = HorizontalAlignment.Center;
			this.textBoxCompanyName.Enabled = false;
			this.textBoxCompanyName.Font = new System.Drawing.Font("굴림체", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.textBoxCompanyName.Location = new System.Drawing.Point(123, 31);
			this.textBoxCompanyName.Name = "textBoxCompanyName";
			this.textBoxCompanyName.ReadOnly = true;
			this.textBoxCompanyName.Size = new System.Drawing.Size(297, 30);
			this.textBoxCompanyName.TabIndex = 164;
			this.textBoxCompanyName.TextAlign = HorizontalAlignment.Center;
			this.textBoxCompanyAgentName.Font = new System.Drawing.Font("굴림체", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.textBoxCompanyAgentName.Location = new System.Drawing.Point(123, 95);
			this.textBoxCompanyAgentName.Name = "textBoxCompanyAgentName";
			this.textBoxCompanyAgentName.ReadOnly = true;
			this.textBoxCompanyAgentName.Size = new System.Drawing.Size(297, 30);
			this.textBoxCompanyAgentName.TabIndex = 167;
			this.textBoxCompanyAgentName.TextAlign = HorizontalAlignment.Center;
			this.label8.Font = new System.Drawing.Font("굴림체", 15f, System.Drawing.FontStyle.Bold);
			this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label8.Location = new System.Drawing.Point(2, 66);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(123, 26);
			this.label8.TabIndex = 173;
			this.label8.Text = "사업자번호";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label7.Font = new System.Drawing.Font("굴림체", 15f, System.Drawing.FontStyle.Bold);
			this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label7.Location = new System.Drawing.Point(2, 34);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(123, 26);
			this.label7.TabIndex = 172;
			this.label7.Text = "회사명";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label1.Font = new System.Drawing.Font("굴림체", 15f, System.Drawing.FontStyle.Bold);
			this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label1.Location = new System.Drawing.Point(2, 98);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(123, 26);
			this.label1.TabIndex = 171;
			this.label1.Text = "대표자";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label3.Font = new System.Drawing.Font("굴림체", 11f);
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.Location = new System.Drawing.Point(136, 233);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(298, 41);
			this.label3.TabIndex = 958;
			this.label3.Text = ".전화번호 및 1234 , 1111등 추측하기 \r\n.쉬운 숫자 금지";
			this.textBoxChangePwd.BackColor = System.Drawing.Color.White;
			this.textBoxChangePwd.Font = new System.Drawing.Font("굴림체", 20f);
			this.textBoxChangePwd.Location = new System.Drawing.Point(154, 81);
			this.textBoxChangePwd.Name = "textBoxChangePwd";
			this.textBoxChangePwd.PasswordChar = '*';
			this.textBoxChangePwd.Size = new System.Drawing.Size(266, 38);
			this.textBoxChangePwd.TabIndex = 954;
			this.label5.Font = new System.Drawing.Font("굴림체", 13f, System.Drawing.FontStyle.Bold);
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label5.Location = new System.Drawing.Point(6, 86);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(144, 33);
			this.label5.TabIndex = 955;
			this.label5.Text = "새 비밀번호";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonChangePwd.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.buttonChangePwd.FlatStyle = FlatStyle.Flat;
			this.buttonChangePwd.Font = new System.Drawing.Font("굴림", 20f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.buttonChangePwd.ForeColor = System.Drawing.Color.Black;
			this.buttonChangePwd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonChangePwd.Location = new System.Drawing.Point(154, 177);
			this.buttonChangePwd.Name = "buttonChangePwd";
			this.buttonChangePwd.Size = new System.Drawing.Size(266, 53);
			this.buttonChangePwd.TabIndex = 957;
			this.buttonChangePwd.Text = "비밀번호 변경";
			this.buttonChangePwd.UseVisualStyleBackColor = false;
			this.buttonChangePwd.Click += new EventHandler(this.buttonChangePwd_Click);
			this.label2.Font = new System.Drawing.Font("굴림체", 13f, System.Drawing.FontStyle.Bold);
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label2.Location = new System.Drawing.Point(6, 121);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(144, 58);
			this.label2.TabIndex = 955;
			this.label2.Text = "새 비밀번호\r\n(재확인)";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.textBoxChangePwdRe.BackColor = System.Drawing.Color.White;
			this.textBoxChangePwdRe.Font = new System.Drawing.Font("굴림체", 20f);
			this.textBoxChangePwdRe.Location = new System.Drawing.Point(154, 122);
			this.textBoxChangePwdRe.Name = "textBoxChangePwdRe";
			this.textBoxChangePwdRe.PasswordChar = '*';
			this.textBoxChangePwdRe.Size = new System.Drawing.Size(266, 38);
			this.textBoxChangePwdRe.TabIndex = 954;
			this.label9.Font = new System.Drawing.Font("굴림체", 13f, System.Drawing.FontStyle.Bold);
			this.label9.ForeColor = System.Drawing.Color.Black;
			this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label9.Location = new System.Drawing.Point(6, 42);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(144, 33);
			this.label9.TabIndex = 955;
			this.label9.Text = "현재 비밀번호";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.textBoxPwd.BackColor = System.Drawing.Color.White;
			this.textBoxPwd.Font = new System.Drawing.Font("굴림체", 20f);
			this.textBoxPwd.Location = new System.Drawing.Point(154, 37);
			this.textBoxPwd.Name = "textBoxPwd";
			this.textBoxPwd.PasswordChar = '*';
			this.textBoxPwd.Size = new System.Drawing.Size(266, 38);
			this.textBoxPwd.TabIndex = 954;
			this.groupBox4.Controls.Add(this.comboBoxFontSize);
			this.groupBox4.Font = new System.Drawing.Font("굴림체", 15f, System.Drawing.FontStyle.Bold);
			this.groupBox4.Location = new System.Drawing.Point(243, 433);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(227, 100);
			this.groupBox4.TabIndex = 968;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "화물내역 글자 크기";
			this.comboBoxFontSize.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxFontSize.Font = new System.Drawing.Font("굴림체", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.comboBoxFontSize.FormattingEnabled = true;
			this.comboBoxFontSize.Items.AddRange(new object[]
			{
				"9",
				"10",
				"11",
				"12",
				"13",
				"14",
				"15"
			});
			this.comboBoxFontSize.Location = new System.Drawing.Point(42, 42);
			this.comboBoxFontSize.Name = "comboBoxFontSize";
			this.comboBoxFontSize.Size = new System.Drawing.Size(142, 35);
			this.comboBoxFontSize.TabIndex = 144;
			this.checkBoxSavePwd.Font = new System.Drawing.Font("MS Gothic", 20.25f, System.Drawing.FontStyle.Bold);
			this.checkBoxSavePwd.Location = new System.Drawing.Point(26, 64);
			this.checkBoxSavePwd.Name = "checkBoxSavePwd";
			this.checkBoxSavePwd.Size = new System.Drawing.Size(166, 31);
			this.checkBoxSavePwd.TabIndex = 969;
			this.checkBoxSavePwd.Text = "비밀번호 저장";
			this.checkBoxSavePwd.UseVisualStyleBackColor = true;
			this.groupBox1.Controls.Add(this.checkBoxSavePwd);
			this.groupBox1.Controls.Add(this.checkBoxSaveID);
			this.groupBox1.Font = new System.Drawing.Font("굴림체", 15f, System.Drawing.FontStyle.Bold);
			this.groupBox1.Location = new System.Drawing.Point(30, 432);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(207, 101);
			this.groupBox1.TabIndex = 969;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "자동 로그인";
			this.checkBoxSaveID.Font = new System.Drawing.Font("MS Gothic", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.checkBoxSaveID.Location = new System.Drawing.Point(26, 27);
			this.checkBoxSaveID.Name = "checkBoxSaveID";
			this.checkBoxSaveID.Size = new System.Drawing.Size(166, 31);
			this.checkBoxSaveID.TabIndex = 970;
			this.checkBoxSaveID.Text = "아이디 저장";
			this.checkBoxSaveID.UseVisualStyleBackColor = true;
			this.groupBox2.Controls.Add(this.textBoxPwd);
			this.groupBox2.Controls.Add(this.buttonChangePwd);
			this.groupBox2.Controls.Add(this.textBoxChangePwd);
			this.groupBox2.Controls.Add(this.textBoxChangePwdRe);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Font = new System.Drawing.Font("굴림체", 15f, System.Drawing.FontStyle.Bold);
			this.groupBox2.ForeColor = System.Drawing.Color.Crimson;
			this.groupBox2.Location = new System.Drawing.Point(30, 149);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(440, 277);
			this.groupBox2.TabIndex = 969;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "패스워드 관리";
			this.groupBox5.Controls.Add(this.textBoxCompanyName);
			this.groupBox5.Controls.Add(this.textBoxCompanyAgentName);
			this.groupBox5.Controls.Add(this.textBoxCompanyNumber);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.label7);
			this.groupBox5.Controls.Add(this.label8);
			this.groupBox5.Font = new System.Drawing.Font("굴림체", 15f, System.Drawing.FontStyle.Bold);
			this.groupBox5.Location = new System.Drawing.Point(30, 3);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(440, 140);
			this.groupBox5.TabIndex = 968;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "회원정보";
			this.groupBox6.Controls.Add(this.panel1);
			this.groupBox6.Font = new System.Drawing.Font("굴림체", 11f, System.Drawing.FontStyle.Bold);
			this.groupBox6.Location = new System.Drawing.Point(486, 3);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(440, 530);
			this.groupBox6.TabIndex = 970;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "화물 접수 연락처";
			this.panel1.Controls.Add(this.exDataGridViewList);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Location = new System.Drawing.Point(6, 29);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(428, 495);
			this.panel1.TabIndex = 0;
			this.exDataGridViewList.AllowUserToAddRows = false;
			this.exDataGridViewList.AllowUserToDeleteRows = false;
			this.exDataGridViewList.AllowUserToResizeColumns = false;
			this.exDataGridViewList.AllowUserToResizeRows = false;
			this.exDataGridViewList.BackgroundColor = System.Drawing.Color.White;
			this.exDataGridViewList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.exDataGridViewList.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Phone,
				this.Del
			});
			this.exDataGridViewList.Dock = DockStyle.Fill;
			this.exDataGridViewList.Location = new System.Drawing.Point(0, 0);
			this.exDataGridViewList.Name = "exDataGridViewList";
			this.exDataGridViewList.RowHeadersVisible = false;
			this.exDataGridViewList.RowTemplate.Height = 23;
			this.exDataGridViewList.Size = new System.Drawing.Size(428, 423);
			this.exDataGridViewList.TabIndex = 2;
			this.exDataGridViewList.CellClick += new DataGridViewCellEventHandler(this.exDataGridViewList_CellClick);
			this.exDataGridViewList.CellFormatting += new DataGridViewCellFormattingEventHandler(this.exDataGridViewList_CellFormatting);
			this.Phone.DataPropertyName = "Phone";
			this.Phone.HeaderText = "연락처";
			this.Phone.Name = "Phone";
			this.Phone.ReadOnly = true;
			this.Phone.Width = 250;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
			dataGridViewCellStyle.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle.NullValue = "삭제";
			this.Del.DefaultCellStyle = dataGridViewCellStyle;
			this.Del.HeaderText = "삭제";
			this.Del.Name = "Del";
			this.Del.Text = "삭제";
			this.panel2.Controls.Add(this.textBoxTel);
			this.panel2.Controls.Add(this.buttonInsertPhone);
			this.panel2.Dock = DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 423);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(428, 72);
			this.panel2.TabIndex = 1;
			this.textBoxTel.BackColor = System.Drawing.SystemColors.Info;
			this.textBoxTel.Font = new System.Drawing.Font("굴림체", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
			this.textBoxTel.Location = new System.Drawing.Point(1, 18);
			this.textBoxTel.Name = "textBoxTel";
			this.textBoxTel.Size = new System.Drawing.Size(219, 38);
			this.textBoxTel.TabIndex = 961;
			this.buttonInsertPhone.BackColor = System.Drawing.Color.SteelBlue;
			this.buttonInsertPhone.FlatStyle = FlatStyle.Flat;
			this.buttonInsertPhone.Font = new System.Drawing.Font("굴림", 15f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.buttonInsertPhone.ForeColor = System.Drawing.Color.White;
			this.buttonInsertPhone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonInsertPhone.Location = new System.Drawing.Point(225, 17);
			this.buttonInsertPhone.Name = "buttonInsertPhone";
			this.buttonInsertPhone.Size = new System.Drawing.Size(189, 40);
			this.buttonInsertPhone.TabIndex = 965;
			this.buttonInsertPhone.Text = "저장";
			this.buttonInsertPhone.UseVisualStyleBackColor = false;
			this.buttonInsertPhone.Click += new EventHandler(this.buttonInsertPhone_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox6);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.groupBox5);
			base.Controls.Add(this.groupBox4);
			base.Name = "MyDataControl";
			base.Size = new System.Drawing.Size(1547, 917);
			base.Load += new EventHandler(this.MyDataControl_Load);
			this.groupBox4.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((ISupportInitialize)this.exDataGridViewList).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}

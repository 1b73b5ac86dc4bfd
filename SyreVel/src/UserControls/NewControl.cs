using SyreVel.AccessUserData;
using SyreVel.MyInsertface;
using SyreVel.MyMessageBox;
using CyraTro;

using System;
using System.Data;
using System.Windows.Forms;

namespace SyreVel.UserControls
{
    /// <summary>
    /// 회원 가입 신청 UserControl
    /// </summary>
    public partial class NewControl : UserControl, UserControlInterface
    {
        public event EventHandler ChangeForm;       //사용하지 않음
        public event EventHandler LoginForm;        //로그인 폼으로 이동

        public UserControl SetUserControl { get; set; }
        public UserControl SetLoginControl { get; set; }

        #region NewControl 생성자
        /// <summary>
        /// 회원 가입 신청 Form 생성
        /// </summary>
        public NewControl()
        {
            // MainForm creates this control before MyCenterNum is set, so nothing here may call
            // the server.
            this.InitializeComponent();
        }
        #endregion

        #region buttonInsert_Click
        /// <summary>
        /// [가입 신청] 버튼 이벤트 핸들
        /// </summary>
        private void buttonInsert_Click(object sender, EventArgs e)
        {
            string myID = this.textBoxAccessID.Text;
            string myPwd = this.textBoxPwd.Text;

            // Checks run in this order and stop at the first failure, so one click shows at most
            // one message and never reaches the server with a blank field.
            if (string.IsNullOrEmpty(myID))
            {
                new OKForm("아이디를 입력해주세요").ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(myPwd))
            {
                new OKForm("패스워드를 입력해주세요").ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(this.textBoxPwdRe.Text))
            {
                new OKForm("패스워드(재확인)를 입력해주세요").ShowDialog();
                return;
            }
            // string.Equals is an ordinal, case-sensitive comparison, so a difference in case or a
            // trailing space counts as a mismatch.
            if (!myPwd.Equals(this.textBoxPwdRe.Text))
            {
                new OKForm("(재확인) 패스워드가 동일하지 않습니다").ShowDialog();
                return;
            }
            // Length counts UTF-16 characters: "abc" (3) is refused here, while "abcd" (4) goes on
            // to the next check.
            if (myPwd.Length < 4)
            {
                new OKForm("패스워드 길이가 너무 짧습니다(4자리이상)").ShowDialog();
                return;
            }
            // A false result from PasswordCheck2 stops sign-up even when the length check has
            // passed.
            if (!DRAVIVOConverter.PasswordCheck2(myPwd))
            {
                new OKForm("연속된 숫자는 패스워드로 사용할 수 없습니다").ShowDialog();
                return;
            }

            // As in MyDataControl, the phone checks run on the digits only, not on the typed text.
            string myPhone = DRAVIVOConverter.ToPhoneOnlyNumber(this.textBoxPhone1.Text);
            if (string.IsNullOrEmpty(myPhone))
            {
                new OKForm("휴대폰 번호를 입력하세요").ShowDialog();
                return;
            }
            // The count is taken after ToPhoneOnlyNumber, so "010-123-45" gives "01012345" (8
            // digits) and passes, while the typed length does not matter.
            if (myPhone.Length < 8)
            {
                new OKForm("전화번호는 최소 8자 이상이여야 합니다").ShowDialog();
                return;
            }

            // The password is sent in the SPWD form that LoginUserControl sends, so the new ID
            // can log in with the typed password.
            DataTable dataTable = new DBCommonAction().P_Login_Insert_Member_PangPang(0,
                                                                                      AccessUserDataClass.MyCenterNum,
                                                                                      DRAVIVOConverter.ToPhoneOnlyNumber(this.textBoxCompanyNumber.Text),
                                                                                      this.textBoxCompanyName.Text,
                                                                                      this.textBoxCompanyAgentName.Text,
                                                                                      this.textBoxBizType.Text,
                                                                                      this.textBoxBizClass.Text,
                                                                                      this.textBoxEMail.Text,
                                                                                      myPhone,
                                                                                      DRAVIVOConverter.ToPhoneOnlyNumber(this.textBoxPhone2.Text),
                                                                                      DRAVIVOConverter.ToPhoneOnlyNumber(this.textBoxFAX.Text),
                                                                                      this.textBoxAdds.Text,
                                                                                      myID,
                                                                                      DRAVIVOConverter.SPWD(myPwd),
                                                                                      this.textBoxBankName.Text,
                                                                                      this.textBoxAccounterNumber.Text,
                                                                                      this.textBoxAccounter.Text);
            // A null table and a table with no rows both mean the request gave no answer and fall
            // through to the general failure message.
            if (dataTable != null && dataTable.Rows.Count >= 1)
            {
                // The column must be named "ResultValue"; the DataRow indexer throws an
                // ArgumentException if it is absent.
                object resultValue = dataTable.Rows[0]["ResultValue"];
                // Only an Int32 of 1 counts as success, the same reading as MyDataControl.
                if (resultValue != null && resultValue.Equals(1))
                {
                    // The fields are cleared before the dialog and the switch, so coming back to
                    // this control later shows an empty form.
                    this.ClearText();
                    new OKForm("회원 가입 신청이 접수되었습니다").ShowDialog();

                    //로그인 폼으로 이동
                    if (LoginForm != null)
                    {
                        // Raised only after a successful insert; with no handler attached, the
                        // cleared control stays on screen.
                        LoginForm(this, e);
                    }
                    return;
                }
                // Any other result value (a taken ID, for one) is shown as the message text.
                new OKForm(resultValue.ToString()).ShowDialog();
                return;
            }
            else
            {
                // Reached only when the call returns no table or no rows, not when the server
                // answers with a result value.
                new OKForm("회원 가입 신청 실패").ShowDialog();
                return;
            }
        }
        #endregion

        #region buttonCancel_Click
        /// <summary>
        /// [취소] 버튼 이벤트 핸들 - 입력한 내용은 그대로 두고 로그인 폼으로 이동
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // With no handler attached, the Cancel button does nothing.
            if (LoginForm != null)
            {
                LoginForm(this, e);
            }
        }
        #endregion

        #region ClearText
        /// <summary>
        /// 입력한 내용을 모두 지운다
        /// </summary>
        private void ClearText()
        {
            this.textBoxCompanyNumber.Text = "";
            this.textBoxCompanyName.Text = "";
            this.textBoxCompanyAgentName.Text = "";
            this.textBoxBizType.Text = "";
            this.textBoxBizClass.Text = "";
            this.textBoxEMail.Text = "";
            this.textBoxPhone1.Text = "";
            this.textBoxPhone2.Text = "";
            this.textBoxFAX.Text = "";
            this.textBoxAdds.Text = "";
            this.textBoxAccessID.Text = "";
            this.textBoxPwd.Text = "";
            this.textBoxPwdRe.Text = "";
            this.textBoxBankName.Text = "";
            this.textBoxAccounterNumber.Text = "";
            this.textBoxAccounter.Text = "";
        }
        #endregion
    }
}

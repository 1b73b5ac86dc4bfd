using SyreVel.AccessUserData;
using SyreVel.Lib.DBAction;
using SyreVel.MyInsertface;
using SyreVel.MyMessageBox;
using SyreVel.Utils;
using DorriTec;
using CyraTro;

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SyreVel.UserControls
{
    /// <summary>
    /// 로그인 UserControl
    /// </summary>
    public partial class LoginUserControl : UserControl , UserControlInterface
    {
        public event EventHandler ChangeForm;       //회원가입 폼으로 이동
        public event EventHandler LoginForm;        //로그인 폼으로 이동

        public UserControl SetUserControl { get; set; }
        public UserControl SetLoginControl { get; set; }

        /// <summary>
        /// True only when Load filled the password box from a saved SPWD. While it is true, a click
        /// sends MyDatas.SPWD as stored instead of converting the box text.
        /// </summary>
        private bool AutoLogin = false;

        #region LoginUserControl 생성자
        /// <summary>
        /// 로그인 Form 생성
        /// </summary>
        public LoginUserControl()
        {
            this.InitializeComponent();

            // The image keeps its file stream open while it is alive. If the file is missing,
            // the picture box just stays without a background.
            if(File.Exists(AccessUserDataClass.RootImageFolder + "\\new_user.png"))
            {
                this.pictureBoxNew.BackgroundImage = Image.FromStream(File.OpenRead(AccessUserDataClass.RootImageFolder + "\\new_user.png"));
            }
        }
        #endregion

        #region LoginUserControl_Load
        /// <summary>
        /// LoginUserControl 이 만들어 짐
        /// </summary>
        private void LoginUserControl_Load(object sender, EventArgs e)
        {

#region 자동로그인 처리

            // A failed settings read is ignored. MyDatas then supplies whatever values it already
            // holds, and the checks below decide what is shown.
            try
            {
                //설정 파일을 가겨옴
                MyDatas.GetMyDatas();
            }
            catch (Exception)
            {
            }

            if (MyDatas.IsUseAutoID)
            {
                //자동 로그인 옵션이 있으면 텍스트 박스에 표시
                this.checkBoxSaveID.Checked = true;
            }

            if (MyDatas.IsUseAutoPWD)
            {
                //자동 로그인 옵션이 있으면 텍스트 박스에 표시
                this.checkBoxSavePwd.Checked = true;
            }

            //저장한 아이디
            if (!string.IsNullOrEmpty(MyDatas.ID) && MyDatas.IsUseAutoID)
            {
                this.textBoxID.Text = MyDatas.ID;
            }

            //저장한 패스워드
            if (!string.IsNullOrEmpty(MyDatas.SPWD) && MyDatas.IsUseAutoPWD)
            {                                           
                // This must run before the TextChanged handler is attached further down, or
                // filling the box here would clear AutoLogin at once.
                this.textBoxPassword.Text = MyDatas.SPWD;
                
                // The saved SPWD is already in converted form, the same value written at the end
                // of a successful login. So it is sent without converting it again.
                this.AutoLogin = true;
            }
#endregion

            this.Focus();       //커서 우선 보내주기

            //텍스트 박스에 적힌 글씨를 모두 블록 처리한다.
            this.labelID.Focus();
            this.textBoxID.Select();
            this.textBoxID.SelectAll();

            //센터 정보를 가져옴
            var centerTable = new DBCommonAction().P_Login_InitCenterData(AccessUserDataClass.MyCenterNum);
            // Without a center row, auto-login is not attempted and the TextChanged handler is
            // never attached.
            if (centerTable != null && centerTable.Rows.Count > 0)    //센터 정보가 있으면
            {
                AccessUserDataClass.centerProperty = new Center(centerTable.Rows[0]);
                if (AccessUserDataClass.centerProperty != null) //센터 정보가 있으면
                {
                    this.Text = "한빛물류를 찾아주셔서 감사합니다";
                    
                    //자동로그인이면 자동으로 로그인 명령을 날린다.
                    if (this.AutoLogin)
                    {
                        // This runs synchronously with a null sender and null EventArgs, so a
                        // LoginForm subscriber gets null as its EventArgs here.
                        this.buttonLogin_Click(null, null);
                    }

                    //로그인에 실패하여 자동로그인이 취소되었다면 다시 텍스트 변경 이벤트를 붙여준다.
                    {
                        // Attached only after the auto-login attempt. From now on, any edit to the
                        // password makes the next click convert the typed text.
                        this.textBoxPassword.TextChanged += this.TextBoxPassword_TextChanged;
                    }

                }
            }
        }
        #endregion

        #region TextBoxPassword_TextChanged
        /// <summary>
        /// 비밀번호 텍스트 박스에 입력한 내용이 달라지면
        /// </summary>
        private void TextBoxPassword_TextChanged(object sender, EventArgs e)
        {
            //이전 자동 입력 정보가 있었다면 취소한다.
            this.AutoLogin = false;
        }
        #endregion

        #region pictureBoxNew_Click

        /// <summary>
        /// [회원가입] PictureBox 선택 이벤트 핸들
        /// </summary>

        private void pictureBoxNew_Click(object sender, EventArgs e)
        {
            if (ChangeForm != null) //회원 가입으로 전환 이벤트가 발생 되었다면
                ChangeForm(this, e);
        }
        #endregion

        #region labelNew_Click
        /// <summary>
        /// [회원가입] Label 선택 이벤트 핸들
        /// </summary>

        private void labelNew_Click(object sender, EventArgs e)
        {
            if (ChangeForm != null) //입력한 텍스트를 확인하는 이벤트 발생 되었다면
                ChangeForm(this, e); //이벤트 크리에이트
        }
        #endregion

        #region pictureBoxNew_MouseHover
        /// <summary>
        /// MouseHover 이벤트 핸들링 - 회원가입
        /// </summary>
        private void pictureBoxNew_MouseHover(object sender, EventArgs e)
        {
            this.labelNew.ForeColor = Color.Crimson;
        }
        #endregion

        #region pictureBoxNew_MouseLeave
        /// <summary>
        /// MouseLeave 이벤트 핸들링 - 회원가입
        /// </summary>
        private void pictureBoxNew_MouseLeave(object sender, EventArgs e)
        {
            this.labelNew.ForeColor = Color.DimGray;
        }
        #endregion

        #region labelNew_MouseHover
        /// <summary>
        /// MouseHover 이벤트 핸들링 - 회원가입
        /// </summary>
        private void labelNew_MouseHover(object sender, EventArgs e)
        {
            this.labelNew.ForeColor = Color.Crimson;
        }
        #endregion

        #region labelNew_MouseLeave
        /// <summary>
        /// MouseLeave 이벤트 핸들링 - 회원가입
        /// </summary>
        private void labelNew_MouseLeave(object sender, EventArgs e)
        {
            this.labelNew.ForeColor = Color.DimGray;
        }
        #endregion

        #region buttonLogin_Click
        /// <summary>
        /// Login 버튼 이벤트 핸들
        /// </summary>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            //로그인 시도 중 키 입력을 막는다.
            this.textBoxID.Enabled = false;
            // Only the empty-input, failure and exception paths re-enable these boxes. A
            // successful login leaves them disabled.
            this.textBoxPassword.Enabled = false;

            //기본적인 확인이 끝나면

            var myID = this.textBoxID.Text;            //ID 최종 객체
            var mySecurityPWD = "";      //암호화 된 패스워드가 왔다.

            if(!this.AutoLogin) //자동로그인이 아니면
            {
                // This converted form is what gets sent and later saved as SPWD. Converting a
                // saved value a second time would not match.
                mySecurityPWD = DRAVIVOConverter.SPWD(this.textBoxPassword.Text);
            }
            else            //자동로그인인 경우엔 바로 명령을 내린다.
            {
                mySecurityPWD = MyDatas.SPWD;
            }

            // With AutoLogin set, this tests the saved value rather than the box content.
            if(string.IsNullOrEmpty(myID) || string.IsNullOrEmpty(mySecurityPWD))
            {
                new OKForm("아이디/패스워드를 다시 확인해 주세요").ShowDialog();

                this.textBoxID.Enabled = true;
                this.textBoxPassword.Enabled = true;
                return;
            }

            try
            {
                //로그인 중임을 알림
                this.Cursor = Cursors.WaitCursor;

                //로그인 프로시져 호출
                new DBCommonAction().LoginShipper(myID, mySecurityPWD, AccessUserDataClass.MyCenterNum, AccessUserDataClass.GetMACAddress());

                // Auth is read from static state after LoginShipper returns, not from a return
                // value.
                if (DBCommonAction.Auth) //로그인 성공하면
                {
                    //로그인 성공한 ID, 암호화 패스워드를 저장한다.
                    AccessUserDataClass.MyID = myID;
                    AccessUserDataClass.MyPWD = mySecurityPWD;

                    //액션 컨트롤 초기화
                    MemberAction.Init(string.Empty);
                    OrderAction.Init(string.Empty);
                    CenterAction.Init(string.Empty);

                    //로그인 완료된 회원정보
                    var dt = MemberAction.P_Select_Member_Target(DBCommonAction.MemberNum);
                    // Exactly one member row is required. Zero or several rows fall through to the
                    // failure message even though Auth was true.
                    if (dt != null && dt.Rows.Count == 1)
                    {
                        AccessUserDataClass.MemberProperty = new Member(dt.Rows[0]);    //가져온 회원 정보 설정

                        // From here, MainTopButtonControl clicks raise ChangeForm instead of
                        // LoginForm.
                        AccessUserDataClass.IsAccess = true;     //회원 로그인으로 전환

                        //로그인 설정 아이디 보관함으로 알파와 사용자 로그인으로 연동을 해줌
                        SaveFileInIEtcOption saveFileInIEtcOption = new SaveFileInIEtcOption();

                        string rootFolder = AccessUserDataClass.RootFolder;
                        string value = "";

                        if (this.checkBoxSaveID.Checked)
                        {
                            value = "1";
                        }
                        else
                        {
                            value = "0";
                        }
                        // The flags are written as "1"/"0" in the 로그인 section. Their key names
                        // match the MyDatas fields that Load reads.
                        saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "IsUseAutoID", value);

                        if (this.checkBoxSavePwd.Checked)
                        {
                            value = "1";
                        }
                        else
                        {
                            value = "0";
                        }
                        saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "IsUseAutoPWD", value);

                        //ID 기록
                        if (this.checkBoxSaveID.Checked)
                        {
                            saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "ID", AccessUserDataClass.MyID);
                        }
                        else
                        {
                            // An empty value makes Load's IsNullOrEmpty check skip filling the box
                            // next time, even if the flag is later set.
                            saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "ID", string.Empty);
                        }

                        //비밀번호 기록
                        if (this.checkBoxSavePwd.Checked)
                        {
                            saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "SPWD", AccessUserDataClass.MyPWD);
                        }
                        else
                        {
                            saveFileInIEtcOption.Insert(rootFolder + "\\SystemSetting.ini", "로그인", "SPWD", string.Empty);
                        }

                        //로그인 성공 이벤트가 있으면 이벤트를 던져줌
                        if (LoginForm != null)
                        {
                            // Raised before the cursor is reset and before this method returns.
                            LoginForm(this, e);
                        }

                        this.Cursor = Cursors.Default;              //커서 원복
                        return;
                    }
                }

                //로그인 실패면 알린다.
                new OKForm("아이디/패스워드를 다시 확인해 주세요").ShowDialog();
                this.textBoxID.Enabled = true;
                this.textBoxPassword.Enabled = true;
                // Cleared so that the next attempt converts whatever is typed instead of resending
                // the saved value.
                this.AutoLogin = false;
                this.Cursor = Cursors.Default;              //커서 원복

                return;
            }
            catch (Exception ex)
            {
                new OKForm(ex.Message).ShowDialog();
                this.textBoxID.Enabled = true;
                this.textBoxPassword.Enabled = true;
                // AutoLogin is left as it was here, so a retry after an exception still sends the
                // saved value if it was in use.
                this.Cursor = Cursors.Default;              //커서 원복
            }

        }
        #endregion

        #region textBox_KeyUp
        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (sender is TextBox && e.KeyCode == Keys.Return)
            {
                // Enter only moves focus to the next tab stop. It does not trigger the login
                // button by itself.
                SendKeys.Send("{TAB}");
            }
        }
        #endregion
    }
}

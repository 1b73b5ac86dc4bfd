using SyreVel.AccessUserData;
using SyreVel.MyInsertface;

using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SyreVel.UserControls
{
    /// <summary>
    /// 웹 링크 버튼용 컨트롤
    /// </summary>
    public partial class MainTopButtonControl : UserControl, UserControlInterface
    {
        public event EventHandler ChangeForm;       //회원 가입 폼으로 이동
        public event EventHandler LoginForm;        //로그인 폼으로 이동

        public UserControl SetUserControl { get; set; }
        public UserControl SetLoginControl { get; set; }

        /// <summary>
        /// Set only by the LinkURL setter. It decides whether a click opens the URL or raises an
        /// event.
        /// </summary>
        private bool isLink = false;            //외부 링크

        private string linkurl = "";
        #region URL 링크

        /// <summary>
        /// URL 속성
        /// </summary>
        public string LinkURL
        {
            get
            {
                return this.linkurl;
            }

            set
            {
                this.linkurl = value;
                // Only null or empty counts as internal. Any other string, including whitespace,
                // is treated as a link and passed to Process.Start.
                if(string.IsNullOrEmpty(this.linkurl))      //내부 이벤트 처리
                {
                    this.isLink = false;
                }
                else
                {
                    this.isLink = true;
                }
                
            }

        }
        #endregion

        #region 버튼 이름
        public string ButtonName
        {
            get
            {
                return this.labelName.Text;
            }

            set
            {
                // The button name has no separate storage; it lives only in the label text.
                this.labelName.Text = value;
            }
        }
        #endregion

        #region 이미지
        public Image ButtonImage
        {
            get
            {
                return this.pictureBoxButtonImg.BackgroundImage;
            }

            set
            {
                this.pictureBoxButtonImg.BackgroundImage = value;
            }
        }
        #endregion

        #region MainTopButtonControl 생성자
        /// <summary>
        /// MainTopButtonControl 생성
        /// </summary>
        public MainTopButtonControl()
        {
            this.InitializeComponent();
        }
        #endregion

        #region MainTopButtonControl_Load
        /// <summary>
        /// MainTopButtonControl 이 만들어 짐
        /// </summary>
        private void MainTopButtonControl_Load(object sender, EventArgs e)
        {
            // When template.png exists, it replaces any ButtonImage assigned before Load.
            if(File.Exists(AccessUserDataClass.RootImageFolder + "\\template.png"))
            {
                this.pictureBoxButtonImg.BackgroundImage =  Image.FromStream(File.OpenRead(AccessUserDataClass.RootImageFolder + "\\template.png"));
            }
        }
        #endregion

        #region labelName_Click
        /// <summary>
        /// 버튼 선택 이벤트 핸들링
        /// </summary>
        private void labelName_Click(object sender, EventArgs e)
        {
            // A link takes priority over login state. With no subscriber for the current state,
            // the click does nothing.
            if(this.isLink)     //내부 이벤트가 아니면
            {
                // On .NET Framework, Process.Start with a plain string goes through the shell, so
                // the URL opens in the default handler.
                this.OpenLink();
            }
            else if (AccessUserDataClass.IsAccess && ChangeForm != null) //로그인이 되어 있으면 , 이벤트체크
            {
                ChangeForm(this, e);     //이벤트 크리에이트
            }
            else if(!AccessUserDataClass.IsAccess && LoginForm != null)     //로그인 상태가 아니면 로그인 폼으로 이동
            {
                LoginForm(this, e);     //이벤트 크리에이트
            }
        }
        #endregion

        #region pictureBoxButtonImg_Click
        /// <summary>
        /// This is the same dispatch as labelName_Click, so both must be changed together.
        /// </summary>
        private void pictureBoxButtonImg_Click(object sender, EventArgs e)
        {
            if (this.isLink)     //내부 이벤트가 아니면
            {
                this.OpenLink();
            }
            else if (AccessUserDataClass.IsAccess && ChangeForm != null) //로그인이 되어 있으면 , 이벤트체크
            {
                ChangeForm(this, e);     //이벤트 크리에이트
            }
            else if (!AccessUserDataClass.IsAccess && LoginForm != null)     //로그인 상태가 아니면 로그인 폼으로 이동
            {
                LoginForm(this, e);     //이벤트 크리에이트
            }
        }
        #endregion

        #region OpenLink
        /// <summary>
        /// 외부 링크를 기본 브라우저로 연다. Mono 의 셸 실행은 웹 주소를 브라우저(xdg-open)에 넘기지 못하므로,
        /// 셸 실행이 실패하면 xdg-open 에 주소를 직접 넘긴다.
        /// </summary>
        private void OpenLink()
        {
            try
            {
                Process.Start(this.linkurl);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                Process.Start("xdg-open", this.linkurl);
            }
        }
        #endregion

        #region labelName_MouseHover
        /// <summary>
        /// MouseHover 이벤트 핸들링 - 버튼
        /// </summary>
        private void labelName_MouseHover(object sender, EventArgs e)
        {
            this.labelName.ForeColor = Color.Crimson;
        }
        #endregion

        #region labelName_MouseLeave
        /// <summary>
        /// MouseLeave 이벤트 핸들링 - 버튼
        /// </summary>
        private void labelName_MouseLeave(object sender, EventArgs e)
        {
            this.labelName.ForeColor = Color.DimGray;
        }
        #endregion

        #region pictureBoxButtonImg_MouseHover
        /// <summary>
        /// MouseHover 이벤트 핸들링 - 버튼
        /// </summary>
        private void pictureBoxButtonImg_MouseHover(object sender, EventArgs e)
        {
            this.labelName.ForeColor = Color.Crimson;
        }
        #endregion

        #region pictureBoxButtonImg_MouseLeave
        /// <summary>
        /// MouseLeave 이벤트 핸들링 - 버튼
        /// </summary>
        private void pictureBoxButtonImg_MouseLeave(object sender, EventArgs e)
        {
            this.labelName.ForeColor = Color.DimGray;
        }
        #endregion
    }
}

/*
 * Sets up the main window and swaps which user control fills the main panel. On load it refuses to
 * run if another copy is already running, makes sure the image and Temps folders exist, and loads
 * the icon and button images when their files are present. It then links each control to the
 * controls it should open next and shows the login control first. The two handlers read those
 * links from whatever raised the event: ChangeForm shows the sender's SetUserControl, and
 * LoginForm shows its SetLoginControl. All the link assignments in load must run before any button
 * or control raises one of these events.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using SyreVel.MyMessageBox;
using SyreVel.MyInsertface;
using CyraTro;
using SyreVel.AccessUserData;

namespace SyreVel
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            AccessUserDataClass.MyCenterNum=1000;
            Process[] runningProcesses = null;
            //프로그램 여러개 실행금지
            try
            {
                runningProcesses = Process.GetProcessesByName("SyreVel");
                // The list includes this process itself, so more than one entry means another
                // process with this name is already running; the form is closed after the message
                // and the rest of load is skipped.
                if (runningProcesses != null && runningProcesses.Length > 1)
                {
                    OKForm fm = new OKForm("이미 실행중입니다");
                    fm.ShowDialog();
                    this.Close();
                    return;

                }

            }
            catch (Exception ex)
            {
                // If the process list cannot be read, the message is shown and the whole
                // application exits instead of continuing load.
                OKForm fm = new OKForm(ex.Message);
                fm.ShowDialog();
                Application.Exit();
                return;
            }



            // The form has no icon unless melnolin.ico below loads.
            this.Icon = null;

            // Failures to create a folder are swallowed, so load goes on without it; the later
            // File.Exists checks on that folder then simply come back false.
            if (!Directory.Exists(AccessUserDataClass.RootImageFolder))
            {
                try
                {
                    Directory.CreateDirectory(AccessUserDataClass.RootImageFolder);
                }
                catch (Exception)
                {

                }
            }

            if (!Directory.Exists(AccessUserDataClass.RootFolder + "\\Temps"))
            {
                try
                {
                    Directory.CreateDirectory(AccessUserDataClass.RootFolder + "\\Temps");
                }
                catch (Exception)
                {

                }
            }
            try
            {
                if (File.Exists(AccessUserDataClass.RootImageFolder + @"\melnolin.ico"))
                {

                    this.Icon = Icon.ExtractAssociatedIcon(AccessUserDataClass.RootImageFolder + @"\melnolin.ico");



                }
            }
            catch (Exception)
            {

            }
            // Each button image is optional; a missing file leaves the button with the null image
            // set in the designer.
            if (File.Exists(AccessUserDataClass.RootImageFolder + @"\mydata.png"))
            {

                // The image keeps its file stream open for as long as the image lives.
                this.mainTopButtonControlMyData.ButtonImage = Image.FromStream(File.OpenRead(AccessUserDataClass.RootImageFolder + @"\mydata.png"));




            }
            if (File.Exists(AccessUserDataClass.RootImageFolder + @"\cargoinsert.png"))
            {

                this.mainTopButtonControlCargo.ButtonImage = Image.FromStream(File.OpenRead(AccessUserDataClass.RootImageFolder + @"\cargoinsert.png"));




            }
            if (File.Exists(AccessUserDataClass.RootImageFolder + @"\remote.png"))
            {

                this.mainTopButtonControlRemote.ButtonImage = Image.FromStream(File.OpenRead(AccessUserDataClass.RootImageFolder + @"\remote.png"));




            }
            // The session starts logged out; both handlers check this flag before resetting cargo
            // fonts or changing the title.
            AccessUserDataClass.IsAccess = false;

			this.cargoControl.Dock = DockStyle.Fill;
            this.cargoControl.Visible = true;
            this.cargoControl.SetUserControl = null;

			this.newControl.LoginForm += new System.EventHandler(mainTopButtonControl_LoginForm);
			this.newControl.Dock = DockStyle.Fill;
            this.newControl.Visible = true;
            this.newControl.SetUserControl = null;
                    

            this.loginUserControl.ChangeForm += new System.EventHandler(mainTopButtonControl_ChangeForm);
            this.loginUserControl.LoginForm += new System.EventHandler(mainTopButtonControl_LoginForm);
            this.loginUserControl.Dock = DockStyle.Fill;
            this.loginUserControl.Visible = true;


            this.myDataControl.Dock = DockStyle.Fill;
            this.myDataControl.Visible = true;
            this.myDataControl.SetUserControl = null;
           
            // Resulting navigation: the login control's ChangeForm shows newControl and its
            // LoginForm shows cargoControl, while newControl's LoginForm returns to the login
            // control. The MyData and Cargo buttons open the login control through LoginForm and
            // their own screen through ChangeForm. The Remote button keeps null links, so both
            // handlers leave the panel unchanged for it.
            this.loginUserControl.SetUserControl = this.newControl;
            this.loginUserControl.SetLoginControl = this.cargoControl;
            this.newControl.SetLoginControl = this.loginUserControl;
            this.mainTopButtonControlMyData.SetLoginControl = this.loginUserControl;
            this.mainTopButtonControlMyData.SetUserControl = this.myDataControl;

            this.mainTopButtonControlCargo.SetLoginControl = this.loginUserControl;
            this.mainTopButtonControlCargo.SetUserControl = this.cargoControl;

            this.MainPanel.Controls.Add(this.loginUserControl);



            
        }

        private void ClearMainPanel()
        {


            // Controls.Clear removes the controls without disposing them, so the controls cached
            // in fields can be added back later.
            this.MainPanel.Controls.Clear();


        }

        /// <summary>
        /// 컨트롤전환 이벤트 : 메인메뉴버튼들
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainTopButtonControl_ChangeForm(object sender, EventArgs e)
        {

            // Once logged in, the cargo list font reset flag is set on every switch, whichever
            // control ends up being shown.
            if (AccessUserDataClass.IsAccess)
            {
                this.cargoControl.ListFontReset = true;

            }

            UserControlInterface control = sender as UserControlInterface;

            // A sender that does not implement the interface, or that has no target, leaves the
            // current screen in place.
            if (control != null && control.SetUserControl != null)
            {

                ClearMainPanel();


                System.Threading.Thread.Sleep(100);
                control.SetUserControl.Dock = DockStyle.Fill;
                control.SetUserControl.Visible = true;
                this.MainPanel.Controls.Add(control.SetUserControl);
                


            }
        }
         
		/// <summary>
		/// 컨트롤전환 이벤트 : 로그인
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mainTopButtonControl_LoginForm(object sender, EventArgs e)
        {
            UserControlInterface control = sender as UserControlInterface;
            if (control != null && control.SetLoginControl != null)
            {



                ClearMainPanel();

                System.Threading.Thread.Sleep(100);
                control.SetLoginControl.Dock = DockStyle.Fill;
                control.SetLoginControl.Visible = true;
                this.MainPanel.Controls.Add(control.SetLoginControl);
            }
            // The title changes only when login data exists, and this runs even when no panel swap
            // happened above.
            if (AccessUserDataClass.centerProperty != null && AccessUserDataClass.IsAccess)
            {
                this.Text = "quadelor 화물배차 프로그램입니다";
            }


        }
    }
}

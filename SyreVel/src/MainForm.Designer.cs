namespace SyreVel
{
    partial class MainForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopPanel = new System.Windows.Forms.Panel();
            this.panelTopButton = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.mainTopButtonControlRemote = new SyreVel.UserControls.MainTopButtonControl();
            this.mainTopButtonControlCargo = new SyreVel.UserControls.MainTopButtonControl();
            this.mainTopButtonControlMyData = new SyreVel.UserControls.MainTopButtonControl();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.TopPanel.SuspendLayout();
            this.panelTopButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TopPanel.Controls.Add(this.panelTopButton);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1230, 53);
            this.TopPanel.TabIndex = 0;
            // 
            // panelTopButton
            // 
            this.panelTopButton.BackColor = System.Drawing.Color.Gainsboro;
            this.panelTopButton.Controls.Add(this.label1);
            this.panelTopButton.Controls.Add(this.mainTopButtonControlRemote);
            this.panelTopButton.Controls.Add(this.mainTopButtonControlCargo);
            this.panelTopButton.Controls.Add(this.mainTopButtonControlMyData);
            this.panelTopButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTopButton.Location = new System.Drawing.Point(0, 0);
            this.panelTopButton.Name = "panelTopButton";
            this.panelTopButton.Size = new System.Drawing.Size(1228, 51);
            this.panelTopButton.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("굴림", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(861, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(356, 51);
            this.label1.TabIndex = 3;
            this.label1.Text = "화물배차문의) 070-0000-0001\r\n프로그램문의) 070-0000-0002";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mainTopButtonControlRemote
            // 
            this.mainTopButtonControlRemote.BackColor = System.Drawing.Color.White;
            this.mainTopButtonControlRemote.ButtonImage = null;
            this.mainTopButtonControlRemote.ButtonName = "원격 A/S";
            this.mainTopButtonControlRemote.Dock = System.Windows.Forms.DockStyle.Left;
            this.mainTopButtonControlRemote.LinkURL = "http://remote-support.example/";
            this.mainTopButtonControlRemote.Location = new System.Drawing.Point(574, 0);
            this.mainTopButtonControlRemote.Name = "mainTopButtonControlRemote";
            this.mainTopButtonControlRemote.SetLoginControl = null;
            this.mainTopButtonControlRemote.SetUserControl = null;
            this.mainTopButtonControlRemote.Size = new System.Drawing.Size(287, 51);
            this.mainTopButtonControlRemote.TabIndex = 2;
            this.mainTopButtonControlRemote.ChangeForm += new System.EventHandler(this.mainTopButtonControl_ChangeForm);
            this.mainTopButtonControlRemote.LoginForm += new System.EventHandler(this.mainTopButtonControl_LoginForm);
            // 
            // mainTopButtonControlCargo
            // 
            this.mainTopButtonControlCargo.BackColor = System.Drawing.Color.White;
            this.mainTopButtonControlCargo.ButtonImage = null;
            this.mainTopButtonControlCargo.ButtonName = "화물/배차";
            this.mainTopButtonControlCargo.Dock = System.Windows.Forms.DockStyle.Left;
            this.mainTopButtonControlCargo.LinkURL = "";
            this.mainTopButtonControlCargo.Location = new System.Drawing.Point(287, 0);
            this.mainTopButtonControlCargo.Name = "mainTopButtonControlCargo";
            this.mainTopButtonControlCargo.SetLoginControl = null;
            this.mainTopButtonControlCargo.SetUserControl = null;
            this.mainTopButtonControlCargo.Size = new System.Drawing.Size(287, 51);
            this.mainTopButtonControlCargo.TabIndex = 1;
            this.mainTopButtonControlCargo.ChangeForm += new System.EventHandler(this.mainTopButtonControl_ChangeForm);
            this.mainTopButtonControlCargo.LoginForm += new System.EventHandler(this.mainTopButtonControl_LoginForm);
            // 
            // mainTopButtonControlMyData
            // 
            this.mainTopButtonControlMyData.BackColor = System.Drawing.Color.White;
            this.mainTopButtonControlMyData.ButtonImage = null;
            this.mainTopButtonControlMyData.ButtonName = "내정보";
            this.mainTopButtonControlMyData.Dock = System.Windows.Forms.DockStyle.Left;
            this.mainTopButtonControlMyData.LinkURL = "";
            this.mainTopButtonControlMyData.Location = new System.Drawing.Point(0, 0);
            this.mainTopButtonControlMyData.Name = "mainTopButtonControlMyData";
            this.mainTopButtonControlMyData.SetLoginControl = null;
            this.mainTopButtonControlMyData.SetUserControl = null;
            this.mainTopButtonControlMyData.Size = new System.Drawing.Size(287, 51);
            this.mainTopButtonControlMyData.TabIndex = 0;
            this.mainTopButtonControlMyData.ChangeForm += new System.EventHandler(this.mainTopButtonControl_ChangeForm);
            this.mainTopButtonControlMyData.LoginForm += new System.EventHandler(this.mainTopButtonControl_LoginForm);
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 53);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(1230, 661);
            this.MainPanel.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1230, 714);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.TopPanel);
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.TopPanel.ResumeLayout(false);
            this.panelTopButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private SyreVel.UserControls.CargoControl cargoControl = new UserControls.CargoControl();
        private SyreVel.UserControls.NewControl newControl = new UserControls.NewControl();
        private SyreVel.UserControls.LoginUserControl loginUserControl = new UserControls.LoginUserControl();
        private SyreVel.UserControls.MyDataControl myDataControl = new UserControls.MyDataControl();
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel panelTopButton;
        private UserControls.MainTopButtonControl mainTopButtonControlRemote;
        private UserControls.MainTopButtonControl mainTopButtonControlCargo;
        private UserControls.MainTopButtonControl mainTopButtonControlMyData;
        private System.Windows.Forms.Label label1;
    }
}

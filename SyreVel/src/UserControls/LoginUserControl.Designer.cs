namespace SyreVel.UserControls
{
    partial class LoginUserControl
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.labelID = new System.Windows.Forms.Label();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonLogin = new System.Windows.Forms.Button();
            this.pictureBoxNew = new System.Windows.Forms.PictureBox();
            this.labelNew = new System.Windows.Forms.Label();
            this.checkBoxSavePwd = new System.Windows.Forms.CheckBox();
            this.checkBoxSaveID = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNew)).BeginInit();
            this.SuspendLayout();
            // 
            // labelID
            // 
            this.labelID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelID.Font = new System.Drawing.Font("MS Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelID.ForeColor = System.Drawing.Color.DimGray;
            this.labelID.Location = new System.Drawing.Point(80, 158);
            this.labelID.Name = "labelID";
            this.labelID.Size = new System.Drawing.Size(160, 35);
            this.labelID.TabIndex = 10;
            this.labelID.Text = "아이디";
            this.labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxID
            // 
            this.textBoxID.Font = new System.Drawing.Font("맑은 고딕", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxID.Location = new System.Drawing.Point(84, 196);
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(306, 52);
            this.textBoxID.TabIndex = 10;
            this.textBoxID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // labelPassword
            // 
            this.labelPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPassword.Font = new System.Drawing.Font("MS Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelPassword.ForeColor = System.Drawing.Color.DimGray;
            this.labelPassword.Location = new System.Drawing.Point(80, 282);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(160, 35);
            this.labelPassword.TabIndex = 11;
            this.labelPassword.Text = "패스워드";
            this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Font = new System.Drawing.Font("맑은 고딕", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxPassword.Location = new System.Drawing.Point(84, 320);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(306, 52);
            this.textBoxPassword.TabIndex = 11;
            this.textBoxPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            // 
            // buttonLogin
            // 
            this.buttonLogin.BackColor = System.Drawing.Color.Navy;
            this.buttonLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLogin.Font = new System.Drawing.Font("맑은 고딕", 25F);
            this.buttonLogin.ForeColor = System.Drawing.Color.White;
            this.buttonLogin.Location = new System.Drawing.Point(84, 423);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(306, 61);
            this.buttonLogin.TabIndex = 12;
            this.buttonLogin.Text = "로그인";
            this.buttonLogin.UseVisualStyleBackColor = false;
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // pictureBoxNew
            // 
            this.pictureBoxNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxNew.Location = new System.Drawing.Point(487, 251);
            this.pictureBoxNew.Name = "pictureBoxNew";
            this.pictureBoxNew.Size = new System.Drawing.Size(176, 121);
            this.pictureBoxNew.TabIndex = 5;
            this.pictureBoxNew.TabStop = false;
            this.pictureBoxNew.Click += new System.EventHandler(this.pictureBoxNew_Click);
            this.pictureBoxNew.MouseLeave += new System.EventHandler(this.pictureBoxNew_MouseLeave);
            this.pictureBoxNew.MouseHover += new System.EventHandler(this.pictureBoxNew_MouseHover);
            // 
            // labelNew
            // 
            this.labelNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNew.Font = new System.Drawing.Font("MS Gothic", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelNew.ForeColor = System.Drawing.Color.DimGray;
            this.labelNew.Location = new System.Drawing.Point(669, 311);
            this.labelNew.Name = "labelNew";
            this.labelNew.Size = new System.Drawing.Size(378, 61);
            this.labelNew.TabIndex = 13;
            this.labelNew.Text = "회원 가입 신청";
            this.labelNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNew.Click += new System.EventHandler(this.labelNew_Click);
            this.labelNew.MouseLeave += new System.EventHandler(this.labelNew_MouseLeave);
            this.labelNew.MouseHover += new System.EventHandler(this.labelNew_MouseHover);
            // 
            // checkBoxSavePwd
            // 
            this.checkBoxSavePwd.Font = new System.Drawing.Font("MS Gothic", 20.25F, System.Drawing.FontStyle.Bold);
            this.checkBoxSavePwd.Location = new System.Drawing.Point(224, 378);
            this.checkBoxSavePwd.Name = "checkBoxSavePwd";
            this.checkBoxSavePwd.Size = new System.Drawing.Size(166, 31);
            this.checkBoxSavePwd.TabIndex = 961;
            this.checkBoxSavePwd.Text = "비밀번호 저장";
            this.checkBoxSavePwd.UseVisualStyleBackColor = true;
            // 
            // checkBoxSaveID
            // 
            this.checkBoxSaveID.Font = new System.Drawing.Font("MS Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxSaveID.Location = new System.Drawing.Point(224, 254);
            this.checkBoxSaveID.Name = "checkBoxSaveID";
            this.checkBoxSaveID.Size = new System.Drawing.Size(166, 31);
            this.checkBoxSaveID.TabIndex = 962;
            this.checkBoxSaveID.Text = "아이디 저장";
            this.checkBoxSaveID.UseVisualStyleBackColor = true;
            // 
            // LoginUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.checkBoxSavePwd);
            this.Controls.Add(this.checkBoxSaveID);
            this.Controls.Add(this.pictureBoxNew);
            this.Controls.Add(this.buttonLogin);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.textBoxID);
            this.Controls.Add(this.labelNew);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.labelID);
            this.Name = "LoginUserControl";
            this.Size = new System.Drawing.Size(1094, 650);
            this.Load += new System.EventHandler(this.LoginUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNew)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelID;
        private System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button buttonLogin;
        private System.Windows.Forms.PictureBox pictureBoxNew;
        private System.Windows.Forms.Label labelNew;
        private System.Windows.Forms.CheckBox checkBoxSavePwd;
        private System.Windows.Forms.CheckBox checkBoxSaveID;
    }
}

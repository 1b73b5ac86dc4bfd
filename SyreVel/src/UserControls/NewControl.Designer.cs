namespace SyreVel.UserControls
{
    partial class NewControl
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
            this.labelCompanyNumber = new System.Windows.Forms.Label();
            this.textBoxCompanyNumber = new System.Windows.Forms.TextBox();
            this.labelCompanyName = new System.Windows.Forms.Label();
            this.textBoxCompanyName = new System.Windows.Forms.TextBox();
            this.labelCompanyAgentName = new System.Windows.Forms.Label();
            this.textBoxCompanyAgentName = new System.Windows.Forms.TextBox();
            this.labelBizType = new System.Windows.Forms.Label();
            this.textBoxBizType = new System.Windows.Forms.TextBox();
            this.labelBizClass = new System.Windows.Forms.Label();
            this.textBoxBizClass = new System.Windows.Forms.TextBox();
            this.labelEMail = new System.Windows.Forms.Label();
            this.textBoxEMail = new System.Windows.Forms.TextBox();
            this.labelPhone1 = new System.Windows.Forms.Label();
            this.textBoxPhone1 = new System.Windows.Forms.TextBox();
            this.labelPhone2 = new System.Windows.Forms.Label();
            this.textBoxPhone2 = new System.Windows.Forms.TextBox();
            this.labelFAX = new System.Windows.Forms.Label();
            this.textBoxFAX = new System.Windows.Forms.TextBox();
            this.labelAdds = new System.Windows.Forms.Label();
            this.textBoxAdds = new System.Windows.Forms.TextBox();
            this.labelAccessID = new System.Windows.Forms.Label();
            this.textBoxAccessID = new System.Windows.Forms.TextBox();
            this.labelPwd = new System.Windows.Forms.Label();
            this.textBoxPwd = new System.Windows.Forms.TextBox();
            this.labelPwdRe = new System.Windows.Forms.Label();
            this.textBoxPwdRe = new System.Windows.Forms.TextBox();
            this.labelBankName = new System.Windows.Forms.Label();
            this.textBoxBankName = new System.Windows.Forms.TextBox();
            this.labelAccounterNumber = new System.Windows.Forms.Label();
            this.textBoxAccounterNumber = new System.Windows.Forms.TextBox();
            this.labelAccounter = new System.Windows.Forms.Label();
            this.textBoxAccounter = new System.Windows.Forms.TextBox();
            this.buttonInsert = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCompanyNumber
            // 
            this.labelCompanyNumber.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelCompanyNumber.Location = new System.Drawing.Point(30, 30);
            this.labelCompanyNumber.Name = "labelCompanyNumber";
            this.labelCompanyNumber.Size = new System.Drawing.Size(150, 30);
            this.labelCompanyNumber.TabIndex = 100;
            this.labelCompanyNumber.Text = "사업자번호";
            this.labelCompanyNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCompanyNumber
            // 
            this.textBoxCompanyNumber.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxCompanyNumber.Location = new System.Drawing.Point(185, 30);
            this.textBoxCompanyNumber.Name = "textBoxCompanyNumber";
            this.textBoxCompanyNumber.Size = new System.Drawing.Size(340, 30);
            this.textBoxCompanyNumber.TabIndex = 0;
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelCompanyName.Location = new System.Drawing.Point(30, 75);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(150, 30);
            this.labelCompanyName.TabIndex = 101;
            this.labelCompanyName.Text = "상호";
            this.labelCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCompanyName
            // 
            this.textBoxCompanyName.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxCompanyName.Location = new System.Drawing.Point(185, 75);
            this.textBoxCompanyName.Name = "textBoxCompanyName";
            this.textBoxCompanyName.Size = new System.Drawing.Size(340, 30);
            this.textBoxCompanyName.TabIndex = 1;
            // 
            // labelCompanyAgentName
            // 
            this.labelCompanyAgentName.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelCompanyAgentName.Location = new System.Drawing.Point(30, 120);
            this.labelCompanyAgentName.Name = "labelCompanyAgentName";
            this.labelCompanyAgentName.Size = new System.Drawing.Size(150, 30);
            this.labelCompanyAgentName.TabIndex = 102;
            this.labelCompanyAgentName.Text = "대표자";
            this.labelCompanyAgentName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCompanyAgentName
            // 
            this.textBoxCompanyAgentName.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxCompanyAgentName.Location = new System.Drawing.Point(185, 120);
            this.textBoxCompanyAgentName.Name = "textBoxCompanyAgentName";
            this.textBoxCompanyAgentName.Size = new System.Drawing.Size(340, 30);
            this.textBoxCompanyAgentName.TabIndex = 2;
            // 
            // labelBizType
            // 
            this.labelBizType.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelBizType.Location = new System.Drawing.Point(30, 165);
            this.labelBizType.Name = "labelBizType";
            this.labelBizType.Size = new System.Drawing.Size(150, 30);
            this.labelBizType.TabIndex = 103;
            this.labelBizType.Text = "업태";
            this.labelBizType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxBizType
            // 
            this.textBoxBizType.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxBizType.Location = new System.Drawing.Point(185, 165);
            this.textBoxBizType.Name = "textBoxBizType";
            this.textBoxBizType.Size = new System.Drawing.Size(340, 30);
            this.textBoxBizType.TabIndex = 3;
            // 
            // labelBizClass
            // 
            this.labelBizClass.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelBizClass.Location = new System.Drawing.Point(30, 210);
            this.labelBizClass.Name = "labelBizClass";
            this.labelBizClass.Size = new System.Drawing.Size(150, 30);
            this.labelBizClass.TabIndex = 104;
            this.labelBizClass.Text = "종목";
            this.labelBizClass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxBizClass
            // 
            this.textBoxBizClass.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxBizClass.Location = new System.Drawing.Point(185, 210);
            this.textBoxBizClass.Name = "textBoxBizClass";
            this.textBoxBizClass.Size = new System.Drawing.Size(340, 30);
            this.textBoxBizClass.TabIndex = 4;
            // 
            // labelEMail
            // 
            this.labelEMail.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelEMail.Location = new System.Drawing.Point(30, 255);
            this.labelEMail.Name = "labelEMail";
            this.labelEMail.Size = new System.Drawing.Size(150, 30);
            this.labelEMail.TabIndex = 105;
            this.labelEMail.Text = "이메일";
            this.labelEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEMail
            // 
            this.textBoxEMail.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxEMail.Location = new System.Drawing.Point(185, 255);
            this.textBoxEMail.Name = "textBoxEMail";
            this.textBoxEMail.Size = new System.Drawing.Size(340, 30);
            this.textBoxEMail.TabIndex = 5;
            // 
            // labelPhone1
            // 
            this.labelPhone1.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelPhone1.Location = new System.Drawing.Point(30, 300);
            this.labelPhone1.Name = "labelPhone1";
            this.labelPhone1.Size = new System.Drawing.Size(150, 30);
            this.labelPhone1.TabIndex = 106;
            this.labelPhone1.Text = "휴대폰";
            this.labelPhone1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPhone1
            // 
            this.textBoxPhone1.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxPhone1.Location = new System.Drawing.Point(185, 300);
            this.textBoxPhone1.Name = "textBoxPhone1";
            this.textBoxPhone1.Size = new System.Drawing.Size(340, 30);
            this.textBoxPhone1.TabIndex = 6;
            // 
            // labelPhone2
            // 
            this.labelPhone2.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelPhone2.Location = new System.Drawing.Point(30, 345);
            this.labelPhone2.Name = "labelPhone2";
            this.labelPhone2.Size = new System.Drawing.Size(150, 30);
            this.labelPhone2.TabIndex = 107;
            this.labelPhone2.Text = "전화";
            this.labelPhone2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPhone2
            // 
            this.textBoxPhone2.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxPhone2.Location = new System.Drawing.Point(185, 345);
            this.textBoxPhone2.Name = "textBoxPhone2";
            this.textBoxPhone2.Size = new System.Drawing.Size(340, 30);
            this.textBoxPhone2.TabIndex = 7;
            // 
            // labelFAX
            // 
            this.labelFAX.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelFAX.Location = new System.Drawing.Point(30, 390);
            this.labelFAX.Name = "labelFAX";
            this.labelFAX.Size = new System.Drawing.Size(150, 30);
            this.labelFAX.TabIndex = 108;
            this.labelFAX.Text = "팩스";
            this.labelFAX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFAX
            // 
            this.textBoxFAX.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxFAX.Location = new System.Drawing.Point(185, 390);
            this.textBoxFAX.Name = "textBoxFAX";
            this.textBoxFAX.Size = new System.Drawing.Size(340, 30);
            this.textBoxFAX.TabIndex = 8;
            // 
            // labelAdds
            // 
            this.labelAdds.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelAdds.Location = new System.Drawing.Point(30, 435);
            this.labelAdds.Name = "labelAdds";
            this.labelAdds.Size = new System.Drawing.Size(150, 30);
            this.labelAdds.TabIndex = 109;
            this.labelAdds.Text = "주소";
            this.labelAdds.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAdds
            // 
            this.textBoxAdds.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxAdds.Location = new System.Drawing.Point(185, 435);
            this.textBoxAdds.Name = "textBoxAdds";
            this.textBoxAdds.Size = new System.Drawing.Size(340, 30);
            this.textBoxAdds.TabIndex = 9;
            // 
            // labelAccessID
            // 
            this.labelAccessID.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelAccessID.Location = new System.Drawing.Point(560, 30);
            this.labelAccessID.Name = "labelAccessID";
            this.labelAccessID.Size = new System.Drawing.Size(170, 30);
            this.labelAccessID.TabIndex = 110;
            this.labelAccessID.Text = "아이디";
            this.labelAccessID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAccessID
            // 
            this.textBoxAccessID.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxAccessID.Location = new System.Drawing.Point(735, 30);
            this.textBoxAccessID.Name = "textBoxAccessID";
            this.textBoxAccessID.Size = new System.Drawing.Size(300, 30);
            this.textBoxAccessID.TabIndex = 10;
            // 
            // labelPwd
            // 
            this.labelPwd.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelPwd.Location = new System.Drawing.Point(560, 75);
            this.labelPwd.Name = "labelPwd";
            this.labelPwd.Size = new System.Drawing.Size(170, 30);
            this.labelPwd.TabIndex = 111;
            this.labelPwd.Text = "비밀번호";
            this.labelPwd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPwd
            // 
            this.textBoxPwd.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxPwd.Location = new System.Drawing.Point(735, 75);
            this.textBoxPwd.Name = "textBoxPwd";
            this.textBoxPwd.PasswordChar = '*';
            this.textBoxPwd.Size = new System.Drawing.Size(300, 30);
            this.textBoxPwd.TabIndex = 11;
            // 
            // labelPwdRe
            // 
            this.labelPwdRe.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelPwdRe.Location = new System.Drawing.Point(560, 120);
            this.labelPwdRe.Name = "labelPwdRe";
            this.labelPwdRe.Size = new System.Drawing.Size(170, 30);
            this.labelPwdRe.TabIndex = 112;
            this.labelPwdRe.Text = "비밀번호 확인";
            this.labelPwdRe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPwdRe
            // 
            this.textBoxPwdRe.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxPwdRe.Location = new System.Drawing.Point(735, 120);
            this.textBoxPwdRe.Name = "textBoxPwdRe";
            this.textBoxPwdRe.PasswordChar = '*';
            this.textBoxPwdRe.Size = new System.Drawing.Size(300, 30);
            this.textBoxPwdRe.TabIndex = 12;
            // 
            // labelBankName
            // 
            this.labelBankName.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelBankName.Location = new System.Drawing.Point(560, 165);
            this.labelBankName.Name = "labelBankName";
            this.labelBankName.Size = new System.Drawing.Size(170, 30);
            this.labelBankName.TabIndex = 113;
            this.labelBankName.Text = "은행";
            this.labelBankName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxBankName
            // 
            this.textBoxBankName.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxBankName.Location = new System.Drawing.Point(735, 165);
            this.textBoxBankName.Name = "textBoxBankName";
            this.textBoxBankName.Size = new System.Drawing.Size(300, 30);
            this.textBoxBankName.TabIndex = 13;
            // 
            // labelAccounterNumber
            // 
            this.labelAccounterNumber.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelAccounterNumber.Location = new System.Drawing.Point(560, 210);
            this.labelAccounterNumber.Name = "labelAccounterNumber";
            this.labelAccounterNumber.Size = new System.Drawing.Size(170, 30);
            this.labelAccounterNumber.TabIndex = 114;
            this.labelAccounterNumber.Text = "계좌번호";
            this.labelAccounterNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAccounterNumber
            // 
            this.textBoxAccounterNumber.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxAccounterNumber.Location = new System.Drawing.Point(735, 210);
            this.textBoxAccounterNumber.Name = "textBoxAccounterNumber";
            this.textBoxAccounterNumber.Size = new System.Drawing.Size(300, 30);
            this.textBoxAccounterNumber.TabIndex = 14;
            // 
            // labelAccounter
            // 
            this.labelAccounter.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold);
            this.labelAccounter.Location = new System.Drawing.Point(560, 255);
            this.labelAccounter.Name = "labelAccounter";
            this.labelAccounter.Size = new System.Drawing.Size(170, 30);
            this.labelAccounter.TabIndex = 115;
            this.labelAccounter.Text = "예금주";
            this.labelAccounter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAccounter
            // 
            this.textBoxAccounter.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxAccounter.Location = new System.Drawing.Point(735, 255);
            this.textBoxAccounter.Name = "textBoxAccounter";
            this.textBoxAccounter.Size = new System.Drawing.Size(300, 30);
            this.textBoxAccounter.TabIndex = 15;
            // 
            // buttonInsert
            // 
            this.buttonInsert.BackColor = System.Drawing.Color.Navy;
            this.buttonInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInsert.Font = new System.Drawing.Font("맑은 고딕", 20F);
            this.buttonInsert.ForeColor = System.Drawing.Color.White;
            this.buttonInsert.Location = new System.Drawing.Point(307, 520);
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.Size = new System.Drawing.Size(230, 61);
            this.buttonInsert.TabIndex = 16;
            this.buttonInsert.Text = "가입 신청";
            this.buttonInsert.UseVisualStyleBackColor = false;
            this.buttonInsert.Click += new System.EventHandler(this.buttonInsert_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.DimGray;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Font = new System.Drawing.Font("맑은 고딕", 20F);
            this.buttonCancel.ForeColor = System.Drawing.Color.White;
            this.buttonCancel.Location = new System.Drawing.Point(557, 520);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(230, 61);
            this.buttonCancel.TabIndex = 17;
            this.buttonCancel.Text = "취소";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // NewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonInsert);
            this.Controls.Add(this.textBoxAccounter);
            this.Controls.Add(this.labelAccounter);
            this.Controls.Add(this.textBoxAccounterNumber);
            this.Controls.Add(this.labelAccounterNumber);
            this.Controls.Add(this.textBoxBankName);
            this.Controls.Add(this.labelBankName);
            this.Controls.Add(this.textBoxPwdRe);
            this.Controls.Add(this.labelPwdRe);
            this.Controls.Add(this.textBoxPwd);
            this.Controls.Add(this.labelPwd);
            this.Controls.Add(this.textBoxAccessID);
            this.Controls.Add(this.labelAccessID);
            this.Controls.Add(this.textBoxAdds);
            this.Controls.Add(this.labelAdds);
            this.Controls.Add(this.textBoxFAX);
            this.Controls.Add(this.labelFAX);
            this.Controls.Add(this.textBoxPhone2);
            this.Controls.Add(this.labelPhone2);
            this.Controls.Add(this.textBoxPhone1);
            this.Controls.Add(this.labelPhone1);
            this.Controls.Add(this.textBoxEMail);
            this.Controls.Add(this.labelEMail);
            this.Controls.Add(this.textBoxBizClass);
            this.Controls.Add(this.labelBizClass);
            this.Controls.Add(this.textBoxBizType);
            this.Controls.Add(this.labelBizType);
            this.Controls.Add(this.textBoxCompanyAgentName);
            this.Controls.Add(this.labelCompanyAgentName);
            this.Controls.Add(this.textBoxCompanyName);
            this.Controls.Add(this.labelCompanyName);
            this.Controls.Add(this.textBoxCompanyNumber);
            this.Controls.Add(this.labelCompanyNumber);
            this.Name = "NewControl";
            this.Size = new System.Drawing.Size(1094, 650);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCompanyNumber;
        private System.Windows.Forms.TextBox textBoxCompanyNumber;
        private System.Windows.Forms.Label labelCompanyName;
        private System.Windows.Forms.TextBox textBoxCompanyName;
        private System.Windows.Forms.Label labelCompanyAgentName;
        private System.Windows.Forms.TextBox textBoxCompanyAgentName;
        private System.Windows.Forms.Label labelBizType;
        private System.Windows.Forms.TextBox textBoxBizType;
        private System.Windows.Forms.Label labelBizClass;
        private System.Windows.Forms.TextBox textBoxBizClass;
        private System.Windows.Forms.Label labelEMail;
        private System.Windows.Forms.TextBox textBoxEMail;
        private System.Windows.Forms.Label labelPhone1;
        private System.Windows.Forms.TextBox textBoxPhone1;
        private System.Windows.Forms.Label labelPhone2;
        private System.Windows.Forms.TextBox textBoxPhone2;
        private System.Windows.Forms.Label labelFAX;
        private System.Windows.Forms.TextBox textBoxFAX;
        private System.Windows.Forms.Label labelAdds;
        private System.Windows.Forms.TextBox textBoxAdds;
        private System.Windows.Forms.Label labelAccessID;
        private System.Windows.Forms.TextBox textBoxAccessID;
        private System.Windows.Forms.Label labelPwd;
        private System.Windows.Forms.TextBox textBoxPwd;
        private System.Windows.Forms.Label labelPwdRe;
        private System.Windows.Forms.TextBox textBoxPwdRe;
        private System.Windows.Forms.Label labelBankName;
        private System.Windows.Forms.TextBox textBoxBankName;
        private System.Windows.Forms.Label labelAccounterNumber;
        private System.Windows.Forms.TextBox textBoxAccounterNumber;
        private System.Windows.Forms.Label labelAccounter;
        private System.Windows.Forms.TextBox textBoxAccounter;
        private System.Windows.Forms.Button buttonInsert;
        private System.Windows.Forms.Button buttonCancel;
    }
}

namespace SyreVelStarter
{
    partial class Form1
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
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
            this.labelAllCnt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelComCnt = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // labelAllCnt
            // 
            this.labelAllCnt.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelAllCnt.ForeColor = System.Drawing.Color.Red;
            this.labelAllCnt.Location = new System.Drawing.Point(103, 95);
            this.labelAllCnt.Name = "labelAllCnt";
            this.labelAllCnt.Size = new System.Drawing.Size(63, 20);
            this.labelAllCnt.TabIndex = 10;
            this.labelAllCnt.Text = "0";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("굴림체", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Crimson;
            this.label1.Location = new System.Drawing.Point(12, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(242, 49);
            this.label1.TabIndex = 11;
            this.label1.Text = "업데이트 중입니다\r\n잠시만 기다려주세요";
            // 
            // labelComCnt
            // 
            this.labelComCnt.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelComCnt.Location = new System.Drawing.Point(23, 95);
            this.labelComCnt.Name = "labelComCnt";
            this.labelComCnt.Size = new System.Drawing.Size(50, 23);
            this.labelComCnt.TabIndex = 12;
            this.labelComCnt.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(69, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 20);
            this.label2.TabIndex = 13;
            this.label2.Text = "/";
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(252, 31);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 9;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(252, 131);
            this.Controls.Add(this.labelAllCnt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelComCnt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.progressBar1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.Text = "업데이트를 시작합니다";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label labelAllCnt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelComCnt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar progressBar1;


    }
}

namespace SyreVel.UserControls
{
    partial class MainTopButtonControl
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
            this.pictureBoxButtonImg = new System.Windows.Forms.PictureBox();
            this.labelName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButtonImg)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxButtonImg
            // 
            this.pictureBoxButtonImg.BackColor = System.Drawing.Color.Gainsboro;
            this.pictureBoxButtonImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxButtonImg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxButtonImg.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxButtonImg.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxButtonImg.Name = "pictureBoxButtonImg";
            this.pictureBoxButtonImg.Size = new System.Drawing.Size(60, 50);
            this.pictureBoxButtonImg.TabIndex = 0;
            this.pictureBoxButtonImg.TabStop = false;
            this.pictureBoxButtonImg.Click += new System.EventHandler(this.pictureBoxButtonImg_Click);
            this.pictureBoxButtonImg.MouseLeave += new System.EventHandler(this.pictureBoxButtonImg_MouseLeave);
            this.pictureBoxButtonImg.MouseHover += new System.EventHandler(this.pictureBoxButtonImg_MouseHover);
            // 
            // labelName
            // 
            this.labelName.BackColor = System.Drawing.Color.Gainsboro;
            this.labelName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelName.Font = new System.Drawing.Font("MS Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelName.ForeColor = System.Drawing.Color.Black;
            this.labelName.Location = new System.Drawing.Point(60, 0);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(160, 50);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "Item Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelName.Click += new System.EventHandler(this.labelName_Click);
            this.labelName.MouseLeave += new System.EventHandler(this.labelName_MouseLeave);
            this.labelName.MouseHover += new System.EventHandler(this.labelName_MouseHover);
            // 
            // MainTopButtonControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.pictureBoxButtonImg);
            this.Name = "MainTopButtonControl";
            this.Size = new System.Drawing.Size(220, 50);
            this.Load += new System.EventHandler(this.MainTopButtonControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButtonImg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxButtonImg;
        private System.Windows.Forms.Label labelName;
    }
}

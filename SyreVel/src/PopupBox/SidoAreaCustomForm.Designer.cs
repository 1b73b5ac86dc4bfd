namespace SyreVel.PopupBox
{
    partial class SidoAreaCustomForm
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewAreas = new System.Windows.Forms.DataGridView();
            this.Sido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gugun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBoxSido = new System.Windows.Forms.ComboBox();
            this.comboBoxGugun = new System.Windows.Forms.ComboBox();
            this.comboBoxDong = new System.Windows.Forms.ComboBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAreas)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewAreas
            // 
            this.dataGridViewAreas.AllowUserToAddRows = false;
            this.dataGridViewAreas.AllowUserToDeleteRows = false;
            this.dataGridViewAreas.AllowUserToResizeRows = false;
            this.dataGridViewAreas.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림체", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewAreas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewAreas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAreas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sido,
            this.Gugun,
            this.Dong});
            this.dataGridViewAreas.Location = new System.Drawing.Point(10, 10);
            this.dataGridViewAreas.MultiSelect = false;
            this.dataGridViewAreas.Name = "dataGridViewAreas";
            this.dataGridViewAreas.ReadOnly = true;
            this.dataGridViewAreas.RowHeadersVisible = false;
            this.dataGridViewAreas.RowTemplate.Height = 23;
            this.dataGridViewAreas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAreas.Size = new System.Drawing.Size(440, 280);
            this.dataGridViewAreas.TabIndex = 0;
            // 
            // Sido
            // 
            this.Sido.DataPropertyName = "Sido";
            this.Sido.HeaderText = "시도";
            this.Sido.Name = "Sido";
            this.Sido.ReadOnly = true;
            this.Sido.Width = 120;
            // 
            // Gugun
            // 
            this.Gugun.DataPropertyName = "Gugun";
            this.Gugun.HeaderText = "구군";
            this.Gugun.Name = "Gugun";
            this.Gugun.ReadOnly = true;
            this.Gugun.Width = 150;
            // 
            // Dong
            // 
            this.Dong.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Dong.DataPropertyName = "Dong";
            this.Dong.HeaderText = "동";
            this.Dong.Name = "Dong";
            this.Dong.ReadOnly = true;
            // 
            // comboBoxSido
            // 
            this.comboBoxSido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSido.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.comboBoxSido.FormattingEnabled = true;
            this.comboBoxSido.Location = new System.Drawing.Point(10, 302);
            this.comboBoxSido.Name = "comboBoxSido";
            this.comboBoxSido.Size = new System.Drawing.Size(140, 28);
            this.comboBoxSido.TabIndex = 1;
            this.comboBoxSido.SelectedIndexChanged += new System.EventHandler(this.comboBoxSido_SelectedIndexChanged);
            // 
            // comboBoxGugun
            // 
            this.comboBoxGugun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGugun.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.comboBoxGugun.FormattingEnabled = true;
            this.comboBoxGugun.Location = new System.Drawing.Point(160, 302);
            this.comboBoxGugun.Name = "comboBoxGugun";
            this.comboBoxGugun.Size = new System.Drawing.Size(140, 28);
            this.comboBoxGugun.TabIndex = 2;
            this.comboBoxGugun.SelectedIndexChanged += new System.EventHandler(this.comboBoxGugun_SelectedIndexChanged);
            // 
            // comboBoxDong
            // 
            this.comboBoxDong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDong.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.comboBoxDong.FormattingEnabled = true;
            this.comboBoxDong.Location = new System.Drawing.Point(310, 302);
            this.comboBoxDong.Name = "comboBoxDong";
            this.comboBoxDong.Size = new System.Drawing.Size(140, 28);
            this.comboBoxDong.TabIndex = 3;
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdd.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonAdd.ForeColor = System.Drawing.Color.White;
            this.buttonAdd.Location = new System.Drawing.Point(90, 345);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(130, 45);
            this.buttonAdd.TabIndex = 4;
            this.buttonAdd.Text = "추가";
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackColor = System.Drawing.Color.Gray;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonDelete.ForeColor = System.Drawing.Color.White;
            this.buttonDelete.Location = new System.Drawing.Point(240, 345);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(130, 45);
            this.buttonDelete.TabIndex = 5;
            this.buttonDelete.Text = "삭제";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // SidoAreaCustomForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(460, 405);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.comboBoxDong);
            this.Controls.Add(this.comboBoxGugun);
            this.Controls.Add(this.comboBoxSido);
            this.Controls.Add(this.dataGridViewAreas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SidoAreaCustomForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "지역 추가";
            this.Load += new System.EventHandler(this.SidoAreaCustomForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAreas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewAreas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sido;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gugun;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dong;
        private System.Windows.Forms.ComboBox comboBoxSido;
        private System.Windows.Forms.ComboBox comboBoxGugun;
        private System.Windows.Forms.ComboBox comboBoxDong;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonDelete;
    }
}

namespace SyreVel.PopupBox
{
    partial class FavoritesListForm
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
            this.dataGridViewFavorites = new System.Windows.Forms.DataGridView();
            this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoadingArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnloadingArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoadingTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnLoadingTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ton = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Car = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFavorites)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewFavorites
            // 
            this.dataGridViewFavorites.AllowUserToAddRows = false;
            this.dataGridViewFavorites.AllowUserToDeleteRows = false;
            this.dataGridViewFavorites.AllowUserToResizeRows = false;
            this.dataGridViewFavorites.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림체", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewFavorites.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewFavorites.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFavorites.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Num,
            this.LoadingArea,
            this.UnloadingArea,
            this.LoadingTime,
            this.UnLoadingTime,
            this.Ton,
            this.Car,
            this.Memo});
            this.dataGridViewFavorites.Location = new System.Drawing.Point(10, 10);
            this.dataGridViewFavorites.MultiSelect = false;
            this.dataGridViewFavorites.Name = "dataGridViewFavorites";
            this.dataGridViewFavorites.ReadOnly = true;
            this.dataGridViewFavorites.RowHeadersVisible = false;
            this.dataGridViewFavorites.RowTemplate.Height = 23;
            this.dataGridViewFavorites.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewFavorites.Size = new System.Drawing.Size(760, 340);
            this.dataGridViewFavorites.TabIndex = 0;
            this.dataGridViewFavorites.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewFavorites_CellDoubleClick);
            // 
            // Num
            // 
            this.Num.DataPropertyName = "Num";
            this.Num.HeaderText = "Num";
            this.Num.Name = "Num";
            this.Num.ReadOnly = true;
            this.Num.Visible = false;
            // 
            // LoadingArea
            // 
            this.LoadingArea.DataPropertyName = "LoadingArea";
            this.LoadingArea.HeaderText = "상차지";
            this.LoadingArea.Name = "LoadingArea";
            this.LoadingArea.ReadOnly = true;
            this.LoadingArea.Width = 170;
            // 
            // UnloadingArea
            // 
            this.UnloadingArea.DataPropertyName = "UnloadingArea";
            this.UnloadingArea.HeaderText = "하차지";
            this.UnloadingArea.Name = "UnloadingArea";
            this.UnloadingArea.ReadOnly = true;
            this.UnloadingArea.Width = 170;
            // 
            // LoadingTime
            // 
            this.LoadingTime.DataPropertyName = "LoadingTime";
            this.LoadingTime.HeaderText = "상차시간";
            this.LoadingTime.Name = "LoadingTime";
            this.LoadingTime.ReadOnly = true;
            this.LoadingTime.Width = 75;
            // 
            // UnLoadingTime
            // 
            this.UnLoadingTime.DataPropertyName = "UnLoadingTime";
            this.UnLoadingTime.HeaderText = "하차시간";
            this.UnLoadingTime.Name = "UnLoadingTime";
            this.UnLoadingTime.ReadOnly = true;
            this.UnLoadingTime.Width = 75;
            // 
            // Ton
            // 
            this.Ton.DataPropertyName = "Ton";
            this.Ton.HeaderText = "톤수";
            this.Ton.Name = "Ton";
            this.Ton.ReadOnly = true;
            this.Ton.Width = 55;
            // 
            // Car
            // 
            this.Car.DataPropertyName = "Car";
            this.Car.HeaderText = "차종";
            this.Car.Name = "Car";
            this.Car.ReadOnly = true;
            this.Car.Width = 70;
            // 
            // Memo
            // 
            this.Memo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Memo.DataPropertyName = "Memo";
            this.Memo.HeaderText = "메모";
            this.Memo.Name = "Memo";
            this.Memo.ReadOnly = true;
            // 
            // buttonSelect
            // 
            this.buttonSelect.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelect.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonSelect.ForeColor = System.Drawing.Color.White;
            this.buttonSelect.Location = new System.Drawing.Point(250, 362);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(130, 45);
            this.buttonSelect.TabIndex = 1;
            this.buttonSelect.Text = "선택";
            this.buttonSelect.UseVisualStyleBackColor = false;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackColor = System.Drawing.Color.Gray;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonDelete.ForeColor = System.Drawing.Color.White;
            this.buttonDelete.Location = new System.Drawing.Point(400, 362);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(130, 45);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "삭제";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // FavoritesListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(780, 420);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.dataGridViewFavorites);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FavoritesListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "즐겨찾는 화물";
            this.Load += new System.EventHandler(this.FavoritesListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFavorites)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewFavorites;
        private System.Windows.Forms.DataGridViewTextBoxColumn Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoadingArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnloadingArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoadingTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnLoadingTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ton;
        private System.Windows.Forms.DataGridViewTextBoxColumn Car;
        private System.Windows.Forms.DataGridViewTextBoxColumn Memo;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Button buttonDelete;
    }
}

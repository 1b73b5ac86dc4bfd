using System;
using System.Windows.Forms;

namespace SyreVel.MyMessageBox
{
    /// <summary>
    /// 확인 버튼 하나의 메시지 창 (ShowDialog 로 띄운다)
    /// </summary>
    public partial class OKForm : Form
    {
        #region OKForm 생성자
        /// <summary>
        /// 메시지 창 생성 (여러 줄 가능)
        /// </summary>
        public OKForm(string message)
        {
            this.InitializeComponent();
            this.labelMessage.Text = message;
        }
        #endregion

        #region buttonOK_Click
        /// <summary>
        /// [확인] 버튼
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}

using System;
using System.Windows.Forms;

namespace SyreVel.MyMessageBox
{
    /// <summary>
    /// 예 / 아니오 선택 창 (ShowDialog 로 띄운 뒤 IS_OK 확인)
    /// </summary>
    public partial class OKNOForm : Form
    {
        /// <summary>
        /// [예] 를 눌렀으면 true
        /// </summary>
        public bool IS_OK = false;

        #region OKNOForm 생성자
        /// <summary>
        /// 선택 창 생성 (여러 줄 가능)
        /// </summary>
        public OKNOForm(string message)
        {
            this.InitializeComponent();
            this.labelMessage.Text = message;
        }
        #endregion

        #region buttonYes_Click
        /// <summary>
        /// [예] 버튼
        /// </summary>
        private void buttonYes_Click(object sender, EventArgs e)
        {
            this.IS_OK = true;
            this.Close();
        }
        #endregion

        #region buttonNo_Click
        /// <summary>
        /// [아니오] 버튼
        /// </summary>
        private void buttonNo_Click(object sender, EventArgs e)
        {
            this.IS_OK = false;
            this.Close();
        }
        #endregion
    }
}

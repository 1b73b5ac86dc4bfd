using SyreVel.MyMessageBox;
using SyreVel.Utils;

using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyreVel.PopupBox
{
    /// <summary>
    /// 웹 주소의 이미지를 보여주는 창 (Show 로 띄운다)
    /// </summary>
    public partial class WebImageShowForm : Form
    {
        /// <summary>
        /// 보여줄 이미지 주소
        /// </summary>
        private string imageURL;

        #region WebImageShowForm 생성자
        /// <summary>
        /// 이미지 창 생성 (title 은 창 제목)
        /// </summary>
        public WebImageShowForm(string title, string url)
        {
            this.InitializeComponent();

            this.Text = title;
            this.imageURL = url;
        }
        #endregion

        #region WebImageShowForm_Shown
        /// <summary>
        /// 창이 뜨면 이미지를 내려받아 표시 (받지 못하면 알리고 닫는다)
        /// </summary>
        private void WebImageShowForm_Shown(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Bitmap image = UtilsClass.BitmapFromURL(this.imageURL);
            this.Cursor = Cursors.Default;
            if (image == null)
            {
                new OKForm("이미지를 불러올 수 없습니다").ShowDialog();
                this.Close();
                return;
            }

            this.pictureBoxImage.Image = image;
            this.ClientSize = image.Size;
        }
        #endregion
    }
}

using SyreVel.MyMessageBox;
using SyreVel.Utils;

using System;
using System.Windows.Forms;

namespace SyreVel.PopupBox
{
    /// <summary>
    /// 상차지에서 하차지까지의 길찾기 지도 창 (loading, unLoading 을 정한 뒤 Show 로 띄운다)
    /// </summary>
    public partial class MapForm : Form
    {
        /// <summary>
        /// 상차지 주소
        /// </summary>
        public string loading = "";

        /// <summary>
        /// 하차지 주소
        /// </summary>
        public string unLoading = "";

        /// <summary>
        /// 지도에 띄운 길찾기 주소
        /// </summary>
        private string mapURL = "";

        #region MapForm 생성자
        /// <summary>
        /// 지도 창 생성
        /// </summary>
        public MapForm()
        {
            this.InitializeComponent();
        }
        #endregion

        #region MapForm_Shown
        /// <summary>
        /// 창이 뜨면 상/하차지의 좌표로 길찾기 주소를 만들어 지도를 연다 (찾지 못하면 알리고 닫는다)
        /// </summary>
        private void MapForm_Shown(object sender, EventArgs e)
        {
            this.mapURL = MapAreaSetting.GetURL(this.loading, this.unLoading);
            if (string.IsNullOrEmpty(this.mapURL))
            {
                new OKForm("상차지 또는 하차지의 위치를 찾을 수 없습니다").ShowDialog();
                this.Close();
                return;
            }

            this.webBrowserMap.Navigate(this.mapURL);
        }
        #endregion
    }
}

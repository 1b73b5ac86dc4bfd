using SyreVel.AccessUserData;
using SyreVel.Lib.DBAction;
using SyreVel.MyMessageBox;
using SyreVel.Utils;

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyreVel.PopupBox
{
    /// <summary>
    /// 즐겨찾는 화물 목록 (ShowDialog 로 띄운 뒤 Is_OK, SelectedNum 확인)
    /// </summary>
    public partial class FavoritesListForm : Form
    {
        /// <summary>
        /// 즐겨찾기를 골랐으면 true
        /// </summary>
        public bool Is_OK = false;

        /// <summary>
        /// 고른 즐겨찾기의 Num
        /// </summary>
        public object SelectedNum = null;

        /// <summary>
        /// 주소 자동완성 목록 (화물/배차 화면에서 넘겨 받아 보관만 한다)
        /// </summary>
        private List<SidoAreaType> SidoAreaList;

        #region FavoritesListForm 생성자
        /// <summary>
        /// 즐겨찾기 목록 창 생성
        /// </summary>
        public FavoritesListForm(List<SidoAreaType> areas)
        {
            this.InitializeComponent();

            this.SidoAreaList = areas;
            this.dataGridViewFavorites.AutoGenerateColumns = false;
        }
        #endregion

        #region FavoritesListForm_Load
        /// <summary>
        /// 회원의 즐겨찾기 목록을 조회
        /// </summary>
        private void FavoritesListForm_Load(object sender, EventArgs e)
        {
            this.FavoritesListLoad();
        }
        #endregion

        #region FavoritesListLoad
        /// <summary>
        /// 즐겨찾기 목록을 다시 읽어 표에 표시
        /// </summary>
        private void FavoritesListLoad()
        {
            this.dataGridViewFavorites.DataSource = OrderAction.P_Select_OrderFavorites(AccessUserDataClass.MemberProperty.MemberNum);
        }
        #endregion

        #region buttonSelect_Click
        /// <summary>
        /// [선택] 버튼 : 고른 즐겨찾기로 화물 입력란을 채우도록 알리고 닫는다
        /// </summary>
        private void buttonSelect_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewFavorites.CurrentRow == null)
            {
                new OKForm("즐겨찾기를 선택해 주세요").ShowDialog();
                return;
            }

            this.SelectedNum = this.dataGridViewFavorites.CurrentRow.Cells["Num"].Value;
            this.Is_OK = true;
            this.Close();
        }
        #endregion

        #region dataGridViewFavorites_CellDoubleClick
        /// <summary>
        /// 목록의 줄을 두 번 누르면 [선택] 과 같다
        /// </summary>
        private void dataGridViewFavorites_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.buttonSelect_Click(sender, e);
            }
        }
        #endregion

        #region buttonDelete_Click
        /// <summary>
        /// [삭제] 버튼 : 고른 즐겨찾기를 지우고 목록을 다시 읽는다
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewFavorites.CurrentRow == null)
            {
                new OKForm("삭제할 즐겨찾기를 선택해 주세요").ShowDialog();
                return;
            }

            object num = this.dataGridViewFavorites.CurrentRow.Cells["Num"].Value;
            DataTable table = OrderAction.P_Delete_OrderFavorites(AccessUserDataClass.MemberProperty.CenterNum, AccessUserDataClass.MemberProperty.MemberNum, num);
            // 성공이면 ResultValue 가 1 (int), 아니면 그 값이 알릴 내용이다.
            if (table == null || table.Rows.Count < 1)
            {
                new OKForm("삭제 실패 : 잠시 후 다시 시도해 주세요").ShowDialog();
            }
            else if (!table.Rows[0]["ResultValue"].Equals(1))
            {
                new OKForm(table.Rows[0]["ResultValue"].ToString()).ShowDialog();
            }
            this.FavoritesListLoad();
        }
        #endregion
    }
}

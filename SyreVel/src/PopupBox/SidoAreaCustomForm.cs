using SyreVel.AccessUserData;
using SyreVel.Lib.DBAction;
using SyreVel.MyMessageBox;

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyreVel.PopupBox
{
    /// <summary>
    /// 회원이 추가한 지역(시도, 구군, 동) 관리 창 (ShowDialog 로 띄운다)
    /// </summary>
    public partial class SidoAreaCustomForm : Form
    {
        /// <summary>
        /// 고를 수 있는 전체 지역 (Num, Sido, Gugun, Dong, Lat, Lng)
        /// </summary>
        private DataTable NLDAreaTable = null;

        #region SidoAreaCustomForm 생성자
        /// <summary>
        /// 지역 추가 창 생성
        /// </summary>
        public SidoAreaCustomForm()
        {
            this.InitializeComponent();

            this.dataGridViewAreas.AutoGenerateColumns = false;
        }
        #endregion

        #region SidoAreaCustomForm_Load
        /// <summary>
        /// 전체 지역으로 시/도 목록을 채우고 회원의 지역 목록을 조회
        /// </summary>
        private void SidoAreaCustomForm_Load(object sender, EventArgs e)
        {
            this.NLDAreaTable = MemberAction.P_Select_NLDAREA2016();
            if (this.NLDAreaTable != null)
            {
                foreach (string sido in this.NLDAreaTable.AsEnumerable().Select(r => r["Sido"].ToString()).Distinct())
                {
                    this.comboBoxSido.Items.Add(sido);
                }
            }
            this.AreaListLoad();
        }
        #endregion

        #region AreaListLoad
        /// <summary>
        /// 회원의 지역 목록을 다시 읽어 표에 표시
        /// </summary>
        private void AreaListLoad()
        {
            this.dataGridViewAreas.DataSource = MemberAction.P_Select_SidoAreaDataCustom2(AccessUserDataClass.MemberProperty.MemberNum);
        }
        #endregion

        #region comboBoxSido_SelectedIndexChanged
        /// <summary>
        /// 시/도를 고르면 그 시/도의 구/군 목록으로 바꾼다
        /// </summary>
        private void comboBoxSido_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.comboBoxGugun.Items.Clear();
            this.comboBoxDong.Items.Clear();
            foreach (string gugun in this.NLDAreaTable.AsEnumerable()
                .Where(r => r["Sido"].ToString() == this.comboBoxSido.Text)
                .Select(r => r["Gugun"].ToString()).Distinct())
            {
                this.comboBoxGugun.Items.Add(gugun);
            }
        }
        #endregion

        #region comboBoxGugun_SelectedIndexChanged
        /// <summary>
        /// 구/군을 고르면 그 구/군의 동 목록으로 바꾼다
        /// </summary>
        private void comboBoxGugun_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.comboBoxDong.Items.Clear();
            foreach (string dong in this.NLDAreaTable.AsEnumerable()
                .Where(r => r["Sido"].ToString() == this.comboBoxSido.Text && r["Gugun"].ToString() == this.comboBoxGugun.Text)
                .Select(r => r["Dong"].ToString()).Distinct())
            {
                this.comboBoxDong.Items.Add(dong);
            }
        }
        #endregion

        #region buttonAdd_Click
        /// <summary>
        /// [추가] 버튼 : 고른 시도, 구군, 동을 회원의 지역으로 등록
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (this.comboBoxSido.SelectedIndex < 0 || this.comboBoxGugun.SelectedIndex < 0 || this.comboBoxDong.SelectedIndex < 0)
            {
                new OKForm("시/도, 구/군, 동을 모두 선택해 주세요").ShowDialog();
                return;
            }

            DataTable table = MemberAction.P_Insert_SidoAreaDataCustom2(this.comboBoxSido.Text, this.comboBoxGugun.Text, this.comboBoxDong.Text, AccessUserDataClass.MemberProperty.MemberNum);
            this.ResultCheck(table, "등록 실패 : 잠시 후 다시 시도해 주세요");
            this.AreaListLoad();
        }
        #endregion

        #region buttonDelete_Click
        /// <summary>
        /// [삭제] 버튼 : 목록에서 고른 지역을 지운다
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = this.dataGridViewAreas.CurrentRow;
            if (row == null)
            {
                new OKForm("삭제할 지역을 선택해 주세요").ShowDialog();
                return;
            }

            DataTable table = MemberAction.P_Delete_SidoAreaDataCustom2(row.Cells["Sido"].Value, row.Cells["Gugun"].Value, row.Cells["Dong"].Value, AccessUserDataClass.MemberProperty.MemberNum);
            this.ResultCheck(table, "삭제 실패 : 잠시 후 다시 시도해 주세요");
            this.AreaListLoad();
        }
        #endregion

        #region ResultCheck
        /// <summary>
        /// 응답의 ResultValue 가 1 (int) 이면 성공, 아니면 그 내용을 (응답이 없으면 failMessage 를) 알린다
        /// </summary>
        private void ResultCheck(DataTable table, string failMessage)
        {
            if (table == null || table.Rows.Count < 1)
            {
                new OKForm(failMessage).ShowDialog();
            }
            else if (!table.Rows[0]["ResultValue"].Equals(1))
            {
                new OKForm(table.Rows[0]["ResultValue"].ToString()).ShowDialog();
            }
        }
        #endregion
    }
}

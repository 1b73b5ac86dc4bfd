using System.Windows.Forms;

namespace SyreVel.UserControls
{
    /// <summary>
    /// 화물 목록 그리드
    /// </summary>
    public class ExDataGridView : DataGridView
    {
    }
}

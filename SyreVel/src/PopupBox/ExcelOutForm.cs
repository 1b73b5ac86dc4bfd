/*
 * Saves the rows of the grid passed to the constructor as a new .xlsx file in the EXCEL folder
 * under the program's root folder, using the OfficeOpenXml library. The save handler writes a
 * header row from the visible columns in on-screen order, then one sheet row per data row holding
 * each cell's displayed text. If saving fails it shows the error and stays open; if it succeeds it
 * shows the file path and closes.
 */
using SyreVel.AccessUserData;
using SyreVel.MyMessageBox;

using OfficeOpenXml;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SyreVel.PopupBox
{
    /// <summary>
    /// 화물 목록을 엑셀 파일(.xlsx)로 저장하는 창 (ShowDialog 로 띄운다)
    /// </summary>
    public partial class ExcelOutForm : Form
    {
        /// <summary>
        /// 저장할 목록 (보이는 열과 줄을 화면에 보이는 값 그대로 저장한다)
        /// </summary>
        private DataGridView targetGrid;

        #region ExcelOutForm 생성자
        /// <summary>
        /// 엑셀 출력 창 생성
        /// </summary>
        public ExcelOutForm(DataGridView grid)
        {
            this.InitializeComponent();

            this.targetGrid = grid;
            // The count is read once here, so rows changed while the window is open change only
            // what is written, not this message.
            this.labelMessage.Text = "화물 목록 " + grid.Rows.Count + "건을 엑셀 파일로 저장합니다";
        }
        #endregion

        #region buttonSave_Click
        /// <summary>
        /// [엑셀 저장] 버튼 : 프로그램 폴더의 EXCEL 폴더에 저장하고 저장한 곳을 알린 뒤 닫는다
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            string folder = AccessUserDataClass.RootFolder + @"\EXCEL";
            // The name carries the time down to the second, so saves made in different seconds get
            // different files.
            string path = folder + @"\화물목록_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xlsx";
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                // 보이는 열만, 화면의 열 순서대로
                List<DataGridViewColumn> columns = this.targetGrid.Columns.Cast<DataGridViewColumn>()
                    .Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();

                using (ExcelPackage package = new ExcelPackage())
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets.Add("화물목록");
                    for (int c = 0; c < columns.Count; c++)
                    {
                        // Sheet cells are 1-based, so list index c goes to sheet column c + 1 and
                        // row 1 holds the headers.
                        sheet.Cells[1, c + 1].Value = columns[c].HeaderText;
                    }

                    int r = 2;
                    foreach (DataGridViewRow row in this.targetGrid.Rows)
                    {
                        // The grid's empty input row is skipped, so r advances only for rows that
                        // are written.
                        if (row.IsNewRow)
                        {
                            continue;
                        }
                        for (int c = 0; c < columns.Count; c++)
                        {
                            // 날짜(MM-dd), 금액(N0), 연락처 등은 목록에 보이는 글자 그대로
                            object value = row.Cells[columns[c].Index].FormattedValue;
                            // A null display value is written as an empty cell, and every value is
                            // written as text, so numbers stay exactly as the list shows them.
                            sheet.Cells[r, c + 1].Value = value == null ? "" : value.ToString();
                        }
                        r++;
                    }
                    package.SaveAs(new FileInfo(path));
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The wait cursor is reset on both paths. Returning here keeps the window open so
                // the user can try again.
                this.Cursor = Cursors.Default;
                new OKForm("엑셀 파일을 저장하지 못했습니다\n" + ex.Message).ShowDialog();
                return;
            }

            new OKForm("엑셀 파일을 저장했습니다\n" + path).ShowDialog();
            this.Close();
        }
        #endregion
    }
}

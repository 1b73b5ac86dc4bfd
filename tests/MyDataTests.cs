/*
 * Checks the 내정보 view opened from the top button after login. It shows the seeded member fields
 * and phone list, validates, adds and deletes phones, changes the password through its checks, and
 * saves the font size. The new password goes to the ini so a later start logs in with it, and the
 * font size is applied to the cargo grid. Open clicks the label inside the top button control, and
 * Phones reads the grid's phone column in display order.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyraTro;
using SyreVel.UserControls;
using Xunit;

namespace SyreVel.Tests
{
    public class MyDataTests
    {
        /// <summary>Logs in and opens 내정보 from the top button.</summary>
        static MyDataControl Open(MainForm form)
        {
            AppDriver.Click(AppDriver.Find<Label>(AppDriver.Find<Control>(form, "mainTopButtonControlMyData"), "labelName"));
            return AppDriver.Find<MyDataControl>(form, "MyDataControl");
        }

        static string[] Phones(MyDataControl view)
        {
            // FormattedValue is read so phones compare as displayed, with dashes.
            return AppDriver.Find<DataGridView>(view, "exDataGridViewList").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Phone"].FormattedValue).ToArray();
        }

        [Fact]
        public void MemberInfoAndPhonesAreShownAndPhonesAddedAndDeleted()
        {
            using (MainForm form = AppDriver.LoggedIn())
            {
                MyDataControl view = Open(form);
                Assert.Equal("한빛상사", AppDriver.Find<TextBox>(view, "textBoxCompanyName").Text);
                Assert.Equal("123-45-67890", AppDriver.Find<TextBox>(view, "textBoxCompanyNumber").Text);
                Assert.Equal("김대표", AppDriver.Find<TextBox>(view, "textBoxCompanyAgentName").Text);
                Assert.Equal(new[] { "010-1234-5678", "02-1234-5678" }, Phones(view));

                TextBox tel = AppDriver.Find<TextBox>(view, "textBoxTel");
                Button save = AppDriver.Find<Button>(view, "buttonInsertPhone");
                tel.Text = "010-123";
                // "010-123" has 7 characters, one short of the required 8.
                Assert.Equal(new[] { "전화번호는 최소 8자 이상이여야 합니다" }, AppDriver.Click(save));
                tel.Text = "010-3333-4444";
                Assert.Empty(AppDriver.Click(save));
                tel.Text = "01033334444";
                // The same number without dashes is refused as already registered. The list below
                // still shows the new phone once, appended last and dashed.
                Assert.Equal(new[] { "등록 실패 : 이미 등록된 전화번호인지 확인해 주세요" }, AppDriver.Click(save));
                Assert.Equal(new[] { "010-1234-5678", "02-1234-5678", "010-3333-4444" }, Phones(view));

                DataGridView grid = AppDriver.Find<DataGridView>(view, "exDataGridViewList");
                // Handle calls the named handler directly with a click on the Del column of row 0.
                // The first phone is removed without any message.
                Assert.Empty(AppDriver.Handle(view, "exDataGridViewList_CellClick", new DataGridViewCellEventArgs(grid.Columns["Del"].Index, 0)));
                Assert.Equal(new[] { "02-1234-5678", "010-3333-4444" }, Phones(view));
            }
        }

        [Fact]
        public void PasswordChangeChecksThenSavesTheNewPassword()
        {
            using (MainForm form = AppDriver.LoggedIn())
            {
                MyDataControl view = Open(form);
                // Ticking the save boxes raises dialogs, which DialogCloser dismisses. They are
                // ticked so that the password change also writes SPWD to the ini.
                using (new DialogCloser())
                {
                    AppDriver.Find<CheckBox>(view, "checkBoxSaveID").Checked = true;
                    AppDriver.Find<CheckBox>(view, "checkBoxSavePwd").Checked = true;
                }
                Button change = AppDriver.Find<Button>(view, "buttonChangePwd");
                TextBox now = AppDriver.Find<TextBox>(view, "textBoxPwd"), next = AppDriver.Find<TextBox>(view, "textBoxChangePwd"), again = AppDriver.Find<TextBox>(view, "textBoxChangePwdRe");
                // Fills the current, new and confirmation boxes, clicks change and returns the
                // messages shown.
                string[] Change(string current, string pwd, string re)
                {
                    now.Text = current; next.Text = pwd; again.Text = re;
                    return AppDriver.Click(change);
                }

                // Each call breaks only one rule: a mismatched confirmation, "ab1" under 4
                // characters, and "pw1234" containing the run 1234. The wrong current password
                // comes last, with an otherwise valid new one.
                Assert.Equal(new[] { "(재확인) 패스워드가 동일하지 않습니다" }, Change("ship2468", "abcd9753", "abcd9752"));
                Assert.Equal(new[] { "패스워드 길이가 너무 짧습니다(4자리이상)" }, Change("ship2468", "ab1", "ab1"));
                Assert.Equal(new[] { "연속된 숫자는 패스워드로 사용할 수 없습니다" }, Change("ship2468", "pw1234", "pw1234"));
                Assert.Equal(new[] { "현재 비밀번호가 일치하지 않습니다" }, Change("wrong", "abcd9753", "abcd9753"));
                Assert.Equal(new[] { "수정이 완료되었습니다" }, Change("ship2468", "abcd9753", "abcd9753"));
                // After a successful change the ini holds the SPWD of the new password.
                Assert.Contains("SPWD=" + DRAVIVOConverter.SPWD("abcd9753"), File.ReadAllText(AppDriver.Ini));
            }
            // A start that keeps the ini logs in by itself with the new password.
            using (MainForm form = AppDriver.Start(fresh: false))
            {
                Assert.True(AppDriver.Shows(form, "CargoControl"));
            }
        }

        [Fact]
        public void FontSizeIsSavedAndAppliedToTheCargoList()
        {
            using (MainForm form = AppDriver.LoggedIn())
            {
                MyDataControl view = Open(form);
                ComboBox size = AppDriver.Find<ComboBox>(view, "comboBoxFontSize");
                using (var dialogs = new DialogCloser())
                {
                    size.SelectedItem = "13";
                    // Selecting a size saves at once. DoEvents lets the single confirmation dialog
                    // appear before the texts are checked.
                    Application.DoEvents();
                    Assert.Equal(new[] { "내 컴퓨터에 저장 완료" }, dialogs.Texts);
                }
                Assert.Contains("폰트사이즈=13", File.ReadAllText(AppDriver.Ini));

                AppDriver.Click(AppDriver.Find<Label>(AppDriver.Find<Control>(form, "mainTopButtonControlCargo"), "labelName"));
                // Switching to the cargo view applies the saved size to the list's default cell
                // font.
                Assert.Equal(13f, AppDriver.Find<DataGridView>(form, "exDataGridViewList").DefaultCellStyle.Font.Size);
            }
        }
    }
}

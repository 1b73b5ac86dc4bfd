/*
 * Checks the registration form reached from the login screen's label. A complete request returns
 * to login with the fields cleared, and the new ID can then log in. A mismatched confirmation or a
 * taken ID keeps the form open, and cancelling registers nothing. OpenAndFill finds each text box
 * by joining "textBox" with a field name.
 */
using System.Windows.Forms;
using SyreVel.AccessUserData;
using SyreVel.UserControls;
using Xunit;

namespace SyreVel.Tests
{
    public class NewControlTests
    {
        /// <summary>Opens 회원 가입 신청 from the login screen and fills every field.</summary>
        static NewControl OpenAndFill(MainForm form, string id, string pwd, string pwdRe)
        {
            Assert.Empty(AppDriver.Click(AppDriver.Find<Label>(form, "labelNew")));
            Assert.True(AppDriver.Shows(form, "NewControl"));
            var view = AppDriver.Find<NewControl>(form, "NewControl");
            // Pairs of text box suffix and value. The ID and both password fields come from the
            // caller, so each test can vary them.
            string[,] values =
            {
                { "CompanyNumber", "222-33-44444" }, { "CompanyName", "새벽상사" }, { "CompanyAgentName", "이대표" },
                { "BizType", "운수" }, { "BizClass", "화물" }, { "EMail", "new@example.com" }, { "Phone1", "010-2222-3333" },
                { "Phone2", "02-333-4444" }, { "FAX", "02-333-4445" }, { "Adds", "서울 중구" }, { "AccessID", id },
                { "Pwd", pwd }, { "PwdRe", pwdRe }, { "BankName", "국민은행" }, { "AccounterNumber", "123-45-678" }, { "Accounter", "이대표" },
            };
            // GetLength(0) counts the pairs, 16 here.
            for (int i = 0; i < values.GetLength(0); i++)
                AppDriver.Find<TextBox>(view, "textBox" + values[i, 0]).Text = values[i, 1];
            return view;
        }

        [Fact]
        public void RegisteredMemberReturnsToLoginAndCanLogIn()
        {
            using (MainForm form = AppDriver.Start())
            {
                NewControl view = OpenAndFill(form, "newbie", "pw1357", "pw1357");
                Assert.Equal(new[] { "회원 가입 신청이 접수되었습니다" }, AppDriver.Click(AppDriver.Find<Button>(view, "buttonInsert")));
                Assert.True(AppDriver.Shows(form, "LoginUserControl"));
                // Leaving the form clears it, so the ID box reads back empty.
                Assert.Equal("", AppDriver.Find<TextBox>(view, "textBoxAccessID").Text);

                Assert.Empty(AppDriver.Login(form, "newbie", "pw1357"));
                Assert.True(AppDriver.Shows(form, "CargoControl"));
                // The company number is stored without dashes: "222-33-44444" reads back as
                // 2223344444.
                Assert.Equal("2223344444", AccessUserDataClass.MemberProperty.CompanyNumber.ToString());
            }
        }

        [Fact]
        public void RefusedRequestsStayOnTheFormAndRegisterNothing()
        {
            using (MainForm form = AppDriver.Start())
            {
                NewControl view = OpenAndFill(form, "newbie", "pw1357", "pw1358");
                Button insert = AppDriver.Find<Button>(view, "buttonInsert");
                // The mismatched confirmation is reported before anything is registered.
                Assert.Equal(new[] { "(재확인) 패스워드가 동일하지 않습니다" }, AppDriver.Click(insert));

                AppDriver.Find<TextBox>(view, "textBoxPwdRe").Text = "pw1357";
                AppDriver.Find<TextBox>(view, "textBoxAccessID").Text = "shipper1";
                // With the confirmation fixed, the taken ID is refused and the form stays up.
                Assert.Equal(new[] { "이미 사용중인 아이디입니다" }, AppDriver.Click(insert));
                Assert.True(AppDriver.Shows(form, "NewControl"));

                Assert.Empty(AppDriver.Click(AppDriver.Find<Button>(view, "buttonCancel")));
                Assert.True(AppDriver.Shows(form, "LoginUserControl"));
                // The cancelled request registered no "newbie", and shipper1's password was not
                // changed to the one typed.
                Assert.Equal(new[] { "아이디/패스워드를 다시 확인해 주세요" }, AppDriver.Login(form, "newbie", "pw1357"));
                Assert.Equal(new[] { "아이디/패스워드를 다시 확인해 주세요" }, AppDriver.Login(form, "shipper1", "pw1357"));
            }
        }
    }
}

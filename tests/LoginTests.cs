/*
 * Drives the Windows Forms app through AppDriver to check logging in. A good login switches to the
 * cargo view and writes the ticked save choices to the ini file. Refused logins stay on the login
 * view. A saved ini logs in by itself on the next start. The top buttons lead to login first and
 * to their views afterwards. A second running copy is refused. Start(fresh: false) is used where
 * the test has just written the ini and needs it kept.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CyraTro;
using SyreVel.AccessUserData;
using Xunit;

namespace SyreVel.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// The single message shown both for a wrong password and for an empty ID.
        /// </summary>
        const string Refused = "아이디/패스워드를 다시 확인해 주세요";

        [Fact]
        public void LoginShowsTheCargoScreenAndSavesTheTickedChoices()
        {
            using (MainForm form = AppDriver.Start())
            {
                Assert.True(AppDriver.Shows(form, "LoginUserControl"));
                // Ticking both boxes before logging in is what makes the ID and SPWD lines appear
                // in the ini.
                AppDriver.Find<CheckBox>(form, "checkBoxSaveID").Checked = true;
                AppDriver.Find<CheckBox>(form, "checkBoxSavePwd").Checked = true;
                Assert.Empty(AppDriver.Login(form, "shipper1", "ship2468"));
                Assert.True(AppDriver.Shows(form, "CargoControl"));
                Assert.Equal("quadelor 화물배차 프로그램입니다", form.Text);

                string ini = File.ReadAllText(AppDriver.Ini);
                Assert.Contains("ID=shipper1", ini);
                // The ini holds the SPWD form of the password, not the typed text.
                Assert.Contains("SPWD=" + DRAVIVOConverter.SPWD("ship2468"), ini);
            }
        }

        [Fact]
        public void WrongPasswordAndEmptyIdAreRefused()
        {
            using (MainForm form = AppDriver.Start())
            {
                // Login returns the texts of the messages shown, so a refused attempt yields
                // exactly one.
                Assert.Equal(new[] { Refused }, AppDriver.Login(form, "shipper1", "wrong"));
                Assert.Equal(new[] { Refused }, AppDriver.Login(form, "", "ship2468"));
                Assert.True(AppDriver.Shows(form, "LoginUserControl"));
                // A refused login leaves IsAccess false.
                Assert.False(AccessUserDataClass.IsAccess);
            }
        }

        [Fact]
        public void SavedPasswordLogsInOnTheNextStart()
        {
            // The data is reset here because Start(fresh: false) must keep the ini written next.
            Repo.FreshData();
            // Both auto flags are set to 1 with an ID and SPWD, which is what lets the next start
            // log in without input.
            File.WriteAllText(AppDriver.Ini, "[로그인]\nIsUseAutoID=1\nIsUseAutoPWD=1\nID=shipper1\nSPWD=" + DRAVIVOConverter.SPWD("ship2468") + "\n");
            using (MainForm form = AppDriver.Start(fresh: false))
            {
                Assert.True(AppDriver.Shows(form, "CargoControl"));
                // MyID comes from the ini, since nothing was typed.
                Assert.Equal("shipper1", AccessUserDataClass.MyID);
            }
        }

        [Fact]
        public void TopButtonsLeadToLoginThenSwitchViewsAndOpenTheRemoteLink()
        {
            using (MainForm form = AppDriver.Start())
            {
                Label myData = AppDriver.Find<Label>(AppDriver.Find<Control>(form, "mainTopButtonControlMyData"), "labelName");
                Label cargo = AppDriver.Find<Label>(AppDriver.Find<Control>(form, "mainTopButtonControlCargo"), "labelName");
                // Before login, the 내정보 button leads to the login view instead of its own view.
                AppDriver.Click(myData);
                Assert.True(AppDriver.Shows(form, "LoginUserControl"));

                Assert.Empty(AppDriver.Login(form, "shipper1", "ship2468"));
                AppDriver.Click(myData);
                Assert.True(AppDriver.Shows(form, "MyDataControl"));
                AppDriver.Click(cargo);
                Assert.True(AppDriver.Shows(form, "CargoControl"));

                string log = Path.Combine(Repo.TempDir(), "browser.log");
                Environment.SetEnvironmentVariable("BROWSER_LOG", log);
                // A stub browser directory is put first on PATH, using the Unix ':' separator, and
                // BROWSER_LOG names the file the stub writes. Opening the remote link therefore
                // shows up as the address written to that log.
                Environment.SetEnvironmentVariable("PATH", Path.Combine(Repo.Root, "stubs", "browser") + ":" + Environment.GetEnvironmentVariable("PATH"));
                AppDriver.Click(AppDriver.Find<Label>(AppDriver.Find<Control>(form, "mainTopButtonControlRemote"), "labelName"));
                // The browser runs as a separate process, so the test polls for the log instead of
                // reading it at once.
                AppDriver.Until(() => File.Exists(log));
                Assert.Equal("http://remote-support.example/", File.ReadAllText(log).Trim());
                // Opening the remote link leaves the current view unchanged.
                Assert.True(AppDriver.Shows(form, "CargoControl"));
            }
        }

        [Fact]
        public void SecondCopyIsRefused()
        {
            // Under Mono a program's process is named after its runtime, so two processes named
            // SyreVel stand for this copy and the one already running.
            string dir = Repo.TempDir(), copy = Path.Combine(dir, "SyreVel");
            // A copy of sleep named SyreVel is made executable and started twice for 30 seconds,
            // giving processes that carry the program's name.
            File.Copy("/bin/sleep", copy);
            Process.Start("chmod", "+x " + copy).WaitForExit();
            Process[] running = { Process.Start(copy, "30"), Process.Start(copy, "30") };
            try
            {
                // Waits until both copies are visible by name before showing the form.
                AppDriver.Until(() => Process.GetProcessesByName("SyreVel").Length > 1);
                var form = new MainForm();
                // DialogCloser collects and dismisses the message boxes raised while the form is
                // shown.
                using (var dialogs = new DialogCloser())
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.Equal(new[] { "이미 실행중입니다" }, dialogs.Texts);
                }
                // After the refusal message the form disposes itself.
                Assert.True(form.IsDisposed);
            }
            finally
            {
                // The sleeping copies are killed in finally so they do not outlive a failing test.
                foreach (Process p in running) p.Kill();
            }
        }
    }
}

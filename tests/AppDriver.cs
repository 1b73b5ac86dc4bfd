using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SyreVel.AccessUserData;
using Xunit;

namespace SyreVel.Tests
{
    /// <summary>
    /// Starts SyreVel's MainForm in this process, as Program does, on a fresh copy of the stand-in's
    /// data, and drives its controls by name.
    /// </summary>
    static class AppDriver
    {
        public static string Ini { get { return Path.Combine(AccessUserDataClass.RootFolder, "SystemSetting.ini"); } }

        /// <summary>A SystemSetting.ini with nothing saved, so no earlier test's choices carry over.</summary>
        public static void ResetSettings(string extra = "")
        {
            File.WriteAllText(Ini, "[로그인]\nIsUseAutoID=0\nIsUseAutoPWD=0\nID=\nSPWD=\n[나의정보]\n폰트사이즈=11\n" + extra);
        }

        /// <summary>Starts MainForm; fresh: on fresh data with nothing saved, else as the last run left them.</summary>
        public static MainForm Start(bool fresh = true)
        {
            if (fresh)
            {
                Repo.FreshData();
                ResetSettings();
            }
            var form = new MainForm();
            using (var dialogs = new DialogCloser())
            {
                form.Show();
                Application.DoEvents();
                Assert.Empty(dialogs.Texts);
            }
            return form;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static bool Shows(MainForm form, string view)
        {
            return Find<Panel>(form, "MainPanel").Controls.Cast<Control>().Single().Name == view;
        }

        /// <summary>Types the ID and password on the login screen and clicks 로그인; returns the messages shown.</summary>
        public static string[] Login(MainForm form, string id, string pwd)
        {
            Find<TextBox>(form, "textBoxID").Text = id;
            Find<TextBox>(form, "textBoxPassword").Text = pwd;
            return Click(Find<Button>(form, "buttonLogin"));
        }

        /// <summary>Clicks a button and answers the boxes it opens (예 unless told otherwise); returns their messages.</summary>
        public static string[] Click(Control target, params bool[] answers)
        {
            using (var dialogs = new DialogCloser(answers))
            {
                if (target is Button) ((Button)target).PerformClick();
                else typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
                Application.DoEvents();
                return dialogs.Texts.ToArray();
            }
        }

        /// <summary>Lets the form's messages run until done() holds (five seconds at most).</summary>
        public static void Until(Func<bool> done)
        {
            for (int i = 0; i < 250 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        /// <summary>Calls a control's own private event handler, as its event would; returns the messages shown.</summary>
        public static string[] Handle(Control owner, string handler, EventArgs args, params bool[] answers)
        {
            using (var dialogs = new DialogCloser(answers))
            {
                owner.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(owner, new object[] { null, args });
                Application.DoEvents();
                return dialogs.Texts.ToArray();
            }
        }

        public static MainForm LoggedIn()
        {
            MainForm form = Start();
            Assert.Empty(Login(form, "shipper1", "ship2468"));
            return form;
        }
    }
}

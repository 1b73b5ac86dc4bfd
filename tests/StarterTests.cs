using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SyreVel.Tests
{
    public class StarterTests : IClassFixture<WebServerFixture>
    {
        readonly WebServerFixture web;
        public StarterTests(WebServerFixture web) { this.web = web; }

        const string Down = "stubs/www/center-common-systemfile/PC/Shipper/Down/Shipper2/";

        [Fact]
        public void StarterDownloadsTheListedFilesIntoItsFolder()
        {
            string dir = Repo.TempDir();
            // The build's files, without what a run leaves there (the update list, the settings).
            foreach (string f in Directory.GetFiles(Repo.AppDir).Where(f => !f.EndsWith("UpdateXml.xml") && !f.EndsWith("SystemSetting.ini")))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));

            var psi = new ProcessStartInfo("mono", "SyreVelStarter.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["http_proxy"] = web.Proxy;
            using (Process p = Process.Start(psi))
            {
                p.StandardOutput.ReadToEndAsync();
                p.StandardError.ReadToEndAsync();
                Assert.True(p.WaitForExit(60000));
            }

            string[] listed = { "UpdateXml.xml", "Images/melnolin.ico", "Images/mydata.png", "Images/cargoinsert.png", "Images/remote.png", "Images/template.png", "Images/new_user.png" };
            foreach (string path in listed)
                Assert.Equal(File.ReadAllBytes(Path.Combine(Repo.Root, Down + path)), File.ReadAllBytes(Path.Combine(dir, path)));

            // Then it starts the program from its folder.
            Process program = null;
            for (int i = 0; i < 100 && program == null; i++, System.Threading.Thread.Sleep(100))
                program = Directory.GetDirectories("/proc").Select(p => Path.GetFileName(p)).Where(p => p.All(char.IsDigit))
                    .Where(p => { try { return File.ReadAllText("/proc/" + p + "/cmdline").Contains(Path.Combine(dir, "SyreVel.exe")); } catch (IOException) { return false; } })
                    .Select(p => Process.GetProcessById(int.Parse(p))).FirstOrDefault();
            Assert.NotNull(program);
            program.Kill();
        }

        [Fact]
        public void UnreachableServerShowsTheMessageAndWritesNothing()
        {
            var form = new SyreVelStarter.Form1();
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            string local = Path.Combine(Repo.TempDir(), "UpdateXml.xml");
            typeof(SyreVelStarter.Form1).GetField("UpdateXMLPath", flags).SetValue(form, "http://updates.example/center-common-systemfile/PC/Shipper/Down/Shipper2/UpdateXml.xml");
            typeof(SyreVelStarter.Form1).GetField("LocalXml", flags).SetValue(form, local);
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Repo.FreePort());

            using (var dialogs = new DialogCloser())
            {
                typeof(SyreVelStarter.Form1).GetMethod("GetXML", flags).Invoke(form, null);
                Assert.StartsWith("인터넷 접속이 불안정합니다", Assert.Single(dialogs.Texts));
            }
            Assert.False(File.Exists(local));
            form.Dispose();
        }
    }
}

/*
 * End-to-end checks of the starter: two tests launch SyreVelStarter.exe under mono in a fresh copy
 * of the build folder, point its http_proxy at either the fixture's server or a TLS server run
 * inside the test, then compare what landed in that folder and kill the program the starter
 * launched. The third test calls Form1's private GetXML directly through reflection, with the
 * proxy aimed at a port nobody listens on, and lets DialogCloser record the message box it raises.
 * xUnit creates the fixture's server once for the class, before the first test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SyreVel.Tests
{
    public class StarterTests : IClassFixture<WebServerFixture>
    {
        readonly WebServerFixture web;
        public StarterTests(WebServerFixture web) { this.web = web; }

        /// <summary>
        /// Repository-relative folder of the files the fixture's server hands out; the first test
        /// appends each listed path to it to get the expected bytes.
        /// </summary>
        const string Down = "stubs/www/center-common-systemfile/PC/Shipper/Down/Shipper2/";

        /// <summary>Runs the starter from a folder holding the build's files (without what a run leaves there) until it exits.</summary>
        string RunStarter(string proxy)
        {
            string dir = Repo.TempDir();
            // Only top-level files are copied, and UpdateXml.xml and SystemSetting.ini are left
            // out, so each run starts without them.
            foreach (string f in Directory.GetFiles(Repo.AppDir).Where(f => !f.EndsWith("UpdateXml.xml") && !f.EndsWith("SystemSetting.ini")))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));

            var psi = new ProcessStartInfo("mono", "SyreVelStarter.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            // MONO_IOMAP=all makes Mono match paths regardless of case and separators, http_proxy
            // sends the starter's requests through the given server, and XDG_CONFIG_HOME points
            // Mono's certificate store at the fixture's TLS folder.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["http_proxy"] = proxy;
            psi.EnvironmentVariables["XDG_CONFIG_HOME"] = web.TlsDir;
            using (Process p = Process.Start(psi))
            {
                // Both streams are drained without waiting, so a full pipe cannot block the child
                // before it exits.
                p.StandardOutput.ReadToEndAsync();
                p.StandardError.ReadToEndAsync();
                // The starter must exit within 60 seconds; the program it launched keeps running
                // and is found later by StopProgram.
                Assert.True(p.WaitForExit(60000));
            }
            return dir;
        }

        /// <summary>Checks that the starter started the program from its folder, and stops it.</summary>
        static void StopProgram(string dir)
        {
            Process program = null;
            // Polls about every 100 ms, up to 100 tries, scanning numeric /proc entries for a
            // command line containing this folder's SyreVel.exe path; a process that ends mid-scan
            // throws IOException and is skipped.
            for (int i = 0; i < 100 && program == null; i++, System.Threading.Thread.Sleep(100))
                program = Directory.GetDirectories("/proc").Select(p => Path.GetFileName(p)).Where(p => p.All(char.IsDigit))
                    .Where(p => { try { return File.ReadAllText("/proc/" + p + "/cmdline").Contains(Path.Combine(dir, "SyreVel.exe")); } catch (IOException) { return false; } })
                    .Select(p => Process.GetProcessById(int.Parse(p))).FirstOrDefault();
            Assert.NotNull(program);
            program.Kill();
        }

        [Fact]
        public void StarterDownloadsTheListedFilesIntoItsFolder()
        {
            string dir = RunStarter(web.Proxy);
            // Each path is relative to both Down and the run folder, and the two copies must match
            // byte for byte.
            string[] listed = { "UpdateXml.xml", "Images/melnolin.ico", "Images/mydata.png", "Images/cargoinsert.png", "Images/remote.png", "Images/template.png", "Images/new_user.png" };
            foreach (string path in listed)
                Assert.Equal(File.ReadAllBytes(Path.Combine(Repo.Root, Down + path)), File.ReadAllBytes(Path.Combine(dir, path)));
            StopProgram(dir);
        }

        [Fact]
        public void StarterWaitsForTheLastFileAndForgetsTheListWhenAFileFails()
        {
            // An update server (through CONNECT, with the stand-in's certificate) whose list names a
            // missing file and ends with one that arrives slowly.
            byte[] list = Encoding.UTF8.GetBytes("<UpdateListDataSet>" + string.Concat(new[] { "UpdateXml.xml", "Images/gone.png", "last.bin" }.Select(f =>
                "<UpdateList><Path>" + f + "</Path><Length>1</Length><LastWriteTime>2026-12-13 09:00:00</LastWriteTime></UpdateList>")) + "</UpdateListDataSet>");
            // 100000 zero bytes, sent in two halves with a 2-second pause between them.
            byte[] last = new byte[100000];
            var certificate = new X509Certificate2(Path.Combine(web.TlsDir, "cert.pfx"), "");
            // Port 0 lets the system choose a free port, which is read back below for the proxy
            // URL.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                // Stopping the listener makes AcceptTcpClient throw SocketException, which ends
                // the loop; the thread is a background thread, so it cannot keep the test process
                // alive.
                try
                {
                    while (true)
                        using (TcpClient client = listener.AcceptTcpClient())
                        using (var stream = new SslStream(client.GetStream()))
                        {
                            // Each connection serves one request: the CONNECT header block is read
                            // up to its blank line and answered with 200, then TLS starts over the
                            // same socket with the fixture's certificate.
                            var connect = new StreamReader(client.GetStream(), Encoding.ASCII);
                            while (connect.ReadLine() != "") { }
                            byte[] established = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                            client.GetStream().Write(established, 0, established.Length);
                            stream.AuthenticateAsServer(certificate);
                            var reader = new StreamReader(stream, Encoding.ASCII);
                            // The second token of the request line is the path; UpdateXml.xml gets
                            // the list, last.bin the delayed bytes, and anything else, such as
                            // Images/gone.png, a 404 with an empty body.
                            string path = reader.ReadLine().Split(' ')[1];
                            while (reader.ReadLine() != "") { }
                            byte[] body = path.EndsWith("UpdateXml.xml") ? list : path.EndsWith("last.bin") ? last : null;
                            byte[] head = Encoding.ASCII.GetBytes((body == null ? "HTTP/1.1 404 Not Found\r\nContent-Length: 0" : "HTTP/1.1 200 OK\r\nContent-Length: " + body.Length) + "\r\nConnection: close\r\n\r\n");
                            stream.Write(head, 0, head.Length);
                            if (body == null) continue;
                            // Every body goes out in two halves; only last.bin waits between them.
                            stream.Write(body, 0, body.Length / 2);
                            if (body == last) Thread.Sleep(2000);
                            stream.Write(body, body.Length / 2, body.Length - body.Length / 2);
                        }
                }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();

            string dir = RunStarter("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            listener.Stop();
            // last.bin must be complete at 100000 bytes despite its late second half, and the
            // failed gone.png download must leave no UpdateXml.xml behind.
            Assert.Equal(last.Length, new FileInfo(Path.Combine(dir, "last.bin")).Length);
            Assert.False(File.Exists(Path.Combine(dir, "UpdateXml.xml")));
            StopProgram(dir);
        }

        [Fact]
        public void UnreachableServerShowsTheMessageAndWritesNothing()
        {
            var form = new SyreVelStarter.Form1();
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            string local = Path.Combine(Repo.TempDir(), "UpdateXml.xml");
            // Private fields are set through reflection: the list's URL, and the local path where
            // a downloaded list would be saved, inside a fresh temp folder.
            typeof(SyreVelStarter.Form1).GetField("UpdateXMLPath", flags).SetValue(form, "https://updates.example/center-common-systemfile/PC/Shipper/Down/Shipper2/UpdateXml.xml");
            typeof(SyreVelStarter.Form1).GetField("LocalXml", flags).SetValue(form, local);
            // A port that was just released and has no listener, so every request through this
            // proxy is refused.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Repo.FreePort());

            using (var dialogs = new DialogCloser())
            {
                // GetXML runs on this thread; the message box's modal loop pumps messages, so
                // DialogCloser's timer can record and close it.
                typeof(SyreVelStarter.Form1).GetMethod("GetXML", flags).Invoke(form, null);
                // Exactly one box must have appeared, and its text must start with this message.
                Assert.StartsWith("인터넷 접속이 불안정합니다", Assert.Single(dialogs.Texts));
            }
            Assert.False(File.Exists(local));
            form.Dispose();
        }
    }
}

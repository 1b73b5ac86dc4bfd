/*
 * Shared helpers for the tests: Repo finds the checkout by climbing from the test assembly to
 * SyreVel.sln and hands out fresh temp folders and free ports, WebServerFixture runs the Python
 * web server on such a port for a test class, and DialogCloser answers modal boxes on the UI
 * thread. Test parallelization is turned off for the whole assembly, so tests that set
 * process-wide state, such as WebRequest.DefaultWebProxy, the settings FreshData edits, or the
 * open forms DialogCloser scans, run one at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyreVel.Tests
{
    /// <summary>Paths of the checkout and the programs' output folder.</summary>
    static class Repo
    {
        public static readonly string Root = FindRoot();
        /// <summary>
        /// Build output that the starter tests copy from.
        /// </summary>
        public static string AppDir { get { return Path.Combine(Root, "bin", "Debug"); } }

        static string FindRoot()
        {
            // CodeBase is a file URI, which LocalPath turns into a path; the loop then climbs one
            // folder at a time until one holds SyreVel.sln.
            string dir = Path.GetDirectoryName(new Uri(typeof(Repo).Assembly.CodeBase).LocalPath);
            while (!File.Exists(Path.Combine(dir, "SyreVel.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        public static string TempDir()
        {
            // A GUID in N format, 32 hex digits, makes each folder name unique; nothing here
            // deletes the folder.
            string dir = Path.Combine(Path.GetTempPath(), "syrevel-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Points the web-service stand-in at a fresh copy of its seed data.</summary>
        public static void FreshData()
        {
            // The seed file is copied, so changes go to the copy rather than the repository's
            // file; the setting is reached by reflection on CyraTro's Properties.Settings.Default
            // and changed in memory.
            string file = Path.Combine(TempDir(), "StubData.xml");
            File.Copy(Path.Combine(Root, "stubs", "WebServices", "StubData.xml"), file);
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(CyraTro.DBCommonAction).Assembly
                .GetType("CyraTro.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["StubDataFile"] = file;
        }

        public static int FreePort()
        {
            // Binding port 0 makes the system pick a free port; it is released at once and
            // returned, so nothing holds it until the caller binds it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }

    /// <summary>Runs stubs/webserver.py (the update and storage server stand-in) for a test class.</summary>
    public class WebServerFixture : IDisposable
    {
        public readonly int Port = Repo.FreePort();
        /// <summary>The folder holding the update server's certificate (cert.pfx), whose Mono store trusts it.</summary>
        public readonly string TlsDir = Repo.TempDir();
        readonly Process server;

        public WebServerFixture()
        {
            // The script gets the port and the quoted TLS folder; the loop then tries to connect
            // every 100 ms, up to 100 tries, returning on the first accepted connection and also
            // returning, without error, if none is accepted.
            server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Repo.Root, "stubs", "webserver.py") + "\" " + Port + " \"" + TlsDir + "\"") { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", Port)) return; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
        }

        public string Proxy { get { return "http://127.0.0.1:" + Port; } }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
        }
    }
}

namespace SyreVel.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Closes every modal box that a handler opens, as a user would: records its message, then
    /// clicks 예 or 아니오 (from Answers, 예 when empty), 확인, or closes it.
    /// </summary>
    public sealed class DialogCloser : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the thread that created this object, between
        /// messages.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<string> Texts = new List<string>();
        public readonly Queue<bool> Answers = new Queue<bool>();

        public DialogCloser(params bool[] answers)
        {
            foreach (bool a in answers) Answers.Enqueue(a);
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first, because clicking or closing a box
                // changes Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    Texts.Add(MessageOf(f));
                    Button yes = FindButton(f, "예"), no = FindButton(f, "아니오"), ok = FindButton(f, "확인");
                    // With both buttons present, the next queued answer picks 예 for true and 아니오
                    // for false; an empty queue means 예.
                    if (yes != null && no != null) (Answers.Count == 0 || Answers.Dequeue() ? yes : no).PerformClick();
                    else if (ok != null) ok.PerformClick();
                    else f.Close();
                }
            };
            timer.Start();
        }

        static string MessageOf(Form f)
        {
            // A private msgbox_text field on the form's type gives the message directly; otherwise
            // the texts of all labels in the form are joined with newlines.
            FieldInfo mono = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (mono != null) return (string)mono.GetValue(f);
            return string.Join("\n", All(f).OfType<Label>().Select(l => l.Text));
        }

        static Button FindButton(Form f, string text)
        {
            // Button text is trimmed before comparing, and the first match in tree order wins.
            return All(f).OfType<Button>().FirstOrDefault(b => b.Text.Trim() == text);
        }

        /// <summary>
        /// Yields every descendant depth-first, each parent before its children.
        /// </summary>
        static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child)) yield return d;
            }
        }

        public void Dispose()
        {
            // Once the timer is disposed, boxes are no longer recorded or closed.
            timer.Dispose();
        }
    }
}

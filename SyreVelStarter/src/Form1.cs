/*
 * Runs as an update launcher. On load it ends any running SyreVel process and exits if another
 * copy of itself is already running. Otherwise it creates working folders and compares a remote
 * file list against the local copy at LocalXml, downloading each entry whose LastWriteTime
 * differs. Downloads go one at a time through the single WebClient: the isDownload flag and IsBusy
 * gate each next start, and Application.DoEvents keeps the form painting during these busy waits.
 * After the list is processed, or after any error is shown, SyreVel.exe is started and this
 * application exits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

using System.Diagnostics;

namespace SyreVelStarter
{
    public partial class Form1 : Form
    {
        private string fileName;

        /// <summary>
        /// Count of list entries handled so far, whether skipped or downloaded; it also drives the
        /// progress bar value.
        /// </summary>
        private int comCnt;
        /// <summary>
        /// True from when an async download is started, or reports progress, until its completion
        /// handler runs; GetXML polls it to run downloads one after another and to wait for the
        /// last one.
        /// </summary>
        private bool isDownload = false;

        /// <summary>
        /// Called at the end of Form1_Load whether or not updating succeeded, since GetXML catches
        /// its own exceptions.
        /// </summary>
        private void ApplicationRun()
        {
            System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "SyreVel.exe"));
            Application.Exit();
        }

        private System.Net.WebClient webClient = new System.Net.WebClient();
        private string UpdateXMLPath = string.Empty;
        private string defaultUrl = string.Empty;
        private string LocalXml = string.Empty;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps each Path in the local list to its LastWriteTime string; MakeCheckList fills it and
        /// CheckUpdate reads it.
        /// </summary>
        private Dictionary<string, string> updateFileCheckList = new Dictionary<string,string>();

        private void Form1_Load(object sender, EventArgs e)
        {

            //이미 프로그램이 실행중이면 강제 종료
            Process[] processlist = Process.GetProcessesByName("SyreVel");
            // Each running SyreVel process is killed and waited on before any file is replaced.
            foreach (Process process in processlist)
            {
                process.Kill();
                process.WaitForExit();
            }

            // The list includes this process itself, so more than one match means another launcher
            // is running, and this one exits without touching files.
            Process[] Processes = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            if (Processes != null && Processes.Length > 1)
            {
                MessageBox.Show("이미 업데이트가 진행중입니다");
                Application.Exit();
                return;
            }

            UpdateXMLPath = "https://updates.example/center-common-systemfile/PC/Shipper/Down/Shipper2/UpdateXml.xml";
            defaultUrl = "https://updates.example/center-common-systemfile/PC/Shipper/Down/Shipper2/";
            LocalXml = Application.StartupPath + @"\UpdateXml.xml";

            // Handlers are attached before GetXML starts the first download, so events from the
            // first file already update isDownload.
            isDownload = false;
            webClient.DownloadProgressChanged += client_DownloadProgressChanged;
            webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
            SetUserDirectory();
            GetXML();
            ApplicationRun();
        }

        /// <summary>
        /// Clearing isDownload lets GetXML start the next file. On error the local list is deleted,
        /// so next time MakeCheckList finds no file and every entry counts as changed.
        /// </summary>
        void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            isDownload = false;
            //받지 못한 파일이 있으면 목록을 지워 다음 실행때 모든 파일을 다시 확인
            if (e.Error != null)
            {
                File.Delete(LocalXml);
            }
        }

        /// <summary>
        /// The bar shows the count of entries handled, not the byte progress of the current file.
        /// </summary>
        void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar1.Value = comCnt;
            isDownload = true;
        }

        private void SetUserDirectory()
        {

            if (!Directory.Exists(Application.StartupPath + @"\Images"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\Images");
            }
            if (!Directory.Exists(Application.StartupPath + @"\EXCEL"))
            {
               Directory.CreateDirectory(Application.StartupPath + @"\EXCEL");
            }

            if (!Directory.Exists(Application.StartupPath + @"\Temps"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\Temps");
            }

        }

        private void GetXML()
        {

            try
            {
                UpdateListDataSet ul = new UpdateListDataSet();

                // The list is read straight from the remote address; any failure here or below
                // lands in the catch, which only shows a message.
                ul.ReadXml(UpdateXMLPath);

                MakeCheckList();

                // Load runs before the form is first shown, so it is shown here to make progress
                // visible while this method keeps running.
                Show();
                labelAllCnt.Text = ul.Tables[0].Rows.Count.ToString();
                progressBar1.Step = 1;
                progressBar1.Value = 0;
                // Maximum is the row count plus one. With 10 rows it is 11, and comCnt never
                // exceeds 10, so every Value assignment stays within range.
                progressBar1.Maximum = ul.Tables[0].Rows.Count + 1;
                foreach (DataRow row in ul.Tables[0].Rows)
                {
                    string Path = row["Path"].ToString();
                    string Length = row["Length"].ToString();
                    string LastWriteTime = row["LastWriteTime"].ToString();
                    // Only an entry that is new or has a different LastWriteTime is downloaded.
                    if (!CheckUpdate(Path, LastWriteTime))
                    {
                        System.Threading.Thread.Sleep(10); //동작테스트를 위해 일부러 넣어 준건데 빼도 무방함
                        // Pumps messages until no download is in flight, because the single
                        // WebClient cannot run two async calls at once.
                        while (true)
                        {
                            if (!isDownload && webClient.IsBusy== false)
                            {
                                DownloadFiles(Path, Length, LastWriteTime);
                                // The file counts as done once its download has started, not when
                                // it finishes.
                                comCnt += 1;
                                labelComCnt.Text = comCnt.ToString();
                                Application.DoEvents();
                                break;
                            }
                            else
                            {
                                Application.DoEvents();
                            }
                        }


                    }
                    else
                    {
                        comCnt += 1;
                        labelComCnt.Text = comCnt.ToString();
                        Application.DoEvents();
                    }
                }

                //마지막 파일을 다 받을때까지 대기
                while (isDownload)
                {
                    // Pumping lets the completion event for the final file run and clear
                    // isDownload.
                    Application.DoEvents();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(
                    "인터넷 접속이 불안정합니다." + ex.Message
                    );
            }
        }

        /// <summary>
        /// The dictionary is refilled only when the local list exists; otherwise every remote entry
        /// is treated as changed. A duplicate Path makes Add throw, which GetXML's catch reports.
        /// </summary>
        private void MakeCheckList()
        {
            FileInfo Fileinfo = new FileInfo(LocalXml);

            if (Fileinfo.Exists)
            {
                updateFileCheckList.Clear();
                UpdateListDataSet ul = new UpdateListDataSet();

                ul.ReadXml(LocalXml);

                foreach (DataRow row in ul.Tables[0].Rows)
                {
                    string Path = row["Path"].ToString();
                    string LastWriteTime = row["LastWriteTime"].ToString();
                    updateFileCheckList.Add(Path, LastWriteTime);
                }
            }
        }

        /// <summary>
        /// The comparison is an exact string match, so any difference in date format counts as
        /// changed.
        /// </summary>
        private bool CheckUpdate(string urlpath, string lastWriteTime)
        {
            if (updateFileCheckList.ContainsKey(urlpath))
            {
                string localWriteTime = updateFileCheckList[urlpath];
                if (lastWriteTime == localWriteTime)
                    return true;
            }

            return false;

        }

        /// <summary>
        /// Builds the URL from defaultUrl plus the path with backslashes turned into slashes, and
        /// the local target under the startup folder. For example, "Bin\a.dll" becomes defaultUrl +
        /// "Bin/a.dll" and the startup folder + "\Bin\a.dll". A non-numeric Length throws
        /// FormatException.
        /// </summary>
        private void DownloadFiles(object urlpath, object length, object lastWriteTime)
        {
            Uri DownloadUri = ConvertUrl(GetUrlPath(urlpath.ToString()));
            string fileName = GetDownloadPath(urlpath.ToString());
            long size = long.Parse(length.ToString());

            Download(DownloadUri, fileName, size);

            Thread.Sleep(200);

        }

        private void Download(Uri urlPath, string fileName, long size)
        {
            try
            {
                // The fileName field keeps the URL with the base address removed, the entry's path
                // relative to the server folder.
                this.fileName = urlPath.ToString().Replace(this.defaultUrl, string.Empty);
                webClient.DownloadFileAsync(urlPath, fileName);
                // Set right after the call returns, so GetXML waits even before the first progress
                // event.
                isDownload = true;
            }
            catch (WebException)
            {
                throw;
            }
            catch (UriFormatException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private Uri ConvertUrl(string remoteUri)
        {
            return new Uri(remoteUri);
        }

        private string GetDownloadPath(string relativePath, string fileName)
        {
            return EnsureUnderStartupPath(string.Format("{0}{1}{2}", Application.StartupPath + @"\", relativePath.Replace("/", "\\"), fileName));
        }

        private string GetDownloadPath(string relativePath)
        {
            return EnsureUnderStartupPath(string.Format("{0}{1}", Application.StartupPath + @"\", relativePath.Replace("/", "\\")));
        }

        /// <summary>
        /// Resolves ".." segments and throws unless the result begins with the startup folder.
        /// "..\x.exe" is therefore rejected. Case is ignored, as in Windows paths.
        /// </summary>
        private static string EnsureUnderStartupPath(string path)
        {
            string basePath = Path.GetFullPath(Application.StartupPath + @"\");
            string fullPath = Path.GetFullPath(path);
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException("Invalid update file path: " + path);
            }
            return fullPath;
        }

        private string GetUrlPath(string relativePath)
        {
            return string.Format("{0}{1}", defaultUrl, relativePath.Replace("\\", "/"));
        }

        /// <summary>
        /// Builds the URL like the one-argument form, then drops everything after the last slash,
        /// so "Bin\" with "a.dll" gives defaultUrl + "Bin/".
        /// </summary>
        private string GetUrlPath(string relativePath, string fileName)
        {
            string result = string.Format("{0}{1}{2}", this.defaultUrl, relativePath.Replace("\\", "/"), fileName);
            return result.Substring(0, result.LastIndexOf('/') + 1);
        }
    }
}

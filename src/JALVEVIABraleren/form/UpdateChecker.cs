/*
 * Checks in the background for a newer version. StartCheck starts a thread that runs
 * CheckForUpdate. That method reads the local major.minor version and downloads the server's
 * version text from GSCConst.VersionCheckUrl. If the server version is higher, it asks the user
 * with a Yes/No box and opens GSCConst.HomePageUrl on Yes. Every failure ends the check silently.
 */
namespace JALVEVIABraleren.form {
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Reflection;

    public sealed class UpdateChecker
    {   
        public UpdateChecker()
        {

        }

        ~UpdateChecker()
        {


        }

        /// <summary>
        /// A new Thread is a foreground thread by default, so the caller returns at once but the
        /// process stays alive until the download and any dialog finish.
        /// </summary>
        public void StartCheck()
        {
            try
            {
                ThreadStart work = new ThreadStart(CheckForUpdate);
                Thread t = new Thread(work);
                t.Start();
            }
            catch
            {
                //不管是否升级成功
            }
        }

        public static string GetLocalVersion()
        {
            int ver = Assembly.GetExecutingAssembly().GetName().Version.Major;
            return ver.ToString() + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString();
        }

        private void CheckForUpdate()
        {
            try
            {
                string cVer = "";
                string localversion = "";
                try
                {
                    localversion = GetLocalVersion();
                }
                catch {
                    return;
                }
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        // The reply is decoded with Encoding.Default and trimmed, so a trailing
                        // newline from the server does not break version parsing.
                        Byte[] pageData = client.DownloadData(GSCConst.VersionCheckUrl + "?ver=" + localversion);
                        cVer = Encoding.Default.GetString(pageData).Trim();
                    }
                }
                catch
                {
                    return;
                }
                // Versions compare part by part as whole numbers. For example, a server reply of
                // 1.10 beats a local 1.9. A reply that cannot be parsed throws, and the outer catch
                // handles it.
                if (cVer != localversion && new Version(cVer) > new Version(localversion)) // 新版本 
                {
                    // The dialog is shown from the worker thread, not a UI thread, and has no
                    // owner window.
                    DialogResult dr = MessageBox.Show(string.Format("SCEndia新しいバージョン{0}もうリリースされました、ご利用いただきますか？", cVer), "更新チェック", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (dr == DialogResult.Yes)
                    {
                        Process.Start(GSCConst.HomePageUrl);                      
                        return;
                    }
                }
            }
            catch
            {
                // 不处理错误，绕过错误继续启动
            }
        }
    }
}

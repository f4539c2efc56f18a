/*
 * Downloads the installer for the configured version into the program folder once the form is
 * shown, and drives the progress bar from download events. On completion it sets IsUpdateSuccess
 * only when no error occurred, logs any error, and closes.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using ZenvaRen.Common;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 下载新版本的安装包到程序目录（GM Studio V版本号.exe），完成后设置CommonPara.IsUpdateSuccess
    /// </summary>
    public partial class UpdateForm : CCWin.CCSkinMain
    {
        public UpdateForm()
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            lblInfor.Text = "正在下载新版本 GM Studio V" + ConfigPara.Instance.AppVersion + " …";
            WebClient client = new WebClient();
            client.DownloadProgressChanged += delegate(object s, DownloadProgressChangedEventArgs ev) { pgbDownload.Value = ev.ProgressPercentage; };
            client.DownloadFileCompleted += client_DownloadFileCompleted;
            // Both handlers are attached before the download starts so no event is missed. The
            // target name comes from AppVersion; for example, 2.1 gives "GM Studio V2.1.exe".
            client.DownloadFileAsync(new Uri(CommonPara.UpdateUrl), Application.StartupPath + "\\GM Studio V" + ConfigPara.Instance.AppVersion + ".exe");
        }

        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                CommonPara.IsUpdateSuccess = true;
            }
            else
            {
                CommonMethod.LogException(e.Error);
            }
            // Closes on success and failure alike, so callers must check IsUpdateSuccess
            // afterwards.
            this.Close();
        }
    }
}

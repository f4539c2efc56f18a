/*
 * Downloads a work package to savePath while showing progress, then unpacks it into the local
 * graph library and records it as a PC-state entry. The download starts in OnShown, so the dialog
 * is already visible when progress arrives. Unpacking and library bookkeeping happen in the
 * completion handler. Whatever the outcome, the handler then shows a prompt and closes the form.
 */
using System;
using System.ComponentModel;
using System.Net;
using ZenvaRen.Business;
using ZenvaRen.Common;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 下载下线作品的作品包，完成后解包放回图解库（“电脑端”），以便继续编辑
    /// </summary>
    public partial class OfflineFileDownloadForm : CCWin.CCSkinMain
    {
        private readonly OfflineFileInfor offlineFileInfor;
        private readonly string savePath;

        public OfflineFileDownloadForm(OfflineFileInfor offlineFileInfor, string savePath)
        {
            InitializeComponent();
            this.offlineFileInfor = offlineFileInfor;
            this.savePath = savePath;
            this.lblInfor.Text = "正在下载《" + offlineFileInfor.FileName + "》…";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            WebClient client = new WebClient();
            // The progress percentage, 0 to 100, is copied straight to the bar.
            client.DownloadProgressChanged += delegate(object s, DownloadProgressChangedEventArgs ev) { pgbDownload.Value = ev.ProgressPercentage; };
            client.DownloadFileCompleted += client_DownloadFileCompleted;
            client.DownloadFileAsync(new Uri(offlineFileInfor.DownloadUrl), savePath);
        }

        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The failure text is the default and is replaced only after unpacking and the library
            // save succeed. Any exception, including a download error rethrown here, ends in the
            // failure prompt.
            string prompt = "作品下载失败~";
            try
            {
                if (e.Error != null)
                {
                    throw e.Error;
                }
                string libraryPath = CommonPara.GmDocumentPath + "\\GraphEditor\\GraphEditorLibrary";
                UnZipOperate.UnZip(savePath, libraryPath, CommonPara.GMSPackagePwd);
                // The folder name is read from the package itself, so the entry points at the
                // folder the unpack just produced.
                string dirName = libraryPath + "\\" + UnZipOperate.GetUnZipFoldName(savePath, CommonPara.GMSPackagePwd);
                // The library is reloaded before the entry is set and saved, so existing entries
                // are kept. The indexer overwrites any entry already stored under that folder.
                MovieLibraryOperate.GetMovieLibrary();
                UserMovieFilePara.Instance.LocalMovieFileDic[dirName] = new LocalMovieFileInfor { MovieName = offlineFileInfor.FileName, DirName = dirName, OwnerId = UserLoginPara.Instance.UserID, MovieState = "PC" };
                MovieLibraryOperate.SaveMovieLibrary();
                prompt = "作品已下载并放回图解库，可在“我的图解”中继续编辑~";
            }
            catch (Exception ex)
            {
                CommonMethod.LogException(ex);
            }
            new PromptForm(prompt).ShowDialog();
            this.Close();
        }
    }
}

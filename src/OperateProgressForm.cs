/*
 * Runs one of four long jobs on a worker thread while this window shows a progress bar and a
 * status line: packing a directory into an archive with CommonPara.GMSPackagePwd, unpacking such
 * an archive, packing then uploading over FTP, or downloading then unpacking. OnLoad picks the job
 * from operateType and starts the thread. Each job method sends bar and label changes back to the
 * UI thread with BeginInvoke, raises a result event from the worker thread, and finally posts
 * Close. The two-step jobs split the bar into halves, and WinSCP transfer progress arrives through
 * SessionFileTransferProgress. The WinSCP helpers report through the shared isTransSuccess flag,
 * which the calling job reads right after they return.
 */
using ZenvaRen.Common;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WinSCP;

namespace ZenvaRen.UI
{
    /// <summary>
    /// 操作进度窗口，用于导入、导出、传输和取回作品
    /// </summary>
    public partial class OperateProgressForm : CCWin.CCSkinMain
    {
        private Thread operateThread;  //操作线程
        /// <summary>
        /// The match is exact and case-sensitive, both in OnLoad and in
        /// SessionFileTransferProgress; any other value starts no job and leaves the window open.
        /// </summary>
        private string operateType;  //操作类型，Export = 导出项目，Import = 导入项目，TransFile = 传输作品，GetFile = 取回作品
        private string movieDirPath;  //作品作品路径
        private string zipFilePath;
        CL.IO.Zip.ZipHandler zipHandler = CL.IO.Zip.ZipHandler.GetInstance();
        /// <summary>
        /// Written by WinSCPTransFile and WinSCPGetFile and read right after them by TransFile and
        /// GetFile. Those helpers set it to false only when the transfer throws, so a new form
        /// relies on this starting value of false.
        /// </summary>
        bool isTransSuccess = false;

        /// <summary>
        /// 导出事件代理
        /// </summary>
        /// <param name="isSuccess"></param>
        public delegate void ExportResultEventHandle(bool isSuccess);

        /// <summary>
        /// 导入事件代理
        /// </summary>
        /// <param name="isSuccess"></param>
        public delegate void ImportResultEventHandle(bool isSuccess);

        /// <summary>
        /// 传输作品事件代理
        /// </summary>
        /// <param name="isSuccess"></param>
        public delegate void TransFileResultEventHandle(bool isSuccess);

        /// <summary>
        /// 接收服务器上的作品事件代理
        /// </summary>
        /// <param name="isSuccess"></param>
        public delegate void GetFileResultEventHandle(bool isSuccess);
        /// <summary>
        /// 导出事件
        /// </summary>
        public event ExportResultEventHandle ExportResult;

        /// <summary>
        /// 导入事件
        /// </summary>
        public event ImportResultEventHandle ImportResult;

        /// <summary>
        /// 传输作品事件
        /// </summary>
        public event TransFileResultEventHandle TransFileResult;

        /// <summary>
        /// 接收服务器上的作品事件
        /// </summary>
        public event GetFileResultEventHandle GetFileResult;
        /// <summary>
        /// Nothing runs here; the job starts only when the window loads. The path roles depend on
        /// the job: Export packs movieDirPath into zipFilePath, while Import unpacks zipFilePath
        /// into movieDirPath.
        /// </summary>
        public OperateProgressForm(string operateType, string movieDirPath, string zipFilePath)
        {
            InitializeComponent();
            this.operateType = operateType;
            this.movieDirPath = movieDirPath;
            this.zipFilePath = zipFilePath;
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                // Clears the bar before the job starts sending progress.
                pgbOperate.Value = 0;
                switch (operateType)
                {
                    case "Export":
                        lblOperateInfor.Text = "作品导出中，请等待...";
                        // The job runs off the UI thread so the window can keep repainting. Every
                        // control update from that thread goes through BeginInvoke.
                        operateThread = new Thread(ExportFile);
                        operateThread.Start();
                        break;
                    case "Import":
                        lblOperateInfor.Text = "作品导入中，请等待...";
                        operateThread = new Thread(ImportFile);
                        operateThread.Start();
                        break;
                    case "TransFile":
                        lblOperateInfor.Text = "正在打包作品，请等待...";
                        operateThread = new Thread(TransFile);
                        operateThread.Start();
                        break;
                    case "GetFile":
                        lblOperateInfor.Text = "正在取回作品，请等待...";
                        operateThread = new Thread(GetFile);
                        operateThread.Start();
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts Close to the UI thread from the worker; nothing to do if the user already closed the window.
        /// </summary>
        private void CloseFromWorker()
        {
            try
            {
                // Queues Close so the form is closed on the thread that owns it. If the window
                // handle is already gone, BeginInvoke throws InvalidOperationException, which the
                // catch below absorbs.
                this.BeginInvoke(new EventHandler((sender, e) =>
                {
                    Close();
                }));
            }
            catch (InvalidOperationException)
            {
                // The window has already been closed and disposed.
            }
        }

        /// <summary>
        /// 打包作品
        /// </summary>
        private void ExportFile()
        {
            try
            {
                try
                {

                    //刷新进度条
                    zipHandler.PackDirectory(movieDirPath, zipFilePath, CommonPara.GMSPackagePwd, num =>
                    {
                        // This callback runs on the packing thread, so the bar update is queued to
                        // the UI thread rather than set directly.
                        this.BeginInvoke(new EventHandler((sender, e) =>
                        {
                            pgbOperate.Value = Convert.ToInt32(num);
                        }));
                    });
                    // The event is raised on the worker thread before the window closes, so
                    // handlers that touch controls must marshal the work themselves.
                    if (ExportResult != null)
                    {
                        ExportResult(true);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while packing is reported only as false, and the exception
                    // itself is dropped.
                    if (ExportResult != null)
                    {
                        ExportResult(false);
                    }
                }
            }
            finally
            {
                // Runs after both success and failure, so the window always closes once the job
                // ends.
                CloseFromWorker();
            }
        }

        /// <summary>
        /// 解压作品
        /// </summary>
        private void ImportFile()
        {
            try
            {
                try
                {
                    //刷新进度条
                    zipHandler.UnpackAll(zipFilePath, movieDirPath, CommonPara.GMSPackagePwd, num =>
                    {
                        this.BeginInvoke(new EventHandler((sender, e) =>
                        {
                            pgbOperate.Value = Convert.ToInt32(num);
                        }));
                    });
                    if (ImportResult != null)
                    {
                        ImportResult(true);
                    }
                }
                catch (Exception ex)
                {
                    if (ImportResult != null)
                    {
                        ImportResult(false);
                    }
                }
            }
            finally
            {
                CloseFromWorker();
            }
        }

        /// <summary>
        /// 传输作品
        /// </summary>
        private void TransFile()
        {
            try
            {
                try
                {
                    //打包
                    zipHandler.PackDirectory(movieDirPath, zipFilePath, CommonPara.GMSPackagePwd, num =>
                    {
                        this.BeginInvoke(new EventHandler((sender, e) =>
                        {
                            // Packing fills only the first half of the bar. For example, num 80
                            // gives 80*50/100 = 40.
                            pgbOperate.Value = (Convert.ToInt32(num) * 50 / 100);
                        }));
                    });

                    // The label change is queued before the upload begins, so it shows while the
                    // connection opens.
                    this.BeginInvoke(new EventHandler((sender, e) =>
                    {
                        lblOperateInfor.Text = "正在传输作品，请等待...";
                    }));

                    //传输作品
                    WinSCPTransFile();
                    if (isTransSuccess)
                    {
                        if (TransFileResult != null)
                        {
                            TransFileResult(true);
                        }
                    }
                    else
                    {
                        if (TransFileResult != null)
                        {
                            TransFileResult(false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (TransFileResult != null)
                    {
                        TransFileResult(false);
                    }
                }
            }
            finally
            {
                CloseFromWorker();
            }
        }

        /// <summary>
        /// 接受服务器上的作品
        /// </summary>
        private void GetFile()
        {
            try
            {
                try
                {
                    // The download fills the first half of the bar through
                    // SessionFileTransferProgress.
                    WinSCPGetFile();
                    if (isTransSuccess)
                    {

                        this.BeginInvoke(new EventHandler((sender, e) =>
                        {
                            lblOperateInfor.Text = "正在导入作品，请等待...";
                        }));

                        //目标目录中作品目录覆盖始终会报错，先删除原作品分包目录
                        DirectoryInfo di = new DirectoryInfo(movieDirPath + Path.GetFileNameWithoutExtension(zipFilePath));
                        // The path is built by plain string concatenation, so movieDirPath must
                        // end with a separator. With movieDirPath Works\ and zipFilePath ending in
                        // Movie1.zip, the directory checked is Works\Movie1.
                        if (di.Exists)
                        {
                            // The delete is recursive, so the old unpacked directory and all its
                            // contents are removed before the new unpack.
                            di.Delete(true);
                        }

                        //解压作品
                        zipHandler.UnpackAll(zipFilePath, movieDirPath, CommonPara.GMSPackagePwd, num =>
                        {
                            this.BeginInvoke(new EventHandler((sender, e) =>
                            {
                                // Unpacking fills the second half of the bar. For example, num 33
                                // gives 50 + 1650/100 = 50 + 16 = 66.
                                pgbOperate.Value = 50 + (Convert.ToInt32(num) * 50 / 100);
                            }));
                        });
                        if (TransFileResult != null)
                        {
                            TransFileResult(true);
                        }
                    }
                    else
                    {
                        if (TransFileResult != null)
                        {
                            TransFileResult(false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (TransFileResult != null)
                    {
                        TransFileResult(false);
                    }
                }
            }
            finally
            {
                CloseFromWorker();
            }
        }

        /// <summary>
        /// 使用WinSCPnet传输文件
        /// </summary>
        private void WinSCPTransFile()
        {
            try
            {
                var sessionOption = new SessionOptions
                    {
                        Protocol = Protocol.Ftp,
                        HostName = FtpConnectPara.Instance.IpAdress,
                        PortNumber = FtpConnectPara.Instance.FtpPort,
                        UserName = FtpConnectPara.Instance.UserName,
                        Password = FtpConnectPara.Instance.PassWord
                    };
                using (Session session = new Session())
                {
                    // The handler is attached before Open so that progress from PutFiles reaches
                    // the bar.
                    session.FileTransferProgress += SessionFileTransferProgress;
                    session.Open(sessionOption);

                    TransferOptions transferOption = new TransferOptions();
                    // Binary mode keeps the archive bytes unchanged, with no ASCII line-ending
                    // conversion.
                    transferOption.TransferMode = TransferMode.Binary;

                    // The remote target is FtpFilePath when that is non-empty, otherwise the
                    // archive's bare file name. The false argument keeps the local archive after
                    // the upload.
                    TransferOperationResult transferResult = session.PutFiles(zipFilePath, FtpConnectPara.Instance.FtpFilePath == "" ? Path.GetFileName(zipFilePath) :FtpConnectPara.Instance.FtpFilePath, false, transferOption);
                    // Check throws if any transfer failed, so the loop below runs only on a clean
                    // result.
                    transferResult.Check();

                    // The flag becomes true if at least one file was transferred. With an empty
                    // Transfers list it keeps its earlier value.
                    foreach (TransferEventArgs transfer in transferResult.Transfers)
                    {
                        isTransSuccess = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Clears the flag before rethrowing, so the caller's catch reports false.
                isTransSuccess = false;
                throw ex;
            }
        }

        /// <summary>
        /// 使用WinSCPnet取回文件
        /// </summary>
        private void WinSCPGetFile()
        {
            try
            {
                var sessionOption = new SessionOptions
                {
                    Protocol = Protocol.Ftp,
                    HostName = FtpConnectPara.Instance.IpAdress,
                    PortNumber = FtpConnectPara.Instance.FtpPort,
                    UserName = FtpConnectPara.Instance.UserName,
                    Password = FtpConnectPara.Instance.PassWord
                };
                using (Session session = new Session())
                {
                    session.FileTransferProgress += SessionFileTransferProgress;
                    session.Open(sessionOption);

                    TransferOptions transferOption = new TransferOptions();
                    transferOption.TransferMode = TransferMode.Binary;

                    // The remote path joins FtpFilePath and FtpGetFileName with no separator
                    // added, and the file is saved into movieDirPath. The later unpack reads
                    // zipFilePath, not a path taken from this download.
                    TransferOperationResult transferResult = session.GetFiles(FtpConnectPara.Instance.FtpFilePath + FtpConnectPara.Instance.FtpGetFileName, movieDirPath, false, transferOption);
                    transferResult.Check();

                    foreach (TransferEventArgs transfer in transferResult.Transfers)
                    {
                        // As in the upload, the flag is set only when Transfers holds at least one
                        // entry.
                        isTransSuccess = true;
                    }
                }
            }
            catch (Exception ex)
            {
                isTransSuccess = false;
                throw ex;
            }
        }

        /// <summary>
        /// WinSCP raises this event off the UI thread. FileProgress is the fraction of the current
        /// file done. For an upload, 0.6 gives 50 + 60*50/100 = 80. For a download, 0.6 gives 30,
        /// which fills the first half before unpacking.
        /// </summary>
        private void SessionFileTransferProgress(object sender, FileTransferProgressEventArgs e)
        {
            try
            {
                this.BeginInvoke(new EventHandler((obj, ea) =>
                    {
                        switch (operateType)
                        {
                            case "TransFile":
                                pgbOperate.Value = 50 + Convert.ToInt32(e.FileProgress * 100) * 50 / 100;
                                break;
                            case "GetFile":
                                pgbOperate.Value = Convert.ToInt32(e.FileProgress * 100) * 50/100;
                                break;
                            // Export and Import never open a WinSCP session, so no other job value
                            // reaches this handler.
                            default:
                                break;
                        }
                    }));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

// Stand-in for WinSCP .NET assembly (WinSCPnet), written for this project from how its forms use it:
// the session and its options; the FTP work is handed on to FluentFTP.

namespace WinSCP
{
    using System;
    using FluentFTP;

    public enum Protocol
    {
        Sftp,
        Scp,
        Ftp
    }

    /// <summary>Where and as whom a session connects.</summary>
    public class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public string HostName { get; set; }
        public int PortNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public delegate void FileTransferProgressEventHandler(object sender, FileTransferProgressEventArgs e);

    /// <summary>
    /// A plain FTP session. Local paths are Windows paths, remote ones use "/"; a path ending in a
    /// separator names a folder, and the file keeps its name there.
    /// </summary>
    public class Session : IDisposable
    {
        private FtpClient client;

        /// <summary>Raised as a file moves, FileProgress going from 0 to 1.</summary>
        public event FileTransferProgressEventHandler FileTransferProgress;

        public void Open(SessionOptions options)
        {
            client = new FtpClient(options.HostName, options.UserName, options.Password, options.PortNumber);
            client.Connect();
        }

        public TransferOperationResult PutFiles(string localPath, string remotePath, bool remove = false, TransferOptions options = null)
        {
            string remote = remotePath.EndsWith("/") ? remotePath + FileName(localPath) : remotePath;
            return Transfer(localPath, () => client.UploadFile(localPath, remote, FtpRemoteExists.Overwrite, true, FtpVerify.None, Progress));
        }

        public TransferOperationResult GetFiles(string remotePath, string localPath, bool remove = false, TransferOptions options = null)
        {
            string local = localPath.EndsWith("\\") || localPath.EndsWith("/") ? localPath + FileName(remotePath) : localPath;
            return Transfer(remotePath, () => client.DownloadFile(local, remotePath, FtpLocalExists.Overwrite, FtpVerify.None, Progress));
        }

        public void Dispose()
        {
            if (client != null)
            {
                client.Dispose();
            }
        }

        private TransferOperationResult Transfer(string fileName, Func<FtpStatus> transfer)
        {
            TransferOperationResult result = new TransferOperationResult();
            try
            {
                if (transfer() == FtpStatus.Failed)
                {
                    throw new Exception("Transfer of " + fileName + " failed");
                }
                result.Transfers.Add(new TransferEventArgs { FileName = fileName });
            }
            catch (Exception e)
            {
                result.Failures.Add(e);
            }
            return result;
        }

        private void Progress(FtpProgress progress)
        {
            if (FileTransferProgress != null)
            {
                FileTransferProgress(this, new FileTransferProgressEventArgs { FileProgress = progress.Progress / 100 });
            }
        }

        private static string FileName(string path)
        {
            return path.Substring(path.LastIndexOfAny(new[] { '/', '\\' }) + 1);
        }
    }
}

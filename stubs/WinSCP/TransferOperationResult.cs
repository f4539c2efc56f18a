// Stand-in for WinSCP .NET assembly (WinSCPnet), written for this project from how its forms use it:
// transfer options, results and progress.

namespace WinSCP
{
    using System;
    using System.Collections.Generic;

    public enum TransferMode
    {
        Binary,
        Ascii,
        Automatic
    }

    public class TransferOptions
    {
        /// <summary>FTP transfers here are always binary.</summary>
        public TransferMode TransferMode { get; set; }
    }

    /// <summary>A file that was transferred.</summary>
    public class TransferEventArgs : EventArgs
    {
        public string FileName { get; set; }
    }

    public class FileTransferProgressEventArgs : EventArgs
    {
        /// <summary>How much of the current file has moved, from 0 to 1.</summary>
        public double FileProgress { get; set; }
    }

    public class TransferOperationResult
    {
        public readonly List<TransferEventArgs> Transfers = new List<TransferEventArgs>();
        public readonly List<Exception> Failures = new List<Exception>();

        /// <summary>Throws the first failure, if any.</summary>
        public void Check()
        {
            if (Failures.Count > 0)
            {
                throw Failures[0];
            }
        }
    }
}

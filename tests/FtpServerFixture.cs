using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ZenvaRen.Tests
{
    /// <summary>
    /// Starts the phone's FTP server (Debian's python3-pyftpdlib) on 127.0.0.1 at a free port,
    /// sharing a fresh folder of its own with write access for one user. Use it with IClassFixture.
    /// </summary>
    public class FtpServerFixture : IDisposable
    {
        public const string User = "phone";
        public const string Password = "ftp-secret";
        private readonly Process process;

        public readonly int Port;
        public readonly string Folder;

        public FtpServerFixture() : this(User)
        {
        }

        /// <summary>A server whose one user is "user" (the works window logs in to the phone as the user's ID).</summary>
        internal FtpServerFixture(string user)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Folder = Path.Combine(Path.GetTempPath(), "zenvaren-phone-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m pyftpdlib -i 127.0.0.1 -p " + Port + " -d \"" + Folder + "\" -u " + user + " -P " + Password + " -w")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            });
            process.BeginErrorReadLine();
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", Port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new Exception("the FTP server did not start");
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
            }
            process.WaitForExit();
        }
    }
}

/*
 * Launches a separate dotnet process that hosts the web service on a loopback port chosen by the
 * OS, points the program's static CommonPara URLs at it, and blocks until it answers HTTP. Call
 * then posts form fields to its api path through WebServiceOperate.Post. Dispose kills the
 * process. Because the URLs are static, every test that shares the fixture talks to this one
 * instance.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json.Linq;
using ZenvaRen.Business;
using ZenvaRen.Common;

namespace ZenvaRen.Tests
{
    /// <summary>
    /// Starts the stand-in web service (stubs/WebService) on a free port with a fresh data folder,
    /// points the program at it, and stops it afterwards. Use it with IClassFixture.
    /// </summary>
    public class WebServiceFixture : IDisposable
    {
        private readonly Process process;

        public readonly string BaseUrl;
        public readonly string DataDir;

        public WebServiceFixture()
        {
            // Binding to port 0 makes the OS pick a free port. The listener is stopped at once so
            // the child process can bind that port itself.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The N-format GUID gives each fixture its own data folder, so separate runs never
            // share stored files.
            DataDir = Path.Combine(Path.GetTempPath(), "zenvaren-service-" + Guid.NewGuid().ToString("N"));
            // The path climbs four folders from the test output folder to the built service. If
            // nothing is built there, the server never answers and the wait loop below ends in the
            // exception.
            string dll = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/WebService/bin/Debug/net10.0/WebService.dll"));
            process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + port + " \"" + DataDir + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            BaseUrl = "http://127.0.0.1:" + port + "/";
            // Business code reads these static URLs, so they must be set before any test calls
            // into it.
            CommonPara.WebServiceUrl = BaseUrl + "api/";
            CommonPara.RegistUrl = BaseUrl + "api/NewUserRegist";
            CommonPara.WebPageUrl = BaseUrl + "web/";
            // Polls up to 100 times at 100 ms, about 10 s. A refused connection has no Response
            // and just waits again. Only a failure carrying an HTTP response, such as a 404 for
            // files/none, proves the server is listening and returns.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new WebClient().DownloadString(BaseUrl + "files/none");
                }
                catch (WebException e)
                {
                    if (e.Response != null)
                    {
                        return;
                    }
                }
                Thread.Sleep(100);
            }
            throw new Exception("the web service did not start");
        }

        /// <summary>
        /// Makes a call as another party would (the phone app, the platform's editors).
        /// </summary>
        public JObject Call(string action, params string[] fieldsAndValues)
        {
            NameValueCollection fields = new NameValueCollection();
            // Arguments alternate name and value. With an odd count the last name is dropped,
            // because i + 1 must stay in range: ("a","1","b") adds only a=1.
            for (int i = 0; i + 1 < fieldsAndValues.Length; i += 2)
            {
                fields.Add(fieldsAndValues[i], fieldsAndValues[i + 1]);
            }
            return WebServiceOperate.Post(new Uri(BaseUrl + "api/" + action), null, fields);
        }

        public void Dispose()
        {
            // The HasExited check skips Kill once the process has already ended. WaitForExit makes
            // Dispose return only after the process is gone.
            if (!process.HasExited)
            {
                process.Kill();
            }
            process.WaitForExit();
        }
    }
}

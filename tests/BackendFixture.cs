using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

namespace Tests
{
    // Starts the backend stand-in (stubs/Server) on the port of App.config's newbasicurl, once for
    // every test class in the "Backend" collection, and stops it after them.
    public sealed class BackendFixture : IDisposable
    {
        public static readonly int Port = new Uri(System.Configuration.ConfigurationManager.AppSettings["newbasicurl"]).Port;
        readonly Process server;

        public static string RepoRoot()
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(BackendFixture).Assembly.Location));
            while (!File.Exists(Path.Combine(dir.FullName, "build.sh"))) dir = dir.Parent;
            return dir.FullName;
        }

        public BackendFixture()
        {
            // A fresh server: the office data that RRApp cached from the last one is gone too.
            if (Directory.Exists("/zenvitro/DataStorage")) Directory.Delete("/zenvitro/DataStorage", true);
            string exe = Path.Combine(RepoRoot(), "stubs", "Server", "bin", "Debug", "net48", "Server.exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            server.OutputDataReceived += (s, e) => { };
            server.ErrorDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            for (int i = 0; i < 100; i++)
            {
                try { new WebClient().DownloadString("http://127.0.0.1:" + Port + "/update.xml"); return; }
                catch (WebException) { Thread.Sleep(200); }
            }
            throw new InvalidOperationException("the backend stand-in did not start");
        }

        public void Dispose()
        {
            // Gone before the next test class's process starts its own on the same port.
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
        }
    }

    [CollectionDefinition("Backend")]
    public class BackendCollection : ICollectionFixture<BackendFixture> { }
}

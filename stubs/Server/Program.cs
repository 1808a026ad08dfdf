// Stand-in for the backend server (not in this repository): hosts the REST API (Rest.cs) and the SignalR 2 hub "NotificationHub" (NotificationHub.cs) on http://127.0.0.1:<port>/, data in memory (Store.cs) seeded from seed.json. Usage: mono Server.exe [port] [seed.json]
using System;
using System.IO;
using System.Threading;
using Microsoft.AspNet.SignalR;
using Microsoft.Owin.Hosting;
using Owin;

namespace Server
{
    public static class Program
    {
        public static string BaseUrl;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            string seed = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            BaseUrl = "http://127.0.0.1:" + port + "/";
            Store.Load(File.ReadAllText(seed), Path.Combine(Path.GetTempPath(), "rr-server-" + port));
            GlobalHost.Configuration.MaxIncomingWebSocketMessageSize = null;
            using (WebApp.Start(BaseUrl, app =>
            {
                app.MapSignalR();
                app.Use(typeof(Rest));
            }))
            {
                Console.WriteLine("Server listening on " + BaseUrl + " (seed " + seed + ", files " + Store.Folder + ")");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}

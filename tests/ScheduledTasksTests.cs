using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Diagnostics;
using Xunit;

namespace Tests
{
    // 002 registers the two tasks; 001 removes them, deletes the shortcut and starts its argument.
    [Collection("Scheduler")]
    public class ScheduledTasksTests : IClassFixture<BackendFixture>
    {
        static readonly string Root = BackendFixture.RepoRoot();
        readonly string store = Path.Combine(Path.GetTempPath(), "tasks-" + Guid.NewGuid().ToString("N"));

        public ScheduledTasksTests()
        {
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", store);
            string bin = Path.Combine(Root, "stubs", "bin");
            if (!Environment.GetEnvironmentVariable("PATH").Contains(bin))
                Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++) Thread.Sleep(100);
            return condition();
        }

        [Fact]
        public void EnabledNotificationRegistersBothTasksEveryFiveMinutesWithHide()
        {
            EnabledNotification.Program.Main(new string[0]);

            foreach (string name in new[] { "RRAPP", "RRAppBackendService" })
            {
                string[] task = File.ReadAllLines(Path.Combine(store, name + ".task"));
                Assert.Contains(task, l => l.StartsWith("Trigger=") && l.EndsWith("repeat every 00:05:00"));
                Assert.Contains(task, l => l.StartsWith("Exec=") && l.Contains(name == "RRAPP" ? "RRApp.exe|hide" : "RRAppBackendService.exe|hide"));
            }
        }

        // 002 registers C:/zenvitro/RRApp.exe; the stand-in runs it from /zenvitro, as a process that 001 stops by name.
        [Fact]
        public void EnabledNotificationStartsRRAppFromTheInstallFolderAndUnIntsallStopsIt()
        {
            string install = "/zenvitro";
            Directory.CreateDirectory(install);
            foreach (string file in Directory.GetFiles(Path.Combine(Root, "003_RentaNia", "bin", "Debug", "net48")))
                File.Copy(file, Path.Combine(install, Path.GetFileName(file)), true);
            File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, Path.Combine(install, "RRApp.exe.config"), true);

            try
            {
                EnabledNotification.Program.Main(new string[0]);
                Assert.True(WaitFor(() => Process.GetProcessesByName("RRApp").Any()));

                UnIntsall.Program.Main(new string[0]);
                Assert.True(WaitFor(() => !Process.GetProcessesByName("RRApp").Any()));
            }
            finally { File.Delete(Path.Combine(install, "RRApp.exe")); }
        }

        [Fact]
        public void UnIntsallRemovesTasksAndShortcutThenStartsItsArgument()
        {
            EnabledNotification.Program.Main(new string[0]);
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            Directory.CreateDirectory(desktop);
            string shortcut = Path.Combine(desktop, "ZenviTro.lnk");
            File.WriteAllText(shortcut, "");
            string marker = Path.Combine(store, "started");
            string script = Path.Combine(store, "next.sh");
            File.WriteAllText(script, "#!/bin/sh\ntouch '" + marker + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();

            UnIntsall.Program.Main(new[] { script });

            Assert.False(File.Exists(shortcut));
            Assert.True(WaitFor(() => !Directory.GetFiles(store, "*.task").Any()));
            Assert.True(WaitFor(() => File.Exists(marker)));

            UnIntsall.Program.Main(new string[0]);
        }
    }
}

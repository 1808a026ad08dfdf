using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32.TaskScheduler;

namespace UnIntsall
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var rrappBackendServiceProcesses = Process.GetProcessesByName("RRAppBackendService");
            foreach (var process in rrappBackendServiceProcesses)
            {
                process.Kill();
            }

            var processes = Process.GetProcessesByName("RRApp");
            foreach (var process in processes)
            {
                process.Kill();
            }

            if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\ZenviTro.lnk"))
            {
                File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\ZenviTro.lnk");
            }

            string taskBarShortcutLocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Internet Explorer\Quick Launch\User Pinned\TaskBar";
            string patternRRApp = "*ZenviTro*";
            if (Directory.Exists(taskBarShortcutLocation))
            {
                string[] allRRAppShortcutFiles = Directory.GetFiles(taskBarShortcutLocation, patternRRApp);
                foreach (string file in allRRAppShortcutFiles)
                {
                    File.Delete(file);
                }
            }

            string startMenuShortcutLocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Internet Explorer\Quick Launch\User Pinned\StartMenu";
            if (Directory.Exists(startMenuShortcutLocation))
            {
                var allRRAppStartMenuShortcutFiles = Directory.GetFiles(startMenuShortcutLocation, patternRRApp);
                foreach (string startMenuRRAppShortcutFile in allRRAppStartMenuShortcutFiles)
                {
                    File.Delete(startMenuRRAppShortcutFile);
                }
            }

            using (TaskService ts = new TaskService())
            {
                var task = ts.GetTask("RRAPP");
                if (task != null)
                {
                    DeleteTask();
                }

                var backendTask = ts.GetTask("RRAppBackendService");
                if (backendTask != null)
                {
                    DeleteServiceTask();
                }
            }

            if (args.Length == 1)
            {
                Process.Start(args[0]);
            }
        }
        public static void ExecuteCommandSync(object command)
        {
            try
            {

                ProcessStartInfo procStartInfo = new ProcessStartInfo("cmd", "/c " + command);

                procStartInfo.RedirectStandardOutput = true;
                procStartInfo.UseShellExecute = false;

                procStartInfo.CreateNoWindow = true;
                Process proc = new Process();
                proc.StartInfo = procStartInfo;
                proc.Start();

                string result = proc.StandardOutput.ReadToEnd();

                Console.WriteLine(result);
            }
            catch (Exception)
            {
            }
        }

        public static void DeleteTask()
        {
            Process proc = new Process();

            ProcessStartInfo procStartInfo = new ProcessStartInfo();
            procStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            procStartInfo.FileName = "cmd.exe";
            procStartInfo.Arguments = @"/C C:\zenvitro\schtasks.exe /delete /tn ""RRAPP"" /f";
            procStartInfo.Verb = "runas";
            proc.StartInfo = procStartInfo;
            proc.Start();
        }

        public static void DeleteServiceTask()
        {
            Process proc = new Process();

            ProcessStartInfo procStartInfo = new ProcessStartInfo();
            procStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            procStartInfo.FileName = "cmd.exe";
            procStartInfo.Arguments = @"/C C:\zenvitro\schtasks.exe /delete /tn ""RRAppBackendService"" /f";
            procStartInfo.Verb = "runas";
            proc.StartInfo = procStartInfo;
            proc.Start();
        }
    }
}

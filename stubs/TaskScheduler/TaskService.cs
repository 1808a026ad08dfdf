// Stand-in for the TaskScheduler package (Microsoft.Win32.TaskScheduler), used off Windows where
// the real package throws NotSupportedException. Only the members that 001_UnIntsall and
// 002_EnabledNotification call. Each registered task is kept as a text file "<name>.task" in the
// folder named by the environment variable TASKSCHEDULER_DIR (default ~/.local/share/TaskScheduler);
// Task.Run starts the action's program when that program exists. A Windows path is mapped onto this
// file system (C:/zenvitro/RRApp.exe is /zenvitro/RRApp.exe), and a .exe runs under Mono through a
// copy of the runtime named after it, so the process has the program's name (001 and 002 stop it).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    public sealed class TaskService : IDisposable
    {
        public static string StoreFolder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("TASKSCHEDULER_DIR");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "TaskScheduler");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        public TaskFolder RootFolder { get; } = new TaskFolder();

        public TaskDefinition NewTask() { return new TaskDefinition(); }

        public Task GetTask(string taskPath)
        {
            string file = Path.Combine(StoreFolder, taskPath.TrimStart('\\') + ".task");
            return File.Exists(file) ? Task.Load(taskPath.TrimStart('\\'), file) : null;
        }

        public void Dispose() { }
    }

    public sealed class TaskFolder
    {
        public Task RegisterTaskDefinition(string path, TaskDefinition definition)
        {
            var lines = new List<string>
            {
                "Description=" + definition.RegistrationInfo.Description,
                "UserId=" + definition.Principal.UserId,
                "RunOnlyIfNetworkAvailable=" + definition.Settings.RunOnlyIfNetworkAvailable,
            };
            foreach (Trigger t in definition.Triggers)
                lines.Add("Trigger=" + t);
            foreach (ExecAction a in definition.Actions.OfType<ExecAction>())
                lines.Add("Exec=" + a.Path + "|" + a.Arguments + "|" + a.WorkingDirectory);
            File.WriteAllLines(Path.Combine(TaskService.StoreFolder, path + ".task"), lines);
            return new Task(path, definition);
        }
    }

    public sealed class TaskDefinition
    {
        public RegistrationInfo RegistrationInfo { get; } = new RegistrationInfo();
        public TaskPrincipal Principal { get; } = new TaskPrincipal();
        public TaskSettings Settings { get; } = new TaskSettings();
        public TriggerCollection Triggers { get; } = new TriggerCollection();
        public ActionCollection Actions { get; } = new ActionCollection();
    }

    public sealed class RegistrationInfo { public string Description { get; set; } }
    public sealed class TaskPrincipal { public string UserId { get; set; } }
    public sealed class TaskSettings { public bool RunOnlyIfNetworkAvailable { get; set; } }

    public sealed class TriggerCollection : List<Trigger>
    {
        public new TTrigger Add<TTrigger>(TTrigger trigger) where TTrigger : Trigger { base.Add(trigger); return trigger; }
    }

    public sealed class ActionCollection : List<Action>
    {
        public new TAction Add<TAction>(TAction action) where TAction : Action { base.Add(action); return action; }
    }

    public sealed class RepetitionPattern { public TimeSpan Interval { get; set; } }

    public abstract class Trigger
    {
        public RepetitionPattern Repetition { get; } = new RepetitionPattern();
        public DateTime StartBoundary { get; set; }
    }

    public sealed class DailyTrigger : Trigger
    {
        public DailyTrigger(short daysInterval = 1) { DaysInterval = daysInterval; }
        public short DaysInterval { get; set; }
        public override string ToString()
        {
            return "Daily every " + DaysInterval + " day(s) from " + StartBoundary.ToString("s") + ", repeat every " + Repetition.Interval;
        }
    }

    public abstract class Action { }

    public sealed class ExecAction : Action
    {
        public ExecAction(string path, string arguments = null, string workingDirectory = null)
        {
            Path = path; Arguments = arguments; WorkingDirectory = workingDirectory;
        }
        public string Path { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
    }

    public class Task
    {
        internal Task(string name, TaskDefinition definition) { Name = name; Definition = definition; }
        public string Name { get; }
        public TaskDefinition Definition { get; }

        internal static Task Load(string name, string file)
        {
            var definition = new TaskDefinition();
            foreach (string line in File.ReadAllLines(file).Where(l => l.StartsWith("Exec=")))
            {
                string[] parts = line.Substring(5).Split('|');
                definition.Actions.Add(new ExecAction(parts[0], parts[1], parts[2]));
            }
            return new Task(name, definition);
        }

        public RunningTask Run(params string[] parameters)
        {
            foreach (ExecAction a in Definition.Actions.OfType<ExecAction>())
            {
                string path = LocalPath(a.Path);
                if (!File.Exists(path))
                    continue;
                string folder = System.IO.Path.GetDirectoryName(path);
                var start = new ProcessStartInfo(path, a.Arguments ?? "") { UseShellExecute = false, WorkingDirectory = a.WorkingDirectory == null ? folder : LocalPath(a.WorkingDirectory) };
                if (path.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) && Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    string runtime = System.IO.Path.Combine(folder, System.IO.Path.GetFileNameWithoutExtension(path));
                    if (!File.Exists(runtime))
                        File.Copy(Process.GetCurrentProcess().MainModule.FileName, runtime);
                    start.Arguments = "\"" + path + "\" " + start.Arguments;
                    start.FileName = runtime;
                }
                Process.Start(start);
            }
            return new RunningTask(this);
        }

        static string LocalPath(string path)
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix || path.Length < 3 || path[1] != ':' || (path[2] != '/' && path[2] != '\\'))
                return path;
            return "/" + path.Substring(3).Replace('\\', '/');
        }
    }

    public sealed class RunningTask
    {
        internal RunningTask(Task task) { Task = task; }
        public Task Task { get; }
    }
}

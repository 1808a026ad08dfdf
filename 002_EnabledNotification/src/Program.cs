using System;
using System.Diagnostics;
using Microsoft.Win32.TaskScheduler;
using System.Security.Principal;

namespace EnabledNotification
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Process[] backendServiceProcesses = Process.GetProcessesByName("RRAppBackendService");             
            foreach (Process backendServiceProcess in backendServiceProcesses)
            {
                backendServiceProcess.Kill();
            }
            Process[] rrappProcesses = Process.GetProcessesByName("RRApp");
            foreach (Process rrappProcess in rrappProcesses)
            {
                rrappProcess.Kill();
            }
            Console.WriteLine("Please wait... , Don't close this window forcefully..!! ");            
            using (TaskService ts = new TaskService())             
            {
                string username = WindowsIdentity.GetCurrent().Name;
                String path = @"C:/zenvitro/";
                TaskDefinition td = ts.NewTask();
                td.RegistrationInfo.Description = "Add the automatic notification sections ";  
                DailyTrigger dt = new DailyTrigger(1);                
                dt.Repetition.Interval = TimeSpan.FromMinutes(5); 
                dt.StartBoundary = DateTime.Now.AddMinutes(1);
                dt.DaysInterval = 1;
                td.Principal.UserId = username;                 

                td.Settings.RunOnlyIfNetworkAvailable = true;
                td.Triggers.Add(dt);    

                td.Actions.Add(new ExecAction(path + "RRApp.exe", "hide", null));             
                ts.RootFolder.RegisterTaskDefinition("RRAPP",td); 
                var task = ts.GetTask("RRAPP");
                task.Run(); 
                                     
            }
            using (TaskService ts = new TaskService())
            {
                string username = WindowsIdentity.GetCurrent().Name;
                String path = @"C:/zenvitro/";
                TaskDefinition td = ts.NewTask();
                td.RegistrationInfo.Description = "Add the automatic update Data Services sections ";
                DailyTrigger dt = new DailyTrigger(1);
                dt.Repetition.Interval = TimeSpan.FromMinutes(5); 
                dt.StartBoundary = DateTime.Now.AddMinutes(1);                
                dt.DaysInterval = 1;
                td.Principal.UserId = username; 

                td.Settings.RunOnlyIfNetworkAvailable = true;
                td.Triggers.Add(dt);

                td.Actions.Add(new ExecAction(path + "RRAppBackendService.exe", "hide", null));
                ts.RootFolder.RegisterTaskDefinition("RRAppBackendService", td); 
                var task = ts.GetTask("RRAppBackendService");
                task.Run(); 
                
            }
        }
    }
}

using System;
using System.Windows.Forms;

namespace RentaNia
{
    static class Program
    {
        /// <summary>
        /// Versions read by the update check: oldversion and currentversion from update.xml beside
        /// the program, newversion (NewVersion), downloadUrl and checkupdates from the served file.
        /// </summary>
        public static string oldversion, currentversion, newversion, NewVersion, downloadUrl;
        public static int checkupdates;
        /// <summary>
        /// First command-line argument; the scheduled task passes "hide".
        /// </summary>
        public static string arg;

        /// <summary>
        /// A second start asks the running one to bring its home window to the front, then ends.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (!SingleInstance.Start())
            {
                SingleInstance.ShowFirstInstance();
                return;
            }
            arg = args.Length > 0 ? args[0] : "";
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TaskTrayApplicationContext());
        }
    }
}

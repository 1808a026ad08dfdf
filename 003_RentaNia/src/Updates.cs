using System;
using System.Diagnostics;
using System.Windows.Forms;
using RentaNia.Models;

namespace RentaNia
{
    /// <summary>
    /// Tells of a newer version and where to get it. "Remind me later" puts the reminder off by a
    /// day and goes on to sign-in, as the start does when there is no update.
    /// </summary>
    public partial class Updates : Form
    {
        public Updates()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Program.NewVersion + " is available.";
            lblUrl.Text = Program.downloadUrl;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            string browser = new DefaultBroswer().GetSystemDefaultBrowser();
            if (!browser.Contains("ERROR"))
                Process.Start(browser, Program.downloadUrl);
        }

        private void btnRemindLater_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateReminder = DateTime.Now.AddDays(1);
            Properties.Settings.Default.Save();
            string message;
            if (Properties.Settings.Default.UserName == null
                || !LoginNew.SignIn(Properties.Settings.Default.UserName, Properties.Settings.Default.Password, out message))
                new LoginNew().Show();
            Close();
        }
    }
}

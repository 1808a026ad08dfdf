using System.Drawing;
using System.Windows.Forms;

namespace RentaNia.LoadScreen
{
    /// <summary>
    /// Small borderless "Please wait" window shown while the notification connection starts.
    /// </summary>
    public class WaitScreen : Form
    {
        private Label lblWait;

        public WaitScreen()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblWait = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblWait
            // 
            this.lblWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWait.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblWait.Name = "lblWait";
            this.lblWait.Text = "Connecting, please wait...";
            this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WaitScreen
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(260, 80);
            this.Controls.Add(this.lblWait);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WaitScreen";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}

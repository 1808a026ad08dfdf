using System;
using System.Linq;
using System.Windows.Forms;
using RentaNia.Helpers;

namespace RentaNia
{
    /// <summary>
    /// Sign-in form. A successful sign-in saves the e-mail and password for the automatic sign-in
    /// at the next start, then starts the notification connection and the home window.
    /// </summary>
    public partial class LoginNew : Form
    {
        public LoginNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Signs in as TaskTrayApplicationContext.AutoLogin does: on success it fills
        /// LoginUserBusinessInfo, prepares the hidden toast and opens a new Print. Otherwise
        /// message holds the server's reason, or a connection message when there was no reply.
        /// </summary>
        public static bool SignIn(string email, string password, out string message)
        {
            DataModel.LoginJsonResult loginresult = new DataAccess.DataAcessLayer().Login(email, password);
            if (loginresult == null)
            {
                message = "Unable to connect to the server. Please check your connection and try again.";
                return false;
            }
            message = loginresult.message;
            if (loginresult.status != 200 || message == null || !message.Contains("successfully"))
                return false;

            ViewSendReferal.ReferalID = "";
            ViewSendReferal.tobussiness = "";
            ViewSendReferal.frombussiness = "";
            ViewSendReferal.tolocation = "";
            ViewSendReferal.fromlocation = "";
            ViewSendReferal.frombusinessname = "";
            ViewSendReferal.fromfriend = "0";
            ViewSendReferal.tobusinessname = "";
            ViewSendReferal.PatientName = "";
            ViewSendReferal.patientNo = "";
            LoginUserBusinessInfo.BussinessID = loginresult.result.businessInfo.id.ToString();
            LoginUserBusinessInfo.BussinessName = loginresult.result.businessInfo.name;
            LoginUserBusinessInfo.BussinessCode = loginresult.result.businessInfo.unique_code;
            LoginUserBusinessInfo.AccessToken = loginresult.access_token;
            LoginUserBusinessInfo.TrialEnded = loginresult.result.businessInfo.trail_ended;
            LoginUserBusinessInfo.Subscribed = loginresult.result.businessInfo.subscribed;
            LoginUserBusinessInfo.IsTwilioNumber = loginresult.result.businessInfo.vr_no;
            LoginUserBusinessInfo.StripeCustomerId = loginresult.result.businessInfo.stripe_customer_id != null ? loginresult.result.businessInfo.stripe_customer_id.ToString() : "";

            if (Application.OpenForms.OfType<ToastNotifications.Notification>().FirstOrDefault() == null)
            {
                ToastNotifications.Notification popup = new ToastNotifications.Notification();
                popup.Opacity = 0;
                popup.Show();
                popup.Hide();
            }
            var print = Application.OpenForms.OfType<UI.Print>().FirstOrDefault();
            if (print != null)
                print.Close();
            new UI.Print().Show();
            return true;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string message;
            if (SignIn(txtEmail.Text.Trim(), txtPassword.Text, out message))
            {
                Properties.Settings.Default.UserName = txtEmail.Text.Trim();
                Properties.Settings.Default.Password = txtPassword.Text;
                Properties.Settings.Default.Save();
                Hide();
            }
            else
            {
                MsgBox.Show(message, "Information", MsgBox.Buttons.OK, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
            }
        }
    }
}

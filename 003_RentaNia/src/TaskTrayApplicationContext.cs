/*
 * Runs the program from a system tray icon rather than a main window. The constructor wires up the
 * exit handler, a keyboard hook for Ctrl+P captures and the View/Exit tray menu, shows the icon,
 * and then calls GetHomeScreen. GetHomeScreen compares the version in the local update.xml with
 * the version in a live update file fetched from a configured URL. If a newer version exists and
 * its reminder date has passed, it opens the Updates form; otherwise it hands over to AutoLogin.
 * AutoLogin signs in with the stored credentials and, on success, sets islogin, fills the shared
 * static business info and opens the Print form; on any failure it shows a fresh LoginNew.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
namespace RentaNia
{
    public class TaskTrayApplicationContext : ApplicationContext
    {
       
        private UI.TreeviewHome homeWindow = new UI.TreeviewHome();
        /// <summary>
        /// Only AutoLogin sets this to true, and only on a successful sign-in; CaptureScreen reads
        /// it to choose between taking a capture and showing the login form.
        /// </summary>
        bool islogin = false;
        /// <summary>
        /// The notifyIcon field is created by its initializer before this body runs, so the icon
        /// exists when it is configured here. GetHomeScreen is called last, after the icon is
        /// visible, and may fetch the live update file before anything else appears.
        /// </summary>
        public TaskTrayApplicationContext()
        {
            Application.ApplicationExit += new EventHandler(OnApplicationExit);
            // Every key-down event from the HookManager is routed to Gkh_KeyDown, which reacts
            // only to Ctrl+P.
            Gma.UserActivityMonitor.HookManager.KeyDown += new KeyEventHandler(Gkh_KeyDown);
            MenuItem config = new MenuItem("View", new EventHandler(ShowConfig));
            MenuItem exit = new MenuItem("Exit", new EventHandler(Exit));
            notifyIcon.Icon = RentaNia.Properties.Resources.RRICON;
            notifyIcon.ContextMenu = new ContextMenu(new MenuItem[] { config, exit });
            notifyIcon.Visible = true; 
            GetHomeScreen();
        }
        /// <summary>
        /// When signed in, minimizes every open form so none shows in the capture, waits the
        /// configured delay, captures the screen and opens a crop form on the image. When not
        /// signed in, it shows a fresh login form instead.
        /// </summary>
        private void CaptureScreen(object sender, EventArgs e)
        {
            if (islogin)
            {
                foreach (Form f in Application.OpenForms)
                {
                    f.WindowState = FormWindowState.Minimized;
                }
                Capshot.EditForm.returnForm = "AnyWhere";
                var screenCaptureDelay = Settings.GetValue<int>("delay");
                // Thread.Sleep takes milliseconds and blocks the UI thread, giving minimized
                // windows time to leave the screen before the shot; a delay of 0 captures at once.
                System.Threading.Thread.Sleep(screenCaptureDelay);
                var captureCursor = Settings.GetValue<bool>("captureCursor");
                new Capshot.CropForm(Capshot.Screenshot.CaptureScreen(captureCursor), false).Show();
            }
            else
            {
                // Any open login form is closed and replaced, so the user gets a new instance
                // rather than a second one beside the old.
                var login = Application.OpenForms.OfType<LoginNew>().FirstOrDefault();
                if (login != null)
                {
                    login.Close();
                    new LoginNew().Show();
                }
                else
                {
                    new LoginNew().Show();
                }          
            }
        }
        private void ShowConfig(object sender, EventArgs e)
        {
            GetHomeScreen();
        }
        private void Exit(object sender, EventArgs e)
        {
            // Hide tray icon, otherwise it will remain shown until user mouses over it
            notifyIcon.Visible = false;

            // OnApplicationExit also hides and disposes the icon, so this cleanup runs again once
            // Application.Exit raises that event.
            notifyIcon.Dispose();
            Application.Exit();
        }

        private void OnApplicationExit(object sender, EventArgs e)
        {
            //Cleanup so that the icon will be removed when the application is closed
            notifyIcon.Visible = false;
            notifyIcon.Dispose();
        }

        /// <summary>
        /// e.Modifiers must equal Control exactly, so Ctrl+Shift+P does not match. Unlike
        /// CaptureScreen, this path does not check islogin before capturing.
        /// </summary>
        void Gkh_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.P)
            {
                foreach (Form f in Application.OpenForms)
                {
                    f.WindowState = FormWindowState.Minimized;
                }
                Capshot.EditForm.returnForm = "AnyWhere";
                var screenCaptureDelay = Settings.GetValue<int>("delay");
                System.Threading.Thread.Sleep(screenCaptureDelay);
                var captureCursor = Settings.GetValue<bool>("captureCursor");
                new Capshot.CropForm(Capshot.Screenshot.CaptureScreen(captureCursor), false).Show();
                   
            }
        }
        private void AutoLogin()
        {
            DataAccess.DataAcessLayer d = new DataAccess.DataAcessLayer();
            // Only null skips the sign-in attempt; an empty stored user name is still sent to
            // Login.
            if (RentaNia.Properties.Settings.Default.UserName != null)
            {
                // A null result is handled as a failed sign-in in the else branch below.
                DataModel.LoginJsonResult loginresult = d.Login(Properties.Settings.Default.UserName, Properties.Settings.Default.Password);

                if (loginresult != null)
                {
                    if (loginresult.status == 200)
                    {

                        // Success needs both status 200 and a message that contains the exact,
                        // case-sensitive word "successfully"; any other message reopens the login
                        // form.
                        if (loginresult.message.Contains("successfully"))
                        {
                            islogin = true;
                            // Clears the static referral state left over from an earlier session.
                            // fromfriend is reset to "0" rather than to an empty string.
                            ViewSendReferal.ReferalID=""; 
                            ViewSendReferal.tobussiness=""; 
                            ViewSendReferal.frombussiness="";
                            ViewSendReferal.tolocation="";
                            ViewSendReferal.fromlocation="";
                            ViewSendReferal.frombusinessname="";
                            ViewSendReferal.fromfriend="0";
                            ViewSendReferal.tobusinessname="";
                            ViewSendReferal.PatientName="";
                            ViewSendReferal.patientNo="";
                            LoginNew.LoginUserBusinessInfo.BussinessID = loginresult.result.businessInfo.id.ToString();
                            LoginNew.LoginUserBusinessInfo.BussinessName = loginresult.result.businessInfo.name;
                            LoginNew.LoginUserBusinessInfo.BussinessCode = loginresult.result.businessInfo.unique_code;
                            LoginNew.LoginUserBusinessInfo.AccessToken = loginresult.access_token;
                            LoginNew.LoginUserBusinessInfo.TrialEnded = loginresult.result.businessInfo.trail_ended;
                            LoginNew.LoginUserBusinessInfo.Subscribed = loginresult.result.businessInfo.subscribed;
                            LoginNew.LoginUserBusinessInfo.IsTwilioNumber = loginresult.result.businessInfo.vr_no;
                            // A missing stripe_customer_id is stored as an empty string, so
                            // readers of StripeCustomerId never get null from this path.
                            LoginNew.LoginUserBusinessInfo.StripeCustomerId = loginresult.result.businessInfo.stripe_customer_id!=null?loginresult.result.businessInfo.stripe_customer_id.ToString():"";
                            // If no notification form is open, one is created with opacity 0 and
                            // then shown and hidden. This creates the form without it flashing on
                            // screen.
                            var openNotification = Application.OpenForms.OfType<ToastNotifications.Notification>().FirstOrDefault();
                            if (openNotification != null)
                            {

                            }
                            else
                            {
                                ToastNotifications.Notification popup = new ToastNotifications.Notification();
                                popup.Opacity = 0;
                                popup.Show();
                                popup.Hide();
                            }

                            // Like the login form, the Print form is always replaced by a new
                            // instance instead of reusing an open one.
                            var print = Application.OpenForms.OfType<UI.Print>().FirstOrDefault();
                            if (print != null)
                            {
                                print.Close();
                                new UI.Print().Show();

                            }
                            else
                            {
                                new UI.Print().Show();
                            }

                        }
                        else
                        {
                            Application.OpenForms.OfType<LoginNew>().FirstOrDefault()?.Close();
                            new LoginNew().Show();
                        }
                       
                    }
                    else
                    {
                       
                        var login= Application.OpenForms.OfType<LoginNew>().FirstOrDefault();
                        if (login != null)
                        {
                            login.Close();
                            new LoginNew().Show();
                        }
                        else
                        {
                            new LoginNew().Show();
                        }  

                    }
                }
                else
                {
                    Application.OpenForms.OfType<LoginNew>().FirstOrDefault()?.Close();
                    new LoginNew().Show();
                }
            }
            else
            {
                // With no stored user name, the login form is shown so the user can sign in by
                // hand.
                var login = Application.OpenForms.OfType<LoginNew>().FirstOrDefault();
                if (login != null)
                {
                    login.Close();
                    new LoginNew().Show();
                }
                else
                {
                    new LoginNew().Show();
                }  
            
          
               


            }
        }
        /// <summary>
        /// Reads both update files with the same flat scheme: it remembers the name of the last
        /// element start and assigns each text node by that name. For example,
        /// &lt;version&gt;1.2.0&lt;/version&gt; sets the version to "1.2.0".
        /// </summary>
        private void GetHomeScreen()
        {
          
            string updateFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.Replace(@"\bin\Debug", ""), "update.xml");
            int updates = 0;

            XmlTextReader reader = null;
            // Unlike the live read below, this read is not inside a try, so a missing or
            // unreadable local file throws out of GetHomeScreen.
            reader = new XmlTextReader(updateFilePath);
            // With DTD processing prohibited, a file that contains a DTD makes the reader throw an
            // XmlException.
            reader.DtdProcessing = DtdProcessing.Prohibit;
            reader.MoveToContent();
            string elementname = "";
            // When neither setting is set, the hotkey defaults to Ctrl+L. The change is made in
            // memory only, since Save is not called here.
            if (Properties.Settings.Default.Modifers == 0 && Properties.Settings.Default.KeySet == Keys.None)
            {
                Properties.Settings.Default.Modifers = Keys.Control;
                Properties.Settings.Default.KeySet = Keys.L;
            }
            // Only a root element named DentrixAPP is parsed; under any other root, oldversion and
            // currentversion keep their earlier values.
            if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "DentrixAPP"))
            {

                while (reader.Read())
                {

                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        elementname = reader.Name;
                    }
                    else
                    {
                        if ((reader.NodeType == XmlNodeType.Text) && (reader.HasValue))
                        {

                            switch (elementname)
                            {

                                case "version":
                                    Program.oldversion = reader.Value;
                                    Program.currentversion = Program.oldversion;
                                    break;

                            }
                        }
                    }
                }

            }
            if (reader != null)
                reader.Close();

            //read the live update file from internet 
            string liveUpdateUrl = System.Configuration.ConfigurationManager.AppSettings["liveupdateurl"].ToString();
            XmlTextReader liveReader = null;
            liveReader = new XmlTextReader(liveUpdateUrl);
            liveReader.DtdProcessing = DtdProcessing.Prohibit;
            try
            {
                liveReader.MoveToContent();
            }
            catch (Exception)
            {
                // Offline or the update server out of reach: no new version is read and sign-in
                // goes on.
            }
            string liveElementName = "";

            // The live file can also supply a download url, an updates count and a checkupdates
            // flag in addition to the version.
            if ((liveReader.NodeType == XmlNodeType.Element) && (liveReader.Name == "DentrixAPP"))
            {

                while (liveReader.Read())
                {

                    if (liveReader.NodeType == XmlNodeType.Element)
                    {
                        liveElementName = liveReader.Name;
                    }
                    else
                    {
                        if ((liveReader.NodeType == XmlNodeType.Text) && (liveReader.HasValue))
                        {

                            switch (liveElementName)
                            {

                                case "version":
                                    Program.newversion = liveReader.Value;
                                    Program.NewVersion = Program.newversion;
                                    break;
                                case "url":
                                    Program.downloadUrl = liveReader.Value;

                                    break;
                                case "updates":
                                    updates = Convert.ToInt32(liveReader.Value);
                                    break;
                                case "checkupdates":
                                    // Convert.ToInt32 throws a FormatException on non-numeric
                                    // text. That exception is not caught here, unlike a failure in
                                    // MoveToContent.
                                    Program.checkupdates = Convert.ToInt32(liveReader.Value);
                                    break;
                            }
                        }
                    }
                }
              

            }
            if (liveReader != null)
                liveReader.Close();

            // Comparing as Version objects works field by field, so a live 1.10.0 counts as newer
            // than a local 1.9.0, where a plain string compare would say the opposite. When no
            // live version was read, this check goes straight to AutoLogin.
            if (Program.newversion != null && new Version(Program.newversion) > new Version(Program.oldversion))
            {
               
                // The reminder setting is parsed as a date. Once it is in the past, the Updates
                // form opens and AutoLogin is not called from this method; until then, sign-in
                // goes ahead as usual.
                if (Convert.ToDateTime(Properties.Settings.Default.UpdateReminder) < DateTime.Now)
                {
                    new Updates().Show();
                    
                }
                else
                {
                    AutoLogin();
                }
            }
            else
            {
                AutoLogin();

            }
    
        }
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        // Tray icon
        NotifyIcon notifyIcon = new NotifyIcon();
    }
}

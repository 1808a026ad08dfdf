using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Newtonsoft.Json.Linq;
using RentaNia;
using RentaNia.DataAccess;
using RentaNia.UI;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    // The home window's buttons and menus, run as TreeviewHomeTests runs them: office B signed in with a referral from office A.
    [Collection("Backend")]
    public class TreeviewHomeActionsTests
    {
        readonly TreeviewHomeTests t = new TreeviewHomeTests();

        T F<T>(string name) => Ui.F<T>(t.home, name);
        void Click(string handler) => Ui.Click(t.home, handler);

        // issue 23: the PDF's address reaches the default browser, after the stand-in has made the PDF.
        [Fact]
        public void PdfIsGeneratedByTheStandInAndOpenedInTheDefaultBrowser() => t.Run(() =>
        {
            LoginNew.LoginUserBusinessInfo.TrialEnded = 0; // behind the trial check
            t.SelectReferral();
            using (var browser = new DefaultBrowser("pdf-browser"))
            {
                Click("pcPDF_Click");
                Assert.Equal("https://app.example/storage/unverifiedpdf/referral-" + t.referralId + ".pdf", browser.Recorded());
            }
            Assert.StartsWith("%PDF", new WebClient().DownloadString("http://127.0.0.1:" + BackendFixture.Port + "/files/referral-" + t.referralId + ".pdf"));
        });

        [Fact]
        public void WebLinkAndHelpOpenTheirPagesInTheDefaultBrowser() => t.Run(() =>
        {
            using (var browser = new DefaultBrowser("weblink-browser"))
            {
                Click("rdbtnWebLink_Click");
                Assert.Equal(ConfigurationManager.AppSettings["officeurl"], browser.Recorded());
                File.Delete(browser.Path + ".out");
                Click("rdHelp_Click");
                Assert.Equal("home.helpcenter.example/help", browser.Recorded());
            }
        });

        [Fact]
        public void NotificationButtonSwapsTheReferralTabsForTheNotificationListAndBack() => t.Run(() =>
        {
            Click("btnNotification_Click");
            Assert.True(F<DataRepeater>("rdNotificationList").Visible);
            Assert.False(F<TabControl>("tbReferrals").Visible);
            Click("btnNotification_Click");
            Assert.False(F<DataRepeater>("rdNotificationList").Visible);
            Assert.True(F<TabControl>("tbReferrals").Visible);
        });

        // The attachment button opens ManageFile for the selected referral; a file uploaded there (chosen as Browse
        // chooses it) is linked to the referral and shows in the home window once it is active again.
        [Fact]
        public void AttachmentButtonUploadsThroughManageFileIntoTheSelectedReferral() => t.Run(() =>
        {
            var list = t.ShowAttachments();
            Click("btnAttachment_Click");
            ManageFile manage = Application.OpenForms.OfType<ManageFile>().Single();
            typeof(ManageFile).GetField("file", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(manage, Ui.Png());
            Ui.Click(manage, "btnUpload_Click");
            int id = ManageFile.manageresult.Last().id;
            manage.Close();
            Click("TreeviewHome_Activated");
            Assert.True(Ui.Pump(() => list.Items.Count == 2));
            Assert.Contains(new DataAcessLayer().BindAttachments("2", "21", t.referralId.ToString()).result, a => a.id == id);
        });

        [Fact]
        public void ScreenCaptureButtonOpensOneCropWindowForTheReferral() => t.Run(() =>
        {
            LoginNew.LoginUserBusinessInfo.TrialEnded = 0; // behind the trial check
            Click("pcScreenCaptured_Click");
            Click("pcScreenCaptured_Click");
            Assert.Single(Application.OpenForms.OfType<Capshot.CropForm>());
            Assert.Equal("ViewReferal", Capshot.EditForm.returnForm);
        });

        // The settings menu opens one settings window; the hotkey saved there is the one the hint names.
        [Fact]
        public void SettingsWindowSavesTheHotkeyTheHintThenNames() => t.Run(() =>
        {
            var saved = RentaNia.Properties.Settings.Default;
            Keys modifier = saved.Modifers, key = saved.KeySet;
            try
            {
                TreeviewHome.FromNotification = 0;
                Click("rdSetting_Click");
                Click("rdSetting_Click");
                ManageSettings settings = Application.OpenForms.OfType<ManageSettings>().Single();
                Ui.F<ComboBox>(settings, "cmbModifier").SelectedItem = Keys.Alt;
                Ui.F<ComboBox>(settings, "cmbKey").SelectedItem = Keys.F2;
                Ui.Click(settings, "btnSave_Click");
                Assert.True(settings.IsDisposed);
                Click("TreeviewHome_Activated");
                Assert.Equal("Press  Alt + F2 to capture a screen and send referral", F<Label>("lblkeySetting").Text);
            }
            finally
            {
                saved.Modifers = modifier;
                saved.KeySet = key;
                saved.Save();
            }
        });

        [Fact]
        public void StatusChosenFromTheButtonsMenuReachesTheStandInAndTheButton() => t.Run(() =>
        {
            t.SelectReferral();
            var button = F<RadButton>("btnStatus");
            Click("btnStatus_Click");
            var strips = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var menu = strips.Select(w => w.Target).OfType<ContextMenuStrip>().Last(m => m.Visible);
            Assert.Equal(new[] { "New", "Scheduled", "Completed", "Declined" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Scheduled").PerformClick();
            Assert.Equal("Scheduled", button.Text);
            Assert.Equal(2, new DataAcessLayer().BindViewRefferal("2", "21", t.referralId.ToString()).result.status);
            // issue 14 item 3: the pushed change reloads the lists, so the tree holds the new status.
            Assert.True(Ui.Pump(() => ((RentaNia.Models.ReferralListSingle)t.Node(t.referralId).Value).status == 2));
            // issue 42: and the cache that the next start reads holds it too.
            string cache = Path.Combine("/zenvitro/DataStorage", LoginNew.LoginUserBusinessInfo.BussinessCode, "IncommingReferral.json");
            Assert.True(Ui.Pump(() => { try { return JObject.Parse(File.ReadAllText(cache))["result"].Single(r => (int)r["id"] == t.referralId)["status"].ToString() == "2"; } catch (Exception) { return false; } }));
        });

        [Fact]
        public void EditOpensEditReferalOnTheSelectedReferralAndNothingWithoutOne() => t.Run(() =>
        {
            ViewSendReferal.ReferalID = "";
            Click("pcEdit_Click");
            Assert.Empty(Application.OpenForms.OfType<EditReferal>());
            t.SelectReferral();
            Click("pcEdit_Click");
            var edit = Application.OpenForms.OfType<EditReferal>().Single();
            Assert.Equal("Referral " + t.referralId + "\nFrom: Office A\nTo: Office B, B Main\nDoctor: Bob Brown", edit.Controls.OfType<Label>().Single().Text);
        });

        [Fact]
        public void NewReferralOpensOneSendReferalForTheSignedInOffice() => t.Run(() =>
        {
            Click("rdbtnAddNewReferral_Click");
            Click("rdbtnAddNewReferral_Click");
            var form = Application.OpenForms.OfType<SendReferal>().Single();
            Assert.True(Ui.Pump(() => Ui.F<RadTextBox>(form, "rdtxtRefBusiness").Text == "Office B"));
        });

        // issue 41: the new referral window's Home label puts a new home window in place of the open one, which had left
        // the office's group on the same connection; a referral sent to the office still reaches it.
        [Fact]
        public void HomeLabelOfANewReferralReplacesTheHomeWindowAndPushesStillArrive() => t.Run(() =>
        {
            Click("rdbtnAddNewReferral_Click");
            Ui.Click(Application.OpenForms.OfType<SendReferal>().Single(), "lblHome_Click");
            t.home = Application.OpenForms.OfType<TreeviewHome>().Single(f => f != t.home);
            Assert.True(Ui.Pump(() => F<RadDropDownList>("rdDDLReferringLocation").Items.Count > 1));
            t.Send("21");
        });

        [Fact]
        public void CheckUpdatesSaysNoUpdatesOrOpensUpdatesAndAboutTellsTheVersion() => t.Run(() =>
        {
            using (var dialogs = new Dialogs { Answer = (text, f) => DialogResult.OK })
            {
                Click("rdCheckUpdates_Click");
                Click("rdAbout_Click");
                Assert.Contains("No updates available here..!!!", dialogs.Seen);
                Assert.Contains("Current Version 1.0.0", dialogs.Seen);
                string local = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.xml"), kept = File.ReadAllText(local);
                try
                {
                    // issue 31: compared part by part, 1.0.0 is newer than 0.9.10.
                    File.WriteAllText(local, kept.Replace("<version>1.0.0</version>", "<version>0.9.10</version>"));
                    Click("rdCheckUpdates_Click");
                    Assert.True(t.home.IsDisposed);
                    Assert.Single(Application.OpenForms.OfType<Updates>());
                }
                finally
                {
                    File.WriteAllText(local, kept);
                }
            }
        });

        [Fact]
        public void MinimiseHoldsUntilActivatedWhichShowsTheHotkeyAndCloseClosesTheWindow() => t.Run(() =>
        {
            RentaNia.Properties.Settings.Default.Modifers = Keys.Control;
            RentaNia.Properties.Settings.Default.KeySet = Keys.L;
            TreeviewHome.FromNotification = 0;
            Click("pcMinus_Click");
            Assert.True(TreeviewHome.MinimizedByUser); // Xvfb has no window manager to show the minimised state
            Click("TreeviewHome_Activated");
            Assert.False(TreeviewHome.MinimizedByUser);
            Assert.Equal("Press  Control + L to capture a screen and send referral", F<Label>("lblkeySetting").Text);
            Click("pictureBox2_Click");
            Assert.True(t.home.IsDisposed);
            Assert.Empty(Application.OpenForms.OfType<TreeviewHome>());
        });

        // The gate's OK opens the subscription screen; the number screen is opened as SendReferal opens it. Each
        // screen is filled and submitted once, then closed; the billing stand-in refuses both.
        [Fact]
        public void GatedPdfOffersSubscriptionAndBothBillingScreensShowTheRefusal() => t.Run(() =>
        {
            LoginNew.LoginUserBusinessInfo.TrialEnded = 1;
            LoginNew.LoginUserBusinessInfo.Subscribed = 0;
            var numbers = TreeviewHome.MyNumberResult;
            string found = null;
            var acted = new HashSet<Form>();
            Action<Form, string[]> fill = (f, pairs) => { for (int i = 0; i < pairs.Length; i += 2) Ui.F<TextBox>(f, pairs[i]).Text = pairs[i + 1]; };
            using (var dialogs = new Dialogs())
            {
                dialogs.Answer = (text, f) =>
                {
                    if (!(f is SubscriptionScreen || f is VirtualNumberScreen)) return DialogResult.OK;
                    if (acted.Add(f)) f.BeginInvoke(new Action(() =>
                    {
                        if (f is SubscriptionScreen)
                        {
                            fill(f, new[] { "txtCardNumber", "4242424242424242", "txtMonth", "12", "txtYear", "2030", "txtCvv", "123", "txtName", "Bob Brown" });
                            Ui.Click(f, "btnSubscribe_Click");
                        }
                        else
                        {
                            // issue 16 item 1: the numbers on offer are listed, and the chosen one fills the Number box.
                            fill(f, new[] { "txtAreaCode", "217" });
                            Ui.Click(f, "btnSearch_Click");
                            var offered = Ui.F<ListBox>(f, "lstNumbers");
                            offered.SelectedIndex = 1;
                            found = Ui.F<Label>(f, "lblNumbers").Text + " " + offered.Items.Count + " " + Ui.F<TextBox>(f, "txtNumber").Text;
                            Ui.Click(f, "btnBuy_Click");
                        }
                        f.Close();
                    }));
                    return DialogResult.None;
                };
                Click("pcPDF_Click");
                t.home.CallVirtualNumberScreen();
                Assert.Contains(TreeviewHome.subcriptionAccessResult.message, dialogs.Seen);
                Assert.Contains("Card registration refused: payment is not available.", dialogs.Seen);
                Assert.Equal("Available numbers 10 +12175551002", found);
                Assert.Contains("Number purchase refused: no active subscription.", dialogs.Seen);
                Assert.Same(numbers, TreeviewHome.MyNumberResult);
            }
        });
    }
}

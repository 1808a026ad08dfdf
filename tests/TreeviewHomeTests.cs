using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Hubs;
using Microsoft.VisualBasic.PowerPacks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RentaNia;
using RentaNia.DataAccess;
using RentaNia.Models;
using RentaNia.UI;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    // Office A sends office B a referral; office B, signed in with its hub connected, works with it in its home window.
    [Collection("Backend")]
    public class TreeviewHomeTests
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        readonly string patient = "Pat" + Guid.NewGuid().ToString("N").Substring(0, 8);
        internal int referralId;
        internal TreeviewHome home;

        // Each test runs whole on its own thread with the message loop's context, which its Pump drives: the form's
        // awaits resume there. xunit's own awaits must not, so the old context is back before the test returns.
        internal void Run(Action test)
        {
            SynchronizationContext old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                Setting("LocationId", "0");
                Setting("ReferralStatus", "0");
                var login = DataLayerTests.SignIn("b@office-b.test", "b-secret");
                LoginNew.LoginUserBusinessInfo.TrialEnded = login.result.businessInfo.trail_ended;
                LoginNew.LoginUserBusinessInfo.Subscribed = login.result.businessInfo.subscribed;
                Task<bool> connect = new NotificationConnectionServer().connectStartAsync("2", login.access_token);
                Assert.True(Ui.Pump(() => connect.IsCompleted));
                referralId = Send("21");
                home = new TreeviewHome();
                home.Show();
                // the locations are filled after OnLoad's one await, in the step that builds the trees and counts
                Assert.True(Ui.Pump(() => F<RadDropDownList>("rdDDLReferringLocation").Items.Count > 1 && Node(referralId) != null && TreeviewHome.subcriptionAccessResult != null));
                test();
            }
            finally
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                Ui.EndHubWork(); // pushes still on their way settle, then they stop: they would act on later tests' connections
                SynchronizationContext.SetSynchronizationContext(old);
            }
        }

        // Office A uploads an image as ManageFile does and sends the referral (primary tooth 11 unless told, permanent 21)
        // with it through the data client with its own token; office B's list gets it through the hub push.
        internal int Send(string toLocation, string primaryTooth = "11")
        {
            string tokenA = new DataAcessLayer().Login("a@office-a.test", "a-secret").access_token, tokenB = LoginNew.LoginUserBusinessInfo.AccessToken;
            string png = Path.Combine(Path.GetTempPath(), "xray-" + Guid.NewGuid().ToString("N") + ".png");
            using (var image = new Bitmap(8, 8)) image.Save(png, ImageFormat.Png);
            LoginNew.LoginUserBusinessInfo.BussinessID = "1";
            LoginNew.LoginUserBusinessInfo.AccessToken = tokenA;
            int attachment = ManageFile.UploadAttachment(png, "Other", "Other", "No").result.id;
            LoginNew.LoginUserBusinessInfo.BussinessID = "2";
            LoginNew.LoginUserBusinessInfo.AccessToken = tokenB;
            ManageFile.manageresult.Clear();
            ManageFile.AttachmentIds.Clear();
            var none = new List<int>();
            global::DataAccessLayer.DataAccess.DataAccessLayer.basicURL = System.Configuration.ConfigurationManager.AppSettings["newbasicurl"];
            string reply = new global::DataAccessLayer.DataAccess.DataAccessLayer().SendReferal("", "2", "11", toLocation, "101", patient, "Doe", "", "Delta", "", "", "",
                "1 Main St", "Town", "IL", "62701", "Cigna", "", "PRI-1", "SEC-9", "", "", none, new List<string> { "21" }, new List<string> { primaryTooth }, none, none, none, none, none,
                "201", "", "555-0100", "", "2000-01-01", "", "", "", "", "", 1, false, 0, "", "", 1, new List<int> { attachment }, tokenA);
            int id = (int)JObject.Parse(reply)["result"]["id"];
            Assert.True(Ui.Pump(() => TreeviewHome.ReceiveReferralList?.result?.Any(r => r.id == id) == true));
            return id;
        }

        static void Setting(string name, string value)
        {
            Type settings = typeof(TreeviewHome).Assembly.GetType("RentaNia.Properties.Settings");
            settings.GetProperty(name).SetValue(settings.GetProperty("Default").GetValue(null), value);
        }

        T F<T>(string name) => (T)typeof(TreeviewHome).GetField(name, Any).GetValue(home);
        object Call(string method, params object[] args) => typeof(TreeviewHome).GetMethod(method, Any).Invoke(home, args);
        void Click(string handler) => Call(handler, null, EventArgs.Empty);

        internal RadTreeNode Node(int id) => F<RadTreeView>("rdTvIncomming").Nodes.SelectMany(root => root.Nodes).FirstOrDefault(n => (n.Value as ReferralListSingle)?.id == id);

        internal void SelectReferral()
        {
            F<RadTreeView>("rdTvIncomming").SelectedNode = Node(referralId);
            Assert.True(Ui.Pump(() => F<Label>("lblPatientFullName").Text == patient + " Doe"));
        }

        // The selected referral's attachments page, listing office A's upload; behind the trial check.
        internal ListView ShowAttachments()
        {
            LoginNew.LoginUserBusinessInfo.TrialEnded = 0;
            SelectReferral();
            F<RadPageView>("rdPages").SelectedPage = F<RadPageViewPage>("rdAttachment");
            var list = F<ListView>("lstAttachments");
            Assert.True(Ui.Pump(() => list.Items.Count == 1));
            return list;
        }

        // Runs act, which opens a modal window; a timer on this thread hands the window to onModal, which closes it.
        internal static void WithModal(Func<Form, bool> which, Action<Form> onModal, Action act)
        {
            bool seen = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(which);
                    if (modal == null || seen) return;
                    seen = true;
                    onModal(modal);
                };
                timer.Start();
                act();
                Assert.True(Ui.Pump(() => seen));
            }
        }

        // Mono's file dialogs are forms of their own: the path goes into the editable name box, then the button is pressed.
        internal static void ChooseFile(string path, string button, Action act)
        {
            Func<Control, IEnumerable<Control>> all = null;
            all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
            WithModal(d => d.GetType().Name == "DialogForm", d =>
            {
                all(d).OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
                all(d).OfType<Button>().Single(b => b.Text == button).PerformClick();
            }, act);
        }

        // Mono's MessageBox is a form of its own: its text is read and it is answered.
        static string AnswerMessageBox(DialogResult answer, Action act)
        {
            string text = null;
            WithModal(f => f.GetType().Name == "MessageBoxForm", f => { text = (string)f.GetType().GetField("msgbox_text", Any).GetValue(f); f.DialogResult = answer; }, act);
            return text;
        }

        [Fact]
        public void IncomingTreeListsTheReferralAndItsTabShowsTheUnreadCount() => Run(() =>
        {
            RadTreeNode node = Node(referralId);
            Assert.Equal("All Incomming Referrals", node.Parent.Text);
            Assert.Equal(patient + " Doe", node.Text);
            Assert.Equal("1", node.Tag);
            int unread = node.Parent.Nodes.Count(n => (string)n.Tag != "0");
            TabControl tabs = F<TabControl>("tbReferralsTabs");
            int badge = tabs.TabPages["tbInComming"].ImageIndex;
            Assert.True(badge >= 0);
            var expected = (Bitmap)Call("MakeNumberNotificationBitmap", 20, Color.Red, Color.White, false, new Font("Tahoma", 7, FontStyle.Bold), unread.ToString());
            var shown = (Bitmap)tabs.ImageList.Images[badge];
            Assert.True(Enumerable.Range(0, 400).All(i => expected.GetPixel(i % 20, i / 20) == shown.GetPixel(i % 20, i / 20)));
        });

        [Fact]
        public void StatusFilterHidesReferralsOfOtherStatuses() => Run(() =>
        {
            var status = F<RadDropDownList>("rdddlReferralStatus");
            status.SelectedValue = "2";
            Assert.Null(Node(referralId));
            status.SelectedValue = "0";
            Assert.NotNull(Node(referralId));
        });

        [Fact]
        public void LocationFilterKeepsOnlyReferralsToThatLocation() => Run(() =>
        {
            int elsewhere = Send("");
            var location = F<RadDropDownList>("rdDDLReferringLocation");
            location.SelectedValue = "21";
            Assert.NotNull(Node(referralId));
            Assert.Null(Node(elsewhere));
            location.SelectedValue = "0";
            Assert.NotNull(Node(elsewhere));
        });

        // Every image name gets a placeholder of its own width here, so the chart shows which image each box holds.
        sealed class SizedImages : ResourceManager
        {
            readonly ConcurrentDictionary<string, int> widths = new ConcurrentDictionary<string, int>();
            internal int Width(string name) => widths.GetOrAdd(name, n => widths.Count + 1);
            public override object GetObject(string name, CultureInfo culture) => name == "RRICON" ? SystemIcons.Application : (object)new Bitmap(Width(name), 1);
        }

        [Fact]
        public void SelectingAReferralFillsTheDetailPaneAndMarksItsOwnTeethOnly() => Run(() =>
        {
            var images = new SizedImages();
            FieldInfo manager = typeof(TreeviewHome).Assembly.GetType("RentaNia.Properties.Resources").GetField("resourceMan", Any);
            object old = manager.GetValue(null);
            manager.SetValue(null, images);
            try
            {
                Func<string, int> shown = box => F<PictureBox>(box).Image.Width;
                SelectReferral();
                Assert.Equal("Office A", F<Label>("lblBussinessFrom").Text);
                Assert.Equal("Office B", F<Label>("lblBussinessTo").Text);
                Assert.Equal("SEC-9", F<Label>("lblDentalSecondaryInsuranceGroup").Text); // issue 10 item 4: it showed PRI-1
                Assert.Equal(images.Width("c1"), shown("picbox1"));
                Assert.Equal(images.Width("_21"), shown("picbox2"));
                Assert.Equal(images.Width("CK"), shown("picboxK"));
                Assert.Equal(images.Width("A1"), shown("picboxA")); // issue 10 item 5: "11" marked A too
                referralId = Send("21", "2");
                F<RadDropDownList>("rdDDLReferringLocation").SelectedValue = "21"; // rebuilds the trees
                F<Label>("lblPatientFullName").Text = "";
                SelectReferral();
                Assert.Equal(images.Width("CB"), shown("picboxB"));
                Assert.Equal(images.Width("K1"), shown("picboxK")); // issue 10 item 3: K was reset to the marked CK
            }
            finally
            {
                manager.SetValue(null, old);
            }
        });

        [Fact]
        public void AddNoteListsItAndAnEmptyNoteIsAddedAsItIs() => Run(() =>
        {
            LoginNew.LoginUserBusinessInfo.TrialEnded = 0; // behind the trial check
            SelectReferral();
            Func<List<ReferralNote>> notes = () => F<DataRepeater>("dtReferalNotes").DataSource as List<ReferralNote> ?? new List<ReferralNote>();
            var box = F<RadTextBox>("rdtxtReferralNote");
            box.Text = "Please call first";
            // The private option clicked on and off again: the note stays public.
            for (int i = 0; i < 2; i++) typeof(Control).GetMethod("OnClick", Any).Invoke(F<Control>("rbtnPrivateNote"), new object[] { EventArgs.Empty });
            Click("btnSendReferral_Click");
            Assert.True(Ui.Pump(() => notes().Any(n => n.appcomment == "Please call first")));
            Assert.Equal("0", Convert.ToString(notes().Single(n => n.appcomment == "Please call first").is_private));
            Assert.Equal("", box.Text);
            int count = notes().Count;
            Click("btnSendReferral_Click");
            Assert.True(Ui.Pump(() => notes().Count == count + 1));
            Assert.Equal("", notes()[0].appcomment);
            // The hub connection dropped, the notes page shown again lists the notes once it is back (issue 30 find 4's
            // fault here: the state was tested before the reconnect ended, so nothing was loaded).
            NotificationConnectionServer._signalRConnection.Stop();
            F<DataRepeater>("dtReferalNotes").DataSource = null;
            F<RadPageView>("rdPages").SelectedPage = F<RadPageViewPage>("rdDental");
            F<RadPageView>("rdPages").SelectedPage = F<RadPageViewPage>("rdNotes");
            Assert.True(Ui.Pump(() => notes().Count == count + 1));
        });

        // issue 32 finds 43, 51, 41: the notes' load screen closes when the hub cannot be reached; a note the hub refuses
        // (the session's token has expired) stays in the box, and the notes' load screen closes after the refused reload.
        [Fact]
        public void RefusedNoteStaysInTheBoxAndTheNotesLoadScreenClosesWhateverTheHub() => Run(() =>
        {
            LoginNew.LoginUserBusinessInfo.TrialEnded = 0; // behind the trial check
            SelectReferral();
            var wait = F<RadWaitingBar>("rdChatWait");
            Assert.True(Ui.Pump(() => wait.Style == ProgressBarStyle.Blocks));
            NotificationConnectionServer._signalRConnection.Stop();
            string hubUrl = StartupTests.AppSetting("NotificationUrl", "http://127.0.0.1:9/"); // the reconnect fails
            try
            {
                F<RadPageView>("rdPages").SelectedPage = F<RadPageViewPage>("rdNotes");
                Assert.True(Ui.Pump(() => wait.Style == ProgressBarStyle.Marquee));
                Assert.True(Ui.Pump(() => wait.Style == ProgressBarStyle.Blocks));
            }
            finally
            {
                StartupTests.AppSetting("NotificationUrl", hubUrl);
            }
            var back = SendReferal.CheckConnection(NotificationConnectionServer.GroupName);
            Assert.True(Ui.Pump(() => back.IsCompleted && NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected));
            var hub = new RecordingHub(NotificationConnectionServer._hubProxy);
            NotificationConnectionServer._hubProxy = hub;
            string token = LoginNew.LoginUserBusinessInfo.AccessToken;
            LoginNew.LoginUserBusinessInfo.AccessToken = "expired";
            try
            {
                var box = F<RadTextBox>("rdtxtReferralNote");
                box.Text = "Please call first";
                Click("btnSendReferral_Click");
                Assert.True(Ui.Pump(() => hub.Calls.Any(c => c.Item1 == "CallBindReferralNotes" && c.Item3.IsCompleted)));
                Assert.True(Ui.Pump(() => wait.Style == ProgressBarStyle.Blocks));
                Assert.Equal("Please call first", box.Text);
            }
            finally
            {
                NotificationConnectionServer._hubProxy = hub.Inner;
                LoginNew.LoginUserBusinessInfo.AccessToken = token;
            }
        });

        // issue 31 find 29: a referral whose status the status list does not hold (here 99) still fills the detail pane.
        [Fact]
        public void ReferralWithAStatusMissingFromTheListStillFillsTheDetailPane() => Run(() =>
        {
            ((ReferralListSingle)Node(referralId).Value).status = 99;
            SelectReferral();
            Assert.Equal("", F<RadButton>("btnStatus").Text);
        });

        [Fact]
        public void OpeningAnAttachmentDownloadsItAndDeleteRemovesIt() => Run(() =>
        {
            var list = ShowAttachments();
            list.Items[0].Selected = true;
            string saved = Path.Combine(Path.GetTempPath(), "saved-" + Guid.NewGuid().ToString("N") + ".png");
            WithModal(f => f.Name == "DisplayOutput", f =>
            {
                Func<string, ToolStripItem> item = text => f.Controls.OfType<PictureBox>().Single().ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == text);
                ChooseFile(saved, "Save", () => item("Download").PerformClick());
                item("Delete").PerformClick();
            }, () => Click("lstAttachments_Click"));
            using (Image image = Image.FromFile(saved)) Assert.Equal(new Size(8, 8), image.Size);
            Assert.Empty(list.Items);
            Assert.Empty(new DataAcessLayer().BindAttachments("2", "21", referralId.ToString()).result);
            // Shown again, the page does not bring the deleted attachment back.
            F<RadPageView>("rdPages").SelectedPage = F<RadPageViewPage>("rdNotes");
            F<RadPageView>("rdPages").SelectedPage = F<RadPageViewPage>("rdAttachment");
            Ui.Pump(() => list.Items.Count > 0, 2000);
            Assert.Empty(list.Items);
        });

        [Fact]
        public void ReferralChatButtonAnswersWithTheSubscriptionMessage() => Run(() =>
        {
            string text = AnswerMessageBox(DialogResult.Cancel, () => Click("nchat_Click"));
            Assert.False(TreeviewHome.subcriptionAccessResult.result.chat);
            Assert.False(string.IsNullOrEmpty(text));
            Assert.Equal(TreeviewHome.subcriptionAccessResult.message, text);
            Assert.NotEqual(F<TabPage>("tbChatView"), F<TabControl>("tbRightHand").SelectedTab);
        });

        [Fact]
        public void SignOutOpensTheSignInFormAndClosesTheOthers() => Run(() =>
        {
            Click("rdLogout_Click");
            Assert.True(Ui.Pump(() => !Application.OpenForms.OfType<TreeviewHome>().Any()));
            Assert.Single(Application.OpenForms.OfType<LoginNew>());
        });

        // Issue 10 item 6: the scroll handler raised offset while the hub call read newoffset, so every page was the first.
        [Fact]
        public void ScrollingAReferralChatToTheTopAsksTheHubForTheNextOlderPage() => Run(() =>
        {
            ViewSendReferal.ReferalID = referralId.ToString();
            ViewSendReferal.fromlocation = "11";
            ViewSendReferal.tolocation = "21";
            var hub = new RecordingHub(NotificationConnectionServer._hubProxy);
            NotificationConnectionServer._hubProxy = hub;
            try
            {
                Click("VScrollBar_ReferralValueChanged");
                Assert.True(Ui.Pump(() => hub.Calls.Any(c => c.Item1 == "CallBindChat")));
                Assert.Equal(10, (int)hub.Calls.First(c => c.Item1 == "CallBindChat").Item2[3]);
            }
            finally
            {
                NotificationConnectionServer._hubProxy = hub.Inner;
            }
        });

        // The hub calls made through it, each with its task.
        internal class RecordingHub : IHubProxy
        {
            public readonly IHubProxy Inner;
            public readonly ConcurrentQueue<Tuple<string, object[], Task>> Calls = new ConcurrentQueue<Tuple<string, object[], Task>>();
            public RecordingHub(IHubProxy inner) { Inner = inner; }
            public JToken this[string name] { get => Inner[name]; set => Inner[name] = value; }
            public JsonSerializer JsonSerializer => Inner.JsonSerializer;
            public Task Invoke(string method, params object[] args) => Record(method, args, Inner.Invoke(method, args));
            public Task<T> Invoke<T>(string method, params object[] args) => Record(method, args, Inner.Invoke<T>(method, args));
            T Record<T>(string method, object[] args, T task) where T : Task { Calls.Enqueue(Tuple.Create(method, args, (Task)task)); return task; }
            public Task Invoke<T>(string method, Action<T> onProgress, params object[] args) => Inner.Invoke(method, onProgress, args);
            public Task<TResult> Invoke<TResult, TProgress>(string method, Action<TProgress> onProgress, params object[] args) => Inner.Invoke<TResult, TProgress>(method, onProgress, args);
            public Subscription Subscribe(string eventName) => Inner.Subscribe(eventName);
        }
    }
}

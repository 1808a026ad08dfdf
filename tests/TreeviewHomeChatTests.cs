using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json.Linq;
using RentaNia;
using RentaNia.DataAccess;
using RentaNia.Models;
using RentaNia.UI;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    // The home window's chats with office A, which takes part as a second hub client: office B opens each chat through
    // the window's own handler (history shown), types a message (office A receives it) and sees what office A sends.
    [Collection("Backend")]
    public class TreeviewHomeChatTests
    {
        readonly TreeviewHomeTests home = new TreeviewHomeTests();
        OfficeA a;
        TreeviewHomeTests.RecordingHub hub;

        // The stand-in bills no one: once its own (unpaid) answer has settled, the test grants the rights it needs.
        void Run(bool chat, bool networkChat, Action test)
        {
            TreeviewHome.subcriptionAccessResult = null;
            home.Run(() =>
            {
                Ui.Pump(() => false, 300);
                LoginNew.LoginUserBusinessInfo.Subscribed = 1;
                TreeviewHome.subcriptionAccessResult = new SubscriptionAccess { message = "", result = new SubscriptionRights { chat = chat, networkchat = networkChat }, allowedReferralsIds = new List<int>() };
                NotificationConnectionServer._hubProxy = hub = new TreeviewHomeTests.RecordingHub(NotificationConnectionServer._hubProxy);
                Zone("America/Los_Angeles");
                try { using (a = new OfficeA()) test(); } finally { Zone(null); }
            });
        }

        // The machine is in Los Angeles, whose standard zone name (PST) is no zone id: the chat histories looked the zone up by it
        // (issues 30-32). Mono reads TZ when its zone caches are empty; TimeZone keeps a cache of its own.
        static void Zone(string tz)
        {
            Environment.SetEnvironmentVariable("TZ", tz);
            TimeZoneInfo.ClearCachedData();
            typeof(TimeZone).GetField("currentTimeZone", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        // issue 14 item 4: the notification list shows office B's unread chats; choosing one goes through ItemSelectedCall.
        [Fact]
        public void NotificationListShowsUnreadChatsAndChoosingOneRoutesThroughItemSelectedCall() => Run(false, false, () =>
        {
            string text = Text();
            a.Invoke("SendMessage", a.Participant("Refferal", home.referralId, 21, "sent"), text);
            Ui.Pump(() => false, 500);
            ViewSendReferal.ReferalID = "";
            Ui.Click(home.home, "btnNotification_Click");
            var list = Ui.F<Microsoft.VisualBasic.PowerPacks.DataRepeater>(home.home, "rdNotificationList");
            Assert.True(Ui.Pump(() => list.ItemCount > 0));
            using (var dialogs = new Dialogs())
            {
                list.CurrentItemIndex = ((List<TreeviewHome.NotificationRow>)list.DataSource).FindIndex(r => r.message == text);
                Assert.Equal(home.referralId.ToString(), ViewSendReferal.ReferalID);
                Assert.NotEmpty(dialogs.Seen);
            }
        });

        RadChat Chat => Ui.F<RadChat>(home.home, "mainchat");
        ChatMessage[] Shown(string text) => Chat.ChatElement.MessagesViewElement.Items.Where(m => (m as ChatTextMessage)?.Message == text).ToArray();
        static string Text() => "Hello " + Guid.NewGuid().ToString("N");

        // What the user types into the chat's input box and sends with Enter.
        void Type(string text)
        {
            Ui.F<TextBox>(Chat, "input").Text = text;
            typeof(RadChat).GetMethod("Send", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Chat, null);
        }

        void Open(string handler, string earlier)
        {
            Ui.Pump(() => false, 300); // office A's earlier message has reached office B's window, which drops it: no chat is open
            home.SelectReferral();
            Ui.Click(home.home, handler);
            Opened(earlier);
        }

        // The history shows office A's earlier message. Opening a chat leaves and rejoins both offices' groups, unawaited:
        // office B hears nothing from its own group in between, so the test goes on once both joins are done.
        void Opened(string earlier)
        {
            Assert.True(Ui.Pump(() => Shown(earlier).Length > 0));
            Assert.Equal("Office A", Shown(earlier)[0].Author.Name);
            Assert.True(Ui.Pump(() => hub.Calls.Count(c => c.Item1 == "JoinGroup") == 2 && hub.Calls.All(c => c.Item3.IsCompleted)));
        }

        // Office B types a message, which office A receives (its participant is returned); office A answers.
        JObject Exchange(object participant, string chatType)
        {
            string fromB = Text(), fromA = Text();
            Type(fromB);
            Assert.True(Ui.Pump(() => a.Got(fromB) != null));
            Assert.Equal(chatType, (string)a.Got(fromB)["ChatType"]);
            Assert.Same(Chat.Author, Assert.Single(Shown(fromB)).Author);
            a.Invoke("SendMessage", participant, fromA);
            Assert.True(Ui.Pump(() => Shown(fromA).Length > 0));
            Assert.Equal("Office A", Assert.Single(Shown(fromA)).Author.Name);
            return a.Got(fromB);
        }

        [Fact]
        public void ReferralChatShowsItsHistoryAndCarriesTextAndImagesBothWays() => Run(true, false, () =>
        {
            object p = a.Participant("Refferal", home.referralId, 21, "sent");
            string earlier = Text();
            a.Invoke("SendMessage", p, earlier);
            a.Invoke("SendMessage", p, "");
            Open("nchat_Click", earlier);
            Assert.Single(Shown(earlier)); // issue 30: the empty message showed the one before it again
            Assert.Equal(home.referralId, (int)Exchange(p, "Refferal")["ReferralID"]);
            using (var png = new MemoryStream())
            {
                using (var picture = new Bitmap(12, 7)) picture.Save(png, ImageFormat.Png);
                a.Invoke("SendImageMessage", p, png.ToArray(), "xray.png");
            }
            Assert.True(Ui.Pump(() => Chat.ChatElement.MessagesViewElement.Items.OfType<ChatCardMessage>().Any()));
            var card = Chat.ChatElement.MessagesViewElement.Items.OfType<ChatCardMessage>().Single();
            Assert.Equal("Office A", card.Author.Name);
            Assert.Equal(new Size(12, 7), ((ChatImageCardDataItem)card.Card).Image.Size);
            // Opened again, the history shows office A's image as office A's (issue 31: as office B's).
            Ui.Click(home.home, "nchat_Click");
            Assert.True(Ui.Pump(() => Chat.ChatElement.MessagesViewElement.Items.OfType<ChatCardMessage>().Any(c => c != card)));
            Assert.Equal("Office A", Chat.ChatElement.MessagesViewElement.Items.OfType<ChatCardMessage>().Single().Author.Name);
        });

        // The scheduling chat opens through its own button, which needs a number besides the chat right, and loads its own history.
        [Fact]
        public void SchedulingChatShowsItsHistoryAndCarriesTextBothWays() => Run(true, false, () =>
        {
            TreeviewHome.MyNumberResult = new BuyNumberResult { status = 200, result = new List<BuyNumberData> { new BuyNumberData() } };
            object p = a.Participant("Scheduled", home.referralId, 21, "sent");
            string earlier = Text();
            a.Invoke("SendMessage", p, earlier);
            Open("scChat_Click", earlier);
            Exchange(p, "Scheduled");
            // Opened again, one handler follows the scroll (issue 31: each opening added one, each loading a page of its own).
            int loads = hub.Calls.Count(c => c.Item1 == "CallBindScduledChat");
            Ui.Click(home.home, "scChat_Click");
            Assert.True(Ui.Pump(() => hub.Calls.Count(c => c.Item1 == "CallBindScduledChat") > loads));
            Assert.Single(Ui.F<EventHandler>(Chat.ChatElement.MessagesViewElement.VScrollBar, "ValueChanged").GetInvocationList(), d => d.Method.Name == "VScrollBar_ScheduledValueChanged");
            // Bound with the authors it is given, the history shows under them (issue 31: under the form's earlier ones).
            var office = new Author(null, "Office A");
            home.home.BindScheduledChat(office, new Author(null, "Patient"));
            Assert.True(Ui.Pump(() => Shown(earlier).Any(m => m.Author == office)));
        });

        // The hub turns down the scheduling chat's history and every message: the load screen closes and each failed send is
        // reported (issue 32: the load screen stayed up and failed messages looked sent).
        [Fact]
        public void WhenTheHubTurnsCallsDownTheLoadScreenClosesAndFailedSendsAreReported() => Run(true, false, () =>
        {
            TreeviewHome.MyNumberResult = new BuyNumberResult { status = 200, result = new List<BuyNumberData> { new BuyNumberData() } };
            NotificationConnectionServer._hubProxy = hub = new TreeviewHomeTests.RecordingHub(new Refusing(hub, "CallBindScduledChat", "SendMessage"));
            var wait = Ui.F<Control>(home.home, "rdChatWait");
            home.SelectReferral();
            using (var dialogs = new Dialogs())
            {
                Ui.Click(home.home, "scChat_Click");
                Assert.True(Ui.Pump(() => hub.Calls.Any(c => c.Item1 == "CallBindScduledChat") && !wait.Visible));
                Type(Text());
                Assert.True(Ui.Pump(() => dialogs.Seen.Contains("Refused")));
                int seen = dialogs.Seen.Count;
                Ui.Click(home.home, "nchat_Click");
                Assert.True(Ui.Pump(() => hub.Calls.Any(c => c.Item1 == "CallBindChat")));
                Type(Text());
                Assert.True(Ui.Pump(() => dialogs.Seen.Skip(seen).Contains("Refused")));
            }
        });

        // Office B's location 21 and office A's location 11 are linked businesses' locations: a node of the Network tab.
        // The network chat right alone: with the chat right too, ReceiveMessage (first commit) drops business messages.
        [Fact]
        public void NetworkTabOpensTheBusinessChatWithALinkedOffice() => Run(false, true, () =>
        {
            object p = a.Participant("Business", 0, 21, "");
            string earlier = Text();
            a.Invoke("SendMessage", p, earlier);
            Ui.Pump(() => false, 300);
            var tree = Ui.F<RadTreeView>(home.home, "tvBusiness");
            Func<RadTreeNode> node = () => tree.Nodes.SelectMany(n => n.Nodes).SelectMany(n => n.Nodes).FirstOrDefault(n => (n.Value as Result)?.tolocation == 11);
            Assert.True(Ui.Pump(() => node() != null));
            tree.SelectedNode = node();
            Opened(earlier);
            Exchange(p, "Business");
            // The image dialog lists the folder's PNG files (issue 32: its filter joined *.bmp and *.png into one pattern).
            string png = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Ui.Name())).FullName, "x.png");
            File.Copy(Ui.Png(), png);
            bool listed = false;
            TreeviewHomeTests.WithModal(d => d.GetType().Name == "DialogForm", d =>
            {
                Func<Control, IEnumerable<Control>> all = null;
                all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
                var name = all(d).OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
                name.Text = Path.GetDirectoryName(png);
                all(d).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                listed = Ui.Pump(() => all(d).OfType<ListView>().Single().Items.Cast<ListViewItem>().Any(i => i.Text == "x.png"));
                name.Text = png;
                all(d).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            }, () => Ui.Click(home.home, "ReferralImageClick"));
            // The next dialog opens in the last folder: one holding an image can hang Mono's dialog as it leaves it mid-thumbnail.
            Directory.Delete(Path.GetDirectoryName(png), true);
            Assert.True(listed);
            Assert.Same(Chat.Author, Chat.ChatElement.MessagesViewElement.Items.OfType<ChatCardMessage>().Single().Author);
            Assert.True(Ui.Pump(() => a.Last.Item2.Length > 100));
            using (var image = Image.FromStream(new MemoryStream(Convert.FromBase64String(a.Last.Item2)))) Assert.Equal(new Size(40, 30), image.Size);
            Assert.Equal("Business", (string)a.Last.Item1["ChatType"]);
        });

        // A hub that turns the named calls down, as a server does that refuses them.
        sealed class Refusing : TreeviewHomeTests.RecordingHub, IHubProxy
        {
            readonly string[] refused;
            public Refusing(IHubProxy inner, params string[] refused) : base(inner) { this.refused = refused; }
            public new Task Invoke(string method, params object[] args) => refused.Contains(method) ? Task.FromException(new InvalidOperationException("Refused")) : Inner.Invoke(method, args);
            public new Task<T> Invoke<T>(string method, params object[] args) => refused.Contains(method) ? Task.FromException<T>(new InvalidOperationException("Refused")) : Inner.Invoke<T>(method, args);
        }

        // Office A's own hub connection, in its own group, keeping the messages pushed to it.
        sealed class OfficeA : IDisposable
        {
            readonly HubConnection connection = new HubConnection(ConfigurationManager.AppSettings["NotificationUrl"]);
            readonly IHubProxy hub;
            readonly string token = new DataAcessLayer().Login("a@office-a.test", "a-secret").access_token;
            readonly ConcurrentQueue<Tuple<JObject, string>> received = new ConcurrentQueue<Tuple<JObject, string>>();

            public OfficeA()
            {
                hub = connection.CreateHubProxy("NotificationHub");
                hub.On<string, JObject, string, string>("ReceiveMessage", (from, participant, message, chatId) => received.Enqueue(Tuple.Create(participant, message)));
                Assert.True(Task.Run(async () =>
                {
                    await connection.Start();
                    await hub.Invoke("SetParticipants", 1);
                    await hub.Invoke("JoinGroup", "NotificationGroup1");
                }).Wait(30000));
            }

            public object Participant(string chatType, int referral, int toLocation, string referralType) => new ParticipantModel
            {
                FromBussinessID = 1, ToBussinessID = 2, ReferralID = referral, FromlocationID = 11, ToLocationID = toLocation, FromBussinessName = "Office A",
                ToBussinessName = "Office B", ReferralType = referralType, ChatType = chatType, PhoneNo = "", AccessToken = token, LoginedBusinessId = "1"
            };

            public void Invoke(string method, params object[] args) => Assert.True(Task.Run(() => hub.Invoke(method, args)).Wait(30000));

            public JObject Got(string message) => received.FirstOrDefault(r => r.Item2 == message)?.Item1;

            public Tuple<JObject, string> Last => received.Last();

            public void Dispose() => connection.Stop();
        }
    }
}

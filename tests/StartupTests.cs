using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.AspNet.SignalR.Client;
using RentaNia;
using RentaNia.DataAccess;
using RentaNia.Models;
using RentaNia.StaticDataStorage;
using RentaNia.UI;
using Xunit;

namespace Tests
{
    // Sign-in, hub connection and data load, toasts and the update check, on the test thread with its forms.
    [Collection("Backend")]
    public class StartupTests : IDisposable
    {
        readonly List<string> messages = new List<string>();
        readonly System.Windows.Forms.Timer dismiss = new System.Windows.Forms.Timer { Interval = 100 };

        // A message box is modal: it is closed on sight and its text kept in messages.
        public StartupTests()
        {
            dismiss.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            dismiss.Start();
            RentaNia.Properties.Settings.Default.UserName = null;
            RentaNia.Properties.Settings.Default.Password = null;
            RentaNia.Properties.Settings.Default.NotificationEnabled = true;
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            Application.DoEvents();
            Ui.EndHubWork(); // a message box that the work still raises is closed on sight
            dismiss.Dispose();
        }

        static void Call(object target, string handler) =>
            target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { null, EventArgs.Empty });

        static void Fill(Form form, string box, string text) =>
            ((TextBox)form.GetType().GetField(box, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = text;

        static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault();

        // Sets one of App.config's appSettings where Mono's configuration system keeps them; returns the old value.
        internal static string AppSetting(string key, string value)
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var settings = ((Configuration)system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system)).AppSettings.Settings;
            string old = settings[key].Value;
            settings[key].Value = value;
            return old;
        }

        static void Await(Task task) { Assert.True(Ui.Pump(() => task.IsCompleted)); task.Wait(); }

        // Office A writes in the chat of a new referral to office B; returns what B's group is pushed as AddNotification.
        internal static object[] ChatFromAToB(ReferralListSingle referral, string text, string token, byte[] image = null)
        {
            string url = ConfigurationManager.AppSettings["NotificationUrl"];
            var pushed = new TaskCompletionSource<object[]>();
            using (var b = new HubConnection(url))
            using (var a = new HubConnection(url))
            {
                var bHub = b.CreateHubProxy("NotificationHub");
                bHub.On<string, string, int, int, int, string, string>("AddNotification", (from, message, patient, chat, id, type, unread) =>
                    pushed.TrySetResult(new object[] { from, message, patient, chat, id, type, unread }));
                Await(b.Start());
                Await(bHub.Invoke("JoinGroup", "NotificationGroup2"));
                var aHub = a.CreateHubProxy("NotificationHub");
                Await(a.Start());
                var p = new ParticipantModel { FromBussinessID = 1, ToBussinessID = 2, ReferralID = referral.id, FromlocationID = 11, ToLocationID = 21,
                    FromBussinessName = "Office A", ToBussinessName = "Office B", ChatType = "Refferal", ReferralType = "sent", PhoneNo = "", AccessToken = token, LoginedBusinessId = "1" };
                Await(image == null ? aHub.Invoke("SendMessage", p, text) : aHub.Invoke("SendImageMessage", p, image, "scan.png"));
                Await(pushed.Task);
            }
            return pushed.Task.Result;
        }

        LoginNew SignInThroughTheForm(string email, string password)
        {
            var login = new LoginNew();
            login.Show();
            Fill(login, "txtEmail", email);
            Fill(login, "txtPassword", password);
            Call(login, "btnLogin_Click");
            return login;
        }

        [Fact]
        public void SignInFillsTheOfficeSavesTheUserAndOpensTheHomeWindow()
        {
            var login = SignInThroughTheForm("b@office-b.test", "b-secret");

            Assert.Equal("2", LoginNew.LoginUserBusinessInfo.BussinessID);
            Assert.Equal("OFFB2", LoginNew.LoginUserBusinessInfo.BussinessCode);
            Assert.Equal("b@office-b.test", RentaNia.Properties.Settings.Default.UserName);
            Assert.Equal("b-secret", RentaNia.Properties.Settings.Default.Password);
            Assert.False(login.Visible);
            Assert.NotNull(Open<Print>());
            Assert.True(Ui.Pump(() => Open<TreeviewHome>() != null, 60000));
            Assert.Empty(messages);
        }

        [Fact]
        public void FailedSignInShowsTheServersReasonAndSavesNothing()
        {
            var login = SignInThroughTheForm("b@office-b.test", "wrong");

            Assert.True(Ui.Pump(() => messages.Count > 0));
            Assert.Equal("Invalid email or password", messages.Single());
            Assert.True(login.Visible);
            Assert.Null(RentaNia.Properties.Settings.Default.UserName);
            Assert.Null(Open<Print>());
        }

        [Fact]
        public void HubConnectionLoadsTheOfficesData()
        {
            var login = DataLayerTests.SignIn("a@office-a.test", "a-secret");
            TreeviewHome.SendReferralList = null;
            StaticRefferalStorage.Categories = null;
            StaticRefferalStorage.Locations = null;

            var connecting = new NotificationConnectionServer().connectStartAsync("1", login.access_token);
            Assert.True(Ui.Pump(() => connecting.IsCompleted));

            Assert.True(connecting.Result);
            Assert.Equal(Microsoft.AspNet.SignalR.Client.ConnectionState.Connected, NotificationConnectionServer._signalRConnection.State);
            Assert.Contains(StaticRefferalStorage.Categories.result, c => c.name == "Endodontics");
            Assert.Equal(new[] { 11, 12 }, StaticRefferalStorage.Locations.result.Select(l => l.id).OrderBy(i => i));
            Assert.Equal(200, TreeviewHome.SendReferralList.status);
            Assert.NotNull(StaticRefferalStorage.LinkedBussiness.result);
        }
        // issue 17: the first start writes the office's data to the local cache, a later start reads it back from there.
        [Fact]
        public void FirstConnectionWritesTheLocalCacheAndALaterStartReadsIt()
        {
            var login = DataLayerTests.SignIn("a@office-a.test", "a-secret");
            string folder = Path.Combine("/zenvitro/DataStorage", login.result.businessInfo.unique_code), locations = Path.Combine(folder, "Locations.json");
            if (Directory.Exists("/zenvitro/DataStorage")) Directory.Delete("/zenvitro/DataStorage", true);
            try
            {
                foreach (string kind in new[] { "first", "later" })
                {
                    NotificationConnectionServer.isConnected = false;
                    StaticRefferalStorage.Locations = null;
                    var connecting = new NotificationConnectionServer().connectStartAsync("1", login.access_token);
                    Assert.True(Ui.Pump(() => connecting.IsCompleted));
                    NotificationConnectionServer._signalRConnection.Stop();
                    if (kind == "first")
                    {
                        Assert.True(File.Exists(Path.Combine(folder, "OutgoingReferral.json")));
                        Assert.Contains("\"id\":11", File.ReadAllText(locations));
                        File.WriteAllText(locations, File.ReadAllText(locations).Replace("\"id\":11", "\"id\":77"));
                    }
                }
                Assert.Equal(new[] { 12, 77 }, StaticRefferalStorage.Locations.result.Select(l => l.id).OrderBy(i => i));
            }
            finally
            {
                Directory.Delete("/zenvitro/DataStorage", true);
                NotificationConnectionServer.isConnected = false;
            }
        }

        // issue 30: with the hub out of reach, connecting ends with the failure (Print_Load's catch shows it, CheckConnection
        // tests the state after it) instead of retrying forever.
        [Fact]
        public void ConnectingToAnUnreachableHubEndsWithTheFailure()
        {
            var login = DataLayerTests.SignIn("a@office-a.test", "a-secret");
            string hub = AppSetting("NotificationUrl", "http://127.0.0.1:9/signalr");
            try
            {
                var connecting = new NotificationConnectionServer().connectStartAsync("1", login.access_token);
                Assert.True(Ui.Pump(() => connecting.IsCompleted));
                Assert.True(connecting.IsFaulted);
                // The home window's reconnect before hub work finds the connection down and leaves it so.
                var checking = SendReferal.CheckConnection("NotificationGroup1");
                Assert.True(Ui.Pump(() => checking.IsCompleted));
                Ui.EndHubWork();
            }
            finally
            {
                AppSetting("NotificationUrl", hub);
            }
        }

        // issues 30, 31: the service's start makes its office's folder in place of another office's, connects although an
        // earlier connect left isConnected set, and merges the linked offices into a cache holding pending ones, or linked
        // ones without a pending list.
        [Fact]
        public void ServiceStartMakesItsFolderAndMergesTheLinkedOfficesIntoTheCache()
        {
            var login = DataLayerTests.SignIn("a@office-a.test", "a-secret");
            string code = login.result.businessInfo.unique_code, file = Path.Combine("/zenvitro/DataStorage", code, "LinkedBusiness.json");
            if (Directory.Exists("/zenvitro/DataStorage")) Directory.Delete("/zenvitro/DataStorage", true);
            Directory.CreateDirectory("/zenvitro/DataStorage/OFFB2");
            File.WriteAllText("/zenvitro/DataStorage/OFFB2/Locations.json", "{}");
            try
            {
                new RentaNia.Notifications.LocalStorageData().BusinessFolderForService(code);
                Assert.Equal(new[] { code }, new DirectoryInfo("/zenvitro/DataStorage").GetDirectories().Select(d => d.Name));
                foreach (string cached in new[] { "{\"result\":{\"linked\":[{\"id\":9,\"name\":\"Office Z\"}],\"pending\":[{\"id\":8,\"name\":\"Office Y\"}]}}", "{\"result\":{\"linked\":[{\"id\":9,\"name\":\"Office Z\"}]}}" })
                {
                    File.WriteAllText(file, cached);
                    NotificationConnectionServer.isConnected = true;
                    var connecting = new NotificationConnectionServer().connectStartServiceAsync("1", login.access_token, code, "10");
                    Assert.True(Ui.Pump(() => connecting.IsCompleted));
                    NotificationConnectionServer._signalRConnection.Stop();
                    var linked = Newtonsoft.Json.JsonConvert.DeserializeObject<LinkedBussiness>(File.ReadAllText(file)).result.linked;
                    Assert.Equal(new[] { 2, 9 }, linked.Select(l => l.id).OrderBy(i => i));
                }
            }
            finally
            {
                Directory.Delete("/zenvitro/DataStorage", true);
                NotificationConnectionServer.isConnected = false;
            }
        }

        // issue 32: referral pushes handled after the connection dropped end quietly, not with an unobserved error.
        [Fact]
        public void ReferralPushesAfterTheConnectionDroppedEndQuietly()
        {
            Ui.SignInA();
            NotificationConnectionServer._signalRConnection.Stop();
            var server = new NotificationConnectionServer();
            server.UpdateReferralsList("1", "", "1", "Office B", "Office A", "Pat", "1");
            server.GetType().GetMethod("BindReferralDetailViaWeb", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(server, new object[] { "1", "2", "sent" });
        }

        [Fact]
        public void PushedChatMessageRaisesAToastWithSenderAndTextThatOpensTheReferral()
        {
            var referral = DataLayerTests.SendFromAToB();
            var n = ChatFromAToB(referral, "Is Tuesday fine?", LoginNew.LoginUserBusinessInfo.AccessToken);
            DataLayerTests.SignIn("b@office-b.test", "b-secret");
            var toast = new ToastNotifications.Notification { Opacity = 0 };
            toast.Show();
            toast.Hide();
            Print.LastReferralMessageID = 0;
            ViewSendReferal.ReferalID = "";

            new Print().ReceiveNotification((string)n[0], (string)n[1], (int)n[2], (int)n[3], (int)n[4], (string)n[5], (string)n[6]);
            Assert.True(Ui.Pump(() => toast.Visible));
            Assert.Equal("New message from Office A", toast.lblSenderText);
            Assert.Equal("Is Tuesday fine?", toast.lblMessageText);

            // issue 10 item 2: the toast asks for the referral by business, then location.
            Call(toast, "lblMessage_Click");
            Assert.Equal(referral.id.ToString(), ViewSendReferal.ReferalID);
            Assert.Equal("Office A", ViewSendReferal.frombusinessname);
            Assert.NotNull(Open<TreeviewHome>());
            Assert.False(toast.Visible);
            // The home window's load, which waits for a dropped hub connection to be made again, ends before the test closes it.
            Assert.True(Ui.Pump(() => Ui.F<Telerik.WinControls.UI.RadTreeView>(Open<TreeviewHome>(), "tvBusiness").Nodes.Count > 0));
        }

        // issue 16: the stand-in's chat replies as the client reads them. A's image reaches B's toast; B's answer leaves
        // A's conversation row with the referral's own sides (not the newest message's), unread until A reads it.
        [Fact]
        public void ImageReachesTheToastAndConversationRowsCarryTheReferralsSidesAndReadState()
        {
            var referral = DataLayerTests.SendFromAToB();
            var n = ChatFromAToB(referral, null, LoginNew.LoginUserBusinessInfo.AccessToken, File.ReadAllBytes(Ui.Png()));
            DataLayerTests.SignIn("b@office-b.test", "b-secret");
            var toast = new ToastNotifications.Notification { Opacity = 0 };
            toast.Show();
            toast.Hide();
            RentaNia.Models.ChatNotification.photo = null;
            new Print().ReceiveNotification((string)n[0], (string)n[1], (int)n[2], (int)n[3], (int)n[4], (string)n[5], (string)n[6]);
            Assert.True(Ui.Pump(() => toast.Visible));
            Assert.NotNull(toast.pcImagePhoto);
            // issue 23: the picture box is shown from the toast's own thread, which paints it.
            var picture = Ui.F<PictureBox>(toast, "pcImage");
            Assert.True(picture.Visible && !picture.InvokeRequired);

            ViewSendReferal.ReferalID = referral.id.ToString();
            ViewSendReferal.frombussiness = "1";
            ViewSendReferal.fromlocation = "11";
            ViewSendReferal.tolocation = "21";
            Assert.NotNull(new DataAcessLayer().SendMessage("Tuesday is fine"));
            DataLayerTests.SignIn("a@office-a.test", "a-secret");
            Func<ReferralChatHomeList> row = () => new DataAcessLayer().GetReferralChatHome("11", "21").result.Single(r => r.referral.id == referral.id);
            Assert.Equal(new[] { 1, 11, 2, 21, 0 }, new[] { row().frombusiness, row().fromlocation, row().tobusiness, row().tolocation, row().is_seen });
            new DataAcessLayer().UpdateChat(referral.id);
            Assert.Equal(1, row().is_seen);
        }

        // issue 10 item 7: the unread counts the server pushes reach the handler that passes them to Print.BindUnreadChatCount.
        [Fact]
        public void PushedUnreadChatCountsReachTheProgram()
        {
            var referral = DataLayerTests.SendFromAToB();
            var login = DataLayerTests.SignIn("b@office-b.test", "b-secret");
            var connecting = new NotificationConnectionServer().connectStartAsync("2", login.access_token);
            Assert.True(Ui.Pump(() => connecting.IsCompleted));
            StaticRefferalStorage.UnreadChatLevel1 = null;

            ChatFromAToB(referral, "Any news?", new RentaNia.DataAccess.DataAcessLayer().Login("a@office-a.test", "a-secret").access_token);
            Assert.True(Ui.Pump(() => StaticRefferalStorage.UnreadChatLevel1 != null));
            Assert.True(StaticRefferalStorage.UnreadChatLevel1.result.referralcount > 0);
        }

        // Issue 31: a Retry that fails again closes the wait screen and says why, instead of throwing out of Load. Each
        // attempt finds no cached data, so it asks the server, which refuses the token.
        [Fact]
        public void RetryThatFailsAgainClosesTheWaitScreenAndSaysWhy()
        {
            var login = DataLayerTests.SignIn("b@office-b.test", "b-secret");
            string cache = Path.Combine("/zenvitro/DataStorage", login.result.businessInfo.unique_code);
            LoginNew.LoginUserBusinessInfo.AccessToken = "expired";
            dismiss.Stop();
            // The failed attempt's connection is ended before the next one starts, as the test ends the last one.
            using (var dialogs = new Dialogs { Answer = (t, f) => { NotificationConnectionServer._signalRConnection.Stop(); if (Directory.Exists(cache)) Directory.Delete(cache, true); return DialogResult.Retry; } })
            {
                if (Directory.Exists(cache)) Directory.Delete(cache, true);
                new Print().Show();
                Assert.True(Ui.Pump(() => dialogs.Seen.Count == 2, 60000));
                Assert.Equal(new[] { "Unauthenticated.", "Unauthenticated." }, dialogs.Seen);
                Assert.Null(Open<RentaNia.LoadScreen.WaitScreen>());
            }
            dismiss.Start();
        }

        // Issue 31: an attachment push while the hub connection is down still fills the attachment toast.
        [Fact]
        public void AttachmentPushWhileTheHubIsDownStillFillsTheToast()
        {
            DataLayerTests.SignIn("b@office-b.test", "b-secret");
            ViewSendReferal.ReferalID = "5";
            ChatNotification.noti_heading = "";
            // The hub call is made on a connection that is not connected, then the live proxy is back for the other handlers.
            var live = NotificationConnectionServer._hubProxy;
            NotificationConnectionServer._hubProxy = new HubConnection(ConfigurationManager.AppSettings["NotificationUrl"]).CreateHubProxy("NotificationHub");
            new Print().UpdateAttachments("1", "2", "2", "Office A", "Office B", "Ann Archer", "5");
            NotificationConnectionServer._hubProxy = live;
            Assert.True(Ui.Pump(() => ChatNotification.noti_heading == "Office A received new attachment from Office B"));
        }

        [Fact]
        public void UpdateCheckOpensSignInForTheSameVersionAndUpdatesForANewerOne()
        {
            RentaNia.Properties.Settings.Default.UpdateReminder = DateTime.Now.AddDays(-1);
            new TaskTrayApplicationContext();
            Assert.NotNull(Open<LoginNew>());
            Assert.Null(Open<Updates>());
            Open<LoginNew>().Close();

            // The served version (1.0.0) is newer than an older update.xml beside the program.
            string local = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.xml"), kept = File.ReadAllText(local);
            try
            {
                File.WriteAllText(local, kept.Replace("<version>1.0.0</version>", "<version>0.9.0</version>"));
                new TaskTrayApplicationContext();
                Assert.NotNull(Open<Updates>());
                Assert.Null(Open<LoginNew>());
                Assert.Equal("1.0.0", Program.NewVersion);
                // issue 23: Update now opens the download address in the default browser.
                using (var browser = new DefaultBrowser("update-browser"))
                {
                    Call(Open<Updates>(), "btnUpdate_Click");
                    Assert.Equal(Program.downloadUrl, browser.Recorded());
                }
            }
            finally
            {
                File.WriteAllText(local, kept);
            }
        }

        // issues 30, 31: the start offers sign-in when the update file has no version, and when the update server and the
        // backend are out of reach for a saved user.
        [Fact]
        public void StartOffersSignInWithoutAVersionOrAServerToReach()
        {
            string noVersion = Path.Combine(Path.GetTempPath(), Ui.Name() + ".xml");
            File.WriteAllText(noVersion, "<DentrixAPP><url>x</url></DentrixAPP>");
            string update = AppSetting("liveupdateurl", noVersion), backend = ConfigurationManager.AppSettings["newbasicurl"];
            try
            {
                Program.newversion = null; // as at the program's start
                new TaskTrayApplicationContext();
                Assert.NotNull(Open<LoginNew>());
                Open<LoginNew>().Close();

                AppSetting("liveupdateurl", "http://127.0.0.1:9/update.xml");
                AppSetting("newbasicurl", "http://127.0.0.1:9/");
                RentaNia.Properties.Settings.Default.UserName = "a@office-a.test";
                RentaNia.Properties.Settings.Default.Password = "a-secret";
                new TaskTrayApplicationContext();
                Assert.NotNull(Open<LoginNew>());
            }
            finally
            {
                AppSetting("liveupdateurl", update);
                AppSetting("newbasicurl", backend);
            }
        }
    }
}

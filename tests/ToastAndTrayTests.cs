using System;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.AspNet.SignalR.Client;
using RentaNia;
using RentaNia.Models;
using RentaNia.UI;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    // Replying from a toast, the patient's live message in the open chat, and the tray menu. A class of its
    // own: Exit ends the message loop of the process's program.
    [Collection("Backend")]
    public class ToastAndTrayTests
    {
        // The program's awaits resume on this thread's message loop, as under Application.Run; pushes still on
        // their way settle before the hub stops, and xunit's own context is back before the test returns.
        static void Run(Action test)
        {
            SynchronizationContext old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try { test(); }
            finally
            {
                Ui.CloseAll();
                Ui.EndHubWork();
                SynchronizationContext.SetSynchronizationContext(old);
            }
        }

        static SubscriptionAccess Rights(bool chat) =>
            new SubscriptionAccess { message = "No active subscription", result = new SubscriptionRights { chat = chat } };

        // Office B signed in with its hub connected and its subscription state loaded (which would overwrite a paid state set earlier).
        static void ConnectB()
        {
            var login = DataLayerTests.SignIn("b@office-b.test", "b-secret");
            TreeviewHome.subcriptionAccessResult = null;
            var connecting = new NotificationConnectionServer().connectStartAsync("2", login.access_token);
            Assert.True(Ui.Pump(() => connecting.IsCompleted && TreeviewHome.subcriptionAccessResult != null));
        }

        static ToastNotifications.Notification HiddenToast()
        {
            var toast = new ToastNotifications.Notification { Opacity = 0 };
            toast.Show();
            toast.Hide();
            return toast;
        }

        [Fact]
        public void ReplyFromAToastReachesTheOtherOfficeAndHidesTheToast() => Run(() =>
        {
            var referral = DataLayerTests.SendFromAToB();
            var n = StartupTests.ChatFromAToB(referral, "Is Tuesday fine?", LoginNew.LoginUserBusinessInfo.AccessToken);
            ConnectB();
            var toast = HiddenToast();
            Print.LastReferralMessageID = 0;
            ViewSendReferal.ReferalID = "";
            new Print().ReceiveNotification((string)n[0], (string)n[1], (int)n[2], (int)n[3], (int)n[4], (string)n[5], (string)n[6]);
            Assert.True(Ui.Pump(() => toast.Visible));

            using (var a = new HubConnection(ConfigurationManager.AppSettings["NotificationUrl"]))
            {
                var got = new TaskCompletionSource<Tuple<string, ParticipantModel, string>>();
                var aHub = a.CreateHubProxy("NotificationHub");
                var said = new System.Collections.Concurrent.ConcurrentQueue<string>();
                aHub.On<string, ParticipantModel, string, string>("ReceiveMessage", (from, p, text, chat) => { said.Enqueue(text); got.TrySetResult(Tuple.Create(from, p, text)); });
                Assert.True(a.Start().Wait(15000));
                Assert.True(aHub.Invoke("JoinGroup", "NotificationGroup1").Wait(15000));
                TreeviewHome.subcriptionAccessResult = Rights(true);
                toast.rdtxtMessage.Text = "Tuesday is fine";
                Ui.Click(toast, "btnReply_Click");

                Assert.True(Ui.Pump(() => got.Task.IsCompleted && !toast.Visible));
                Assert.Equal("2", got.Task.Result.Item1);
                Assert.Equal(referral.id, got.Task.Result.Item2.ReferralID);
                Assert.Equal("Tuesday is fine", got.Task.Result.Item3);

                // Issue 30: a scheduling reply without a virtual number sends nothing, not the last reply's participant.
                using (var dialogs = new Dialogs { Answer = (t, f) => DialogResult.Cancel })
                {
                    TreeviewHome.MyNumberResult = new BuyNumberResult { message = "No number yet", result = new System.Collections.Generic.List<BuyNumberData>() };
                    ChatNotification.type = "Schedule";
                    toast.rdtxtMessage.Text = "Wednesday then?";
                    Ui.Click(toast, "btnReply_Click");
                    Assert.True(Ui.Pump(() => toast.rdtxtMessage.Text == ""));
                    Assert.Single(dialogs.Seen);
                    ChatNotification.type = "Refferal";
                    toast.rdtxtMessage.Text = "Thursday then?";
                    Ui.Click(toast, "btnReply_Click");
                    Assert.True(Ui.Pump(() => said.Contains("Thursday then?")));
                    Assert.Equal(new[] { "Tuesday is fine", "Thursday then?" }, said);
                }
            }
        });

        [Fact]
        public void ReplyWithoutChatRightsShowsTheSubscriptionMessage() => Run(() =>
        {
            var toast = HiddenToast();
            toast.Show();
            TreeviewHome.subcriptionAccessResult = Rights(false);
            toast.rdtxtMessage.Text = "Tuesday is fine";
            using (var dialogs = new Dialogs())
            {
                Ui.Click(toast, "btnReply_Click");
                Assert.Equal(new[] { "No active subscription" }, dialogs.Seen);
                Assert.False(toast.Visible);
                Assert.Equal("", toast.rdtxtMessage.Text);

                // Issue 31: before the subscription state has loaded, Reply still hides the toast and drops the text.
                TreeviewHome.subcriptionAccessResult = null;
                toast.Show();
                toast.rdtxtMessage.Text = "Wednesday then?";
                Ui.Click(toast, "btnReply_Click");
                Assert.False(toast.Visible);
                Assert.Equal("", toast.rdtxtMessage.Text);
            }
        });

        [Fact]
        public void DismissHidesTheToastAndClearsTheReply() => Run(() =>
        {
            var toast = HiddenToast();
            toast.Show();
            toast.rdtxtMessage.Text = "later";
            Ui.Click(toast, "btnDismiss_Click");
            Assert.False(toast.Visible);
            Assert.Equal("", toast.rdtxtMessage.Text);
        });

        // Issue 10 item 1: the bubble read NotificationConnectionServer.PatientMessage, which nothing sets, so it was always empty.
        [Fact]
        public void PatientsPushedMessageShowsInTheOpenSchedulingChat() => Run(() =>
        {
            var referral = DataLayerTests.SendFromAToB();
            ConnectB();
            var home = new TreeviewHome();
            home.Show();
            Assert.True(Ui.Pump(() => Ui.F<RadDropDownList>(home, "rdDDLReferringLocation").Items.Count > 1));
            ViewSendReferal.ReferalID = referral.id.ToString();
            ViewSendReferal.frombussiness = "1";
            ViewSendReferal.tobussiness = "2";
            ViewSendReferal.frombusinessname = "Office A";
            ViewSendReferal.tobusinessname = "Office B";
            ViewSendReferal.fromlocation = "11";
            ViewSendReferal.tolocation = "21";
            ViewSendReferal.PatientName = "Pat";
            var chat = Ui.F<RadChat>(home, "mainchat");
            home.BindScheduledChatWithOutDetail();
            Assert.True(Ui.Pump(() => chat.Author != null));
            TreeviewHome.subcriptionAccessResult = Rights(true);

            new Print().ReceiveNotification("1", "Can I come at 3?", 1, 0, referral.id, "Schedule", "");
            Func<ChatTextMessage> bubble = () => chat.ChatElement.MessagesViewElement.Items.OfType<ChatTextMessage>().FirstOrDefault(m => m.Author.Name == "Pat via SMS");
            Assert.True(Ui.Pump(() => bubble() != null));
            Assert.Equal("Can I come at 3?", bubble().Message);
        });

        [Fact]
        public void TrayViewRunsTheStartAgainAndExitEndsTheProgram() => Run(() =>
        {
            RentaNia.Properties.Settings.Default.UserName = null;
            RentaNia.Properties.Settings.Default.UpdateReminder = DateTime.Now.AddDays(-1);
            var tray = new TaskTrayApplicationContext();
            var icon = Ui.F<NotifyIcon>(tray, "notifyIcon");
            Func<string, MenuItem> menu = text => icon.ContextMenu.MenuItems.Cast<MenuItem>().Single(i => i.Text == text);
            Assert.True(icon.Visible);
            Application.OpenForms.OfType<LoginNew>().Single().Close();

            RentaNia.Properties.Settings.Default.UserName = "b@office-b.test";
            RentaNia.Properties.Settings.Default.Password = "b-secret";
            LoginNew.LoginUserBusinessInfo.BussinessID = "";
            menu("View").PerformClick();
            Assert.Single(Application.OpenForms.OfType<Print>());
            Assert.Empty(Application.OpenForms.OfType<LoginNew>());
            Assert.Equal("2", LoginNew.LoginUserBusinessInfo.BussinessID);

            // Exit is chosen in the program's loop once the home window has loaded; the guard ends a loop Exit did not end.
            bool guarded = false;
            using (var exit = new System.Windows.Forms.Timer { Interval = 200 })
            using (var guard = new System.Windows.Forms.Timer { Interval = 60000 })
            {
                exit.Tick += (s, e) =>
                {
                    if (!Application.OpenForms.OfType<TreeviewHome>().Any(h => Ui.F<RadDropDownList>(h, "rdDDLReferringLocation").Items.Count > 1)) return;
                    exit.Stop();
                    menu("Exit").PerformClick();
                };
                guard.Tick += (s, e) => { guard.Stop(); guarded = true; tray.ExitThread(); };
                exit.Start();
                guard.Start();
                Application.Run(tray);
            }
            Assert.False(guarded);
            Assert.False(icon.Visible);
            Assert.Empty(Application.OpenForms.Cast<Form>());
        });
    }
}

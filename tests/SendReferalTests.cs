using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using RentaNia;
using RentaNia.DataAccess;
using RentaNia.Models;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.Win32;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    // Signs in, fills SendReferal through its own handlers and reads the forms' private parts.
    static class Ui
    {
        public static void SignIn(string email, string password) => DataLayerTests.SignIn(email, password);

        // Office A with a live hub connection, which SendReferal's Load and lists need.
        public static void SignInA()
        {
            SignIn("a@office-a.test", "a-secret");
            var c = NotificationConnectionServer._signalRConnection;
            if (c == null || c.State != Microsoft.AspNet.SignalR.Client.ConnectionState.Connected || NotificationConnectionServer.BussinessID != "1")
                Task.Run(() => new NotificationConnectionServer().connectStartAsync("1", LoginNew.LoginUserBusinessInfo.AccessToken)).Wait(30000);
            NotificationConnectionServer.GroupName = "NotificationGroup1";
        }

        public static List<ReferralListSingle> ReceivedByB()
        {
            SignIn("b@office-b.test", "b-secret");
            var list = new DataAcessLayer().BindReceivedReferral().result;
            SignIn("a@office-a.test", "a-secret");
            return list;
        }

        public static bool Pump(Func<bool> done, int ms = 15000)
        {
            for (int i = 0; i < ms / 20 && !done(); i++) { Application.DoEvents(); Thread.Sleep(20); }
            return done();
        }

        // What a test started on the hub ends with it: the forms' handlers and any connect they began run on until
        // no connection is starting and no call on a live connection awaits its answer for 300 ms, then the connection stops.
        public static void EndHubWork()
        {
            int quiet = 0;
            Pump(() =>
            {
                var c = NotificationConnectionServer._signalRConnection;
                bool busy = c != null && (c.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connecting || c.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Reconnecting
                    || c.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected && F<System.Collections.ICollection>(c, "_callbacks").Count > 0);
                quiet = busy ? 0 : quiet + 1;
                return quiet > 15;
            }, 60000);
            NotificationConnectionServer._signalRConnection?.Stop();
        }

        public static T F<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });

        public static string Name() => "P" + Guid.NewGuid().ToString("N").Substring(0, 10);

        public static string Png()
        {
            string file = Path.Combine(Path.GetTempPath(), Name() + ".png");
            using (var bmp = new Bitmap(40, 30)) bmp.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            return file;
        }

        // New SendReferal as office A, filled for office B, Endodontics, the first refer-for item.
        public static SendReferal OpenFilled(string first, string last)
        {
            SignInA();
            ManageFile.manageresult = new List<Attachments>();
            ManageFile.AttachmentIds = new List<int>();
            SendReferal.result = null;
            var f = new SendReferal();
            f.Show();
            var office = F<RadDropDownList>(f, "rdDDLReferToOffice");
            var category = F<RadDropDownList>(f, "rdDDLReferralCategory");
            Assert.True(Pump(() => office.Items.Count > 0 && category.Items.Count > 0 && F<RadDropDownList>(f, "rdDDLReferringDoctor").Items.Count > 0));
            office.SelectedItem = office.Items.First(i => i.Text == "Office B");
            category.SelectedIndex = 0;
            var toDoctor = F<RadDropDownList>(f, "rdToDoctor");
            var referFor = F<RadCheckedListBox>(f, "cblstRefferFor");
            Assert.True(Pump(() => toDoctor.Items.Count > 0 && referFor.Items.Any() && F<RadCheckedDropDownList>(f, "rdPatientConcerns").Items.Count > 0));
            toDoctor.SelectedIndex = 0;
            F<RadDropDownList>(f, "rdToLocation").SelectedIndex = 0;
            referFor.SetItemChecked(0, true);
            F<RadTextBox>(f, "rdtxtFirstName").Text = first;
            F<RadTextBox>(f, "rdtxtLastName").Text = last;
            F<RadTextBox>(f, "rdPrimaryPhone").Text = "555-123-4567";
            return f;
        }

        // Clicks Send and waits until the form has closed itself.
        public static void Send(SendReferal f)
        {
            Click(f, "btnSendReferral_Click");
            Assert.True(Pump(() => f.IsDisposed));
        }

        // An executable that writes its arguments to <its path>.out: the browser or viewer a handler starts.
        public static string Recorder(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), "rr-recorders", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Delete(path + ".out");
            File.WriteAllText(path, "#!/bin/sh\necho \"$@\" > \"$0.out\"\n");
            Process.Start(new ProcessStartInfo("chmod", "+x " + path) { UseShellExecute = false }).WaitForExit();
            return path;
        }

        public static string Recorded(string path)
        {
            Assert.True(Pump(() => File.Exists(path + ".out") && new FileInfo(path + ".out").Length > 0));
            return File.ReadAllText(path + ".out").Trim();
        }

        public static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { f.Close(); f.Dispose(); }
            Application.DoEvents();
        }
    }

    // Answers every modal window (message boxes, previews, viewers) and keeps their texts; under
    // Mono a MessageBox is a modal Form holding its text in msgbox_text.
    sealed class Dialogs : IDisposable
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly List<string> Seen = new List<string>();
        public Func<string, Form, DialogResult> Answer = (t, f) => DialogResult.No;

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    var field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    string text = field == null ? f.Text : (string)field.GetValue(f);
                    Seen.Add(text);
                    f.DialogResult = Answer(text, f);
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); Ui.CloseAll(); }
    }

    // The default browser as DefaultBroswer reads it from the registry: a recorder, until disposed.
    sealed class DefaultBrowser : IDisposable
    {
        const string choice = @"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice";
        public readonly string Path;

        public DefaultBrowser(string name)
        {
            Path = Ui.Recorder(name);
            using (var k = Registry.CurrentUser.CreateSubKey(choice)) k.SetValue("ProgId", "RRTestBrowser");
            using (var k = Registry.ClassesRoot.CreateSubKey(@"RRTestBrowser\shell\open\command")) k.SetValue("", "\"" + Path + "\" \"%1\"");
        }

        public string Recorded() => Ui.Recorded(Path);

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(choice, false);
            Registry.ClassesRoot.DeleteSubKeyTree("RRTestBrowser", false);
        }
    }

    [Collection("Backend")]
    public class SendReferalTests : IDisposable
    {
        public void Dispose() => Ui.EndHubWork();

        [Fact]
        public void OpeningAndChoosingFillTheListsFromTheStandIn()
        {
            using (new Dialogs())
            {
                var f = Ui.OpenFilled("", "");
                Assert.Equal("Office A", Ui.F<RadTextBox>(f, "rdtxtRefBusiness").Text);
                Assert.Equal(new[] { "A Main", "A North" }, Ui.F<RadDropDownList>(f, "rdDDLReferringLocation").Items.Select(i => i.Text));
                Assert.Equal(new[] { "Aaron Avery" }, Ui.F<RadDropDownList>(f, "rdDDLReferringDoctor").Items.Select(i => i.Text));
                Assert.Equal(new[] { "Linked Business", "Office B" }, Ui.F<RadDropDownList>(f, "rdDDLReferToOffice").Items.Select(i => i.Text));
                Assert.Equal(new[] { "B Main" }, Ui.F<RadDropDownList>(f, "rdToLocation").Items.Select(i => i.Text));
                Assert.Equal(new[] { "Bob Brown", "Beth Bishop" }, Ui.F<RadDropDownList>(f, "rdToDoctor").Items.Select(i => i.Text));
                Assert.Equal(new[] { "Endodontics", "Orthodontics" }, Ui.F<RadDropDownList>(f, "rdDDLReferralCategory").Items.Select(i => i.Text));
                Assert.Equal(new[] { "Root canal", "Retreatment" }, Ui.F<RadCheckedListBox>(f, "cblstRefferFor").Items.Select(i => i.Text));
                Assert.Equal(new[] { "Pain", "Swelling" }, Ui.F<RadCheckedDropDownList>(f, "rdPatientConcerns").Items.Select(i => i.Text));
                Ui.F<RadPageView>(f, "rdPages").SelectedPage = Ui.F<RadPageViewPage>(f, "rdDental");
                Assert.True(Ui.F<TabControl>(f, "tbPages").Visible);

                // Orthodontics has no teeth and no symptoms: the chart and that list hide.
                Ui.F<RadDropDownList>(f, "rdDDLReferralCategory").SelectedIndex = 1;
                Assert.True(Ui.Pump(() => Ui.F<RadCheckedListBox>(f, "cblstRefferFor").Items.Any(i => i.Text == "Aligners")));
                Assert.False(Ui.F<TabControl>(f, "tbPages").Visible);
                Assert.False(Ui.F<RadCheckedDropDownList>(f, "rdPatientSytmptoms").Visible);
            }
        }

        [Fact]
        public void RequiredFieldsGetTheFormsOwnMessageAndPage()
        {
            using (var dialogs = new Dialogs())
            {
                var f = Ui.OpenFilled("", Ui.Name());
                var pages = Ui.F<RadPageView>(f, "rdPages");
                var errors = Ui.F<ErrorProvider>(f, "errorprovidersummary");
                pages.SelectedPage = Ui.F<RadPageViewPage>(f, "rdDental");
                Ui.Click(f, "btnSendReferral_Click");
                Assert.Equal("First Name can't be blank!", errors.GetError(Ui.F<Control>(f, "rdtxtFirstName")));
                Assert.Equal("rdDentrixPatient", pages.SelectedPage.Name);

                Ui.F<RadTextBox>(f, "rdtxtFirstName").Text = Ui.Name();
                Ui.F<RadTextBox>(f, "rdPrimaryPhone").Text = "555-CALL";
                Ui.Click(f, "btnSendReferral_Click");
                Assert.Equal("", errors.GetError(Ui.F<Control>(f, "rdtxtFirstName")));
                Assert.Equal("Enter Primary Phone should be valid!", errors.GetError(Ui.F<Control>(f, "rdPrimaryPhone")));

                Ui.F<RadTextBox>(f, "rdPrimaryPhone").Text = "(555) 123-4567";
                Ui.F<RadCheckedListBox>(f, "cblstRefferFor").SetItemChecked(0, false);
                Ui.Click(f, "btnSendReferral_Click");
                Assert.Equal("Select atleast  one reffer for", errors.GetError(Ui.F<Control>(f, "cblstRefferFor")));
                Assert.Equal("rdDental", pages.SelectedPage.Name);
                Assert.Empty(dialogs.Seen);
                Assert.False(f.IsDisposed);
            }
        }

        [Fact]
        public void SendReachesOfficeB()
        {
            using (var dialogs = new Dialogs())
            {
                string last = Ui.Name();
                Ui.Send(Ui.OpenFilled("Ann", last));
                Assert.Contains("Do you want to start Patient Scheduling Chat ?", dialogs.Seen);
                Assert.Contains(Ui.ReceivedByB(), r => r.last_name == last && r.from_business_name == "Office A" && r.to_doctor == "Bob Brown");
            }
        }

        // issue 14 items 1 and 2: the open home window's Outgoing tree shows each sent referral, on the first send and on
        // "send anyway", which also names the new patient for the receiving office's toast.
        [Fact]
        public void SentReferralShowsInTheOpenHomeWindowOnBothPaths()
        {
            using (var dialogs = new Dialogs())
            {
                dialogs.Answer = (text, form) => text.StartsWith("This patient") ? DialogResult.Yes : DialogResult.No;
                Ui.SignInA();
                var home = new RentaNia.UI.TreeviewHome();
                home.Show();
                string last = Ui.Name();
                Func<int> listed = () => Ui.F<RadTreeView>(home, "rdTvOutgoing").Nodes.SelectMany(r => r.Nodes).Count(n => (n.Value as ReferralListSingle)?.last_name == last);
                Ui.Send(Ui.OpenFilled("Ann", last));
                Assert.True(Ui.Pump(() => listed() == 1));
                ViewSendReferal.ReferralName = "";
                Ui.Send(Ui.OpenFilled("Ann", last));
                Assert.True(Ui.Pump(() => listed() == 2));
                Assert.Equal("Ann " + last, ViewSendReferal.ReferralName);
            }
        }

        [Fact]
        public void SendingTheSamePatientAgainAsksFirstAndNoSendsNothing()
        {
            using (var dialogs = new Dialogs())
            {
                string last = Ui.Name();
                Ui.Send(Ui.OpenFilled("Ann", last));
                Ui.Send(Ui.OpenFilled("Ann", last));
                Assert.Contains("This patient with same information has already been sent to this office.Would you like to send anyway?", dialogs.Seen);
                Assert.Single(Ui.ReceivedByB(), r => r.last_name == last);
            }
        }

        [Fact]
        public void DraftOpensViewSendReferalOnItAndOfficeBDoesNotGetIt()
        {
            using (var dialogs = new Dialogs())
            {
                string last = Ui.Name();
                Ui.Click(Ui.OpenFilled("Ann", last), "btnDraft_Click");
                var view = Application.OpenForms.OfType<ViewSendReferal>().Single();
                Assert.StartsWith("Ann " + last + " by Office A", Ui.F<Label>(view, "lblPatientName").Text);
                Assert.DoesNotContain(Ui.ReceivedByB(), r => r.last_name == last);
            }
        }

        // Issue 10 item 8: the draft flag stayed 1, so every later send went out as a draft.
        [Fact]
        public void SendAfterADraftIsNotADraft()
        {
            using (new Dialogs())
            {
                Ui.Click(Ui.OpenFilled("Ann", Ui.Name()), "btnDraft_Click");
                Ui.CloseAll();
                string last = Ui.Name();
                Ui.Send(Ui.OpenFilled("Ann", last));
                Assert.Contains(Ui.ReceivedByB(), r => r.last_name == last);
            }
        }

        // Issue 32: a draft the server refuses (a token it no longer knows) brings the form back instead of leaving it hidden.
        [Fact]
        public void RefusedDraftBringsTheFormBack()
        {
            using (var dialogs = new Dialogs())
            {
                var f = Ui.OpenFilled("Ann", Ui.Name());
                string token = LoginNew.LoginUserBusinessInfo.AccessToken;
                LoginNew.LoginUserBusinessInfo.AccessToken = "expired";
                try { Ui.Click(f, "btnDraft_Click"); }
                finally { LoginNew.LoginUserBusinessInfo.AccessToken = token; }
                Assert.True(f.Visible);
                Assert.Equal(new[] { "Server Timeout..!!" }, dialogs.Seen);
                Assert.Empty(Application.OpenForms.OfType<ViewSendReferal>());
            }
        }

        // Issue 30: a dropped hub connection is made again before the form asks for its lists.
        [Fact]
        public void ListsFillAfterTheHubConnectionDropped()
        {
            using (new Dialogs())
            {
                Ui.SignInA();
                NotificationConnectionServer._signalRConnection.Stop();
                var f = new SendReferal();
                f.Show();
                Assert.True(Ui.Pump(() => new[] { "rdDDLReferralCategory", "rdDDLReferToOffice", "rdDDLReferringDoctor" }.All(l => Ui.F<RadDropDownList>(f, l).Items.Count > 0)));
            }
        }

        // Issue 10 item 9: the draft saved the lists' selection instead of their checks.
        [Fact]
        public void DraftKeepsTheCheckedConcernsSymptomsFindingsAndConditions()
        {
            using (new Dialogs())
            {
                var f = Ui.OpenFilled("Ann", Ui.Name());
                foreach (string list in new[] { "rdPatientConcerns", "rdPatientSytmptoms", "rdClinicalfindings", "rdPatientCondition" })
                    Ui.F<RadCheckedDropDownList>(f, list).Items[1].Checked = true;
                Ui.Click(f, "btnDraft_Click");
                var saved = new DataAcessLayer().BindViewRefferal("1", "", ViewSendReferal.ReferalID).result;
                Assert.Equal(new[] { "2", "2", "2", "2" }, new[] { saved.patient_concerns, saved.patient_symptoms, saved.clinical_findings, saved.patient_condition });
            }
        }

        [Fact]
        public void FileAttachedThroughManageFileIsListedAndArrivesWithTheReferral()
        {
            using (new Dialogs())
            {
                string last = Ui.Name(), png = Ui.Png();
                var f = Ui.OpenFilled("Ann", last);
                Ui.Click(f, "btnAttachment_Click");
                var manage = Application.OpenForms.OfType<ManageFile>().Single();
                // Choose File's dialog is modal: the path goes where btnBrowse_Click puts it.
                typeof(ManageFile).GetField("file", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(manage, png);
                Ui.F<TextBox>(manage, "txtTitle").Text = "Panoramic";
                Ui.Click(manage, "btnUpload_Click");
                Assert.Single(Ui.F<ListView>(manage, "lstFiles").Items);

                Ui.F<RadPageView>(f, "rdPages").SelectedPage = Ui.F<RadPageViewPage>(f, "rdAttachment");
                Assert.True(Ui.Pump(() => Ui.F<ListView>(f, "lstAttachments").Items.Count == 1));
                Ui.Send(f);
                var sent = Ui.ReceivedByB().Single(r => r.last_name == last);
                Ui.SignIn("b@office-b.test", "b-secret");
                var arrived = new DataAcessLayer().BindAttachments("1", "11", sent.id.ToString()).result;
                Assert.Equal("Panoramic.png", arrived.Single().letterName);
            }
        }

        [Fact]
        public void SentReferralIsPushedToOfficeBAndListedInOfficeAsOutgoingList()
        {
            string last = Ui.Name();
            var heard = new TaskCompletionSource<string[]>();
            using (new Dialogs())
            using (var b = new HubConnection(ConfigurationManager.AppSettings["NotificationUrl"]))
            {
                var hub = b.CreateHubProxy("NotificationHub");
                hub.On<string, string, string, string, string, string, string>("UpdateReferralsList", (from, to, from2, toName, fromName, patient, id) =>
                {
                    if (patient == "Ann " + last) heard.TrySetResult(new[] { to, toName, fromName, id });
                });
                Assert.True(Task.Run(async () => { await b.Start(); await hub.Invoke("JoinGroup", "NotificationGroup2"); }).Wait(30000));
                Ui.Send(Ui.OpenFilled("Ann", last));
                Assert.True(Ui.Pump(() => heard.Task.IsCompleted));
                Assert.Equal(new[] { "2", "Office B", "Office A", ViewSendReferal.ReferalID }, heard.Task.Result);
                Assert.Contains(RentaNia.UI.TreeviewHome.SendReferralList.result, r => r.id.ToString() == ViewSendReferal.ReferalID && r.last_name == last);
            }
        }

        [Fact]
        public void InviteOfficeOpensTheOfficePageInTheDefaultBrowserAndCloses()
        {
            using (var browser = new DefaultBrowser("browser"))
            using (new Dialogs { Answer = (t, d) => DialogResult.Yes })
            {
                var f = Ui.OpenFilled("Ann", Ui.Name());
                Ui.Click(f, "btnInviteOffice_Click");
                Assert.True(f.IsDisposed);
                Assert.Equal(ConfigurationManager.AppSettings["officeurl"] + "OFFA1", browser.Recorded());
            }
        }

        [Fact]
        public void CancelAsksFirstThenClosesAndEmptiesTheSharedLists()
        {
            using (var dialogs = new Dialogs())
            {
                ViewSendReferal.ReferalID = "";
                var f = Ui.OpenFilled("Ann", Ui.Name());
                Ui.Click(f, "picbox1_Click");
                ManageFile.AttachmentIds.Add(7);
                Ui.Click(f, "btnCancel_Click");
                Assert.False(f.IsDisposed);
                Assert.Equal(new[] { 7 }, ManageFile.AttachmentIds);

                dialogs.Answer = (t, d) => DialogResult.Yes;
                Ui.Click(f, "btnCancel_Click");
                Assert.True(f.IsDisposed);
                Assert.Empty(ManageFile.AttachmentIds);
                Assert.Empty(SendReferal.Permanentlist);

                // The close icon also ends the capture's "add to a new referral" state.
                Capshot.EditForm.AddnewReferal = 1;
                f = Ui.OpenFilled("Ann", Ui.Name());
                Ui.Click(f, "pcClose_Click");
                Assert.True(f.IsDisposed);
                Assert.Equal(0, Capshot.EditForm.AddnewReferal);
            }
        }
    }
}

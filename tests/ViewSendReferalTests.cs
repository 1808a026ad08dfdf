using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.VisualBasic.PowerPacks;
using RentaNia;
using RentaNia.DataAccess;
using RentaNia.Models;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    [Collection("Backend")]
    public class ViewSendReferalTests : IDisposable
    {
        public void Dispose() => Ui.EndHubWork();

        // Saves a draft from SendReferal with teeth 21 and K (11) ticked and, if given, a file
        // uploaded through ManageFile; returns the ViewSendReferal the draft opened.
        static ViewSendReferal Draft(string last, string file = null)
        {
            var f = Ui.OpenFilled("Ann", last);
            Ui.Click(f, "picbox1_Click");
            Ui.Click(f, "picboxK_Click");
            if (file != null) Assert.NotNull(ManageFile.UploadAttachment(file, "Scan", "Other", ""));
            Ui.Click(f, "btnDraft_Click");
            return Application.OpenForms.OfType<ViewSendReferal>().Single();
        }

        // issue 18 item 1: a file that is not an image uploads too, with the placeholder thumbnail.
        [Fact]
        public void TextFileUploadsAndIsServedBack()
        {
            Ui.SignInA();
            string file = Path.Combine(Path.GetTempPath(), Ui.Name() + ".txt");
            File.WriteAllText(file, "Referral letter");
            var upload = ManageFile.UploadAttachment(file, "Letter", "Other", "");
            Assert.NotNull(upload);
            Assert.Equal("Referral letter", new WebClient().DownloadString(upload.result.url));
        }

        // issue 18 item 2: ManageFile opened from the referral's upload button links the upload to that referral.
        [Fact]
        public void UploadFromTheReferralsButtonIsLinkedToTheReferral()
        {
            using (new Dialogs())
            {
                var v = Draft(Ui.Name());
                Ui.Click(v, "btnAttachment_Click");
                var manage = Application.OpenForms.OfType<ManageFile>().Single();
                manage.GetType().GetField("file", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(manage, Ui.Png());
                Ui.Click(manage, "btnUpload_Click");
                Assert.Single(new DataAcessLayer().BindAttachments("1", "11", ViewSendReferal.ReferalID).result);
            }
        }

        // issue 18 item 3: a referral opened with no attachments lists the ones uploaded afterwards.
        [Fact]
        public void EmptyAttachmentListTakesNewUploads()
        {
            using (new Dialogs())
            {
                var v = Draft(Ui.Name());
                var list = Ui.F<ListView>(v, "lstAttachments");
                Assert.Empty(list.Items);
                Ui.F<RadPageView>(v, "rdPages").SelectedPage = Ui.F<RadPageViewPage>(v, "rdAttachment");
                Assert.NotNull(ManageFile.UploadAttachment(Ui.Png(), "Scan", "Other", ""));
                Assert.True(Ui.Pump(() => list.Items.Count == 1));
            }
        }

        // issue 18 item 4: after Save Draft has hidden its SendReferal, New Referral shows a usable one.
        [Fact]
        public void NewReferralAfterADraftShowsAVisibleForm()
        {
            using (new Dialogs())
            {
                Draft(Ui.Name());
                Assert.False(Application.OpenForms.OfType<SendReferal>().Single().Visible);
                Ui.Click(new RentaNia.UI.TreeviewHome(), "rdbtnAddNewReferral_Click");
                Assert.True(Application.OpenForms.OfType<SendReferal>().Single().Visible);
            }
        }

        // issue 18 item 5: the zip is shown, and the referring doctor and location sit in the value column.
        [Fact]
        public void ZipAndReferringDoctorAndLocationAreShownInTheirPlaces()
        {
            using (new Dialogs())
            {
                var f = Ui.OpenFilled("Ann", Ui.Name());
                Ui.F<RadTextBox>(f, "rdZip").Text = "62701";
                Ui.Click(f, "btnDraft_Click");
                var v = Application.OpenForms.OfType<ViewSendReferal>().Single();
                Assert.Equal("62701", Ui.F<Label>(v, "lblZip").Text);
                var table = Ui.F<TableLayoutPanel>(v, "tableLayoutPanel3");
                Assert.Equal(new TableLayoutPanelCellPosition(1, 1), table.GetPositionFromControl(Ui.F<Control>(v, "lblDoctorFrom")));
                Assert.Equal(new TableLayoutPanelCellPosition(1, 2), table.GetPositionFromControl(Ui.F<Control>(v, "lblFromLocation")));
            }
        }

        // Issue 32: a panel capture is saved in the current folder, not beside it under a joined name.
        [Fact]
        public void PanelCaptureIsSavedInTheCurrentFolder()
        {
            using (new Dialogs())
            {
                var v = Draft(Ui.Name());
                string kept = Directory.GetCurrentDirectory(), here = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Ui.Name())).FullName;
                Directory.SetCurrentDirectory(here);
                try { Ui.Click(v, "pcCaptureBasicInfo_Click"); }
                finally { Directory.SetCurrentDirectory(kept); }
                Assert.Single(Directory.GetFiles(here, "basicinfo*.png"));
            }
        }

        static List<ReferralNote> Notes(ViewSendReferal v) => (List<ReferralNote>)Ui.F<DataRepeater>(v, "dtReferalNotes").DataSource;

        [Fact]
        public void OpensOnASavedReferralWithItsPatientOfficesAndTeeth()
        {
            using (new Dialogs())
            {
                string last = Ui.Name();
                Draft(last).Close();
                var v = new ViewSendReferal();
                string[] boxes = { "picbox1", "picbox2", "picboxK", "picboxA" };
                var before = boxes.Select(b => Ui.F<PictureBox>(v, b).Image).ToArray();
                v.Show();
                Assert.StartsWith("Ann " + last + " by Office A On ", Ui.F<Label>(v, "lblPatientName").Text);
                Assert.Equal("Office A", Ui.F<Label>(v, "lblBussinessFrom").Text);
                Assert.Equal("Office B", Ui.F<Label>(v, "lblBussinessTo").Text);
                // A marked tooth gets a new image; the others keep the one the designer gave them.
                Assert.Equal(new[] { true, false, true, false }, boxes.Select((b, i) => Ui.F<PictureBox>(v, b).Image != before[i]));
            }
        }

        [Fact]
        public void AddedNoteIsListedAndAnEmptyNoteBringsNoMessage()
        {
            using (var dialogs = new Dialogs())
            {
                var v = Draft(Ui.Name());
                var note = Ui.F<RadTextBox>(v, "rdtxtReferralNote");
                note.Text = "Call before noon";
                // The private option clicked on and off again: the note stays public.
                var onClick = typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                for (int i = 0; i < 2; i++) onClick.Invoke(Ui.F<Control>(v, "rbtnPrivateNote"), new object[] { EventArgs.Empty });
                Ui.Click(v, "btnSendReferral_Click");
                Assert.Equal("", note.Text);
                Assert.Equal(" by : Ann Archer", Notes(v).Single(n => n.comment == "Call before noon").refferby);
                Assert.Equal("0", Convert.ToString(Notes(v).Single().is_private));

                int seen = dialogs.Seen.Count;
                Ui.Click(v, "btnSendReferral_Click");
                Assert.Equal(seen, dialogs.Seen.Count);
                Assert.Contains(Notes(v), n => n.comment == "Call before noon");

                // A later window, on a referral without notes, shows its first note in the list.
                v.Close();
                var w = Draft(Ui.Name());
                Ui.F<RadTextBox>(w, "rdtxtReferralNote").Text = "Second window";
                Ui.Click(w, "btnSendReferral_Click");
                Assert.Contains(" by : Ann Archer", Ui.F<DataRepeater>(w, "dtReferalNotes").Controls[0].Controls.Cast<Control>().Select(c => c.Text));
            }
        }

        [Fact]
        public void DeletedAttachmentIsGoneHereAndAtTheStandIn()
        {
            using (var dialogs = new Dialogs())
            {
                var v = Draft(Ui.Name(), Ui.Png());
                var list = Ui.F<ListView>(v, "lstAttachments");
                Assert.Single(list.Items);
                Ui.F<RadPageView>(v, "rdPages").SelectedPage = Ui.F<RadPageViewPage>(v, "rdAttachment");
                // The viewer opened by a click on the thumbnail offers Delete in its context menu.
                dialogs.Answer = (text, form) =>
                {
                    if (form.Name == "DisplayOutput")
                        form.Controls.OfType<PictureBox>().Single().ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Delete").PerformClick();
                    return DialogResult.Cancel;
                };
                list.Items[0].Selected = true;
                Ui.Click(v, "lstAttachments_Click");
                Ui.Pump(() => list.Items.Count == 0);
                Assert.Empty(list.Items);
                Assert.Empty(new DataAcessLayer().BindAttachments("1", "11", ViewSendReferal.ReferalID).result);
                // Upload File's list of uploads no longer offers it.
                Ui.Click(v, "btnAttachment_Click");
                Assert.Empty(Ui.F<ListView>(Application.OpenForms.OfType<ManageFile>().Single(), "lstFiles").Items);
            }
        }

        [Fact]
        public void PdfOpensTheReferralsPdfFromTheStandInInTheDefaultBrowser()
        {
            using (new Dialogs())
            using (var browser = new DefaultBrowser("view-pdf-browser"))
            {
                string last = Ui.Name();
                var v = Draft(last);
                string pdf = ViewSendReferal.PatientPDFURL;
                Assert.Contains("Patient: Ann " + last, new WebClient().DownloadString(pdf));
                Ui.Click(v, "pcPDF_Click");
                Assert.Equal(pdf, browser.Recorded());
            }
        }

        [Fact]
        public void ChatBadgesShowTheUnreadCountsOnRefresh()
        {
            using (new Dialogs())
            using (var b = new HubConnection(ConfigurationManager.AppSettings["NotificationUrl"]))
            {
                var v = Draft(Ui.Name());
                // Office B writes twice in the referral's chat and once in its scheduling chat.
                var chat = new ParticipantModel { FromBussinessID = 1, ToBussinessID = 2, ReferralID = int.Parse(ViewSendReferal.ReferalID),
                    FromlocationID = int.Parse(ViewSendReferal.fromlocation), ToLocationID = int.Parse(ViewSendReferal.tolocation),
                    AccessToken = new DataAcessLayer().Login("b@office-b.test", "b-secret").access_token };
                var hub = b.CreateHubProxy("NotificationHub");
                Assert.True(Task.Run(async () =>
                {
                    await b.Start();
                    foreach (string type in new[] { "Refferal", "Refferal", "Scheduled" }) { chat.ChatType = type; await hub.Invoke("SendMessage", chat, "Hello"); }
                }).Wait(30000));
                var chats = Ui.F<NotificationButton>(v, "nchat");
                var scheduled = Ui.F<NotificationButton>(v, "scChat");
                Assert.Equal(0, chats.NotificationCount);
                Ui.Click(v, "nchat_Click");
                Assert.True(Ui.Pump(() => chats.NotificationCount == 2 && scheduled.NotificationCount == 1));
            }
        }
    }
}

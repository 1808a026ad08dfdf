using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR.Client;
using RentaNia;
using RentaNia.DataAccess;
using RentaNia.DataModel;
using Xunit;

namespace Tests
{
    [Collection("Backend")]
    public class DataLayerTests
    {
        // Signs in as LoginNew does: the data layer reads the office and token from LoginUserBusinessInfo.
        internal static LoginJsonResult SignIn(string email, string password)
        {
            var login = new DataAcessLayer().Login(email, password);
            LoginNew.LoginUserBusinessInfo.BussinessID = login.result.businessInfo.id.ToString();
            LoginNew.LoginUserBusinessInfo.BussinessCode = login.result.businessInfo.unique_code;
            LoginNew.LoginUserBusinessInfo.BussinessName = login.result.businessInfo.name;
            LoginNew.LoginUserBusinessInfo.AccessToken = login.access_token;
            return login;
        }

        // Office A (location 11, doctor 101) refers a new patient to office B (location 21).
        internal static RentaNia.Models.ReferralListSingle SendFromAToB()
        {
            SignIn("a@office-a.test", "a-secret");
            ManageFile.AttachmentIds.Clear();
            var none = new List<int>();
            string last = "Patient" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var sent = new DataAcessLayer().SendReferal("", "2", "11", "21", "101", "Pat", last, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                none, new List<string>(), new List<string>(), none, none, none, none, none, "1002", "", "", "", "01/02/2000", "", "", "", "public note", "", 1, false, 0, "", "", 0);
            Assert.Equal(200, sent.status);
            return sent.result;
        }

        [Fact]
        public void LoginAcceptsASeededUserAndRefusesAWrongPassword()
        {
            var ok = new DataAcessLayer().Login("a@office-a.test", "a-secret");
            Assert.Equal(200, ok.status);
            Assert.Contains("successfully", ok.message);

            var wrong = new DataAcessLayer().Login("a@office-a.test", "wrong");
            Assert.True(wrong == null || wrong.status != 200);
        }

        [Fact]
        public void SentReferralIsInTheSendersSentListAndTheReceiversReceivedList()
        {
            var referral = SendFromAToB();
            Assert.Contains(new DataAcessLayer().BindSendReferral().result, r => r.id == referral.id && r.tobusiness == 2);

            SignIn("b@office-b.test", "b-secret");
            Assert.Contains(new DataAcessLayer().BindReceivedReferral().result, r => r.id == referral.id && r.frombusiness == 1);
            Assert.DoesNotContain(new DataAcessLayer().BindSendReferral().result, r => r.id == referral.id);
        }

        [Fact]
        public void NoteAddedToAReferralIsListed()
        {
            string id = SendFromAToB().id.ToString();
            new DataAcessLayer().AddNotes("Please call first", id, false);

            SignIn("b@office-b.test", "b-secret");
            Assert.Contains(new DataAcessLayer().BindReferralNoteList(id).result, n => n.comment == "Please call first");
        }

        [Fact]
        public void AttachmentIsUploadedListedAndDeleted()
        {
            string id = SendFromAToB().id.ToString();
            string file = Path.Combine(Path.GetTempPath(), "xray-" + Guid.NewGuid().ToString("N") + ".png");
            using (var image = new System.Drawing.Bitmap(8, 8)) image.Save(file, System.Drawing.Imaging.ImageFormat.Png);

            var upload = new DataAcessLayer().UploadAttachment(file, "xray", "Letter");
            Assert.Equal(200, upload.status);
            // issue 30: the thumbnail part comes before the closing delimiter, so the server keeps it.
            Assert.Equal(File.ReadAllBytes(DataAcessLayer.thumbnailurl), Convert.FromBase64String(upload.result.thumb_url_binary));
            ViewSendReferal.ReferalID = id;
            ManageFile.AttachmentIds.Clear();
            ManageFile.AttachmentIds.Add(upload.result.id);
            new DataAcessLayer().UpdateReferal();
            var listed = new DataAcessLayer().BindAttachments("1", "11", id).result.Single();
            Assert.Equal(upload.result.id, listed.id);
            Assert.Equal("xray.png", listed.letterName);

            new DataAcessLayer().DeleteReferalAttachment(listed.id.ToString());
            Assert.Empty(new DataAcessLayer().BindAttachments("1", "11", id).result);
        }

        [Fact]
        public void UnknownReferralGivesNoResult()
        {
            SignIn("a@office-a.test", "a-secret");
            var view = new DataAcessLayer().BindViewRefferal("1", "11", "999999");
            Assert.True(view == null || view.result == null);
            var notes = new DataAcessLayer().BindReferralNoteList("999999");
            Assert.True(notes == null || notes.result == null);
        }

        [Fact]
        public async Task OfficeBHearsOfTheReferralOfficeAAnnounces()
        {
            var referral = SendFromAToB();
            string url = ConfigurationManager.AppSettings["NotificationUrl"];
            var heard = new TaskCompletionSource<string[]>();
            using (var b = new HubConnection(url))
            using (var a = new HubConnection(url))
            {
                var bHub = b.CreateHubProxy("NotificationHub");
                bHub.On<string, string, string, string, string, string, string>("UpdateReferralsList",
                    (from, to, from2, toName, fromName, patient, id) => heard.TrySetResult(new[] { to, from2, toName, fromName, patient, id }));
                await b.Start();
                await bHub.Invoke("JoinGroup", "NotificationGroup2");
                var aHub = a.CreateHubProxy("NotificationHub");
                await a.Start();
                await aHub.Invoke("SendNotificationForReferralList", "NotificationGroup2", "2", "1", "Office B", "Office A", referral.patientname, referral.id.ToString());

                Assert.Same(heard.Task, await Task.WhenAny(heard.Task, Task.Delay(10000)));
                Assert.Equal(new[] { "2", "1", "Office B", "Office A", referral.patientname, referral.id.ToString() }, heard.Task.Result);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Windows.Forms;
using Capshot;
using RentaNia;
using RentaNia.DataAccess;
using Xunit;

namespace Tests
{
    // Issue 9: the screenshot, the crop, where EditForm's finished image goes, and the hotkeys.
    [Collection("Backend")]
    public class CaptureTests : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        static T Open<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        // As LoginNew.SignIn fills LoginUserBusinessInfo after a successful DataAcessLayer.Login.
        static void SignIn(string email, string password)
        {
            DataLayerTests.SignIn(email, password);
            ViewSendReferal.ReferalID = "";
            ManageFile.manageresult = new List<RentaNia.Models.Attachments>();
            ManageFile.AttachmentIds = new List<int>();
        }

        // The hotkey stand-in raises KeyDown for a key press in the program's windows.
        static void PressKeys(Keys keys)
        {
            var keyDown = (KeyEventHandler)typeof(Gma.UserActivityMonitor.HookManager).GetField("keyDown", Any).GetValue(null);
            keyDown?.Invoke(null, new KeyEventArgs(keys));
        }

        // The SignalR hub of the stand-in, which SendReferal's Load asks for locations and doctors.
        static void ConnectHub()
        {
            if (NotificationConnectionServer._signalRConnection?.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected) return;
            string id = LoginNew.LoginUserBusinessInfo.BussinessID, token = LoginNew.LoginUserBusinessInfo.AccessToken;
            Assert.True(Task.Run(() => new NotificationConnectionServer().connectStartAsync(id, token)).Wait(30000));
        }

        static void Pump(int milliseconds)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(milliseconds); DateTime.Now < end; System.Threading.Thread.Sleep(20)) Application.DoEvents();
        }

        // EditForm's Finish button with a 40x30 capture; returns the ManageFile it opens.
        static ManageFile FinishCapture(string returnForm)
        {
            EditForm.returnForm = returnForm;
            var edit = new EditForm(new Bitmap(40, 30));
            edit.Show();
            Call(edit, "Finish");
            Assert.True(edit.IsDisposed);
            return Open<ManageFile>();
        }

        static RentaNia.Models.Attachments Upload(ManageFile manage)
        {
            int before = ManageFile.manageresult.Count;
            // A failed upload shows a modal MessageBox: close it after a while so the test fails instead of hanging.
            using (var watchdog = new Timer { Interval = 20000, Enabled = true })
            {
                watchdog.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.Close());
                Call(manage, "btnUpload_Click", manage, EventArgs.Empty);
            }
            Assert.Equal(before + 1, ManageFile.manageresult.Count);
            return ManageFile.manageresult.Last();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) { form.Close(); form.Dispose(); }
            Application.DoEvents();
            Ui.EndHubWork();
        }

        [Fact]
        public void CaptureScreenCoversThePrimaryScreenWithOrWithoutTheCursor()
        {
            using (Bitmap shot = Screenshot.CaptureScreen(false))
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, shot.Size);
            using (Bitmap shot = Screenshot.CaptureScreen(true))
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, shot.Size);
        }

        [Fact]
        public void DraggingOverCropFormOpensEditFormWithThatRectangle()
        {
            var shot = new Bitmap(300, 200);
            shot.SetPixel(50, 20, Color.Blue);
            var crop = new CropForm(shot, false);
            crop.Show();
            Call(crop, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Call(crop, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 11, 11, 0));
            Assert.Null(Open<EditForm>());

            Call(crop, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 150, 120, 0));
            Call(crop, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 100, 60, 0));
            Call(crop, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 50, 20, 0));

            EditForm edit = Open<EditForm>();
            Assert.NotNull(edit);
            var image = (Bitmap)typeof(EditForm).GetField("image", Any).GetValue(edit);
            Assert.Equal(new Size(100, 100), image.Size);
            Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(0, 0).ToArgb());
            Assert.True(crop.IsDisposed);
        }
    
        [Fact]
        public void FinishForSendReferalRestoresItAndAddsTheUploadToItsAttachments()
        {
            SignIn("a@office-a.test", "a-secret");
            ConnectHub();
            SendReferal.result = null;
            var send = new SendReferal();
            send.Show();
            Pump(1000);
            send.WindowState = FormWindowState.Minimized;

            ManageFile manage = FinishCapture("SendReferal");
            Assert.Equal(FormWindowState.Normal, send.WindowState);
            var attachment = Upload(manage);
            Assert.Contains(attachment, SendReferal.result);
            Assert.Contains(attachment.id, ManageFile.AttachmentIds);
        }

        [Fact]
        public void FinishForViewReferalLinksTheUploadToThatReferral()
        {
            SignIn("a@office-a.test", "a-secret");
            var none = new List<int>();
            var sent = new DataAcessLayer().SendReferal("", "2", "11", "21", "101", "Cap", "Ture" + Guid.NewGuid().ToString("N").Substring(0, 6), "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                none, new List<string>(), new List<string>(), none, none, none, none, none, "201", "", "", "", "", "", "", "", "", "", 0, false, 0, "", "", 1);
            ViewSendReferal.ReferalID = sent.result.id.ToString();

            ManageFile manage = FinishCapture("ViewReferal");
            Assert.True(ManageFile.CallAttachment);
            var attachment = Upload(manage);
            var attached = new DataAcessLayer().BindAttachments(LoginNew.LoginUserBusinessInfo.BussinessID, "11", ViewSendReferal.ReferalID);
            Assert.Contains(attached.result, a => a.id == attachment.id);
        }

        [Fact]
        public void FinishAnyWhereOpensOneNewSendReferalAndReusesIt()
        {
            SignIn("a@office-a.test", "a-secret");
            ConnectHub();
            SendReferal.result = null;
            EditForm.AddnewReferal = 0;

            ManageFile manage = FinishCapture("AnyWhere");
            Assert.Equal(1, EditForm.AddnewReferal);
            Assert.NotNull(Open<SendReferal>());
            Pump(1000);
            Assert.Contains(Upload(manage).id, ManageFile.AttachmentIds);

            manage.Close();
            FinishCapture("AnyWhere");
            Assert.Single(Application.OpenForms.OfType<SendReferal>());
        }

        [Fact]
        public void PrintsConfiguredHotkeyCtrlLOpensTheCropForm()
        {
            // TaskTrayApplicationContext's defaults when nothing is saved.
            RentaNia.Properties.Settings.Default.Modifers = Keys.Control;
            RentaNia.Properties.Settings.Default.KeySet = Keys.L;
            var print = new RentaNia.UI.Print();
            var hotkey = (Hotkeys.GlobalHotkey)typeof(RentaNia.UI.Print).GetField("ghk", Any).GetValue(print);
            hotkey.Register();
            try
            {
                PressKeys(Keys.L);
                PressKeys(Keys.Control | Keys.P);
                Assert.Null(Open<CropForm>());
                PressKeys(Keys.Control | Keys.L);
                Assert.NotNull(Open<CropForm>());
                Assert.Equal("AnyWhere", EditForm.returnForm);
            }
            finally { hotkey.Unregister(); }
        }

        [Fact]
        public void TrayContextAnswersCtrlPWithTheCropForm()
        {
            var tray = FormatterServices.GetUninitializedObject(typeof(TaskTrayApplicationContext));
            GC.SuppressFinalize(tray);
            var handler = (KeyEventHandler)Delegate.CreateDelegate(typeof(KeyEventHandler), tray, typeof(TaskTrayApplicationContext).GetMethod("Gkh_KeyDown", Any));
            Gma.UserActivityMonitor.HookManager.KeyDown += handler;
            try
            {
                EditForm.returnForm = "";
                PressKeys(Keys.Control | Keys.P);
                Assert.NotNull(Open<CropForm>());
                Assert.Equal("AnyWhere", EditForm.returnForm);
            }
            finally { Gma.UserActivityMonitor.HookManager.KeyDown -= handler; }
        }
    }
}

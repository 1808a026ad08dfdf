/*
 * Hosts an invisible 1×1 form that starts the desktop client. It builds and registers a global
 * screenshot hotkey, opens the notification hub connection under a per-business group name, then
 * opens either the home form or the login form. Its public methods handle incoming events (chat
 * messages, referral status changes, new referrals, attachments, notes, unread counts). Each
 * compares the sender or target business id with the logged-in one, then forwards the event to the
 * open TreeviewHome or the open toast Notification form. Toast content flows through BindChat,
 * which copies the first unread row into the static ChatNotification fields and the toast's
 * labels. State is shared through statics: last-seen message ids, the row list, GroupName, and the
 * open referral id in ViewSendReferal.ReferalID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Capshot;
using RentaNia.Helpers;
using RentaNia.LoadScreen;
using RentaNia.Models;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace RentaNia.UI
{
    /// <summary>
    /// Borderless shaped form used as a hidden anchor. Its handle receives the hotkey message, its
    /// Load event drives startup, and its public methods are the entry points for incoming
    /// notification events. It stays at 1×1 pixels with zero opacity, so a single left click on it
    /// starts a window drag and a double click starts a screen capture.
    /// </summary>
    public class Print : ShapedForm
    {
        #region "Members"

        /// <summary>
        /// Global hotkey bound to this form. It is built in the constructor from the saved modifier
        /// and key and registered with the system in Print_Load, once the form has a window handle.
        /// </summary>
        private Hotkeys.GlobalHotkey ghk;
        /// <summary>
        /// Window message and hit-test value sent together by Print_MouseDown, so the system treats
        /// a press on this form as a press on a title bar and starts moving the window.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        /// <summary>
        /// Highest first-row ids seen so far for business, referral and scheduled unread chats.
        /// CallNotification updates the toast only when at least one current first id is greater
        /// than its stored value, and then raises the stored values. Starting at 0 means any
        /// positive first id triggers the first toast.
        /// </summary>
        public static int LastBussinessMessageID = 0;
        public static int LastReferralMessageID = 0;
        public static int LastScheduledMessageID = 0;
        /// <summary>
        /// Rows built by BindChat and used as the toast's binding data. The list is static, so
        /// every Print instance shares it. CallNotification clears it before each rebuild, and
        /// BindChat appends to it.
        /// </summary>
        private static List<AllChats> listChat = new List<AllChats>();
        /// <summary>
        /// Hub group name: "NotificationGroup" followed by the logged-in business id, so business
        /// 57 gives "NotificationGroup57". Set in Print_Load and passed by UpdateAttachments to the
        /// hub's CallBindAttachments call.
        /// </summary>
        public static string GroupName;
        public static int ChatID;
        /// <summary>
        /// Chat id of the latest event passed to CallNotification. It is stored at the start of
        /// every call, before the enabled-setting and token checks.
        /// </summary>
        public static int NotChatID;
        private readonly SynchronizationContext synchronizationContext;
        private CircleShape circleShape1;
        /// <summary>
        /// Text of the last patient message for the open referral. ReceiveNotification sets it just
        /// before it asks the home form to rebind its messages.
        /// </summary>
        public static string PatientMessage = "";

        /// <summary>
        /// Win32 import used together with ReleaseCapture to hand a mouse press on this form to the
        /// system as a caption drag.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        /// <summary>
        /// Binding source over listChat. BindChat replaces it with a new instance whenever it
        /// produces at least one row, and it stays null until the first such rebuild.
        /// </summary>
        public static BindingSource dataBindingSource = null;
        private BackgroundWorker bgNotification;
        private System.Windows.Forms.Timer tmNotifcation;
        private IContainer components = null;

        #endregion

        #region "Default"

        /// <summary>
        /// Positions the form at the top edge, 90 pixels left of the primary screen's working-area
        /// right edge, and builds the hotkey object. For a 1920-wide working area starting at 0,
        /// the form sits at (1830, 0).
        /// </summary>
        public Print()
        {
            InitializeComponent();
            Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - 90, 0);
            // GetModifierValue converts the saved modifier to a number, so only a single Control,
            // Shift or Alt setting produces a non-zero modifier.
            ghk = new Hotkeys.GlobalHotkey(GetModifierValue(), Properties.Settings.Default.KeySet, this);
        }

        #endregion

        #region "Events"

        /// <summary>
        /// Once the toast's snooze time has passed, fetches all unread chats. When the token is set
        /// and any of the three lists has items, it looks up the open toast form. The method itself
        /// sets no state.
        /// </summary>
        private void tbNotification_Tick(object sender, EventArgs e)
        {
            // Before the snooze time, the method returns without querying.
            if (DateTime.Now >= ToastNotifications.Notification.Snoozetime)
            {
                var model = new ChatNotificationMaster();
                var list = model.BindGetAllUnread();
                if (list != null)
                {
                    if (LoginNew.LoginUserBusinessInfo.AccessToken != null)
                    {
                        if ((list.businesschat != null && list.businesschat.Count > 0) ||
                            (list.referralchat != null && list.referralchat.Count > 0) ||
                            (list.schedulechat != null && list.schedulechat.Count > 0))
                        {
                            var formNotification =
                                Application.OpenForms.OfType<ToastNotifications.Notification>().FirstOrDefault();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Left button only. A single press is handed to the system as a caption drag, so the
        /// invisible form can be moved. A double press (Clicks above 1) starts a screen capture.
        /// </summary>
        private void Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.Clicks == 1)
                {
                    // Releasing capture first lets the system's move loop take over the mouse for
                    // the drag.
                    ReleaseCapture();
                    SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                }
                else
                {
                    // Capture path. Every open form except this one is minimized so it stays out
                    // of the screenshot, and the configured delay gives them time to go. The
                    // screen is then captured with or without the cursor, per the setting. The
                    // sleep blocks the UI thread for that many milliseconds.
                    Cursor.Current = Cursors.WaitCursor;
                    //-Wait for Applications to hide
                    foreach (Form openForm in Application.OpenForms)
                        if (openForm.Name != "Print")
                            openForm.WindowState = FormWindowState.Minimized;
                    EditForm.returnForm = "AnyWhere";
                    Thread.Sleep(Settings.GetValue<int>("delay"));
                    var captureCursor = Settings.GetValue<bool>("captureCursor");
                    //- capture the ScreenShot from with in EditForm
                    var cropForm = Application.OpenForms.OfType<CropForm>().FirstOrDefault();
                    // An open CropForm is brought forward instead of taking a new screenshot, so
                    // repeated double clicks do not stack crop windows. The hotkey paths create a
                    // new one each time.
                    if (cropForm != null)
                        cropForm.Activate();
                    else
                        new CropForm(Screenshot.CaptureScreen(captureCursor), false).Show();
                    // Reset after the crop form is shown or activated; the wait cursor covers the
                    // minimize and the delay.
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Startup sequence for the whole client, and the order matters. The hotkey is registered
        /// first, then a wait screen is shown and the group name built. The hub connection is
        /// opened with the business id and access token, and only after it succeeds does
        /// NoUpdateCall open the home or login form. The method is async void, so the try/catch
        /// here is where its failures are handled.
        /// </summary>
        public async void Print_Load(object sender, EventArgs e)
        {
            try
            {
                // If registration throws, the catch treats it like a failed connection and offers
                // Retry; the retry path does not register the hotkey again.
                ghk.Register();

                WaitScreen waitscreen = new WaitScreen();
                waitscreen.Show();

                GroupName = "NotificationGroup" + LoginNew.LoginUserBusinessInfo.BussinessID;

                // Yields once so the wait screen can paint before the connection work starts. The
                // continuation resumes on the UI thread's context.
                await Task.Yield();
                var notificationServer = new NotificationConnectionServer();
                await notificationServer.connectStartAsync(LoginNew.LoginUserBusinessInfo.BussinessID,
                    LoginNew.LoginUserBusinessInfo.AccessToken);

                // Reached only after the connection call returns without throwing, so on this path
                // the home form opens only with a hub connection.
                NoUpdateCall();
                waitscreen.Close();
            }
            catch (Exception ex)
            {
                // Failure path: the wait screen and the first open home form are closed before the
                // message box, so the user sees only the error with Retry and Cancel.
                WaitScreen openWaitScreen = Application.OpenForms.OfType<WaitScreen>().FirstOrDefault();
                if (openWaitScreen != null) openWaitScreen.Close();

                TreeviewHome openHomeForm = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
                if (openHomeForm != null) openHomeForm.Close();

                DialogResult dialogResult = MsgBox.Show(ex.Message, "Information",
                    MsgBox.Buttons.RetryCancel, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);

                // Retry repeats the same steps once, inside the catch; if they fail again, the wait
                // screen is closed and the reason shown, and the tray's View starts over. Cancel
                // exits the whole application, because the helper is no use without the hub
                // connection.
                if (dialogResult == DialogResult.Retry)
                {
                    try
                    {
                        WaitScreen waitscreen = new WaitScreen();
                        waitscreen.Show();

                        GroupName = "NotificationGroup" + LoginNew.LoginUserBusinessInfo.BussinessID;

                        await Task.Yield();
                        var notificationServer = new NotificationConnectionServer();
                        await notificationServer.connectStartAsync(LoginNew.LoginUserBusinessInfo.BussinessID,
                            LoginNew.LoginUserBusinessInfo.AccessToken);

                        NoUpdateCall();
                        waitscreen.Close();
                    }
                    catch (Exception retryex)
                    {
                        WaitScreen retryWaitScreen = Application.OpenForms.OfType<WaitScreen>().FirstOrDefault();
                        if (retryWaitScreen != null) retryWaitScreen.Close();

                        MsgBox.Show(retryex.Message, "Information", MsgBox.Buttons.OK, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                    }
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Key handler for a hotkey hook object. When both modifier and key match the saved
        /// settings, it runs the same capture steps as HandleHotkey. Escape restores every
        /// minimized form, such as those a capture minimized. The two checks are independent, so
        /// one key event does both only if the saved key is Escape.
        /// </summary>
        private static void Gkh_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers must equal the saved value exactly; a saved Control does not match a press
            // of Control+Shift.
            if (e.Modifiers == Properties.Settings.Default.Modifers && e.KeyCode == Properties.Settings.Default.KeySet)
            {
                //- Wait for Applications to hide
                foreach (Form openForm in Application.OpenForms)
                    if (openForm.Name != "Print")
                        openForm.WindowState = FormWindowState.Minimized;
                EditForm.returnForm = "AnyWhere";
                Thread.Sleep(Settings.GetValue<int>("delay"));
                var captureCursor = Settings.GetValue<bool>("captureCursor");
                //- capture the ScreenShot from with in EditForm
                new CropForm(Screenshot.CaptureScreen(captureCursor), false).Show();
            }

            // Restores every minimized open form, including ones the user minimized before the
            // capture.
            if (e.KeyCode == Keys.Escape)
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.WindowState == FormWindowState.Minimized)
                    {
                        frm.WindowState = FormWindowState.Normal;
                    }
                }
        }

        /// <summary>
        /// Messages with this number go to HandleHotkey before default handling. Every message,
        /// including that one, still goes on to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0312)
                //- Call HandleHotkey()
                HandleHotkey();
            base.WndProc(ref m);
        }

        #endregion

        #region "Functions"

        /// <summary>
        /// Capture steps run when the hotkey message arrives: minimize other forms, wait the
        /// configured delay on the UI thread, then open a new CropForm over a fresh screenshot.
        /// Unlike the double-click path, it does not reuse an open CropForm, so pressing the hotkey
        /// twice opens two.
        /// </summary>
        private void HandleHotkey()
        {
            //-Wait for Applications to hide
            foreach (Form openForm in Application.OpenForms)
                if (openForm.Name != "Print")
                    openForm.WindowState = FormWindowState.Minimized;
            EditForm.returnForm = "AnyWhere";
            Thread.Sleep(Settings.GetValue<int>("delay"));
            var captureCursor = Settings.GetValue<bool>("captureCursor");
            //- capture the ScreenShot from with in EditForm
            new CropForm(Screenshot.CaptureScreen(captureCursor), false).Show();
        }


        /// <summary>
        /// Maps the saved modifier to the number given to the hotkey constructor: Control gives 2,
        /// Shift 4, Alt 1. The checks compare the whole value, so a combination such as
        /// Control|Shift, or no modifier at all, gives 0.
        /// </summary>
        public static int GetModifierValue()
        {
            var modifierValue = 0;
            if (Properties.Settings.Default.Modifers == Keys.Control)
                modifierValue = 2;
            if (Properties.Settings.Default.Modifers == Keys.Shift)
                modifierValue = 4;
            if (Properties.Settings.Default.Modifers == Keys.Alt)
                modifierValue = 1;
            return modifierValue;
        }


        /// <summary>
        /// Attached to FormClosing; the body is empty, so closing is not cancelled here.
        /// </summary>
        private void Print_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion

        #region "Receive Background Thread"

        /// <summary>
        /// Decides whether a new-message event raises a toast and whether it updates the open
        /// referral's message view. Both steps run on pool threads, with the home form looked up
        /// first on the caller's thread. Events sent by the logged-in business itself do nothing
        /// here. If the home form is open, its unread count is refreshed first and the toast rules
        /// depend on whether the user minimized it.
        /// </summary>
        public async void ReceiveNotification(string FromBusinessID, string Message, int FromPatient, int ChatID,
            int RefferalID, string NotificationType, string UnreadChats)
        {
            var homeForm = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
            await Task.Run(() =>
            {
                if (FromBusinessID != LoginNew.LoginUserBusinessInfo.BussinessID)
                {
                    if (homeForm != null)
                    {
                        homeForm.UpdateNotificationCount();
                        // When the home form is visible, the event is filtered against the
                        // referral open in ViewSendReferal.ReferalID, so chat for the referral on
                        // screen does not also pop a toast.
                        if (!TreeviewHome.MinimizedByUser)
                        {
                            // First test: an event for a different referral than the one open,
                            // with a type other than "Bussiness". With open referral "12", an
                            // event for referral 15 of type "Refferal" passes and shows a toast.
                            // The same event for referral 12 fails here and falls through to the
                            // branches below.
                            if (RefferalID != 0 && ViewSendReferal.ReferalID != "" &&
                                ViewSendReferal.ReferalID.ToString() != RefferalID.ToString() &&
                                NotificationType != "Bussiness")
                                CallNotification(FromBusinessID, Message, FromPatient, ChatID, RefferalID,
                                    NotificationType, UnreadChats);
                            else
                                if (ViewSendReferal.ReferalID == "")
                                {
                                    // No referral is open. A non-zero referral id with a type
                                    // other than "Business" shows a toast, and a "Business" type
                                    // shows one whatever the id. So only referral id 0 with a
                                    // non-"Business" type is dropped.
                                    if (RefferalID != 0 && NotificationType != "Business")
                                    {
                                        CallNotification(FromBusinessID, Message, FromPatient, ChatID, RefferalID,
                                            NotificationType, UnreadChats);
                                    }
                                    else
                                    {
                                        if (NotificationType == "Business")
                                        {
                                            CallNotification(FromBusinessID, Message, FromPatient, ChatID, RefferalID,
                                                NotificationType, UnreadChats);
                                        }
                                    }
                                }
                                else
                                {
                                    // A referral is open: the same test as above, but checked
                                    // against "Business"; otherwise only "Business" types show a
                                    // toast. With open referral "12", an event for 12 of type
                                    // "Refferal" is dropped.
                                    if (RefferalID != 0 && ViewSendReferal.ReferalID != "" &&
                                        ViewSendReferal.ReferalID.ToString() != RefferalID.ToString() &&
                                        NotificationType != "Business")
                                        CallNotification(FromBusinessID, Message, FromPatient, ChatID, RefferalID,
                                            NotificationType, UnreadChats);
                                    else
                                    {
                                        if (NotificationType == "Business")
                                            CallNotification(FromBusinessID, Message, FromPatient, ChatID, RefferalID,
                                                NotificationType, UnreadChats);
                                    }
                                }
                        }
                        else
                        {
                            // Home form minimized by the user: every event from another business
                            // raises a toast.
                            CallNotification(FromBusinessID, Message, FromPatient, ChatID, RefferalID, NotificationType,
                                UnreadChats);
                        }
                    }
                    else
                    {
                        // No home form open: CallNotification runs for every event from another
                        // business.
                        CallNotification(FromBusinessID, Message, FromPatient, ChatID, RefferalID,
                            NotificationType, UnreadChats);
                    }
                }
            });


            // Second step, run after the toast decision. A patient message (FromPatient 1) from
            // another business for the open referral is stored in PatientMessage, and the home
            // form rebinds its messages.
            if (homeForm != null)
            {
                await Task.Run(() =>
                {
                    if (FromPatient == 1) //Patient Message
                    {
                        // The non-empty check runs before Convert.ToInt32, so the conversion only
                        // sees a set referral id; a set id that is not a number makes it throw.
                        if (FromBusinessID != LoginNew.LoginUserBusinessInfo.BussinessID &&
                            ViewSendReferal.ReferalID != "" &&
                            Convert.ToInt32(ViewSendReferal.ReferalID) == RefferalID)
                        {
                            PatientMessage = Message;
                            homeForm.BindMessaage();
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Builds and shows the chat toast. It loads unread chats (a specific set when UnreadChats
        /// has text, otherwise all), rebuilds the row list through BindChat, and refreshes the open
        /// toast form. Nothing happens when notifications are disabled in settings or the access
        /// token is null. A null unread result hides an open toast instead.
        /// </summary>
        public void CallNotification(string FromBusinessID, string Message, int FromPatient, int ChatID,
            int RefferalID, string NotificationType, string UnreadChats)
        {
            NotChatID = ChatID;

            if (Properties.Settings.Default.NotificationEnabled)
            {
                if (LoginNew.LoginUserBusinessInfo.AccessToken != null)
                {
                    var model = new ChatNotificationMaster();
                    Chats list = null;
                    // Both null and empty UnreadChats take the no-argument query.
                    if (UnreadChats != "" && UnreadChats != null)
                        list = model.BindGetAllUnread(UnreadChats);
                    else
                        list = model.BindGetAllUnread();

                    if (list != null)
                    {
                        // Cleared before BindChat appends, so the rows describe only this query.
                        listChat.Clear();
                        if ((list.businesschat != null && list.businesschat.Count > 0) ||
                            (list.referralchat != null && list.referralchat.Count > 0) ||
                            (list.schedulechat != null && list.schedulechat.Count > 0))
                        {
                            // First id of each list, or 0 when that list is null or empty; these
                            // are the values compared with the Last*MessageID fields.
                            var businessChatID = 0;
                            var referralChatID = 0;
                            var schedulChatID = 0;
                            if (list.businesschat != null && list.businesschat.Count > 0)
                                businessChatID = list.businesschat.FirstOrDefault().id;
                            if (list.referralchat != null && list.referralchat.Count > 0)
                                referralChatID = list.referralchat.FirstOrDefault().id;
                            if (list.schedulechat != null && list.schedulechat.Count > 0)
                                schedulChatID = list.schedulechat.FirstOrDefault().id;

                            // The toast is updated only when a toast form is already open here.
                            // When none is open, this call does nothing beyond clearing the row
                            // list and setting NotChatID.
                            var form = Application.OpenForms.OfType<ToastNotifications.Notification>().FirstOrDefault();
                            if (form != null)
                            {
                                // New-message test: any list whose first id rose above its stored
                                // value. With a stored referral id of 40, a new first referral id
                                // of 41 shows the toast and stores 41; a repeat with 41 shows
                                // nothing. Empty lists keep their stored ids.
                                if (businessChatID > LastBussinessMessageID || referralChatID > LastReferralMessageID ||
                                    schedulChatID > LastScheduledMessageID)
                                {
                                    //-- set Last message
                                    if (list.businesschat != null && list.businesschat.Count > 0)
                                        LastBussinessMessageID = list.businesschat.FirstOrDefault().id;
                                    if (list.referralchat != null && list.referralchat.Count > 0)
                                        LastReferralMessageID = list.referralchat.FirstOrDefault().id;
                                    if (list.schedulechat != null && list.schedulechat.Count > 0)
                                        LastScheduledMessageID = list.schedulechat.FirstOrDefault().id;

                                    // BindChat fills the labels of the open form. The form is then
                                    // looked up again: if it is gone by now, a new toast is
                                    // created and shown with the reply box and button visible.
                                    BindChat(NotificationType, list, form);
                                    form = Application.OpenForms.OfType<ToastNotifications.Notification>().FirstOrDefault();
                                    if (form != null)
                                    {
                                        // Showing goes through BeginInvoke to the form's thread,
                                        // and only when this call runs on another thread, as it
                                        // does under ReceiveNotification's Task.Run.
                                        if (form.InvokeRequired)
                                        {
                                            form.BeginInvoke(new Action(() => ControlsHandle(form)));
                                        }
                                    }
                                    else
                                    {
                                        var notification = new ToastNotifications.Notification();
                                        notification.rdtxtMessage.Visible = true;
                                        notification.btnReply.Visible = true;
                                        notification.Show();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Unread query returned null: an open toast is hidden, again only when
                        // called off its thread. The visibility setters run on the calling thread
                        // before the hide is queued.
                        var form = Application.OpenForms.OfType<ToastNotifications.Notification>().FirstOrDefault();
                        if (form != null)
                        {
                            if (form.InvokeRequired)
                            {
                                form.rdtxtMessage.Visible = true;
                                form.btnReply.Visible = true;
                                form.BeginInvoke(new Action(() => form.Hide()));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes the reply box and button visible and brings the toast to full opacity;
        /// CallNotification queues it on the toast's thread.
        /// </summary>
        private void ControlsHandle(ToastNotifications.Notification form)
        {
            form.rdtxtMessage.Visible = true;
            form.btnReply.Visible = true;
            HandleFormOpacity(form);
        }

        /// <summary>
        /// Full opacity, then Show, so a toast faded or hidden earlier becomes visible again.
        /// </summary>
        private void HandleFormOpacity(Form form)
        {
            form.Opacity = 1.0;
            form.Show();
        }

        /// <summary>
        /// On a pool thread, forwards an attachment-list payload to the home form when it comes
        /// from another business and names the referral currently open. The raw Response string
        /// goes unchanged to CallBindAttachmentsViaWeb on the form's thread.
        /// </summary>
        public async void BindAttachmentsDetailsViaWeb(string FromBusinessID, string ReferralId, string Response)
        {
            await Task.Run(() =>
            {
                if (FromBusinessID != LoginNew.LoginUserBusinessInfo.BussinessID)
                {
                    var form = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
                    if (form != null)
                    {
                        if (ReferralId == ViewSendReferal.ReferalID)
                        {
                            if (form.InvokeRequired)
                            {
                                form.BeginInvoke(new Action(() => form.CallBindAttachmentsViaWeb(Response)));
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Same filter as BindAttachmentsDetailsViaWeb (another business, open referral, home form
        /// present), but for the referral notes list: CallBindReferralNotesList gets the Response
        /// on the form's thread.
        /// </summary>
        public async void BindNotesDetailViaWeb(string FromBusinessID, string ReferralId, string Response)
        {
            await Task.Run(() =>
            {
                if (FromBusinessID != LoginNew.LoginUserBusinessInfo.BussinessID)
                {
                    var form = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
                    if (form != null)
                    {
                        if (ReferralId == ViewSendReferal.ReferalID)
                        {
                            if (form.InvokeRequired)
                            {
                                form.BeginInvoke(new Action(() => form.CallBindReferralNotesList(Response)));
                            }
                        }
                    }
                }
            });
        }

        #region "Chat"

        /// <summary>
        /// Passes a chat message from another business to the home form. Referral chat (ChatType
        /// other than "Business") is forwarded only for the referral on screen; business chat is
        /// forwarded whichever referral is open. Messages with a null participant, and referral
        /// messages for other referrals, stop here. Forwarding happens only when called off the
        /// form's thread.
        /// </summary>
        public void ReceiveMessage(string FromBusinessID, ParticipantModel participant, string Message,
            string ChatID)
        {
            if (FromBusinessID != LoginNew.LoginUserBusinessInfo.BussinessID)
            {
                var helper = new Models.Helper();
                if (participant != null)
                {
                    var form = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
                    if (form != null)
                    {
                        if (participant.ReferralID.ToString() == ViewSendReferal.ReferalID &&
                            participant.ChatType != "Business")
                        {
                            if (form.InvokeRequired)
                            {
                                form.BeginInvoke(new Action(() =>
                                    form.ReceiveMessage(FromBusinessID, participant, Message, ChatID)));
                            }
                        }
                        else if (participant.ChatType == "Business")
                        {
                            if (form.InvokeRequired)
                            {
                                form.BeginInvoke(new Action(() =>
                                    form.ReceiveMessage(FromBusinessID, participant, Message, ChatID)));
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #endregion

        #region "Chat Functions"

        /// <summary>
        /// Hides the open toast form if one exists. It is hidden rather than closed, so
        /// CallNotification can show the same instance again.
        /// </summary>
        private void CloseForm()
        {
            var form = Application.OpenForms.OfType<ToastNotifications.Notification>().FirstOrDefault();
            if (form != null)
                form.Hide();
        }

        /// <summary>
        /// Flattened row for one unread chat of any of the three kinds, built by BindChat; type
        /// records the kind as "Refferal", "Schedule" or "Bussiness".
        /// </summary>
        private class AllChats
        {
            /// <summary>
            /// Row key: the referral id for referral chats, the patient id for scheduled chats, and
            /// the chat id for business chats. chatid holds the chat's own id in all three.
            /// </summary>
            public int id { get; set; }
            public int frombusiness { get; set; }
            public int fromlocation { get; set; }
            public int tobusiness { get; set; }
            public int tolocation { get; set; }
            public string message { get; set; }
            public string schedulingNo { get; set; }
            public string patientNo { get; set; }
            public string fromlocation_name { get; set; }
            public string tolocation_name { get; set; }
            public string frombusiness_name { get; set; }
            public string tobusiness_name { get; set; }
            public string patient_name { get; set; }
            public string noti_heading { get; set; }
            public string noti_user_name { get; set; }
            public string type { get; set; }
            public int chatid { get; set; }
            /// <summary>
            /// Sender photo decoded from the chat's base64 data; set only for referral and business
            /// rows that carry that data.
            /// </summary>
            public Image photo { get; set; }
            /// <summary>
            /// Holds the rounded initial tile drawn by DrawText and RoundCorners.
            /// </summary>
            public Image name { get; set; }
            public string referaltype { get; set; }
        }

        /// <summary>
        /// Turns the unread lists into AllChats rows and fills the toast from the first row. Type
        /// decides the order in which the three kinds are appended, and so which chat the toast
        /// shows. "Refferal" puts referral chats first, "Scheduled" scheduled ones, and "Business"
        /// or "" business ones. With the list cleared by CallNotification, any other Type appends
        /// nothing and leaves the form unchanged.
        /// </summary>
        private void BindChat(string Type, Chats list, ToastNotifications.Notification form)
        {
            // One bold 10-point font shared by every initial tile drawn in this call.
            var fontinitial = new Font("Tahoma", 10, FontStyle.Bold);
            // Referral first, then scheduled, then business.
            if (Type == "Refferal")
            {
                if (list.referralchat != null && list.referralchat.Count > 0)
                {
                    foreach (var item in list.referralchat)
                    {
                        var chatRow = new AllChats();
                        chatRow.id = item.referral_id;
                        chatRow.frombusiness = item.frombusiness;
                        chatRow.fromlocation = item.fromlocation;
                        chatRow.tobusiness = item.tobusiness;
                        chatRow.tolocation = item.tolocation;
                        chatRow.message = item.message;
                        chatRow.schedulingNo = "";
                        chatRow.patientNo = "";
                        chatRow.fromlocation_name = item.fromlocation_name;
                        chatRow.tolocation_name = item.tolocation_name;
                        chatRow.frombusiness_name = item.frombusiness_name;
                        chatRow.tobusiness_name = item.tobusiness_name;
                        chatRow.patient_name = item.patient_name;
                        chatRow.noti_heading = item.noti_heading;
                        chatRow.noti_user_name = item.noti_user_name;
                        chatRow.referaltype = item.referral_type;
                        chatRow.type = "Refferal";

                        // Strips a leading data-URL header such as "data:image/png;base64," before
                        // decoding; plain base64 passes through unchanged. Invalid base64 makes
                        // Convert.FromBase64String throw out of BindChat.
                        if (item.base64_media_image != null)
                        {
                            var fileBytes = Convert.FromBase64String(
                                Regex.Replace(item.base64_media_image, @"^data:image\/[a-zA-Z]+;base64,",
                                    string.Empty));
                            using (var memoryStream = new MemoryStream(fileBytes))
                            using (var streamed = Image.FromStream(memoryStream))
                            {
                                // Copied into a new Bitmap so the image no longer depends on the
                                // stream, which GDI+ needs kept open for an image loaded from it.
                                // Both the stream and the loaded image are disposed when the using
                                // blocks end.
                                chatRow.photo = new Bitmap(streamed);
                            }
                        }

                        chatRow.chatid = item.id;
                        // Upper-cased first letter of the sending business's name, so "north
                        // clinic" gives "N". An empty or null name makes this throw.
                        var initial = item.frombusiness_name.Substring(0, 1).ToUpper();
                        var initialImage = DrawText(initial, fontinitial, Color.Black,
                            Color.FromArgb(185, 212, 222));
                        // RoundCorners doubles radius 17 to a 34-pixel arc box on the 32-pixel
                        // tile, which gives an almost circular badge.
                        chatRow.name = RoundCorners(initialImage, 17, Color.Transparent);
                        listChat.Add(chatRow);
                    }
                }

                if (list.schedulechat != null && list.schedulechat.Count > 0)
                {
                    foreach (var item in list.schedulechat)
                    {
                        var chatRow = new AllChats();
                        // Scheduled rows take the patient id as their key and get no photo.
                        chatRow.id = item.patientid;
                        chatRow.frombusiness = item.frombusiness;
                        chatRow.fromlocation = item.fromlocation;
                        chatRow.tobusiness = item.tobusiness;
                        chatRow.tolocation = item.tolocation;
                        chatRow.referaltype = item.referral_type;
                        chatRow.message = item.message;
                        chatRow.noti_heading = item.noti_heading;
                        chatRow.noti_user_name = item.noti_user_name;
                        chatRow.schedulingNo = item.schedulingNo;
                        chatRow.patientNo = item.patientNo;
                        chatRow.fromlocation_name = item.fromlocation_name;
                        chatRow.tolocation_name = item.tolocation_name;
                        chatRow.frombusiness_name = item.frombusiness_name;
                        chatRow.tobusiness_name = item.tobusiness_name;
                        chatRow.patient_name = item.patient_name;
                        chatRow.type = "Schedule";
                        chatRow.chatid = item.id;
                        var initial = item.frombusiness_name.Substring(0, 1).ToUpper();
                        var initialImage = DrawText(initial, fontinitial, Color.Black,
                            Color.FromArgb(185, 212, 222));
                        chatRow.name = RoundCorners(initialImage, 17, Color.Transparent);
                        listChat.Add(chatRow);
                    }
                }

                if (list.businesschat != null && list.businesschat.Count > 0)
                {
                    foreach (var item in list.businesschat)
                    {
                        var chatRow = new AllChats();
                        chatRow.id = item.id;
                        chatRow.frombusiness = item.frombusiness;
                        chatRow.fromlocation = item.fromlocation;
                        chatRow.tobusiness = item.tobusiness;
                        chatRow.tolocation = item.tolocation;
                        chatRow.message = item.message;
                        chatRow.schedulingNo = "";
                        chatRow.patientNo = "";
                        chatRow.fromlocation_name = item.fromlocation_name;
                        chatRow.tolocation_name = item.tolocation_name;
                        chatRow.frombusiness_name = item.frombusiness_name;
                        chatRow.tobusiness_name = item.tobusiness_name;
                        chatRow.patient_name = "";
                        chatRow.noti_heading = item.noti_heading;
                        chatRow.noti_user_name = item.noti_user_name;
                        chatRow.type = "Bussiness";
                        chatRow.chatid = item.id;
                        chatRow.referaltype = item.referral_type;

                        if (item.base64_media_image != null)
                        {
                            var fileBytes = Convert.FromBase64String(
                                Regex.Replace(item.base64_media_image, @"^data:image\/[a-zA-Z]+;base64,",
                                    string.Empty));
                            using (var memoryStream = new MemoryStream(fileBytes))
                            using (var streamed = Image.FromStream(memoryStream))
                            {
                                chatRow.photo = new Bitmap(streamed);
                            }
                        }

                        var initial = item.frombusiness_name.Substring(0, 1).ToUpper();
                        var initialImage = DrawText(initial, fontinitial, Color.Black,
                            Color.FromArgb(185, 212, 222));
                        chatRow.name = RoundCorners(initialImage, 17, Color.Transparent);
                        listChat.Add(chatRow);
                    }
                }
            }

            // Scheduled first, then referral, then business.
            if (Type == "Scheduled")
            {
                if (list.schedulechat != null && list.schedulechat.Count > 0)
                {
                    foreach (var item in list.schedulechat)
                    {
                        var chatRow = new AllChats();
                        chatRow.id = item.patientid;
                        chatRow.frombusiness = item.frombusiness;
                        chatRow.fromlocation = item.fromlocation;
                        chatRow.tobusiness = item.tobusiness;
                        chatRow.tolocation = item.tolocation;
                        chatRow.message = item.message;
                        chatRow.noti_heading = item.noti_heading;
                        chatRow.noti_user_name = item.noti_user_name;
                        chatRow.referaltype = item.referral_type;
                        chatRow.schedulingNo = item.schedulingNo;
                        chatRow.patientNo = item.patientNo;
                        chatRow.fromlocation_name = item.fromlocation_name;
                        chatRow.tolocation_name = item.tolocation_name;
                        chatRow.frombusiness_name = item.frombusiness_name;
                        chatRow.tobusiness_name = item.tobusiness_name;
                        chatRow.patient_name = item.patient_name;
                        chatRow.type = "Schedule";
                        chatRow.chatid = item.id;
                        var initial = item.frombusiness_name.Substring(0, 1).ToUpper();
                        var initialImage = DrawText(initial, fontinitial, Color.Black,
                            Color.FromArgb(185, 212, 222));
                        chatRow.name = RoundCorners(initialImage, 17, Color.Transparent);
                        listChat.Add(chatRow);
                    }
                }

                if (list.referralchat != null && list.referralchat.Count > 0)
                {
                    foreach (var item in list.referralchat)
                    {
                        var chatRow = new AllChats();
                        chatRow.id = item.referral_id;
                        chatRow.frombusiness = item.frombusiness;
                        chatRow.fromlocation = item.fromlocation;
                        chatRow.tobusiness = item.tobusiness;
                        chatRow.tolocation = item.tolocation;
                        chatRow.message = item.message;
                        chatRow.schedulingNo = "";
                        chatRow.patientNo = "";
                        chatRow.fromlocation_name = item.fromlocation_name;
                        chatRow.tolocation_name = item.tolocation_name;
                        chatRow.frombusiness_name = item.frombusiness_name;
                        chatRow.tobusiness_name = item.tobusiness_name;
                        chatRow.patient_name = item.patient_name;
                        chatRow.noti_heading = item.noti_heading;
                        chatRow.noti_user_name = item.noti_user_name;
                        chatRow.referaltype = item.referral_type;
                        chatRow.type = "Refferal";
                        if (item.base64_media_image != null)
                        {
                            var fileBytes = Convert.FromBase64String(
                                Regex.Replace(item.base64_media_image, @"^data:image\/[a-zA-Z]+;base64,",
                                    string.Empty));
                            using (var memoryStream = new MemoryStream(fileBytes))
                            using (var streamed = Image.FromStream(memoryStream))
                            {
                                chatRow.photo = new Bitmap(streamed);
                            }
                        }

                        chatRow.chatid = item.id;
                        var initial = item.frombusiness_name.Substring(0, 1).ToUpper();
                        var initialImage = DrawText(initial, fontinitial, Color.Black,
                            Color.FromArgb(185, 212, 222));
                        chatRow.name = RoundCorners(initialImage, 17, Color.Transparent);
                        listChat.Add(chatRow);
                    }
                }

                if (list.businesschat != null && list.businesschat.Count > 0)
                {
                    foreach (var item in list.businesschat)
                    {
                        var chatRow = new AllChats();
                        chatRow.id = item.id;
                        chatRow.frombusiness = item.frombusiness;
                        chatRow.fromlocation = item.fromlocation;
                        chatRow.tobusiness = item.tobusiness;
                        chatRow.tolocation = item.tolocation;
                        chatRow.message = item.message;
                        chatRow.schedulingNo = "";
                        chatRow.patientNo = "";
                        chatRow.fromlocation_name = item.fromlocation_name;
                        chatRow.tolocation_name = item.tolocation_name;
                        chatRow.frombusiness_name = item.frombusiness_name;
                        chatRow.tobusiness_name = item.tobusiness_name;
                        chatRow.patient_name = "";
                        chatRow.noti_heading = item.noti_heading;
                        chatRow.noti_user_name = item.noti_user_name;
                        chatRow.type = "Bussiness";
                        chatRow.chatid = item.id;
                        chatRow.referaltype = item.referral_type;
                        if (item.base64_media_image != null)
                        {
                            var fileBytes = Convert.FromBase64String(
                                Regex.Replace(item.base64_media_image, @"^data:image\/[a-zA-Z]+;base64,",
                                    string.Empty));
                            using (var memoryStream = new MemoryStream(fileBytes))
                            using (var streamed = Image.FromStream(memoryStream))
                            {
                                chatRow.photo = new Bitmap(streamed);
                            }
                        }

                        var initial = item.frombusiness_name.Substring(0, 1).ToUpper();
                        var initialImage = DrawText(initial, fontinitial, Color.Black,
                            Color.FromArgb(185, 212, 222));
                        chatRow.name = RoundCorners(initialImage, 17, Color.Transparent);
                        listChat.Add(chatRow);
                    }
                }
            }

            // Business first, then referral, then scheduled.
            if (Type == "Business")
            {
                if (list.businesschat != null && list.businesschat.Count > 0)
                {
                    foreach (var item in list.businesschat)
                    {
                        var chatRow = new AllChats();
                        chatRow.id = item.id;
                        chatRow.frombusiness = item.frombusiness;
                        chatRow.fromlocation = item.fromlocation;
                        chatRow.tobusiness = item.tobusiness;
                        chatRow.tolocation = item.tolocation;
                        chatRow.message = item.message;
                        chatRow.schedulingNo = "";
                        chatRow.patientNo = "";
                        chatRow.fromlocation_name = item.fromlocation_name;
                        chatRow.tolocation_name = item.tolocation_name;
                        chatRow.frombusiness_name = item.frombusiness_name;
                        chatRow.tobusiness_name = item.tobusiness_name;
                        chatRow.patient_name = "";
                        chatRow.noti_heading = item.noti_heading;
                        chatRow.noti_user_name = item.noti_user_name;
                        chatRow.type = "Bussiness";
                        chatRow.chatid = item.id;
                        chatRow.referaltype = item.referral_type;
                        if (item.base64_media_image != null)
                        {
                            var fileBytes = Convert.FromBase64String(
                                Regex.Replace(item.base64_media_image, @"^data:image\/[a-zA-Z]+;base64,",
                                    string.Empty));
                            using (var memoryStream = new MemoryStream(fileBytes))
                            using (var streamed = Image.FromStream(memoryStream))
                            {
                                chatRow.photo = new Bitmap(streamed);
                            }
                        }

                        var initial = item.frombusiness_name.Substring(0, 1).ToUpper();
                        var initialImage = DrawText(initial, fontinitial, Color.Black,
                            Color.FromArgb(185, 212, 222));
                        chatRow.name = RoundCorners(initialImage, 17, Color.Transparent);
                        listChat.Add(chatRow);
                    }
                }

                if (list.referralchat != null && list.referralchat.Count > 0)
                {
                    foreach (var item in list.referralchat)
                    {
                        var chatRow = new AllChats();
                        chatRow.id = item.referral_id;
                        chatRow.frombusiness = item.frombusiness;
                        chatRow.fromlocation = item.fromlocation;
                        chatRow.tobusiness = item.tobusiness;
                        chatRow.tolocation = item.tolocation;
                        chatRow.message = item.message;
                        chatRow.schedulingNo = "";
                        chatRow.patientNo = "";
                        chatRow.fromlocation_name = item.fromlocation_name;
                        chatRow.tolocation_name = item.tolocation_name;
                        chatRow.frombusiness_name = item.frombusiness_name;
                        chatRow.tobusiness_name = item.tobusiness_name;
                        chatRow.patient_name = item.patient_name;
                        chatRow.noti_heading = item.noti_heading;
                        chatRow.noti_user_name = item.noti_user_name;
                        chatRow.referaltype = item.referral_type;
                        chatRow.type = "Refferal";
                        if (item.base64_media_image != null)
                        {
                            var fileBytes = Convert.FromBase64String(
                                Regex.Replace(item.base64_media_image, @"^data:image\/[a-zA-Z]+;base64,",
                                    string.Empty));
                            using (var memoryStream = new MemoryStream(fileBytes))
                            using (var streamed = Image.FromStream(memoryStream))
                            {
                                chatRow.photo = new Bitmap(streamed);
                            }
                        }

                        var initial = item.frombusiness_name.Substring(0, 1).ToUpper();
                        var initialImage = DrawText(initial, fontinitial, Color.Black,
                            Color.FromArgb(185, 212, 222));
                        chatRow.name = RoundCorners(initialImage, 17, Color.Transparent);
                        chatRow.chatid = item.id;
                        listChat.Add(chatRow);
                    }
                }

                if (list.schedulechat != null && list.schedulechat.Count > 0)
                {
                    foreach (var item in list.schedulechat)
                    {
                        var chatRow = new AllChats();
                        chatRow.id = item.patientid;
                        chatRow.frombusiness = item.frombusiness;
                        chatRow.fromlocation = item.fromlocation;
                        chatRow.tobusiness = item.tobusiness;
                        chatRow.tolocation = item.tolocation;
                        chatRow.message = item.message;
                        chatRow.noti_heading = item.noti_heading;
                        chatRow.noti_user_name = item.noti_user_name;
                        chatRow.referaltype = item.referral_type;
                        chatRow.schedulingNo = item.schedulingNo;
                        chatRow.patientNo = item.patientNo;
                        chatRow.fromlocation_name = item.fromlocation_name;
                        chatRow.tolocation_name = item.tolocation_name;
                        chatRow.frombusiness_name = item.frombusiness_name;
                        chatRow.tobusiness_name = item.tobusiness_name;
                        chatRow.patient_name = item.patient_name;
                        chatRow.type = "Schedule";
                        chatRow.chatid = item.id;
                        var initial = item.frombusiness_name.Substring(0, 1).ToUpper();
                        var initialImage = DrawText(initial, fontinitial, Color.Black,
                            Color.FromArgb(185, 212, 222));
                        chatRow.name = RoundCorners(initialImage, 17, Color.Transparent);
                        listChat.Add(chatRow);
                    }
                }
            }

            // An empty type uses the same business, referral, scheduled order.
            if (Type == "")
            {
                if (list.businesschat != null && list.businesschat.Count > 0)
                {
                    foreach (var item in list.businesschat)
                    {
                        var chatRow = new AllChats();
                        chatRow.id = item.id;
                        chatRow.frombusiness = item.frombusiness;
                        chatRow.fromlocation = item.fromlocation;
                        chatRow.tobusiness = item.tobusiness;
                        chatRow.tolocation = item.tolocation;
                        chatRow.message = item.message;
                        chatRow.schedulingNo = "";
                        chatRow.patientNo = "";
                        chatRow.fromlocation_name = item.fromlocation_name;
                        chatRow.tolocation_name = item.tolocation_name;
                        chatRow.frombusiness_name = item.frombusiness_name;
                        chatRow.tobusiness_name = item.tobusiness_name;
                        chatRow.patient_name = "";
                        chatRow.noti_heading = item.noti_heading;
                        chatRow.noti_user_name = item.noti_user_name;
                        chatRow.type = "Bussiness";
                        chatRow.chatid = item.id;
                        chatRow.referaltype = item.referral_type;
                        if (item.base64_media_image != null)
                        {
                            var fileBytes = Convert.FromBase64String(
                                Regex.Replace(item.base64_media_image, @"^data:image\/[a-zA-Z]+;base64,",
                                    string.Empty));
                            using (var memoryStream = new MemoryStream(fileBytes))
                            using (var streamed = Image.FromStream(memoryStream))
                            {
                                chatRow.photo = new Bitmap(streamed);
                            }
                        }

                        var initial = item.frombusiness_name.Substring(0, 1).ToUpper();
                        var initialImage = DrawText(initial, fontinitial, Color.Black,
                            Color.FromArgb(185, 212, 222));
                        chatRow.name = RoundCorners(initialImage, 17, Color.Transparent);
                        listChat.Add(chatRow);
                    }
                }

                if (list.referralchat != null && list.referralchat.Count > 0)
                {
                    foreach (var item in list.referralchat)
                    {
                        var chatRow = new AllChats();
                        chatRow.id = item.referral_id;
                        chatRow.frombusiness = item.frombusiness;
                        chatRow.fromlocation = item.fromlocation;
                        chatRow.tobusiness = item.tobusiness;
                        chatRow.tolocation = item.tolocation;
                        chatRow.message = item.message;
                        chatRow.schedulingNo = "";
                        chatRow.patientNo = "";
                        chatRow.fromlocation_name = item.fromlocation_name;
                        chatRow.tolocation_name = item.tolocation_name;
                        chatRow.frombusiness_name = item.frombusiness_name;
                        chatRow.tobusiness_name = item.tobusiness_name;
                        chatRow.patient_name = item.patient_name;
                        chatRow.noti_heading = item.noti_heading;
                        chatRow.noti_user_name = item.noti_user_name;
                        chatRow.referaltype = item.referral_type;
                        chatRow.type = "Refferal";
                        if (item.base64_media_image != null)
                        {
                            var fileBytes = Convert.FromBase64String(
                                Regex.Replace(item.base64_media_image, @"^data:image\/[a-zA-Z]+;base64,",
                                    string.Empty));
                            using (var memoryStream = new MemoryStream(fileBytes))
                            using (var streamed = Image.FromStream(memoryStream))
                            {
                                chatRow.photo = new Bitmap(streamed);
                            }
                        }

                        var initial = item.frombusiness_name.Substring(0, 1).ToUpper();
                        var initialImage = DrawText(initial, fontinitial, Color.Black,
                            Color.FromArgb(185, 212, 222));
                        chatRow.name = RoundCorners(initialImage, 17, Color.Transparent);
                        chatRow.chatid = item.id;
                        listChat.Add(chatRow);
                    }
                }

                if (list.schedulechat != null && list.schedulechat.Count > 0)
                {
                    foreach (var item in list.schedulechat)
                    {
                        var chatRow = new AllChats();
                        chatRow.id = item.patientid;
                        chatRow.frombusiness = item.frombusiness;
                        chatRow.fromlocation = item.fromlocation;
                        chatRow.tobusiness = item.tobusiness;
                        chatRow.tolocation = item.tolocation;
                        chatRow.message = item.message;
                        chatRow.noti_heading = item.noti_heading;
                        chatRow.noti_user_name = item.noti_user_name;
                        chatRow.referaltype = item.referral_type;
                        chatRow.schedulingNo = item.schedulingNo;
                        chatRow.patientNo = item.patientNo;
                        chatRow.fromlocation_name = item.fromlocation_name;
                        chatRow.tolocation_name = item.tolocation_name;
                        chatRow.frombusiness_name = item.frombusiness_name;
                        chatRow.tobusiness_name = item.tobusiness_name;
                        chatRow.patient_name = item.patient_name;
                        chatRow.type = "Schedule";
                        chatRow.chatid = item.id;
                        var initial = item.frombusiness_name.Substring(0, 1).ToUpper();
                        var initialImage = DrawText(initial, fontinitial, Color.Black,
                            Color.FromArgb(185, 212, 222));
                        chatRow.name = RoundCorners(initialImage, 17, Color.Transparent);
                        listChat.Add(chatRow);
                    }
                }
            }

            // Runs only if some row was appended. The first row becomes the toast's content, and
            // its fields are also copied into the static ChatNotification, where other code can
            // read them.
            if (listChat != null && listChat.Count > 0)
            {
                dataBindingSource = new BindingSource();
                dataBindingSource.Clear();
                dataBindingSource.DataSource = listChat;
                var item = listChat.FirstOrDefault();
                if (item != null)
                {
                    ChatNotification.noti_heading = item.noti_heading;
                    ChatNotification.message = item.message;
                    ChatNotification.frombusiness_name = item.frombusiness_name;
                    ChatNotification.id = item.id;
                    ChatNotification.tobusiness_name = item.tobusiness_name;
                    ChatNotification.tolocation = item.tolocation;
                    ChatNotification.fromlocation = item.fromlocation;
                    ChatNotification.type = item.type;
                    ChatNotification.patient_name = item.patient_name;
                    // Null patient numbers and referral types become "", so the referral-type
                    // ToString call below does not meet a null.
                    ChatNotification.patientNo = string.IsNullOrEmpty(item.patientNo) ? "" : item.patientNo;
                    ChatNotification.fromlocation_name = item.fromlocation_name;
                    ChatNotification.tolocation_name = item.tolocation_name;
                    ChatNotification.tobusiness_name = item.tobusiness_name;
                    ChatNotification.chatid = item.chatid;
                    ChatNotification.tobusiness = item.tobusiness;
                    ChatNotification.frombusiness = item.frombusiness;
                    ChatNotification.referral_type = string.IsNullOrEmpty(item.referaltype) ? "" : item.referaltype;
                    // referral_id gets the row key, which is a referral id only for referral rows.
                    ChatNotification.referral_id = item.id;
                    if (item.photo != null)
                        ChatNotification.photo = item.photo;
                    // The form's label setters are called on the current thread; only the photo
                    // assignment below is marshalled.
                    form.lblSenderText = ChatNotification.noti_heading;
                    form.lblMessageText = ChatNotification.message;
                    form.lblFromBussinessNameText = ChatNotification.frombusiness_name;
                    form.lblReferalIDText = ChatNotification.id.ToString();
                    form.lblToBussinessNameText = ChatNotification.tobusiness_name;
                    form.lblToLocationText = ChatNotification.tolocation.ToString();
                    form.lblFromLocationText = ChatNotification.fromlocation.ToString();
                    form.lblTypeText = ChatNotification.type;
                    form.lblPatientNameText = ChatNotification.patient_name;
                    form.lblPatientNumberText = "";
                    form.lblFromLocationNameText = ChatNotification.fromlocation_name;
                    form.lblToLocationNameText = ChatNotification.tobusiness_name;
                    form.lblChatIDText = ChatNotification.id.ToString();
                    form.lblUpdateChatIdText = ChatNotification.chatid.ToString();
                    form.lblToBussinessText = ChatNotification.tobusiness.ToString();
                    form.lblFromBussinessText = ChatNotification.frombusiness.ToString();
                    form.lblReferalTypeText = ChatNotification.referral_type.ToString();

                    if (ChatNotification.photo != null)
                    {
                        var scaledPhoto = new Bitmap(ChatNotification.photo, new Size(150, 150));
                        // Scaled to 150×150 and assigned through a blocking Invoke on the toast's
                        // thread.
                        form.Invoke(new Action(() => form.pcImagePhoto = scaledPhoto));
                    }
                }
            }
        }

        /// <summary>
        /// Fills the toast for a new-referral notice from the ChatNotification fields set by
        /// UpdateReferralsList, blanks the id and location labels, and shows it without the reply
        /// box or button. If no toast is open when it looks again, a new one is created with the
        /// reply controls hidden. Does nothing while notifications are disabled.
        /// </summary>
        private void BindReceviedReferralNotification(ToastNotifications.Notification form)
        {
            if (Properties.Settings.Default.NotificationEnabled)
            {
                form.lblSenderText = ChatNotification.noti_heading;
                form.lblMessageText = ChatNotification.noti_heading + Environment.NewLine +
                                      "Received Referral Name :- " + ChatNotification.patient_name;
                form.lblFromBussinessNameText = ChatNotification.frombusiness_name;
                form.lblReferalIDText = "";
                form.lblToBussinessNameText = ChatNotification.tobusiness_name;
                form.lblToLocationText = "";
                form.lblFromLocationText = "";
                form.lblTypeText = "";
                form.lblPatientNameText = ChatNotification.patient_name;
                form.lblPatientNumberText = "";
                form.lblFromLocationNameText = "";
                form.lblToLocationNameText = ChatNotification.tobusiness_name;
                form.lblChatIDText = "";
                form.lblUpdateChatIdText = "";
                form.lblToBussinessText = ChatNotification.tobusiness.ToString();
                form.lblFromBussinessText = ChatNotification.frombusiness.ToString();
                form.lblReferalTypeText = ChatNotification.referral_type.ToString();

                // The parameter is replaced by a fresh lookup: the labels above went to the passed
                // form, while the showing acts on whichever toast is open now.
                form = Application.OpenForms.OfType<ToastNotifications.Notification>().FirstOrDefault();
                if (form != null)
                {
                    HandleFormOpacity(form);
                    form.rdtxtMessage.Visible = false;
                    form.btnReply.Visible = false;
                }
                else
                {
                    var notification = new ToastNotifications.Notification();
                    notification.rdtxtMessage.Visible = false;
                    notification.btnReply.Visible = false;
                    notification.Show();
                }
            }
        }

        /// <summary>
        /// Same as BindReceviedReferralNotification but for an attachment notice, with a message
        /// line naming the patient the attachment is for. The data comes from UpdateAttachments.
        /// </summary>
        private void BindAttachmentNotification(ToastNotifications.Notification form)
        {
            if (Properties.Settings.Default.NotificationEnabled)
            {
                form.lblSenderText = ChatNotification.noti_heading;
                form.lblMessageText = Environment.NewLine + " Received New Attachment For  :- " +
                                      ChatNotification.patient_name;
                form.lblFromBussinessNameText = ChatNotification.frombusiness_name;
                form.lblReferalIDText = "";
                form.lblToBussinessNameText = ChatNotification.tobusiness_name;
                form.lblToLocationText = "";
                form.lblFromLocationText = "";
                form.lblTypeText = "";
                form.lblPatientNameText = ChatNotification.patient_name;
                form.lblPatientNumberText = "";
                form.lblFromLocationNameText = "";
                form.lblToLocationNameText = ChatNotification.tobusiness_name;
                form.lblChatIDText = "";
                form.lblUpdateChatIdText = "";
                form.lblToBussinessText = ChatNotification.tobusiness.ToString();
                form.lblFromBussinessText = ChatNotification.frombusiness.ToString();
                form.lblReferalTypeText = ChatNotification.referral_type.ToString();

                form = Application.OpenForms.OfType<ToastNotifications.Notification>().FirstOrDefault();
                if (form != null)
                {
                    HandleFormOpacity(form);
                    form.rdtxtMessage.Visible = false;
                    form.btnReply.Visible = false;
                }
                else
                {
                    var notification = new ToastNotifications.Notification();
                    notification.rdtxtMessage.Visible = false;
                    notification.btnReply.Visible = false;
                    notification.Show();
                }
            }
        }

        #endregion

        #region "Unread Chat"

        /// <summary>
        /// Refreshes the home form's unread count when the event names the logged-in business.
        /// UpdateUnreadCount is called on a pool thread, not the UI thread.
        /// </summary>
        public async void BindUnreadChatCount(string FromBusinessID)
        {
            if (FromBusinessID == LoginNew.LoginUserBusinessInfo.BussinessID)
            {
                var form = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
                if (form != null)
                {
                    await Task.Run(() => { form.UpdateUnreadCount(); });
                }
            }
        }

        /// <summary>
        /// Applies a referral status change for the logged-in business. When it concerns the open
        /// referral, the status label and ViewSendReferal.ReferralStatusId are updated. In either
        /// case, the incoming and outgoing referral lists are rebound on the form's thread.
        /// </summary>
        public async void CallUpdateReferralStatus(string sender, string FromBusinessID, string ReferralId,
            string ReferralStatus, string ReferralStatusId)
        {
            if (FromBusinessID == LoginNew.LoginUserBusinessInfo.BussinessID)
            {
                var form = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
                if (form != null)
                {
                    if (ReferralId == ViewSendReferal.ReferalID)
                    {
                        // The label is set from a pool thread, so the home form's property setter
                        // has to handle marshalling to the UI thread itself.
                        // Not on this thread's context: the new Print form installed one here, with no message loop.
                        await Task.Run(() => { form.lblReferalStatusText = ReferralStatus; }).ConfigureAwait(false);
                        // When the status task completes asynchronously, this line and the checks
                        // below run on a pool thread, so InvokeRequired is true and both rebinds
                        // are queued.
                        ViewSendReferal.ReferralStatusId = ReferralStatusId;
                    }

                    // The two rebinds are queued separately, incoming first, and only when running
                    // off the form's thread.
                    if (form.InvokeRequired)
                    {
                        form.BeginInvoke(new Action(() => form.BindNotificationIncommingReferral()));
                    }

                    if (form.InvokeRequired)
                    {
                        form.BeginInvoke(new Action(() => form.BindNotificationOutgoingReferral()));
                    }
                }
            }
        }

        /// <summary>
        /// Rebinds both referral lists on the home form. Then, if the response names the logged-in
        /// business, it fills ChatNotification for a new-referral notice and queues it onto the
        /// open toast. Only an already open toast is filled; none is created here.
        /// </summary>
        public async void UpdateReferralsList(string FromBusinessID, string response, string FromBusinessId,
            string FromBusinessName, string ToBusinessName, string ReferralName, string ReferralId)
        {
            // Looked up on the caller's thread; both rebinds are queued only when that is not the
            // home form's thread.
            var homeForm = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
            if (homeForm != null)
            {
                if (homeForm.InvokeRequired)
                {
                    homeForm.BeginInvoke(new Action(() => homeForm.BindNotificationIncommingReferral()));
                }

                if (homeForm.InvokeRequired)
                {
                    homeForm.BeginInvoke(new Action(() => homeForm.BindNotificationOutgoingReferral()));
                }
            }

            if (response == LoginNew.LoginUserBusinessInfo.BussinessID)
            {
                // With FromBusinessName "A" and ToBusinessName "B", the heading is "A received new
                // referral from B".
                ChatNotification.noti_heading =
                    FromBusinessName + " received new referral from " + ToBusinessName;
                ChatNotification.message = "";
                ChatNotification.frombusiness_name = FromBusinessName;
                ChatNotification.id = 0;
                ChatNotification.tobusiness_name = ToBusinessName;
                ChatNotification.tolocation = 0;
                ChatNotification.fromlocation = 0;
                ChatNotification.type = "";
                ChatNotification.patient_name = ReferralName;
                ChatNotification.patientNo = "";
                ChatNotification.fromlocation_name = "";
                ChatNotification.tolocation_name = "";
                ChatNotification.chatid = 0;
                // These Convert.ToInt32 calls throw FormatException on non-numeric ids, and then
                // no toast is queued.
                ChatNotification.tobusiness = Convert.ToInt32(response);
                ChatNotification.frombusiness = Convert.ToInt32(FromBusinessId);
                ChatNotification.referral_type = "Incomming Referral";
                ChatNotification.referral_id = Convert.ToInt32(ReferralId);


                var notificationForm = Application.OpenForms.OfType<ToastNotifications.Notification>().FirstOrDefault();

                if (notificationForm != null)
                {
                    if (notificationForm.InvokeRequired)
                    {
                        notificationForm.BeginInvoke(
                            new Action(() => BindReceviedReferralNotification(notificationForm)));
                    }
                }
            }
        }

        /// <summary>
        /// Handles an attachment event for the logged-in business. For the referral on screen, it
        /// fetches the attachment list from the hub and hands it to the home form. It then fills
        /// ChatNotification for an attachment notice and queues it onto the open toast.
        /// </summary>
        public async void UpdateAttachments(string FromBusinessID, string LoginedBusinessId, string ToBussinessId,
            string FromBusinessName, string ToBusinessName, string ReferralName, string ReferralId)
        {
            if (LoginedBusinessId == LoginNew.LoginUserBusinessInfo.BussinessID)
            {
                if (ReferralId == ViewSendReferal.ReferalID)
                {
                    // The hub call passes the group name, the open referral's business, location
                    // and id, and the token. The string it returns is passed unchanged to the home
                    // form's binder. A failed call (connection dropped, server error) leaves the
                    // list as it is; the toast below is still filled.
                    try
                    {
                        var attachments = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindAttachments",
                            GroupName,
                            ViewSendReferal.frombussiness, ViewSendReferal.fromlocation, ViewSendReferal.ReferalID,
                            LoginNew.LoginUserBusinessInfo.AccessToken);

                        var form = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
                        if (form != null)
                        {
                            if (form.InvokeRequired)
                            {
                                form.BeginInvoke(new Action(() => form.CallBindAttachmentsViaWeb(attachments)));
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                // The notice is built whether or not the referral was on screen.
                if (LoginedBusinessId == LoginNew.LoginUserBusinessInfo.BussinessID)
                {
                    ChatNotification.noti_heading =
                        FromBusinessName + " received new attachment from " + ToBusinessName;
                    ChatNotification.message = "";
                    ChatNotification.frombusiness_name = FromBusinessName;
                    ChatNotification.id = 0;
                    ChatNotification.tobusiness_name = ToBusinessName;
                    ChatNotification.tolocation = 0;
                    ChatNotification.fromlocation = 0;
                    ChatNotification.type = "";
                    ChatNotification.patient_name = ReferralName;
                    ChatNotification.patientNo = "";
                    ChatNotification.fromlocation_name = "";
                    ChatNotification.tolocation_name = "";
                    ChatNotification.chatid = 0;
                    // Non-numeric ids make Convert.ToInt32 throw, and then no toast is queued.
                    ChatNotification.tobusiness = Convert.ToInt32(ToBussinessId);
                    ChatNotification.frombusiness = Convert.ToInt32(LoginedBusinessId);
                    ChatNotification.referral_type = "Incomming Attachment";
                    ChatNotification.referral_id = Convert.ToInt32(ReferralId);

                    var notificationForm = Application.OpenForms.OfType<ToastNotifications.Notification>().FirstOrDefault();
                    if (notificationForm != null)
                    {
                        if (notificationForm.InvokeRequired)
                        {
                            notificationForm.BeginInvoke(new Action(() => BindAttachmentNotification(notificationForm)));
                        }
                    }
                }
            }
        }

        #endregion

        #region "Common Functions"

        /// <summary>
        /// Draws text on a 32×32 tile filled with the back colour, starting 8 pixels in from the
        /// top left; the caller owns the returned bitmap. The 29×29 bitmap and its Graphics are
        /// created and disposed before any drawing and play no part in the result. The font is not
        /// disposed here.
        /// </summary>
        internal static Image DrawText(string text, Font font, Color textColor, Color backColor)
        {
            //first, create a dummy bitmap just to get a graphics object
            Image img = new Bitmap(29, 29);
            var drawing = Graphics.FromImage(img);

            //free up the dummy image and old graphics object
            img.Dispose();
            drawing.Dispose();

            //create a new image of the right size
            img = new Bitmap(32, 32);

            drawing = Graphics.FromImage(img);

            //paint the background
            drawing.Clear(backColor);

            //create a brush for the text
            Brush textBrush = new SolidBrush(textColor);

            // The offset is fixed at 8 pixels and the text is not measured, so anything wider than
            // the remaining 24 pixels is clipped.
            drawing.DrawString(text, font, textBrush, 8, 8);

            drawing.Save();

            textBrush.Dispose();
            drawing.Dispose();

            return img;
        }

        /// <summary>
        /// Returns a new image the size of StartImage, filled with BackgroundColor, with StartImage
        /// painted only inside a rounded shape built from four corner arcs. CornerRadius is doubled
        /// into the size of each arc's box. With BindChat's 32×32 tile and radius 17, the box is 34
        /// pixels, wider than the tile, so the arcs overlap and the shape is nearly a circle.
        /// StartImage is not disposed.
        /// </summary>
        public Image RoundCorners(Image StartImage, int CornerRadius, Color BackgroundColor)
        {
            CornerRadius *= 2;
            var RoundedImage = new Bitmap(StartImage.Width, StartImage.Height);
            using (var g = Graphics.FromImage(RoundedImage))
            {
                g.Clear(BackgroundColor);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // TextureBrush tiles StartImage from the origin, so filling the path copies source
                // pixels at the same positions.
                Brush brush = new TextureBrush(StartImage);
                var gp = new GraphicsPath();
                // The arcs run clockwise from the top-left corner (start angles 180, 270, 0, 90);
                // GraphicsPath joins consecutive arcs with straight edges.
                gp.AddArc(0, 0, CornerRadius, CornerRadius, 180, 90);
                gp.AddArc(RoundedImage.Width - CornerRadius, 0, CornerRadius, CornerRadius, 270, 90);
                gp.AddArc(RoundedImage.Width - CornerRadius, RoundedImage.Height - CornerRadius, CornerRadius,
                    CornerRadius, 0, 90);
                gp.AddArc(0, RoundedImage.Height - CornerRadius, CornerRadius, CornerRadius, 90, 90);
                g.FillPath(brush, gp);
                // Returned from inside the using block: the Graphics is disposed, and the bitmap
                // passes to the caller.
                return RoundedImage;
            }
        }

        #endregion

        #region "Notification Background Worker"

        /// <summary>
        /// Worker loop that sets the wait cursor and sleeps about 2 seconds per pass until
        /// cancellation is requested. The stopwatch is stopped right after it starts, so elapsed
        /// time is near 0 and each sleep is close to 2000 ms.
        /// </summary>
        private void bgNotification_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;

            while (!worker.CancellationPending)
            {
                Cursor.Current = Cursors.WaitCursor;
                var timer = Stopwatch.StartNew();

                timer.Stop();

                var remainingTime = 2000 - (int) timer.ElapsedMilliseconds;

                // Clamped so Thread.Sleep never gets 0 or a negative value; an elapsed 2500 ms
                // would give -500 and sleep 1 ms instead.
                if (remainingTime < 1) remainingTime = 1;

                Thread.Sleep(remainingTime);
            }
        }

        /// <summary>
        /// Restores the default cursor once the loop has ended.
        /// </summary>
        private void bgNotification_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets the wait cursor on each progress report.
        /// </summary>
        private void bgNotification_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var progressPercentage = e.ProgressPercentage.ToString();
        }

        #endregion

        #region "No Update Call"

        /// <summary>
        /// Opens the next window after the hub connects. With a saved user name and password (both
        /// non-null) and a non-empty access token, the home form is shown and its tab counts
        /// refreshed, unless the user minimized it; a missing home form is created. Otherwise the
        /// login form is opened. If the saved user name or password is null, nothing is opened.
        /// </summary>
        private void NoUpdateCall()
        {
            if (Properties.Settings.Default.UserName != null && Properties.Settings.Default.Password != null)
                if (LoginNew.LoginUserBusinessInfo.AccessToken != null &&
                    LoginNew.LoginUserBusinessInfo.AccessToken != "")
                {
                    var openHomeForm = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
                    if (openHomeForm != null)
                    {
                        // A home form the user minimized is left as it is; none of the three calls
                        // run.
                        if (TreeviewHome.MinimizedByUser == false)
                        {
                            openHomeForm.Activate();
                            openHomeForm.Show();
                            openHomeForm.RefershTabsCount();
                        }
                    }
                    else
                    {
                        var homeForm = new TreeviewHome();
                        homeForm.Show();
                        homeForm.RefershTabsCount();
                    }
                }
                else
                {
                    // Here the access token is null or empty, so with either value of the argument
                    // the code ends by showing a new LoginNew.
                    if (Program.arg == "Hide")
                    {
                        if (LoginNew.LoginUserBusinessInfo.AccessToken != null &&
                            LoginNew.LoginUserBusinessInfo.AccessToken != "")
                        {
                            var openHomeForm = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
                            if (openHomeForm != null)
                            {
                                if (TreeviewHome.MinimizedByUser == false)
                                {
                                    openHomeForm.Activate();
                                    openHomeForm.Show();
                                    openHomeForm.RefershTabsCount();
                                }
                            }
                            else
                            {
                                var homeForm = new TreeviewHome();
                                homeForm.Show();
                                homeForm.RefershTabsCount();
                            }
                        }
                        else
                        {
                            // An open login form is closed and replaced by a new instance rather
                            // than reused.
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
                    else
                    {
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
        }

        #endregion

        #region "Designer"

        /// <summary>
        /// Disposes the designer component container, which holds the timer, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The form is fixed at 1×1 pixels with zero opacity and a circle shape,
        /// with no control box, icon or taskbar entry. The control colour is its transparency key,
        /// so it is in effect invisible at the position the constructor sets. KeyPreview lets it
        /// see keys before child controls. Only FormClosing, Load and MouseDown are wired here, and
        /// the timer gets a 1000 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(Print));
            circleShape1 = new CircleShape();
            bgNotification = new BackgroundWorker();
            tmNotifcation = new System.Windows.Forms.Timer(components);
            SuspendLayout();
            // 
            // tmNotifcation
            // 
            tmNotifcation.Interval = 1000;
            // 
            // Print
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImageLayout = ImageLayout.Center;
            BorderColor = Color.Transparent;
            ClientSize = new Size(1, 1);
            ControlBox = false;
            DoubleBuffered = true;
            Icon = (Icon) resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MaximumSize = new Size(1, 1);
            MinimizeBox = false;
            MinimumSize = new Size(1, 1);
            Name = "Print";
            Opacity = 0D;
            Shape = circleShape1;
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.Manual;
            Text = "Print";
            TransparencyKey = SystemColors.Control;
            FormClosing += Print_FormClosing;
            Load += Print_Load;
            MouseDown += Print_MouseDown;
            ResumeLayout(false);
        }

        #endregion
    }
}

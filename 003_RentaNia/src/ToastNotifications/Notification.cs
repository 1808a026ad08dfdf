/*
 * Shows a borderless, always-on-top chat toast in the bottom-right corner of the primary screen,
 * where new toasts push older ones upward. From the toast the user can open the related chat,
 * update the chat record, snooze, dismiss or send a typed reply. One static list tracks the open
 * toasts: loading a toast pushes every earlier one up by its height, and closing one pulls the
 * earlier ones back down. Callers fill the form through text and image properties that marshal to
 * the UI thread. The click and reply handlers read the static ChatNotification model, copy its
 * values into the static ViewSendReferal and BussinessChat fields, and then reach TreeviewHome or
 * the SignalR hub. Until the form's first Shown event, activation is handed back to the window
 * that had focus before.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Linq;
using Telerik.WinControls;
using RentaNia;
using RentaNia.UI;
using RentaNia.Helpers;
using Microsoft.AspNet.SignalR.Client;
using RentaNia.Models;
using System.Drawing;
using Models = RentaNia.Models;
using DataAccess = RentaNia.DataAccess;


namespace ToastNotifications
{
    public class Notification : Form
    {
        #region Constructor
        public Notification()
        {
            InitializeComponent();

            // Created with Roll, Right and 500; Notification_Shown later overwrites Duration and
            // Direction on this same animator, so after the first display these opening settings
            // no longer hold.
            _animator = new FormAnimator(this, FormAnimator.AnimationMethod.Roll, FormAnimator.AnimationDirection.Right, 500);
            // Clips the window to a rounded rectangle with 20 by 20 corner ellipses, sized after
            // InitializeComponent: with the 400 by 211 borderless size the region spans 0..395 by
            // 0..206, trimming five pixels off the right and bottom edges. Resizing the form later
            // does not rebuild it.
            Region = Region.FromHrgn(NativeMethods.CreateRoundRectRgn(0, 0, Width - 5, Height - 5, 20, 20));
        }

        #endregion

        #region Member variables
        /// <summary>
        /// Toasts that have loaded and not yet closed, oldest first; that order is what lets
        /// FormClosed tell which toasts sit above the closing one.
        /// </summary>
        private static readonly List<Notification> OpenNotifications = new List<Notification>();
        /// <summary>
        /// False until the first Shown event; while false, any activation hands the foreground back
        /// to _currentForegroundWindow.
        /// </summary>
        private bool _allowFocus;
        private readonly FormAnimator _animator;
        /// <summary>
        /// Public static, so one value is shared by every toast; btnSubmit_Click sets it to ten
        /// minutes ahead together with remindbutton = 1.
        /// </summary>
        public static DateTime Snoozetime = new DateTime();
        public static DateTime displayTime = new DateTime();
        public static int LastCount = 0;
        public static int postion = 0;
        public static int remindbutton = 0;

        public string GroupName = "";

        /// <summary>
        /// Window that had the foreground when Show was called through this type;
        /// Notification_Activated gives focus back to it.
        /// </summary>
        private IntPtr _currentForegroundWindow;
        Chats list;
        /// <summary>
        /// Built per reply in btnReply_Click and reset to null at the end of that branch; a null
        /// value makes the reply skip the hub call.
        /// </summary>
        private ParticipantModel chatParticipant;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.Label lblSender;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblReferalID;
        private System.Windows.Forms.Label lblFromBussinessName;
        private System.Windows.Forms.Label lblToBussinessName;
        private System.Windows.Forms.Label lblToLocation;
        private System.Windows.Forms.Label lblFromLocation;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblPatientName;
        private System.Windows.Forms.Label lblPatientNumber;
        private System.Windows.Forms.Label lblFromLocationName;
        private System.Windows.Forms.Label lblToLocationName;
        private System.Windows.Forms.Label lblChatID;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblToBussiness;
        private System.Windows.Forms.Label lblFromBussiness;
        private System.Windows.Forms.Button btnDismiss;
        private System.Windows.Forms.Label lblUpdateChatId;
        private System.Windows.Forms.Timer lifeTimer;
        private System.Windows.Forms.PictureBox pcImage;
        private System.Windows.Forms.Label lblReferalType;
        private Telerik.WinControls.RoundRectShape roundRectShape1;
        private System.Windows.Forms.PictureBox btnClose;
        /// <summary>
        /// Reply text box; every hide path in this class also empties it, so a toast shown again
        /// starts blank.
        /// </summary>
        public Telerik.WinControls.UI.RadTextBoxControl rdtxtMessage;
        public System.Windows.Forms.PictureBox btnReply;
        #endregion

        #region Properties

        /// <summary>
        /// Hides Form.Show with new rather than overriding it, so the foreground window is captured
        /// only when Show is called on a Notification-typed reference; a call through a Form
        /// reference skips the capture and leaves the handle as IntPtr.Zero.
        /// </summary>
        public new void Show()
        {
            _currentForegroundWindow = NativeMethods.GetForegroundWindow();
            base.Show();
        }

        #endregion

        #region Methods



        /// <summary>
        /// Places the toast flush with the bottom-right of the primary working area, e.g. a 1920 by
        /// 1040 working area and a 400 by 211 form give Location (1520, 829). Every toast already
        /// in the list moves up by this toast's height, so the newest sits at the bottom and older
        /// ones stack above it.
        /// </summary>
        private void Notification_Load(object sender, EventArgs e)
        {
            Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - Width,
                                 Screen.PrimaryScreen.WorkingArea.Height - Height);

            // Move all existing notifications upwards to make room for this one
            foreach (Notification n in OpenNotifications) n.Top -= Height;

            // Added after the loop so this toast is not shifted by its own height.
            OpenNotifications.Add(this);
        }

        /// <summary>
        /// Until Shown has fired, activating the toast is undone by giving the foreground back to
        /// the window captured in Show, so a toast that is appearing does not take focus from the
        /// window the user was in.
        /// </summary>
        private void Notification_Activated(object sender, EventArgs e)
        {
            if (!_allowFocus) NativeMethods.SetForegroundWindow(_currentForegroundWindow);
        }

        private void Notification_Shown(object sender, EventArgs e)
        {
            // From here on, activation is no longer bounced, so the user can click into the reply
            // box.
            _allowFocus = true;

            // Changes the shared animator only after the first display; anything that reads its
            // settings later sees zero duration and the Down direction.
            _animator.Duration = 0;
            _animator.Direction = FormAnimator.AnimationDirection.Down;
        }

        /// <summary>
        /// Only toasts before this one in the list move down, and those are older and therefore
        /// higher on screen; newer toasts below the gap stay put. Example with height 211 and
        /// bottom slot y0: A at y0-422, B at y0-211, C at y0; closing B moves A to y0-211 and
        /// leaves C alone. Hide does not raise this event, so a hidden toast keeps its slot in the
        /// list.
        /// </summary>
        private void Notification_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Move all existing notifications downwards to fill the gap that this one leaves
            foreach (Notification n in OpenNotifications)
            {
                if (n == this) break;

                n.Top += Height;
            }

            // Removed after the loop, because changing the list while the foreach enumerates it
            // would throw InvalidOperationException, and because the loop needs this toast as its
            // stop point.
            OpenNotifications.Remove(this);
        }

        #endregion



        /// <summary>
        /// Hides rather than closes, so the form stays in OpenNotifications and can be shown again;
        /// the timer itself is not stopped here.
        /// </summary>
        private void lifeTimer_Tick(object sender, EventArgs e)
        {
            Hide();
            rdtxtMessage.Text = "";
        }

        /// <summary>
        /// Clicking the form background only dismisses the toast; it does not open the chat.
        /// </summary>
        private void Notification_Click(object sender, EventArgs e)
        {
            Hide();
            rdtxtMessage.Text = "";
        }

        private void labelTitle_Click(object sender, EventArgs e)
        {
            Hide();
            rdtxtMessage.Text = "";
        }

        private void labelRO_Click(object sender, EventArgs e)
        {
            Hide();
            rdtxtMessage.Text = "";
        }

        private void rdbtnConversation_Click(object sender, EventArgs e)
        {
            Hide();
            rdtxtMessage.Text = "";
        }

        private void rdbtnRemindlater_Click(object sender, EventArgs e)
        {
            Hide();
            rdtxtMessage.Text = "";
        }

        /// <summary>
        /// Handler of the Remind Later button, which InitializeComponent creates hidden; it records
        /// a snooze ten minutes from now in static fields shared by every toast, e.g. a click at
        /// 09:00 gives Snoozetime 09:10.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            remindbutton = 1;
            Snoozetime = DateTime.Now.AddMinutes(10);
          
            Hide();
            rdtxtMessage.Text = "";
        }

        /// <summary>
        /// Message, sender, title and picture clicks open the chat before hiding; CallChatScreen
        /// reads the static ChatNotification, so it must run before anything clears that state.
        /// </summary>
        private void lblMessage_Click(object sender, EventArgs e)
        {
            CallChatScreen();
            Hide();
            rdtxtMessage.Text = "";
        }

        private void lblSender_Click(object sender, EventArgs e)
        {
            CallChatScreen();
            Hide();
            rdtxtMessage.Text = "";
        }

        private void lblSummary_Click(object sender, EventArgs e)
        {
            CallChatScreen();
            Hide();
            rdtxtMessage.Text = "";
        }

        /// <summary>
        /// Opens the chat for the notification held in the static ChatNotification model. It flags
        /// TreeviewHome as opened from a notification, copies ids and names into ViewSendReferal
        /// and BussinessChat, then activates and rebinds the existing TreeviewHome or shows a new
        /// one. When ChatNotification.id is 0 nothing is copied or opened. An exception anywhere
        /// ends the method at the catch below, which skips the form activation and the
        /// MinimizedByUser reset.
        /// </summary>
        public void CallChatScreen()
        {
            try
            {
                TreeviewHome.FromNotification = 1;
                if (Models.ChatNotification.id != 0)
                {
                    ViewSendReferal.ReferalID = Models.ChatNotification.id.ToString();
                    ViewSendReferal.PatientName = Models.ChatNotification.patient_name.ToString();
                    ViewSendReferal.patientNo = Models.ChatNotification.patientNo.ToString();
                    TreeviewHome.TypeNotification = Models.ChatNotification.type;
                    // For business chats the notification's to-side becomes BussinessChat's
                    // from-side and the reverse, e.g. a notification from business 7 to business 9
                    // leaves frombussiness = "9" and tobussiness = "7".
                    if (Models.ChatNotification.type == "Bussiness")
                    {
                        BussinessChat.fromLocationName = Models.ChatNotification.tolocation_name.ToString();
                        BussinessChat.toLocationName = Models.ChatNotification.fromlocation_name.ToString();
                        BussinessChat.fromlocation = Models.ChatNotification.tolocation.ToString();
                        BussinessChat.tolocation = Models.ChatNotification.fromlocation.ToString();
                        BussinessChat.tobussiness = Models.ChatNotification.frombusiness.ToString();
                        BussinessChat.frombussiness = Models.ChatNotification.tobusiness.ToString();
                    }

                    // Every type other than the exact string "Bussiness" looks up the referral
                    // through BindViewRefferal, using the sender's business, the sender's location
                    // and the referral id, and fills the rest of ViewSendReferal from the result.
                    if (Models.ChatNotification.type != "Bussiness")
                    {
                        DataAccess.DataAcessLayer dataAccessLayer = new DataAccess.DataAcessLayer();
                        ViewReferral viewReferral = dataAccessLayer.BindViewRefferal(Models.ChatNotification.frombusiness.ToString(), Models.ChatNotification.fromlocation.ToString(), ViewSendReferal.ReferalID);
                        ViewSendReferal.tolocation = viewReferral.result.tobusinesslocation.ToString();
                        ViewSendReferal.fromlocation = viewReferral.result.frombusinesslocation.ToString();
                        ViewSendReferal.frombusinessname = viewReferral.result.from_business_name;
                        ViewSendReferal.tobusinessname = viewReferral.result.to_business_name;
                        ViewSendReferal.tobussiness = viewReferral.result.tobusiness.ToString();
                        ViewSendReferal.frombussiness = viewReferral.result.frombusiness.ToString();
                        ViewSendReferal.ReferralName = viewReferral.result.first_name + " " + viewReferral.result.last_name;
                        ViewSendReferal.ReferralType = viewReferral.result.referral_type;
                    }

                    // The three branches below do the same work; a type string outside "Refferal",
                    // "Schedule" and "Bussiness" still fills the static fields but opens no form.
                    // Only an existing TreeviewHome gets BindNotificationChat; a newly created one
                    // is just shown.
                    if (Models.ChatNotification.type == "Refferal")
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        TreeviewHome frm = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
                        if (frm != null)
                        {
                            frm.Activate();
                            frm.WindowState = FormWindowState.Normal;
                            frm.BindNotificationChat();
                        }
                        else
                        {
                            new TreeviewHome().Show();
                        }
                        Cursor.Current = Cursors.Default;
                    }

                    if (Models.ChatNotification.type == "Schedule")
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        TreeviewHome frm = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
                        if (frm != null)
                        {
                            frm.Activate();
                            frm.WindowState = FormWindowState.Normal;
                            frm.BindNotificationChat();
                        }
                        else
                        {
                            new TreeviewHome().Show();
                        }
                        Cursor.Current = Cursors.Default;
                    }

                    if (Models.ChatNotification.type == "Bussiness")
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        TreeviewHome frm = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
                        if (frm != null)
                        {
                            frm.Activate();
                            frm.WindowState = FormWindowState.Normal;
                            frm.BindNotificationChat();
                        }
                        else
                        {
                            new TreeviewHome().Show();
                        }
                        Cursor.Current = Cursors.Default;
                    }
                }
                // Runs whenever no exception occurred, including when id is 0.
                TreeviewHome.MinimizedByUser = false;

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Updates the chat identified by ChatNotification.chatid through the data-access call that
        /// matches its type, refreshes the unread count on an open TreeviewHome and hides the
        /// toast. With chatid 0 it does nothing, not even hide. A type outside the three strings
        /// skips the update call but still refreshes the count and hides.
        /// </summary>
        public void UpdateChat()
        {
            if (Models.ChatNotification.chatid != 0)
            {
                int chatid = Models.ChatNotification.chatid;
                if (Models.ChatNotification.type == "Refferal")
                {
                    new DataAccess.DataAcessLayer().UpdateChat(chatid);
                }
                if (Models.ChatNotification.type == "Schedule")
                {
                    new DataAccess.DataAcessLayer().UpdateNotificationScheduledChat(chatid);
                }
                if (Models.ChatNotification.type == "Bussiness")
                {
                    new DataAccess.DataAcessLayer().BussinessUpdateChat(chatid);
                }

                TreeviewHome form = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
                if (form != null)
                {
                    form.UpdateUnreadCount();
                }
                Hide();
                rdtxtMessage.Text = "";
            }
        }
        /// <summary>
        /// Handles both the Dismiss button and the close picture; it only hides, so the shared
        /// ChatNotification state is left as it was.
        /// </summary>
        private void btnDismiss_Click(object sender, EventArgs e)
        {
            rdtxtMessage.Text = "";
            this.Hide();
        }

        /// <summary>
        /// Loops on the worker thread until cancellation is requested, sleeping about 20 ms per
        /// pass.
        /// </summary>
        private void bgNotification_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            while (!worker.CancellationPending)
            {
                var sw = Stopwatch.StartNew();
                sw.Stop();
                var sleepDuration = 20 - (int)sw.ElapsedMilliseconds;
                // The floor of 1 keeps Thread.Sleep from receiving zero or a negative value; -1
                // would mean an infinite wait, and other negative values throw.
                if (sleepDuration < 1) sleepDuration = 1;
                Thread.Sleep(sleepDuration); // Will run at ~50fps
            }
        }

        private void bgNotification_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clearing chatid on close turns a later UpdateChat into a no-op until chatid is set
        /// again.
        /// </summary>
        private void Notification_FormClosing(object sender, FormClosingEventArgs e)
        {
            Models.ChatNotification.chatid = 0;
        }

        /// <summary>
        /// Same as the label clicks: opens the chat, then clears the reply and hides the toast.
        /// </summary>
        private void pcImage_Click(object sender, EventArgs e)
        {
            CallChatScreen();
            rdtxtMessage.Text = "";
            Hide();
        }


        /// <summary>
        /// Sends the typed reply through the SignalR hub when the subscription result allows chat.
        /// It rebuilds the chat context from ChatNotification as CallChatScreen does, builds a
        /// ParticipantModel for the type, joins both businesses' hub groups, sends, and then clears
        /// the shared chat fields. Without chat access it hides the toast, shows the subscription
        /// message and discards the text. There is no try/catch, so a failed lookup or number
        /// conversion escapes this async void handler and skips the clearing steps below.
        /// </summary>
        private async void btnReply_Click(object sender, EventArgs e)
        {
            if (TreeviewHome.subcriptionAccessResult != null && TreeviewHome.subcriptionAccessResult.result != null && TreeviewHome.subcriptionAccessResult.result.chat)
            {
                // Same to/from swap as in CallChatScreen.
                if (Models.ChatNotification.type == "Bussiness")
                {
                    BussinessChat.fromLocationName = Models.ChatNotification.tolocation_name.ToString();
                    BussinessChat.toLocationName = Models.ChatNotification.fromlocation_name.ToString();
                    BussinessChat.fromlocation = Models.ChatNotification.tolocation.ToString();
                    BussinessChat.tolocation = Models.ChatNotification.fromlocation.ToString();
                    BussinessChat.tobussiness = Models.ChatNotification.frombusiness.ToString();
                    BussinessChat.frombussiness = Models.ChatNotification.tobusiness.ToString();
                }

                // Unlike CallChatScreen this also runs when ChatNotification.id is 0; ReferalID
                // then becomes "0", which passes the empty-string checks below.
                if (Models.ChatNotification.type != "Bussiness")
                {
                    ViewSendReferal.ReferalID = Models.ChatNotification.id.ToString();
                    ViewSendReferal.PatientName = Models.ChatNotification.patient_name.ToString();
                    ViewSendReferal.patientNo = Models.ChatNotification.patientNo.ToString();
                    TreeviewHome.TypeNotification = Models.ChatNotification.type;
                    DataAccess.DataAcessLayer dataAccessLayer = new DataAccess.DataAcessLayer();
                    ViewReferral viewReferral = dataAccessLayer.BindViewRefferal(Models.ChatNotification.frombusiness.ToString(), Models.ChatNotification.fromlocation.ToString(), ViewSendReferal.ReferalID);
                    ViewSendReferal.tolocation = viewReferral.result.tobusinesslocation.ToString();
                    ViewSendReferal.fromlocation = viewReferral.result.frombusinesslocation.ToString();
                    ViewSendReferal.frombusinessname = viewReferral.result.from_business_name;
                    ViewSendReferal.tobusinessname = viewReferral.result.to_business_name;
                    ViewSendReferal.tobussiness = viewReferral.result.tobusiness.ToString();
                    ViewSendReferal.frombussiness = viewReferral.result.frombusiness.ToString();
                    ViewSendReferal.ReferralName = viewReferral.result.first_name + " " + viewReferral.result.last_name;
                    ViewSendReferal.ReferralType = viewReferral.result.referral_type;
                }

                if (Models.ChatNotification.type == "Refferal")
                {
                    
                    // When ReferalID is empty, no ParticipantModel is built here and nothing is
                    // sent.
                    if (ViewSendReferal.ReferalID != "")
                    {
                        chatParticipant = new ParticipantModel();
                        // Each Convert.ToInt32 throws FormatException on a non-numeric string,
                        // e.g. "12" gives 12 but "" throws.
                        chatParticipant.FromBussinessID = Convert.ToInt32(ViewSendReferal.frombussiness);
                        chatParticipant.ToBussinessID = Convert.ToInt32(ViewSendReferal.tobussiness);
                        chatParticipant.FromBussinessName = ViewSendReferal.frombusinessname;
                        chatParticipant.ToBussinessName = ViewSendReferal.tobusinessname;
                        chatParticipant.ReferralID = Convert.ToInt32(ViewSendReferal.ReferalID);
                        chatParticipant.ToLocationID = Convert.ToInt32(ViewSendReferal.tolocation);
                        chatParticipant.FromlocationID = Convert.ToInt32(ViewSendReferal.fromlocation);
                        chatParticipant.ReferralType = ViewSendReferal.ReferralType;
                        // The ChatType strings sent to the hub are "Refferal", "Scheduled" and
                        // "Business"; for the last two they differ from the ChatNotification type
                        // strings they are chosen by.
                        chatParticipant.ChatType = "Refferal";
                        chatParticipant.PhoneNo = "";
                        chatParticipant.AccessToken = LoginNew.LoginUserBusinessInfo.AccessToken;
                        chatParticipant.LoginedBusinessId = LoginNew.LoginUserBusinessInfo.BussinessID;
                        // ChatGroupJoin is async void and is not awaited, so its leave and join
                        // calls may still be running when SendMessage is invoked below.
                        ChatGroupJoin(ViewSendReferal.tobussiness, ViewSendReferal.frombussiness);
                    }
                    Cursor.Current = Cursors.Default;
                }


                if (Models.ChatNotification.type == "Schedule")
                {
                    // A scheduled reply needs at least one entry in MyNumberResult. Otherwise the
                    // result's message is shown, OK opens the virtual number screen and Cancel
                    // only hides the toast, and no participant is built, so no message is sent.
                    if (TreeviewHome.MyNumberResult != null && TreeviewHome.MyNumberResult.result != null && TreeviewHome.MyNumberResult.result.Count > 0)
                    {
                        if (ViewSendReferal.ReferalID != "")
                        {
                            chatParticipant = new ParticipantModel();
                            chatParticipant.FromBussinessID = Convert.ToInt32(ViewSendReferal.frombussiness);
                            chatParticipant.ToBussinessID = Convert.ToInt32(ViewSendReferal.tobussiness);
                            chatParticipant.FromBussinessName = ViewSendReferal.frombusinessname;
                            chatParticipant.ToBussinessName = ViewSendReferal.tobusinessname;
                            chatParticipant.ReferralID = Convert.ToInt32(ViewSendReferal.ReferalID);
                            chatParticipant.ToLocationID = Convert.ToInt32(ViewSendReferal.tolocation);
                            chatParticipant.FromlocationID = Convert.ToInt32(ViewSendReferal.fromlocation);
                            chatParticipant.ReferralType = ViewSendReferal.ReferralType;
                            // Only the scheduled chat carries the patient's phone number.
                            chatParticipant.PhoneNo = ViewSendReferal.patientNo;
                            chatParticipant.ChatType = "Scheduled";
                            chatParticipant.AccessToken = LoginNew.LoginUserBusinessInfo.AccessToken;
                            chatParticipant.LoginedBusinessId = LoginNew.LoginUserBusinessInfo.BussinessID;
                            ChatGroupJoin(ViewSendReferal.tobussiness, ViewSendReferal.frombussiness);
                        }
                    }
                    else
                    {
                        if (TreeviewHome.MyNumberResult != null)
                        {
                            DialogResult result = MsgBox.Show(TreeviewHome.MyNumberResult.message, "Information", MsgBox.Buttons.OKCancelNumber, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                            if (result == DialogResult.OK)
                            {
                                TreeviewHome form = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
                                if (form != null)
                                {
                                    form.CallVirtualNumberScreen();
                                }
                                else
                                {
                                    // A new TreeviewHome is created just to run
                                    // CallVirtualNumberScreen; it is not shown here.
                                    TreeviewHome obj = new TreeviewHome();
                                    obj.CallVirtualNumberScreen();
                                }
                                Hide();
                            }
                            if (result == DialogResult.Cancel)
                            {
                                Hide();
                            }
                        }
                    }
                }


                // Business replies use the BussinessChat values set by the swap above, with
                // referral id 0 and empty names and referral type.
                if (Models.ChatNotification.type == "Bussiness")
                {
                    chatParticipant = new ParticipantModel();
                    chatParticipant.FromBussinessID = Convert.ToInt32(BussinessChat.frombussiness);
                    chatParticipant.ToBussinessID = Convert.ToInt32(BussinessChat.tobussiness);
                    chatParticipant.FromBussinessName = "";
                    chatParticipant.ToBussinessName = "";
                    chatParticipant.ReferralID = 0;
                    chatParticipant.ToLocationID = Convert.ToInt32(BussinessChat.tolocation);
                    chatParticipant.FromlocationID = Convert.ToInt32(BussinessChat.fromlocation);
                    chatParticipant.ReferralType = "";
                    chatParticipant.ChatType = "Business";
                    chatParticipant.PhoneNo = "";
                    chatParticipant.AccessToken = LoginNew.LoginUserBusinessInfo.AccessToken;
                    chatParticipant.LoginedBusinessId = LoginNew.LoginUserBusinessInfo.BussinessID;
                    ChatGroupJoin(BussinessChat.tobussiness, BussinessChat.frombussiness);
                }
                // When no participant was built for this reply (a scheduled chat without a
                // virtual number) or the connection is not in the Connected state nothing is sent.
                // The shared state below is still cleared and the typed text is still discarded.
                if (chatParticipant != null && NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                {
                    // The reply text is read from the box here, before the clearing steps below
                    // empty it; the await resumes on the UI thread before those steps run.
                    await NotificationConnectionServer._hubProxy.Invoke("SendMessage", chatParticipant, rdtxtMessage.Text);
                }

                // Clears the shared chat state so the next toast or reply does not reuse these
                // businesses, locations, referral or participant.
                ChatNotification.chatid = 0;
                // Resetting to null is what lets the next reply tell whether it built a
                // participant of its own.
                chatParticipant = null;
                BussinessChat.tobussiness = "";
                BussinessChat.tolocation = "";
                BussinessChat.toLocationName = "";
                BussinessChat.frombussiness = "";
                BussinessChat.fromlocation = "";
                BussinessChat.fromLocationName = "";
                ViewSendReferal.ReferalID = "";
                ViewSendReferal.fromlocation = "";
                ViewSendReferal.frombussiness = "";
                ViewSendReferal.frombusinessname = "";
                ViewSendReferal.tobussiness = "";
                ViewSendReferal.tobusinessname = "";
                ViewSendReferal.tolocation = "";
                ViewSendReferal.ReferralType = "";
                ViewSendReferal.PatientName = "";


                rdtxtMessage.Text = "";
                Hide();
            }
            else
            {
                // The toast is hidden before the modal message box opens; the ?. keeps the call
                // working when subscriptionAccessResult itself is null.
                Hide();
                DialogResult result = MsgBox.Show(TreeviewHome.subcriptionAccessResult?.message, "Information", MsgBox.Buttons.OK, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                rdtxtMessage.Text = "";
                return;
            }
        }

        /// <summary>
        /// Leaves and then rejoins the hub groups named "NotificationGroup" plus each business id,
        /// the to-business first, e.g. ids "9" and "7" give NotificationGroup9 and then
        /// NotificationGroup7. The connection state is checked before each of the four calls, so a
        /// drop partway through skips only the calls that remain.
        /// </summary>
        internal static async void ChatGroupJoin(string tobusiness, string frombusiness)
        {
            string toGroupName = "NotificationGroup" + tobusiness;
            if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
            {
                await NotificationConnectionServer._hubProxy.Invoke("LeaveGroup", toGroupName);
            }
            if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
            {
                await NotificationConnectionServer._hubProxy.Invoke("JoinGroup", toGroupName);
            }

            string fromGroupName = "NotificationGroup" + frombusiness;
            if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
            {
                await NotificationConnectionServer._hubProxy.Invoke("LeaveGroup", fromGroupName);
            }
            if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
            {
                await NotificationConnectionServer._hubProxy.Invoke("JoinGroup", fromGroupName);
            }
        }

        /// <summary>
        /// Applies the text on the UI thread, using Invoke when the caller is on another thread.
        /// Set it before pcImagePhoto, whose setter decides what to show from this text.
        /// </summary>
        public string lblMessageText
        {
            get { return lblMessage.Text; }
            set
            {
                if (lblMessage.InvokeRequired)
                {
                    lblMessage.Invoke(new Action(() =>
                    {
                        if(value != "" || value != null)
                        {
                            pcImage.Visible = false;
                        }
                        lblMessage.Text = value;
                    }));
                }
                else
                {
                    if (value != "" || value != null)
                    {
                        pcImage.Visible = false;
                    }
                    lblMessage.Text = value;
                }
            }
        }
        /// <summary>
        /// Same pattern as the other text properties: Control.Invoke blocks the calling thread
        /// until the UI thread has applied the value.
        /// </summary>
        public string lblSenderText
        {
            get { return lblSender.Text; }
            set
            {
                if (lblSender.InvokeRequired)
                {
                    lblSender.Invoke(new Action(() =>
                    {
                        lblSender.Text = value;
                    }));
                }
                else
                {
                    lblSender.Text = value;
                }
            }
        }

        public string lblFromBussinessNameText
        {
            get { return lblFromBussinessName.Text; }
            set
            {
                if (lblFromBussinessName.InvokeRequired)
                {
                    lblFromBussinessName.Invoke(new Action(() =>
                    {
                        lblFromBussinessName.Text = value;
                    }));
                }
                else
                {
                    lblFromBussinessName.Text = value;
                }
            }
        }

        /// <summary>
        /// These hidden labels only hold values for the toast; the click and reply handlers take
        /// their ids from the static ChatNotification model instead.
        /// </summary>
        public string lblReferalIDText
        {
            get { return lblReferalID.Text; }
            set
            {
                if (lblReferalID.InvokeRequired)
                {
                    lblReferalID.Invoke(new Action(() =>
                    {
                        lblReferalID.Text = value;
                    }));
                }
                else
                {
                    lblReferalID.Text = value;
                }
            }
        }

        public string lblToBussinessNameText
        {
            get { return lblToBussinessName.Text; }
            set
            {
                if (lblToBussinessName.InvokeRequired)
                {
                    lblToBussinessName.Invoke(new Action(() =>
                    {
                        lblToBussinessName.Text = value;
                    }));
                }
                else
                {
                    lblToBussinessName.Text = value;
                }
            }
        }
        public string lblToLocationText
        {
            get { return lblToLocation.Text; }
            set
            {
                if (lblToLocation.InvokeRequired)
                {
                    lblToLocation.Invoke(new Action(() =>
                    {
                        lblToLocation.Text = value;
                    }));
                }
                else
                {
                    lblToLocation.Text = value;
                }
            }
        }
        public string lblFromLocationText
        {
            get { return lblFromLocation.Text; }
            set
            {
                if (lblFromLocation.InvokeRequired)
                {
                    lblFromLocation.Invoke(new Action(() =>
                    {
                        lblFromLocation.Text = value;
                    }));
                }
                else
                {
                    lblFromLocation.Text = value;
                }
            }
        }
        public string lblTypeText
        {
            get { return lblType.Text; }
            set
            {
                if (lblType.InvokeRequired)
                {
                    lblType.Invoke(new Action(() =>
                    {
                        lblType.Text = value;
                    }));
                }
                else
                {
                    lblType.Text = value;
                }
            }
        }
        public string lblPatientNameText
        {
            get { return lblPatientName.Text; }
            set
            {
                if (lblPatientName.InvokeRequired)
                {
                    lblPatientName.Invoke(new Action(() =>
                    {
                        lblPatientName.Text = value;
                    }));
                }
                else
                {
                    lblPatientName.Text = value;
                }
            }
        }
        public string lblPatientNumberText
        {
            get { return lblPatientNumber.Text; }
            set
            {
                if (lblPatientNumber.InvokeRequired)
                {
                    lblPatientNumber.Invoke(new Action(() =>
                    {
                        lblPatientNumber.Text = value;
                    }));
                }
                else
                {
                    lblPatientNumber.Text = value;
                }
            }
        }
        public string lblFromLocationNameText
        {
            get { return lblFromLocationName.Text; }
            set
            {
                if (lblFromLocationName.InvokeRequired)
                {
                    lblFromLocationName.Invoke(new Action(() =>
                    {
                        lblFromLocationName.Text = value;
                    }));
                }
                else
                {
                    lblFromLocationName.Text = value;
                }
            }
        }

        public string lblToBussinessText
        {
            get { return lblToBussiness.Text; }
            set
            {
                if (lblToBussiness.InvokeRequired)
                {
                    lblToBussiness.Invoke(new Action(() =>
                    {
                        lblToBussiness.Text = value;
                    }));
                }
                else
                {
                    lblToBussiness.Text = value;
                }
            }
        }

        public string lblToLocationNameText
        {
            get { return lblToLocationName.Text; }
            set
            {
                if (lblToLocationName.InvokeRequired)
                {
                    lblToLocationName.Invoke(new Action(() =>
                    {
                        lblToLocationName.Text = value;
                    }));
                }
                else
                {
                    lblToLocationName.Text = value;
                }
            }
        }
        public string lblChatIDText
        {
            get { return lblChatID.Text; }
            set
            {
                if (lblChatID.InvokeRequired)
                {
                    lblChatID.Invoke(new Action(() =>
                    {
                        lblChatID.Text = value;
                    }));
                }
                else
                {
                    lblChatID.Text = value;
                }
            }
        }
        public string lblUpdateChatIdText
        {
            get { return lblUpdateChatId.Text; }
            set
            {
                if (lblUpdateChatId.InvokeRequired)
                {
                    lblUpdateChatId.Invoke(new Action(() =>
                    {
                        lblUpdateChatId.Text = value;
                    }));
                }
                else
                {
                    lblUpdateChatId.Text = value;
                }
            }
        }
        public string lblFromBussinessText
        {
            get { return lblFromBussiness.Text; }
            set
            {
                if (lblFromBussiness.InvokeRequired)
                {
                    lblFromBussiness.Invoke(new Action(() =>
                    {
                        lblFromBussiness.Text = value;
                    }));
                }
                else
                {
                    lblFromBussiness.Text = value;
                }
            }
        }
        public string lblReferalTypeText
        {
            get { return lblReferalType.Text; }
            set
            {
                if (lblReferalType.InvokeRequired)
                {
                    lblReferalType.Invoke(new Action(() =>
                    {
                        lblReferalType.Text = value;
                    }));
                }
                else
                {
                    lblReferalType.Text = value;
                }
            }
        }
        /// <summary>
        /// Shows the picture only when the message label is empty: the image is then set, the
        /// picture box shown and the message label hidden. With any message text the image is not
        /// stored and the label is made visible, e.g. a message of "Hi" plus an image leaves only
        /// "Hi" showing. The getter returns the image last accepted.
        /// </summary>
        public Image pcImagePhoto
        {
            get { return pcImage.Image; }
            set
            {
                if (pcImage.InvokeRequired)
                {
                    pcImage.Invoke(new Action(() =>
                    {
                        if (lblMessageText.Length <= 0)
                        {
                            pcImage.Image = value;
                            pcImage.Visible = true;
                            lblMessage.Visible = false;
                        }
                        else
                        {
                            lblMessage.Visible = true;
                        } 
                    }));
                }
                else
                {
                    if (lblMessageText.Length <= 0)
                    {
                        pcImage.Image = value;
                        pcImage.Visible = true;
                        lblMessage.Visible = false;
                    }
                    else
                    {
                        lblMessage.Visible = true;
                    } 
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the container, which holds the tooltip, the life timer and the round shape
        /// created with it in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 400 by 211 borderless, top-most form with no taskbar entry. Its visible parts
        /// are the title, sender and message labels, the picture box, the reply box with its send
        /// picture, and a close picture. The zero-size data labels and the Remind Later and Dismiss
        /// buttons start hidden. The close picture and the Dismiss button both call
        /// btnDismiss_Click. lifeTimer is created with neither Interval nor Enabled set here, so it
        /// keeps the WinForms Timer defaults.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Notification));
            this.lblSummary = new System.Windows.Forms.Label();
            this.lblSender = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblReferalID = new System.Windows.Forms.Label();
            this.lblFromBussinessName = new System.Windows.Forms.Label();
            this.lblToBussinessName = new System.Windows.Forms.Label();
            this.lblToLocation = new System.Windows.Forms.Label();
            this.lblFromLocation = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblPatientName = new System.Windows.Forms.Label();
            this.lblPatientNumber = new System.Windows.Forms.Label();
            this.lblFromLocationName = new System.Windows.Forms.Label();
            this.lblToLocationName = new System.Windows.Forms.Label();
            this.lblChatID = new System.Windows.Forms.Label();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.lblToBussiness = new System.Windows.Forms.Label();
            this.lblFromBussiness = new System.Windows.Forms.Label();
            this.btnDismiss = new System.Windows.Forms.Button();
            this.lblUpdateChatId = new System.Windows.Forms.Label();
            this.lifeTimer = new System.Windows.Forms.Timer(this.components);
            this.pcImage = new System.Windows.Forms.PictureBox();
            this.lblReferalType = new System.Windows.Forms.Label();
            this.rdtxtMessage = new Telerik.WinControls.UI.RadTextBoxControl();
            this.roundRectShape1 = new Telerik.WinControls.RoundRectShape(this.components);
            this.btnReply = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdtxtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReply)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSummary
            // 
            this.lblSummary.AutoSize = true;
            this.lblSummary.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummary.ForeColor = System.Drawing.Color.Black;
            this.lblSummary.Location = new System.Drawing.Point(142, 6);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(120, 18);
            this.lblSummary.TabIndex = 0;
            this.lblSummary.Text = "NEW MESSAGE";
            this.toolTip1.SetToolTip(this.lblSummary, "View Chat Messages");
            this.lblSummary.Click += new System.EventHandler(this.lblSummary_Click);
            // 
            // lblSender
            // 
            this.lblSender.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSender.ForeColor = System.Drawing.Color.Black;
            this.lblSender.Location = new System.Drawing.Point(12, 34);
            this.lblSender.Name = "lblSender";
            this.lblSender.Size = new System.Drawing.Size(376, 42);
            this.lblSender.TabIndex = 2;
            this.lblSender.Text = "NEW MESSAGE";
            this.lblSender.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblSender, "View Chat Messages");
            this.lblSender.Click += new System.EventHandler(this.lblSender_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.Black;
            this.lblMessage.Location = new System.Drawing.Point(11, 74);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(385, 52);
            this.lblMessage.TabIndex = 3;
            this.lblMessage.Text = "NEW MESSAGE";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblMessage, "View Chat Messages");
            this.lblMessage.Click += new System.EventHandler(this.lblMessage_Click);
            // 
            // lblReferalID
            // 
            this.lblReferalID.AutoSize = true;
            this.lblReferalID.Location = new System.Drawing.Point(15, 37);
            this.lblReferalID.Name = "lblReferalID";
            this.lblReferalID.Size = new System.Drawing.Size(0, 13);
            this.lblReferalID.TabIndex = 4;
            this.lblReferalID.Visible = false;
            // 
            // lblFromBussinessName
            // 
            this.lblFromBussinessName.AutoSize = true;
            this.lblFromBussinessName.Location = new System.Drawing.Point(56, 37);
            this.lblFromBussinessName.Name = "lblFromBussinessName";
            this.lblFromBussinessName.Size = new System.Drawing.Size(0, 13);
            this.lblFromBussinessName.TabIndex = 5;
            this.lblFromBussinessName.Visible = false;
            // 
            // lblToBussinessName
            // 
            this.lblToBussinessName.AutoSize = true;
            this.lblToBussinessName.Location = new System.Drawing.Point(74, 37);
            this.lblToBussinessName.Name = "lblToBussinessName";
            this.lblToBussinessName.Size = new System.Drawing.Size(0, 13);
            this.lblToBussinessName.TabIndex = 6;
            this.lblToBussinessName.Visible = false;
            // 
            // lblToLocation
            // 
            this.lblToLocation.AutoSize = true;
            this.lblToLocation.Location = new System.Drawing.Point(95, 37);
            this.lblToLocation.Name = "lblToLocation";
            this.lblToLocation.Size = new System.Drawing.Size(0, 13);
            this.lblToLocation.TabIndex = 7;
            this.lblToLocation.Visible = false;
            // 
            // lblFromLocation
            // 
            this.lblFromLocation.AutoSize = true;
            this.lblFromLocation.Location = new System.Drawing.Point(202, 37);
            this.lblFromLocation.Name = "lblFromLocation";
            this.lblFromLocation.Size = new System.Drawing.Size(0, 13);
            this.lblFromLocation.TabIndex = 8;
            this.lblFromLocation.Visible = false;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(255, 37);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(0, 13);
            this.lblType.TabIndex = 9;
            this.lblType.Visible = false;
            // 
            // lblPatientName
            // 
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.Location = new System.Drawing.Point(56, 189);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new System.Drawing.Size(0, 13);
            this.lblPatientName.TabIndex = 10;
            this.lblPatientName.Visible = false;
            // 
            // lblPatientNumber
            // 
            this.lblPatientNumber.AutoSize = true;
            this.lblPatientNumber.Location = new System.Drawing.Point(99, 189);
            this.lblPatientNumber.Name = "lblPatientNumber";
            this.lblPatientNumber.Size = new System.Drawing.Size(0, 13);
            this.lblPatientNumber.TabIndex = 11;
            this.lblPatientNumber.Visible = false;
            // 
            // lblFromLocationName
            // 
            this.lblFromLocationName.AutoSize = true;
            this.lblFromLocationName.Location = new System.Drawing.Point(12, 50);
            this.lblFromLocationName.Name = "lblFromLocationName";
            this.lblFromLocationName.Size = new System.Drawing.Size(0, 13);
            this.lblFromLocationName.TabIndex = 12;
            this.lblFromLocationName.Visible = false;
            // 
            // lblToLocationName
            // 
            this.lblToLocationName.AutoSize = true;
            this.lblToLocationName.Location = new System.Drawing.Point(54, 50);
            this.lblToLocationName.Name = "lblToLocationName";
            this.lblToLocationName.Size = new System.Drawing.Size(0, 13);
            this.lblToLocationName.TabIndex = 13;
            this.lblToLocationName.Visible = false;
            // 
            // lblChatID
            // 
            this.lblChatID.AutoSize = true;
            this.lblChatID.Location = new System.Drawing.Point(15, 189);
            this.lblChatID.Name = "lblChatID";
            this.lblChatID.Size = new System.Drawing.Size(0, 13);
            this.lblChatID.TabIndex = 14;
            this.lblChatID.Visible = false;
            // 
            // btnSubmit
            // 
            this.btnSubmit.BackColor = System.Drawing.Color.White;
            this.btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnSubmit.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnSubmit.Location = new System.Drawing.Point(19, 173);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(181, 27);
            this.btnSubmit.TabIndex = 15;
            this.btnSubmit.Text = "Remind Later";
            this.btnSubmit.UseVisualStyleBackColor = false;
            this.btnSubmit.Visible = false;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipTitle = "View Chat Messages";
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(363, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(24, 24);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnClose.TabIndex = 27;
            this.btnClose.TabStop = false;
            this.toolTip1.SetToolTip(this.btnClose, "Close");
            this.btnClose.Click += new System.EventHandler(this.btnDismiss_Click);
            // 
            // lblToBussiness
            // 
            this.lblToBussiness.AutoSize = true;
            this.lblToBussiness.Location = new System.Drawing.Point(344, 133);
            this.lblToBussiness.Name = "lblToBussiness";
            this.lblToBussiness.Size = new System.Drawing.Size(0, 13);
            this.lblToBussiness.TabIndex = 17;
            this.lblToBussiness.Visible = false;
            // 
            // lblFromBussiness
            // 
            this.lblFromBussiness.AutoSize = true;
            this.lblFromBussiness.Location = new System.Drawing.Point(301, 82);
            this.lblFromBussiness.Name = "lblFromBussiness";
            this.lblFromBussiness.Size = new System.Drawing.Size(0, 13);
            this.lblFromBussiness.TabIndex = 18;
            this.lblFromBussiness.Visible = false;
            // 
            // btnDismiss
            // 
            this.btnDismiss.BackColor = System.Drawing.Color.White;
            this.btnDismiss.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDismiss.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.btnDismiss.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnDismiss.Location = new System.Drawing.Point(228, 173);
            this.btnDismiss.Name = "btnDismiss";
            this.btnDismiss.Size = new System.Drawing.Size(117, 27);
            this.btnDismiss.TabIndex = 19;
            this.btnDismiss.Text = "Dismiss";
            this.btnDismiss.UseVisualStyleBackColor = false;
            this.btnDismiss.Visible = false;
            this.btnDismiss.Click += new System.EventHandler(this.btnDismiss_Click);
            // 
            // lblUpdateChatId
            // 
            this.lblUpdateChatId.AutoSize = true;
            this.lblUpdateChatId.Location = new System.Drawing.Point(0, 34);
            this.lblUpdateChatId.Name = "lblUpdateChatId";
            this.lblUpdateChatId.Size = new System.Drawing.Size(0, 13);
            this.lblUpdateChatId.TabIndex = 20;
            this.lblUpdateChatId.Visible = false;
            // 
            // lifeTimer
            // 
            this.lifeTimer.Tick += new System.EventHandler(this.lifeTimer_Tick);
            // 
            // pcImage
            // 
            this.pcImage.Location = new System.Drawing.Point(145, 79);
            this.pcImage.Name = "pcImage";
            this.pcImage.Size = new System.Drawing.Size(110, 67);
            this.pcImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcImage.TabIndex = 21;
            this.pcImage.TabStop = false;
            this.pcImage.Visible = false;
            this.pcImage.Click += new System.EventHandler(this.pcImage_Click);
            // 
            // lblReferalType
            // 
            this.lblReferalType.AutoSize = true;
            this.lblReferalType.Location = new System.Drawing.Point(352, 36);
            this.lblReferalType.Name = "lblReferalType";
            this.lblReferalType.Size = new System.Drawing.Size(0, 13);
            this.lblReferalType.TabIndex = 22;
            this.lblReferalType.Visible = false;
            // 
            // rdtxtMessage
            // 
            this.rdtxtMessage.Location = new System.Drawing.Point(13, 168);
            this.rdtxtMessage.Multiline = true;
            this.rdtxtMessage.Name = "rdtxtMessage";
            this.rdtxtMessage.NullText = "                                                     Reply";
            this.rdtxtMessage.RootElement.AutoSize = false;
            this.rdtxtMessage.RootElement.Shape = this.roundRectShape1;
            this.rdtxtMessage.ShowNullText = true;
            this.rdtxtMessage.Size = new System.Drawing.Size(336, 34);
            this.rdtxtMessage.TabIndex = 23;
            ((Telerik.WinControls.UI.RadTextBoxControlElement)(this.rdtxtMessage.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            ((Telerik.WinControls.UI.RadTextBoxControlElement)(this.rdtxtMessage.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            ((Telerik.WinControls.UI.RadTextBoxControlElement)(this.rdtxtMessage.GetChildAt(0))).Margin = new System.Windows.Forms.Padding(0);
            ((Telerik.WinControls.UI.RadTextBoxControlElement)(this.rdtxtMessage.GetChildAt(0))).Shape = this.roundRectShape1;
            ((Telerik.WinControls.UI.TextBoxViewElement)(this.rdtxtMessage.GetChildAt(0).GetChildAt(0))).Margin = new System.Windows.Forms.Padding(0);
            ((Telerik.WinControls.UI.TextBoxViewElement)(this.rdtxtMessage.GetChildAt(0).GetChildAt(0))).Shape = this.roundRectShape1;
            ((Telerik.WinControls.UI.TextBoxWrapPanel)(this.rdtxtMessage.GetChildAt(0).GetChildAt(1))).Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            ((Telerik.WinControls.UI.TextBoxWrapPanel)(this.rdtxtMessage.GetChildAt(0).GetChildAt(1))).Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReply
            // 
            this.btnReply.Image = ((System.Drawing.Image)(resources.GetObject("btnReply.Image")));
            this.btnReply.Location = new System.Drawing.Point(357, 172);
            this.btnReply.Margin = new System.Windows.Forms.Padding(4);
            this.btnReply.Name = "btnReply";
            this.btnReply.Size = new System.Drawing.Size(24, 24);
            this.btnReply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnReply.TabIndex = 24;
            this.btnReply.TabStop = false;
            this.btnReply.Click += new System.EventHandler(this.btnReply_Click);
            // 
            // Notification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(400, 211);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnReply);
            this.Controls.Add(this.rdtxtMessage);
            this.Controls.Add(this.lblReferalType);
            this.Controls.Add(this.pcImage);
            this.Controls.Add(this.lblUpdateChatId);
            this.Controls.Add(this.btnDismiss);
            this.Controls.Add(this.lblFromBussiness);
            this.Controls.Add(this.lblToBussiness);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.lblChatID);
            this.Controls.Add(this.lblToLocationName);
            this.Controls.Add(this.lblFromLocationName);
            this.Controls.Add(this.lblPatientNumber);
            this.Controls.Add(this.lblPatientName);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblFromLocation);
            this.Controls.Add(this.lblToLocation);
            this.Controls.Add(this.lblToBussinessName);
            this.Controls.Add(this.lblFromBussinessName);
            this.Controls.Add(this.lblReferalID);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblSender);
            this.Controls.Add(this.lblSummary);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Notification";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Notification";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.Notification_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Notification_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Notification_FormClosed);
            this.Load += new System.EventHandler(this.Notification_Load);
            this.Shown += new System.EventHandler(this.Notification_Shown);
            this.Click += new System.EventHandler(this.Notification_Click);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdtxtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReply)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

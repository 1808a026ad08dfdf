using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.AspNet.SignalR.Client;
using RentaNia.DataAccess;
using RentaNia.Helpers;
using RentaNia.Models;
using Telerik.WinControls.UI;
using ConnectionState = Microsoft.AspNet.SignalR.Client.ConnectionState;

namespace RentaNia.UI
{
    public partial class TreeviewHome : RadForm
    {
        #region Fields
        public static int FromNotification;
        public static string TypeNotification = "";
        public static bool MinimizedByUser;
        public static int SendReferralCall;
        public static SubscriptionAccess subcriptionAccessResult;
        public static BuyNumberResult MyNumberResult;
        public static ReferralLists SendReferralList;
        public static ReferralLists ReceiveReferralList;

        private int id, newoffset, IsSend, firsttime, lastID, LastIndex;
        private int limit = 10;
        private bool isScrollUp;
        private ParticipantModel chatParticipant;
        private Author ToOffice, patient;
        private List<int> CurrentPairId;
        private List<ChatCardAction> actions = new List<ChatCardAction> { new ChatCardAction("Download") };
        // 1x1 transparent PNG: the icon of a media row in the business chat.
        private string ChatImageIcon = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==";
        private Image Resinedimage;
        private string TitleName, DownloadURL, AttachDeleteId, PatientName, patientNo, ToolChatType;
        private string defaultLocationId, defaultSelectedStatusId;
        private string[] Primarylist, Permanentlist;
        private List<Attachments> result;
        private List<string> AllAttachedID;
        private int businessUnread, conversationUnread;
        private string referalStatusText;

        /// <summary>
        /// Status text of the open referral. Print sets it from a pool thread, so the status button
        /// is updated on the UI thread.
        /// </summary>
        public string lblReferalStatusText
        {
            get { return referalStatusText; }
            set
            {
                referalStatusText = value;
                if (btnStatus.InvokeRequired)
                    btnStatus.Invoke(new MethodInvoker(() => btnStatus.Text = value));
                else
                    btnStatus.Text = value;
            }
        }
        #endregion

        public TreeviewHome()
        {
            InitializeComponent();
            defaultLocationId = Properties.Settings.Default.LocationId;
            defaultSelectedStatusId = Properties.Settings.Default.ReferralStatus;
        }

        /// <summary>
        /// Joins the office's group, fills the two filters, builds the trees and counts, and routes a pending notification.
        /// Runs at the first Show, after sign-in, never in the constructor (the tray builds one at
        /// start-up).
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (string.IsNullOrEmpty(LoginNew.LoginUserBusinessInfo.AccessToken)) return;
            DataAcessLayer objData = new DataAcessLayer();
            AllReferralStatus statuses = objData.GetAllReferralStatus();
            rdddlReferralStatus.Items.Clear();
            rdddlReferralStatus.Items.Add(new RadListDataItem("All Status", "0"));
            if (statuses != null && statuses.result != null)
                foreach (ReferralStatus s in statuses.result)
                    rdddlReferralStatus.Items.Add(new RadListDataItem(s.name, s.id.ToString()));
            rdddlReferralStatus.SelectedValue = defaultSelectedStatusId;
            await CheckConnection(NotificationConnectionServer.GroupName);
            if (NotificationConnectionServer._signalRConnection != null && NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
            {
                try
                {
                    // A home window closed before this one left the group on the same connection, so it is joined again;
                    // not awaited, so the load goes on at once, as before.
                    _ = NotificationConnectionServer._hubProxy.Invoke("JoinGroup", NotificationConnectionServer.GroupName);
                    string response = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindLocation", NotificationConnectionServer.GroupName, LoginNew.LoginUserBusinessInfo.BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken);
                    Locations locations = objData.BindLocationViaNotification(response);
                    rdDDLReferringLocation.Items.Clear();
                    rdDDLReferringLocation.Items.Add(new RadListDataItem("All Locations", "0"));
                    if (locations != null && locations.result != null)
                        foreach (LocationResult l in locations.result)
                            rdDDLReferringLocation.Items.Add(new RadListDataItem(l.name, l.id.ToString()));
                    rdDDLReferringLocation.SelectedValue = defaultLocationId;
                }
                catch (Exception)
                {
                }
            }
            BindIncommingTreeviewUI();
            BindOugoingTreeviewUI();
            BindAllLocations();
            BindAllConversationLevel1();
            RefershTabsCount();
            if (FromNotification == 1)
            {
                BindNotificationChat();
                FromNotification = 0;
            }
        }

        #region Trees
        private void BindIncommingTreeviewUI()
        {
            BindReferralTree(rdTvIncomming, "All Incomming Referrals", ReceiveReferralList, r => r.tobusinesslocation ?? 0);
        }

        public void BindOugoingTreeviewUI()
        {
            BindReferralTree(rdTvOutgoing, "All Outgoing Referrals", SendReferralList, r => r.frombusinesslocation);
        }

        /// <summary>
        /// One root with a node per referral that passes the location filter (the referral's own
        /// location on this side) and the status filter; "0" lets every value through. A node's Tag
        /// is its unread count (fresh flag plus unread referral and scheduled chats).
        /// </summary>
        private void BindReferralTree(RadTreeView tree, string rootText, ReferralLists list, Func<ReferralListSingle, int> location)
        {
            tree.Nodes.Clear();
            RadTreeNode root = new RadTreeNode(rootText);
            tree.Nodes.Add(root);
            if (list != null && list.result != null)
            {
                foreach (ReferralListSingle r in list.result.Where(r => (defaultLocationId == "0" || location(r).ToString() == defaultLocationId)
                    && (defaultSelectedStatusId == "0" || r.status.ToString() == defaultSelectedStatusId)))
                {
                    RadTreeNode node = new RadTreeNode(string.IsNullOrEmpty(r.patientname) ? r.first_name + " " + r.last_name : r.patientname);
                    node.Value = r;
                    node.Tag = UnreadOf(r).ToString();
                    root.Nodes.Add(node);
                }
            }
            root.Expanded = true;
        }

        private static int UnreadOf(ReferralListSingle r)
        {
            return r.is_fresh + r.UnreadReferralchat + r.UnreadySch;
        }

        /// <summary>
        /// The network tree: root "Network", a node per own location (the location filter applies),
        /// and under it a node per partner location it chats with, tagged with its unread count.
        /// </summary>
        private async void BindAllLocations()
        {
            DataAcessLayer objData = new DataAcessLayer();
            Locations locations = null;
            await CheckConnection(NotificationConnectionServer.GroupName);
            if (NotificationConnectionServer._signalRConnection != null && NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
            {
                try
                {
                    string response = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindLocation", NotificationConnectionServer.GroupName, LoginNew.LoginUserBusinessInfo.BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken);
                    locations = objData.BindLocationViaNotification(response);
                }
                catch (Exception)
                {
                }
            }
            BusinessChatListHome partners = objData.GetBusinessChatList();
            tvBusiness.Nodes.Clear();
            RadTreeNode root = new RadTreeNode("Network");
            tvBusiness.Nodes.Add(root);
            businessUnread = 0;
            if (locations != null && locations.result != null)
            {
                foreach (LocationResult l in locations.result.Where(l => defaultLocationId == "0" || l.id.ToString() == defaultLocationId))
                {
                    RadTreeNode own = new RadTreeNode(l.name);
                    own.Tag = "0";
                    root.Nodes.Add(own);
                    if (partners == null || partners.result == null) continue;
                    foreach (Result p in partners.result.Where(p => p.fromlocation == l.id || p.tolocation == l.id))
                    {
                        bool mine = p.fromlocation == l.id;
                        RadTreeNode node = new RadTreeNode((mine ? p.tolocation_name : p.fromlocation_name) + " (" + (mine ? p.tobusiness_name : p.frombusiness_name) + ")");
                        node.Value = p;
                        node.Tag = p.UnreadCount.ToString();
                        own.Nodes.Add(node);
                        businessUnread += p.UnreadCount;
                    }
                    own.Expanded = true;
                }
            }
            root.Expanded = true;
            RefershTabsCount();
        }

        /// <summary>
        /// The conversations tree: a node per partner location pair, tagged with its unread count,
        /// holding that pair's referral chats and scheduled (patient) chats.
        /// </summary>
        private void BindAllConversationLevel1()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(BindAllConversationLevel1));
                return;
            }
            DataAcessLayer objData = new DataAcessLayer();
            BusinessChatListHome pairs = objData.GetBusinessChatList();
            rdTvConversations.Nodes.Clear();
            conversationUnread = 0;
            if (pairs != null && pairs.result != null)
            {
                foreach (Result p in pairs.result)
                {
                    RadTreeNode pair = new RadTreeNode(p.fromlocation_name + " - " + p.tolocation_name);
                    pair.Tag = p.UnreadCount.ToString();
                    rdTvConversations.Nodes.Add(pair);
                    conversationUnread += p.UnreadCount;
                    ReferralChatHomeResult referralChats = objData.GetReferralChatHome(p.fromlocation.ToString(), p.tolocation.ToString());
                    if (referralChats != null && referralChats.result != null)
                        foreach (ReferralChatHomeList c in referralChats.result)
                            pair.Nodes.Add(new RadTreeNode("Referral Chat: " + PatientOf(c.referral)) { Value = c, Tag = c.is_seen == 0 ? "U" : "0" });
                    ScheduledChatHomeResult scheduledChats = objData.GetScheduledChatHome(p.fromlocation.ToString(), p.tolocation.ToString());
                    if (scheduledChats != null && scheduledChats.result != null)
                        foreach (ScheduledResult c in scheduledChats.result)
                            pair.Nodes.Add(new RadTreeNode("Scheduling Chat: " + PatientOf(c.referral)) { Value = c, Tag = c.is_seen == 0 ? "U" : "0" });
                }
            }
            RefershTabsCount();
        }

        private static string PatientOf(ReferralListSingle r)
        {
            return r == null ? "" : string.IsNullOrEmpty(r.patientname) ? r.first_name + " " + r.last_name : r.patientname;
        }

        public void BindNotificationIncommingReferral()
        {
            BindIncommingTreeviewUI();
            RefershTabsCount();
        }

        public void BindNotificationOutgoingReferral()
        {
            BindOugoingTreeviewUI();
            RefershTabsCount();
        }

        /// <summary>
        /// Badge counts on the tab headers: incoming and outgoing are the referrals with unread
        /// activity, the referrals tab their sum, network and conversations the unread chats. A zero
        /// count shows no badge.
        /// </summary>
        public void RefershTabsCount()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(RefershTabsCount));
                return;
            }
            int incoming = ReceiveReferralList?.result?.Count(r => UnreadOf(r) > 0) ?? 0;
            int outgoing = SendReferralList?.result?.Count(r => UnreadOf(r) > 0) ?? 0;
            SetBadges(tbReferralsTabs, new Dictionary<string, int> { { "tbInComming", incoming }, { "tbOutgoing", outgoing } });
            SetBadges(tbReferrals, new Dictionary<string, int> { { "tbReferralss", incoming + outgoing }, { "tbBusiness", businessUnread }, { "tbConversations", conversationUnread } });
        }

        private void SetBadges(TabControl tabs, Dictionary<string, int> counts)
        {
            if (tabs.ImageList == null) tabs.ImageList = new ImageList { ImageSize = new Size(20, 20), ColorDepth = ColorDepth.Depth32Bit };
            // Every badge goes before the images do: Mono repaints the tabs as each index is set.
            foreach (TabPage page in tabs.TabPages) page.ImageIndex = -1;
            tabs.ImageList.Images.Clear();
            foreach (KeyValuePair<string, int> c in counts)
            {
                TabPage page = tabs.TabPages[c.Key];
                if (page == null || c.Value <= 0) continue;
                tabs.ImageList.Images.Add(MakeNumberNotificationBitmap(20, Color.Red, Color.White, false, new Font("Tahoma", 7, FontStyle.Bold), c.Value > 99 ? "99+" : c.Value.ToString()));
                page.ImageIndex = tabs.ImageList.Images.Count - 1;
            }
            tabs.Invalidate();
        }
        #endregion

        #region Node selection
        private void rdTvIncomming_SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
            ReferralNodeSelected(e.Node, "received");
        }

        private void rdTvOutgoing_SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
            ReferralNodeSelected(e.Node, "sent");
        }

        /// <summary>
        /// A referral node fills the detail pane. The binder sets the sending side of the shared
        /// referral state, so the receiving side and the type are set here.
        /// </summary>
        private void ReferralNodeSelected(RadTreeNode node, string referralType)
        {
            ReferralListSingle referral = node == null ? null : node.Value as ReferralListSingle;
            if (referral == null) return;
            SelectReferral(referral.id, referralType, referral.tobusiness, referral.tobusinesslocation ?? 0, referral.is_fresh);
            BindAllDetailInformationReferral(referral);
        }

        private void SelectReferral(int referralId, string referralType, int tobusiness, int tolocation, int isFresh)
        {
            ViewSendReferal.ReferalID = referralId.ToString();
            ViewSendReferal.ReferralType = referralType;
            ViewSendReferal.tobussiness = tobusiness.ToString();
            ViewSendReferal.tolocation = tolocation.ToString();
            ViewSendReferal.is_fresh = isFresh;
            result = null;
            lastID = 0;
            LastIndex = 0;
            AllAttachedID = null;
            lstAttachments.Items.Clear();
            imglist.Images.Clear();
            ManageFile.AttachmentIds.Clear();
            tbRightHand.Visible = true;
            tbRightHand.SelectedTab = tbReferralViewSide;
        }

        /// <summary>
        /// A partner location opens the business chat between it and the own location above it.
        /// </summary>
        private void tvBusiness_SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
            Result p = e.Node == null ? null : e.Node.Value as Result;
            if (p == null || !NetworkChatAllowed()) return;
            bool mine = p.frombusiness.ToString() == LoginNew.LoginUserBusinessInfo.BussinessID;
            BussinessChat.fromlocation = (mine ? p.fromlocation : p.tolocation).ToString();
            BussinessChat.tolocation = (mine ? p.tolocation : p.fromlocation).ToString();
            BussinessChat.frombussiness = (mine ? p.frombusiness : p.tobusiness).ToString();
            BussinessChat.tobussiness = (mine ? p.tobusiness : p.frombusiness).ToString();
            BussinessChat.fromLocationName = mine ? p.fromlocation_name : p.tolocation_name;
            BussinessChat.toLocationName = mine ? p.tolocation_name : p.fromlocation_name;
            string ownName = mine ? p.frombusiness_name : p.tobusiness_name;
            string otherName = mine ? p.tobusiness_name : p.frombusiness_name;
            ViewSendReferal.ReferalID = "";
            Font f = new Font("Tahoma", 10, FontStyle.Bold);
            ToOffice = new Author(DrawText(otherName.Substring(0, 1).ToUpper(), f, ColorTranslator.FromHtml("#0078d4"), ColorTranslator.FromHtml("#e5e4e8")), otherName);
            mainchat.Author = new Author(DrawText(ownName.Substring(0, 1).ToUpper(), f, ColorTranslator.FromHtml("#0078d4"), ColorTranslator.FromHtml("#e5e4e8")), ownName);
            mainchat.AutoAddUserMessages = false;
            lblChatHome.Text = "Chat with: " + BussinessChat.toLocationName;
            lblParticipantsChat.Text = "Conversation with : " + otherName + " , " + ownName;
            lblNoOfParticipants.Text = "2 Participants | " + DateTime.Now.ToShortDateString();
            tbLayoutScheduledChat.Visible = false;
            tbChat.Visible = true;
            tbRightHand.Visible = true;
            tbRightHand.SelectedTab = tbChatView;
            BindBusinessChat(ToOffice);
            Toolbar("Business");
        }

        /// <summary>
        /// A referral or scheduling chat node fills the detail pane and opens that chat through the
        /// chat buttons, whose own subscription checks apply.
        /// </summary>
        private void rdTvConversations_SelectedNodeChanged(object sender, RadTreeViewEventArgs e)
        {
            object value = e.Node == null ? null : e.Node.Value;
            ReferralChatHomeList referralChat = value as ReferralChatHomeList;
            ScheduledResult scheduledChat = value as ScheduledResult;
            ReferralListSingle referral = referralChat != null ? referralChat.referral : scheduledChat != null ? scheduledChat.referral : null;
            if (referral == null) return;
            SelectReferral(referral.id, referral.frombusiness.ToString() == LoginNew.LoginUserBusinessInfo.BussinessID ? "sent" : "received", referral.tobusiness, referral.tobusinesslocation ?? 0, referral.is_fresh);
            if (referralChat != null)
            {
                BindAllDetailInformationChatReferral(referralChat);
                nchat_Click(nchat, EventArgs.Empty);
            }
            else
            {
                ViewSendReferal.schuledChatCount = 0;
                BindAllDetailInformationScheduledChatReferral(scheduledChat);
                scChat_Click(scChat, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The notification list, while it is shown: a row per unread chat of the office (stored as
        /// UnreadChatLevel2 by the hub's unread push; fetched again when fetch is set), each template
        /// control bound to the field that ItemSelectedCall reads. Rows take the toast's shape: the
        /// referral id (the business chat's own id) and the type that BindNotificationChat routes by.
        /// </summary>
        public void BindNotificationList(bool fetch = false)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => BindNotificationList(fetch)));
                return;
            }
            if (!rdNotificationList.Visible) return;
            UpdateNotificationList();
            rdNotificationMessage.DataBindings.Clear();
            if (fetch)
                StaticDataStorage.StaticRefferalStorage.UnreadChatLevel2 = new DataAcessLayer().UnreadChatLevel2() ?? StaticDataStorage.StaticRefferalStorage.UnreadChatLevel2;
            Chats unread = StaticDataStorage.StaticRefferalStorage.UnreadChatLevel2?.result;
            if (unread == null) return;
            var rows = new List<NotificationRow>();
            foreach (UnreadReferralChat c in unread.referralchat ?? new List<UnreadReferralChat>())
                rows.Add(new NotificationRow { id = c.referral_id, chatid = c.id, type = "Refferal", patient_name = c.patient_name, referaltype = c.referral_type }.From(c.frombusiness, c.fromlocation, c.tobusiness, c.tolocation, c.frombusiness_name, c.fromlocation_name, c.tobusiness_name, c.tolocation_name, c.noti_heading, c.message));
            foreach (UnreadScheduleChat c in unread.schedulechat ?? new List<UnreadScheduleChat>())
                rows.Add(new NotificationRow { id = c.patientid, chatid = c.id, type = "Schedule", patient_name = c.patient_name, patientNo = c.patientNo, referaltype = c.referral_type }.From(c.frombusiness, c.fromlocation, c.tobusiness, c.tolocation, c.frombusiness_name, c.fromlocation_name, c.tobusiness_name, c.tolocation_name, c.noti_heading, c.message));
            foreach (UnreadBusinessChat c in unread.businesschat ?? new List<UnreadBusinessChat>())
                rows.Add(new NotificationRow { id = c.id, chatid = c.id, type = "Bussiness", referaltype = c.referral_type }.From(c.frombusiness, c.fromlocation, c.tobusiness, c.tolocation, c.frombusiness_name, c.fromlocation_name, c.tobusiness_name, c.tolocation_name, c.noti_heading, c.message));
            var fields = new Dictionary<Control, string>
            {
                { rdlblNotificationHeader, "noti_heading" }, { rdNotificationMessage, "message" }, { rdfromlocantionname, "fromlocation_name" }, { rdfrombusiness, "frombusiness" },
                { rdfrombusinessname, "frombusiness_name" }, { rdReferralId, "id" }, { rdpatientname, "patient_name" }, { rdpatientno, "patientNo" }, { rdtolocation, "tolocation" },
                { rdtolocationame, "tolocation_name" }, { rdtobusiness, "tobusiness" }, { rdtobusinessname, "tobusiness_name" }, { rdchatType, "type" },
                { rdreferraltype, "referaltype" }, { rdchatid, "chatid" }, { rdfromlocation, "fromlocation" }
            };
            foreach (KeyValuePair<Control, string> f in fields)
                f.Key.DataBindings.Add("Text", rows, f.Value);
            rdNotificationList.DataSource = rows;
        }

        /// <summary>
        /// One row of the notification list.
        /// </summary>
        public class NotificationRow
        {
            public int id { get; set; }
            public int chatid { get; set; }
            public string type { get; set; }
            public int frombusiness { get; set; }
            public int fromlocation { get; set; }
            public int tobusiness { get; set; }
            public int tolocation { get; set; }
            public string frombusiness_name { get; set; }
            public string fromlocation_name { get; set; }
            public string tobusiness_name { get; set; }
            public string tolocation_name { get; set; }
            public string patient_name { get; set; }
            public string patientNo { get; set; }
            public string noti_heading { get; set; }
            public string referaltype { get; set; }
            public string message { get; set; }

            internal NotificationRow From(int frombusiness, int fromlocation, int tobusiness, int tolocation, string frombusiness_name, string fromlocation_name, string tobusiness_name, string tolocation_name, string noti_heading, string message)
            {
                this.frombusiness = frombusiness; this.fromlocation = fromlocation; this.tobusiness = tobusiness; this.tolocation = tolocation;
                this.frombusiness_name = frombusiness_name; this.fromlocation_name = fromlocation_name; this.tobusiness_name = tobusiness_name; this.tolocation_name = tolocation_name;
                this.noti_heading = noti_heading; this.message = message;
                return this;
            }
        }

        /// <summary>
        /// A notification row routes like a toast: its values go to the shared state and
        /// BindNotificationChat opens the matching tab.
        /// </summary>
        private void ItemSelectedCall()
        {
            if (rdReferralId.Text == "") return;
            TypeNotification = rdchatType.Text;
            ViewSendReferal.ReferalID = rdReferralId.Text;
            ViewSendReferal.PatientName = rdpatientname.Text;
            ViewSendReferal.patientNo = rdpatientno.Text;
            ViewSendReferal.ReferralType = rdreferraltype.Text;
            ViewSendReferal.frombussiness = rdfrombusiness.Text;
            ViewSendReferal.fromlocation = rdfromlocation.Text;
            ViewSendReferal.frombusinessname = rdfrombusinessname.Text;
            ViewSendReferal.tobussiness = rdtobusiness.Text;
            ViewSendReferal.tolocation = rdtolocation.Text;
            ViewSendReferal.tobusinessname = rdtobusinessname.Text;
            if (TypeNotification == "Bussiness")
            {
                BussinessChat.fromlocation = rdtolocation.Text;
                BussinessChat.tolocation = rdfromlocation.Text;
                BussinessChat.frombussiness = rdtobusiness.Text;
                BussinessChat.tobussiness = rdfrombusiness.Text;
                BussinessChat.fromLocationName = rdtolocationame.Text;
                BussinessChat.toLocationName = rdfromlocantionname.Text;
            }
            FromNotification = 1;
            BindNotificationChat();
            FromNotification = 0;
        }
        #endregion

        #region Buttons
        private void rdbtnAddNewReferral_Click(object sender, EventArgs e)
        {
            SendReferal form = Application.OpenForms.OfType<SendReferal>().FirstOrDefault();
            // One hidden by Save Draft or Home is closed: a new referral starts in a fresh form.
            if (form != null && !form.Visible) { form.Close(); form = null; }
            if (form != null)
                form.Activate();
            else
                new SendReferal().Show();
        }

        private void pcEdit_Click(object sender, EventArgs e)
        {
            if (ViewSendReferal.ReferalID == "") return;
            EditReferal form = Application.OpenForms.OfType<EditReferal>().FirstOrDefault();
            if (form != null) form.Close();
            new EditReferal().Show();
        }

        /// <summary>
        /// Offers the statuses of the filter list; the chosen one is saved for the open referral.
        /// </summary>
        private void btnStatus_Click(object sender, EventArgs e)
        {
            if (ViewSendReferal.ReferalID == "") return;
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (RadListDataItem item in rdddlReferralStatus.Items.Where(i => i.Value.ToString() != "0"))
            {
                RadListDataItem status = item;
                menu.Items.Add(status.Text, null, (s, a) =>
                {
                    ReferralStatusResponse response = new DataAcessLayer().UpdateReferralStatus(ViewSendReferal.ReferalID, status.Value.ToString(), DateTime.Now.ToString("yyyy-MM-dd"), "");
                    if (response != null && response.status == 200)
                    {
                        lblReferalStatusText = status.Text;
                        ViewSendReferal.ReferralStatusId = status.Value.ToString();
                    }
                    else if (response != null)
                        MsgBox.Show(response.message, "Information", MsgBox.Buttons.OK, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                });
            }
            menu.Show(btnStatus, new Point(0, btnStatus.Height));
        }

        private void rdbtnWebLink_Click(object sender, EventArgs e)
        {
            string browser = new DefaultBroswer().GetSystemDefaultBrowser();
            if (!browser.Contains("ERROR"))
                System.Diagnostics.Process.Start(browser, ConfigurationManager.AppSettings["officeurl"]);
        }

        private void pcMinus_Click(object sender, EventArgs e)
        {
            MinimizedByUser = true;
            WindowState = FormWindowState.Minimized;
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Chat helpers
        private System.Threading.Tasks.Task CheckConnection(string GroupName) => SendReferal.CheckConnection(GroupName);

        private void ChatGroupJoin(string tobusiness, string frombusiness) => ToastNotifications.Notification.ChatGroupJoin(tobusiness, frombusiness);

        private Image DrawText(string text, Font font, Color textColor, Color backColor) => Print.DrawText(text, font, textColor, backColor);

        private new Image Resize(Image image, int width, int height, bool keepAspect)
        {
            if (keepAspect)
            {
                float scale = Math.Min((float)width / image.Width, (float)height / image.Height);
                width = Math.Max(1, (int)(image.Width * scale));
                height = Math.Max(1, (int)(image.Height * scale));
            }
            return new Bitmap(image, width, height);
        }

        private void BindSMS(ChatTextMessage message)
        {
            mainchat.AddMessage(message);
        }

        private void CloseNotification()
        {
            UpdateNotificationScreen();
        }

        /// <summary>
        /// Business chat needs the network chat right once the trial has ended; otherwise the
        /// subscription message is offered, as for the other chats.
        /// </summary>
        private bool NetworkChatAllowed()
        {
            bool trialOver = LoginNew.LoginUserBusinessInfo.TrialEnded == 1 && LoginNew.LoginUserBusinessInfo.Subscribed == 0;
            if (!trialOver && subcriptionAccessResult != null && subcriptionAccessResult.result != null && subcriptionAccessResult.result.networkchat)
                return true;
            if (subcriptionAccessResult != null && MsgBox.Show(subcriptionAccessResult.message, "Information", MsgBox.Buttons.OKCancel, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn) == DialogResult.OK)
                CallSubcriptionScreen();
            return false;
        }

        private async void mainchat_BusinessSendMessage(object sender, SendMessageEventArgs e)
        {
            if (!NetworkChatAllowed()) return;
            ChatTextMessage textMessage = e.Message as ChatTextMessage;
            mainchat.AddMessage(textMessage);
            chatParticipant.LoginedBusinessId = LoginNew.LoginUserBusinessInfo.BussinessID;
            await CheckConnection(NotificationConnectionServer.GroupName);
            if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
            {
                try
                {
                    await NotificationConnectionServer._hubProxy.Invoke("SendMessage", chatParticipant, textMessage.Message);
                }
                catch (Exception ex)
                {
                    MsgBox.Show(ex.Message, "Information", MsgBox.Buttons.OK, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                }
            }
        }

        private void mainchat_BusinessToolbarActionClicked(object sender, ToolbarActionEventArgs e)
        {
            if (NetworkChatAllowed()) ReferralImageClick(sender, e);
        }

        /// <summary>
        /// Reaching the top of a business chat asks for the next older page of the same pair.
        /// </summary>
        private async void VScrollBar_BusinessValueChanged(object sender, EventArgs e)
        {
            if (mainchat.ChatElement.MessagesViewElement.VScrollBar.Value != 0 || CurrentPairId == null) return;
            isScrollUp = true;
            newoffset += 10;
            await CheckConnection(NotificationConnectionServer.GroupName);
            if (NotificationConnectionServer._signalRConnection.State != ConnectionState.Connected) return;
            try
            {
                ViewSendReferal.BussinessPairId = CurrentPairId;
                string chats = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindBussinessChat", NotificationConnectionServer.GroupName, CurrentPairId, limit, newoffset, LoginNew.LoginUserBusinessInfo.AccessToken);
                await CallBindBussinessChatList(chats);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Subscription and number screens
        public void CallSubcriptionScreen()
        {
            using (SubscriptionScreen screen = new SubscriptionScreen())
                screen.ShowDialog();
        }

        public void CallVirtualNumberScreen()
        {
            using (VirtualNumberScreen screen = new VirtualNumberScreen())
                screen.ShowDialog();
        }
        #endregion
    }
}

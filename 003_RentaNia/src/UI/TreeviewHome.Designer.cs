namespace RentaNia.UI
{
    partial class TreeviewHome
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.rdbtnAddNewReferral = new Telerik.WinControls.UI.RadButton();
            this.rdbtnWebLink = new Telerik.WinControls.UI.RadButton();
            this.btnNotification = new NotificationButton();
            this.rdddlSetting = new Telerik.WinControls.UI.RadDropDownButton();
            this.rdSetting = new Telerik.WinControls.UI.RadMenuItem();
            this.rdCheckUpdates = new Telerik.WinControls.UI.RadMenuItem();
            this.rdHelp = new Telerik.WinControls.UI.RadMenuItem();
            this.rdAbout = new Telerik.WinControls.UI.RadMenuItem();
            this.rdLogout = new Telerik.WinControls.UI.RadMenuItem();
            this.lblkeySetting = new System.Windows.Forms.Label();
            this.pcMinus = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.rdDDLReferringLocation = new Telerik.WinControls.UI.RadDropDownList();
            this.rdddlReferralStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.tbReferrals = new System.Windows.Forms.TabControl();
            this.tbReferralss = new System.Windows.Forms.TabPage();
            this.tbReferralsTabs = new System.Windows.Forms.TabControl();
            this.tbInComming = new System.Windows.Forms.TabPage();
            this.rdTvIncomming = new Telerik.WinControls.UI.RadTreeView();
            this.tbOutgoing = new System.Windows.Forms.TabPage();
            this.rdTvOutgoing = new Telerik.WinControls.UI.RadTreeView();
            this.tbBusiness = new System.Windows.Forms.TabPage();
            this.tvBusiness = new Telerik.WinControls.UI.RadTreeView();
            this.tbConversations = new System.Windows.Forms.TabPage();
            this.rdTvConversations = new Telerik.WinControls.UI.RadTreeView();
            this.rdNotificationList = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
            this.pcNameImage = new System.Windows.Forms.PictureBox();
            this.rdlblNotificationHeader = new Telerik.WinControls.UI.RadLabel();
            this.rdNotificationMessage = new Telerik.WinControls.UI.RadLabel();
            this.rdfromlocantionname = new Telerik.WinControls.UI.RadLabel();
            this.rdfrombusiness = new Telerik.WinControls.UI.RadLabel();
            this.rdfrombusinessname = new Telerik.WinControls.UI.RadLabel();
            this.rdReferralId = new Telerik.WinControls.UI.RadLabel();
            this.rdpatientname = new Telerik.WinControls.UI.RadLabel();
            this.rdpatientno = new Telerik.WinControls.UI.RadLabel();
            this.rdtolocation = new Telerik.WinControls.UI.RadLabel();
            this.rdtolocationame = new Telerik.WinControls.UI.RadLabel();
            this.rdtobusiness = new Telerik.WinControls.UI.RadLabel();
            this.rdtobusinessname = new Telerik.WinControls.UI.RadLabel();
            this.rdchatType = new Telerik.WinControls.UI.RadLabel();
            this.rdreferraltype = new Telerik.WinControls.UI.RadLabel();
            this.rdchatid = new Telerik.WinControls.UI.RadLabel();
            this.rdfromlocation = new Telerik.WinControls.UI.RadLabel();
            this.tbRightHand = new System.Windows.Forms.TabControl();
            this.tbReferralViewSide = new System.Windows.Forms.TabPage();
            this.btnStatus = new Telerik.WinControls.UI.RadButton();
            this.nchat = new NotificationButton();
            this.scChat = new NotificationButton();
            this.pcEdit = new System.Windows.Forms.PictureBox();
            this.pcPDF = new System.Windows.Forms.PictureBox();
            this.pcScreenCaptured = new System.Windows.Forms.PictureBox();
            this.pnlRefferTo = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblBussinessFrom = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDoctorFrom = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblFromLocation = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlVerticalLine2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.lblBussinessTo = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblToDoctor = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblToLocation = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.rdPages = new Telerik.WinControls.UI.RadPageView();
            this.rdDentrixPatient = new Telerik.WinControls.UI.RadPageViewPage();
            this.label10 = new System.Windows.Forms.Label();
            this.lblPatientFullName = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblPatientEmail = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblPatientPrimaryNumber = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblParentName = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblDateofBirth = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblVisiteDate = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblFullAddress = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label19 = new System.Windows.Forms.Label();
            this.lblPFname = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblPLastname = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblPDateOfBirth = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblDentalInsurance = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblDentalPrimaryInsuranceSubscriberID = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblDentalPrimaryInsuranceGroup = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblDentalSecondaryInsuranceCarrier = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblDentalSecondaryInsuranceSubscriberID = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblDentalSecondaryInsuranceGroup = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelPriv = new System.Windows.Forms.Label();
            this.lblPrivateNotes = new System.Windows.Forms.Label();
            this.labelPub = new System.Windows.Forms.Label();
            this.lblPublicNote = new System.Windows.Forms.Label();
            this.rdNotes = new Telerik.WinControls.UI.RadPageViewPage();
            this.dtReferalNotes = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
            this.rdlblInformation1 = new Telerik.WinControls.UI.RadLabel();
            this.rdlblComment1 = new Telerik.WinControls.UI.RadLabel();
            this.rdlblTime1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.rdtxtReferralNote = new Telerik.WinControls.UI.RadTextBox();
            this.rbtnPrivateNote = new System.Windows.Forms.CheckBox();
            this.btnSendReferral = new System.Windows.Forms.Button();
            this.rdAttachment = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnAttachment = new System.Windows.Forms.Button();
            this.pcAttachment = new System.Windows.Forms.PictureBox();
            this.lstAttachments = new System.Windows.Forms.ListView();
            this.rdDental = new Telerik.WinControls.UI.RadPageViewPage();
            this.tbPages = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.picbox1 = new System.Windows.Forms.PictureBox();
            this.picbox2 = new System.Windows.Forms.PictureBox();
            this.picbox3 = new System.Windows.Forms.PictureBox();
            this.picbox4 = new System.Windows.Forms.PictureBox();
            this.picbox5 = new System.Windows.Forms.PictureBox();
            this.picbox6 = new System.Windows.Forms.PictureBox();
            this.picbox7 = new System.Windows.Forms.PictureBox();
            this.picbox8 = new System.Windows.Forms.PictureBox();
            this.picbox9 = new System.Windows.Forms.PictureBox();
            this.picbox10 = new System.Windows.Forms.PictureBox();
            this.picbox11 = new System.Windows.Forms.PictureBox();
            this.picbox12 = new System.Windows.Forms.PictureBox();
            this.picbox13 = new System.Windows.Forms.PictureBox();
            this.picbox14 = new System.Windows.Forms.PictureBox();
            this.picbox15 = new System.Windows.Forms.PictureBox();
            this.picbox16 = new System.Windows.Forms.PictureBox();
            this.picbox32 = new System.Windows.Forms.PictureBox();
            this.picbox31 = new System.Windows.Forms.PictureBox();
            this.picbox30 = new System.Windows.Forms.PictureBox();
            this.picbox29 = new System.Windows.Forms.PictureBox();
            this.picbox28 = new System.Windows.Forms.PictureBox();
            this.picbox27 = new System.Windows.Forms.PictureBox();
            this.picbox26 = new System.Windows.Forms.PictureBox();
            this.picbox25 = new System.Windows.Forms.PictureBox();
            this.picbox24 = new System.Windows.Forms.PictureBox();
            this.picbox23 = new System.Windows.Forms.PictureBox();
            this.picbox22 = new System.Windows.Forms.PictureBox();
            this.picbox21 = new System.Windows.Forms.PictureBox();
            this.picbox20 = new System.Windows.Forms.PictureBox();
            this.picbox19 = new System.Windows.Forms.PictureBox();
            this.picbox18 = new System.Windows.Forms.PictureBox();
            this.picbox17 = new System.Windows.Forms.PictureBox();
            this.picboxA = new System.Windows.Forms.PictureBox();
            this.picboxB = new System.Windows.Forms.PictureBox();
            this.picboxC = new System.Windows.Forms.PictureBox();
            this.picbocD = new System.Windows.Forms.PictureBox();
            this.picboxE = new System.Windows.Forms.PictureBox();
            this.picboxF = new System.Windows.Forms.PictureBox();
            this.picboxG = new System.Windows.Forms.PictureBox();
            this.picboxH = new System.Windows.Forms.PictureBox();
            this.picboxI = new System.Windows.Forms.PictureBox();
            this.picboxJ = new System.Windows.Forms.PictureBox();
            this.picboxT = new System.Windows.Forms.PictureBox();
            this.picboxS = new System.Windows.Forms.PictureBox();
            this.picboxR = new System.Windows.Forms.PictureBox();
            this.picboxQ = new System.Windows.Forms.PictureBox();
            this.picboxP = new System.Windows.Forms.PictureBox();
            this.picboxO = new System.Windows.Forms.PictureBox();
            this.picboxN = new System.Windows.Forms.PictureBox();
            this.picboxM = new System.Windows.Forms.PictureBox();
            this.picboxL = new System.Windows.Forms.PictureBox();
            this.picboxK = new System.Windows.Forms.PictureBox();
            this.tbChatView = new System.Windows.Forms.TabPage();
            this.mainchat = new Telerik.WinControls.UI.RadChat();
            this.rdChatWait = new Telerik.WinControls.UI.RadWaitingBar();
            this.pnlChatHeader = new System.Windows.Forms.Panel();
            this.lblChatHome = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tbChat = new System.Windows.Forms.TableLayoutPanel();
            this.lblParticipantsChat = new System.Windows.Forms.Label();
            this.lblNoOfParticipants = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelSpec = new System.Windows.Forms.Label();
            this.labelPat = new System.Windows.Forms.Label();
            this.labelMob = new System.Windows.Forms.Label();
            this.lblReferringOffice = new System.Windows.Forms.Label();
            this.lblSpecialistOffice = new System.Windows.Forms.Label();
            this.lblPatientname = new System.Windows.Forms.Label();
            this.lblPatientMobile = new System.Windows.Forms.Label();
            this.tbLayoutScheduledChat = new System.Windows.Forms.TableLayoutPanel();
            this.imglist = new System.Windows.Forms.ImageList(this.components);
            this.bgNotification = new System.ComponentModel.BackgroundWorker();
            this.pnlHeader.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.tbReferrals.SuspendLayout();
            this.tbReferralss.SuspendLayout();
            this.tbReferralsTabs.SuspendLayout();
            this.tbInComming.SuspendLayout();
            this.tbOutgoing.SuspendLayout();
            this.tbBusiness.SuspendLayout();
            this.tbConversations.SuspendLayout();
            this.rdNotificationList.ItemTemplate.SuspendLayout();
            this.rdNotificationList.SuspendLayout();
            this.tbRightHand.SuspendLayout();
            this.tbReferralViewSide.SuspendLayout();
            this.pnlRefferTo.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.rdPages.SuspendLayout();
            this.rdDentrixPatient.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.rdNotes.SuspendLayout();
            this.dtReferalNotes.ItemTemplate.SuspendLayout();
            this.dtReferalNotes.SuspendLayout();
            this.rdAttachment.SuspendLayout();
            this.rdDental.SuspendLayout();
            this.tbPages.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tbChatView.SuspendLayout();
            this.pnlChatHeader.SuspendLayout();
            this.tbChat.SuspendLayout();
            this.tbLayoutScheduledChat.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.rdbtnAddNewReferral);
            this.pnlHeader.Controls.Add(this.rdbtnWebLink);
            this.pnlHeader.Controls.Add(this.btnNotification);
            this.pnlHeader.Controls.Add(this.rdddlSetting);
            this.pnlHeader.Controls.Add(this.lblkeySetting);
            this.pnlHeader.Controls.Add(this.pcMinus);
            this.pnlHeader.Controls.Add(this.pictureBox2);
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1200, 48);
            // 
            // rdbtnAddNewReferral
            // 
            this.rdbtnAddNewReferral.Image = global::RentaNia.Properties.Resources.plus_5_32;
            this.rdbtnAddNewReferral.Location = new System.Drawing.Point(8, 8);
            this.rdbtnAddNewReferral.Name = "rdbtnAddNewReferral";
            this.rdbtnAddNewReferral.Size = new System.Drawing.Size(150, 32);
            this.rdbtnAddNewReferral.Text = "New Referral";
            this.rdbtnAddNewReferral.MouseHover += new System.EventHandler(this.rdbtnAddNewReferral_MouseHover);
            this.rdbtnAddNewReferral.MouseLeave += new System.EventHandler(this.rdbtnAddNewReferral_MouseLeave);
            this.rdbtnAddNewReferral.Click += new System.EventHandler(this.rdbtnAddNewReferral_Click);
            // 
            // rdbtnWebLink
            // 
            this.rdbtnWebLink.Image = global::RentaNia.Properties.Resources.globe_4_32;
            this.rdbtnWebLink.Location = new System.Drawing.Point(166, 8);
            this.rdbtnWebLink.Name = "rdbtnWebLink";
            this.rdbtnWebLink.Size = new System.Drawing.Size(100, 32);
            this.rdbtnWebLink.Text = "Web Link";
            this.rdbtnWebLink.MouseHover += new System.EventHandler(this.rdbtnWebLink_MouseHover);
            this.rdbtnWebLink.MouseLeave += new System.EventHandler(this.rdbtnWebLink_MouseLeave);
            this.rdbtnWebLink.Click += new System.EventHandler(this.rdbtnWebLink_Click);
            // 
            // btnNotification
            // 
            this.btnNotification.Image = global::RentaNia.Properties.Resources.bell_2_32;
            this.btnNotification.Location = new System.Drawing.Point(274, 4);
            this.btnNotification.Name = "btnNotification";
            this.btnNotification.Size = new System.Drawing.Size(120, 40);
            this.btnNotification.Text = "Notifications";
            this.btnNotification.MouseHover += new System.EventHandler(this.btnNotification_MouseHover);
            this.btnNotification.MouseLeave += new System.EventHandler(this.btnNotification_MouseLeave);
            this.btnNotification.Click += new System.EventHandler(this.btnNotification_Click);
            // 
            // rdddlSetting
            // 
            this.rdddlSetting.Image = global::RentaNia.Properties.Resources.gear_2_32;
            this.rdddlSetting.Items.Add(this.rdSetting);
            this.rdddlSetting.Items.Add(this.rdCheckUpdates);
            this.rdddlSetting.Items.Add(this.rdHelp);
            this.rdddlSetting.Items.Add(this.rdAbout);
            this.rdddlSetting.Items.Add(this.rdLogout);
            this.rdddlSetting.Location = new System.Drawing.Point(402, 8);
            this.rdddlSetting.Name = "rdddlSetting";
            this.rdddlSetting.Size = new System.Drawing.Size(90, 32);
            this.rdddlSetting.Text = "Menu";
            this.rdddlSetting.MouseHover += new System.EventHandler(this.rdddlSetting_MouseHover);
            this.rdddlSetting.MouseLeave += new System.EventHandler(this.rdddlSetting_MouseLeave);
            // 
            // rdSetting
            // 
            this.rdSetting.Name = "rdSetting";
            this.rdSetting.Text = "Settings";
            this.rdSetting.Click += new System.EventHandler(this.rdSetting_Click);
            // 
            // rdCheckUpdates
            // 
            this.rdCheckUpdates.Name = "rdCheckUpdates";
            this.rdCheckUpdates.Text = "Check for Updates";
            this.rdCheckUpdates.Click += new System.EventHandler(this.rdCheckUpdates_Click);
            // 
            // rdHelp
            // 
            this.rdHelp.Name = "rdHelp";
            this.rdHelp.Text = "Help";
            this.rdHelp.Click += new System.EventHandler(this.rdHelp_Click);
            // 
            // rdAbout
            // 
            this.rdAbout.Name = "rdAbout";
            this.rdAbout.Text = "About";
            this.rdAbout.Click += new System.EventHandler(this.rdAbout_Click);
            // 
            // rdLogout
            // 
            this.rdLogout.Name = "rdLogout";
            this.rdLogout.Text = "Sign Out";
            this.rdLogout.Click += new System.EventHandler(this.rdLogout_Click);
            // 
            // lblkeySetting
            // 
            this.lblkeySetting.AutoSize = true;
            this.lblkeySetting.ForeColor = System.Drawing.Color.White;
            this.lblkeySetting.Location = new System.Drawing.Point(510, 17);
            this.lblkeySetting.Name = "lblkeySetting";
            // 
            // pcMinus
            // 
            this.pcMinus.Image = global::RentaNia.Properties.Resources.minus_16;
            this.pcMinus.Location = new System.Drawing.Point(1140, 12);
            this.pcMinus.Name = "pcMinus";
            this.pcMinus.Size = new System.Drawing.Size(24, 24);
            this.pcMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcMinus.MouseHover += new System.EventHandler(this.pcMinus_MouseHover);
            this.pcMinus.MouseLeave += new System.EventHandler(this.pcMinus_MouseLeave);
            this.pcMinus.Click += new System.EventHandler(this.pcMinus_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::RentaNia.Properties.Resources.x_mark_16;
            this.pictureBox2.Location = new System.Drawing.Point(1168, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.MouseHover += new System.EventHandler(this.pictureBox2_MouseHover);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.rdDDLReferringLocation);
            this.pnlLeft.Controls.Add(this.rdddlReferralStatus);
            this.pnlLeft.Controls.Add(this.tbReferrals);
            this.pnlLeft.Controls.Add(this.rdNotificationList);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(360, 692);
            // 
            // rdDDLReferringLocation
            // 
            this.rdDDLReferringLocation.Location = new System.Drawing.Point(8, 8);
            this.rdDDLReferringLocation.Name = "rdDDLReferringLocation";
            this.rdDDLReferringLocation.Size = new System.Drawing.Size(344, 24);
            this.rdDDLReferringLocation.NullText = "Location";
            this.rdDDLReferringLocation.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rdDDLReferringLocation_SelectedIndexChanged);
            // 
            // rdddlReferralStatus
            // 
            this.rdddlReferralStatus.Location = new System.Drawing.Point(8, 38);
            this.rdddlReferralStatus.Name = "rdddlReferralStatus";
            this.rdddlReferralStatus.Size = new System.Drawing.Size(344, 24);
            this.rdddlReferralStatus.NullText = "Status";
            this.rdddlReferralStatus.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rdddlReferralStatus_SelectedIndexChanged);
            // 
            // tbReferrals
            // 
            this.tbReferrals.Controls.Add(this.tbReferralss);
            this.tbReferrals.Controls.Add(this.tbBusiness);
            this.tbReferrals.Controls.Add(this.tbConversations);
            this.tbReferrals.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tbReferrals.ItemSize = new System.Drawing.Size(112, 26);
            this.tbReferrals.Location = new System.Drawing.Point(8, 70);
            this.tbReferrals.Name = "tbReferrals";
            this.tbReferrals.SelectedIndex = 0;
            this.tbReferrals.Size = new System.Drawing.Size(344, 614);
            this.tbReferrals.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tbReferrals.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tbReferrals_DrawItem);
            // 
            // tbReferralss
            // 
            this.tbReferralss.Controls.Add(this.tbReferralsTabs);
            this.tbReferralss.Name = "tbReferralss";
            this.tbReferralss.Text = "Referrals";
            // 
            // tbReferralsTabs
            // 
            this.tbReferralsTabs.Controls.Add(this.tbInComming);
            this.tbReferralsTabs.Controls.Add(this.tbOutgoing);
            this.tbReferralsTabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tbReferralsTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbReferralsTabs.ItemSize = new System.Drawing.Size(164, 26);
            this.tbReferralsTabs.Name = "tbReferralsTabs";
            this.tbReferralsTabs.SelectedIndex = 0;
            this.tbReferralsTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tbReferralsTabs.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tbReferrals_DrawItem);
            // 
            // tbInComming
            // 
            this.tbInComming.Controls.Add(this.rdTvIncomming);
            this.tbInComming.Name = "tbInComming";
            this.tbInComming.Text = "Incoming";
            // 
            // rdTvIncomming
            // 
            this.rdTvIncomming.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdTvIncomming.Name = "rdTvIncomming";
            this.rdTvIncomming.NodeFormatting += new Telerik.WinControls.UI.TreeNodeFormattingEventHandler(this.rdTvIncomming_NodeFormatting);
            this.rdTvIncomming.SelectedNodeChanged += new Telerik.WinControls.UI.RadTreeViewEventHandler(this.rdTvIncomming_SelectedNodeChanged);
            // 
            // tbOutgoing
            // 
            this.tbOutgoing.Controls.Add(this.rdTvOutgoing);
            this.tbOutgoing.Name = "tbOutgoing";
            this.tbOutgoing.Text = "Outgoing";
            // 
            // rdTvOutgoing
            // 
            this.rdTvOutgoing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdTvOutgoing.Name = "rdTvOutgoing";
            this.rdTvOutgoing.NodeFormatting += new Telerik.WinControls.UI.TreeNodeFormattingEventHandler(this.rdTvOutgoing_NodeFormatting);
            this.rdTvOutgoing.SelectedNodeChanged += new Telerik.WinControls.UI.RadTreeViewEventHandler(this.rdTvOutgoing_SelectedNodeChanged);
            // 
            // tbBusiness
            // 
            this.tbBusiness.Controls.Add(this.tvBusiness);
            this.tbBusiness.Name = "tbBusiness";
            this.tbBusiness.Text = "Network";
            // 
            // tvBusiness
            // 
            this.tvBusiness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvBusiness.Name = "tvBusiness";
            this.tvBusiness.NodeFormatting += new Telerik.WinControls.UI.TreeNodeFormattingEventHandler(this.tvBusiness_NodeFormatting);
            this.tvBusiness.SelectedNodeChanged += new Telerik.WinControls.UI.RadTreeViewEventHandler(this.tvBusiness_SelectedNodeChanged);
            // 
            // tbConversations
            // 
            this.tbConversations.Controls.Add(this.rdTvConversations);
            this.tbConversations.Name = "tbConversations";
            this.tbConversations.Text = "Conversations";
            // 
            // rdTvConversations
            // 
            this.rdTvConversations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdTvConversations.Name = "rdTvConversations";
            this.rdTvConversations.NodeFormatting += new Telerik.WinControls.UI.TreeNodeFormattingEventHandler(this.rdTvConversations_NodeFormatting);
            this.rdTvConversations.SelectedNodeChanged += new Telerik.WinControls.UI.RadTreeViewEventHandler(this.rdTvConversations_SelectedNodeChanged);
            // 
            // rdNotificationList
            // 
            this.rdNotificationList.AllowUserToAddItems = false;
            this.rdNotificationList.AllowUserToDeleteItems = false;
            this.rdNotificationList.BackColor = System.Drawing.Color.White;
            this.rdNotificationList.ItemHeaderVisible = false;
            // 
            // rdNotificationList.ItemTemplate
            // 
            this.rdNotificationList.ItemTemplate.Controls.Add(this.pcNameImage);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdlblNotificationHeader);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdNotificationMessage);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdfromlocantionname);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdfrombusiness);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdfrombusinessname);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdReferralId);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdpatientname);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdpatientno);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdtolocation);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdtolocationame);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdtobusiness);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdtobusinessname);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdchatType);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdreferraltype);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdchatid);
            this.rdNotificationList.ItemTemplate.Controls.Add(this.rdfromlocation);
            this.rdNotificationList.ItemTemplate.Size = new System.Drawing.Size(320, 64);
            this.rdNotificationList.Location = new System.Drawing.Point(8, 70);
            this.rdNotificationList.Name = "rdNotificationList";
            this.rdNotificationList.Size = new System.Drawing.Size(344, 614);
            this.rdNotificationList.Visible = false;
            this.rdNotificationList.CurrentItemIndexChanged += new System.EventHandler(this.rdNotificationList_CurrentItemIndexChanged);
            // 
            // pcNameImage
            // 
            this.pcNameImage.Location = new System.Drawing.Point(8, 12);
            this.pcNameImage.Name = "pcNameImage";
            this.pcNameImage.Size = new System.Drawing.Size(40, 40);
            this.pcNameImage.Paint += new System.Windows.Forms.PaintEventHandler(this.pcNameImage_Paint);
            // 
            // rdlblNotificationHeader
            // 
            this.rdlblNotificationHeader.AutoSize = false;
            this.rdlblNotificationHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdlblNotificationHeader.Location = new System.Drawing.Point(56, 6);
            this.rdlblNotificationHeader.Name = "rdlblNotificationHeader";
            this.rdlblNotificationHeader.Size = new System.Drawing.Size(250, 20);
            // 
            // rdNotificationMessage
            // 
            this.rdNotificationMessage.AutoSize = false;
            this.rdNotificationMessage.Location = new System.Drawing.Point(56, 28);
            this.rdNotificationMessage.Name = "rdNotificationMessage";
            this.rdNotificationMessage.Size = new System.Drawing.Size(250, 30);
            this.rdNotificationMessage.Click += new System.EventHandler(this.rdNotificationMessage_Click);
            // 
            // rdfromlocantionname
            // 
            this.rdfromlocantionname.Name = "rdfromlocantionname";
            this.rdfromlocantionname.Visible = false;
            // 
            // rdfrombusiness
            // 
            this.rdfrombusiness.Name = "rdfrombusiness";
            this.rdfrombusiness.Visible = false;
            // 
            // rdfrombusinessname
            // 
            this.rdfrombusinessname.Name = "rdfrombusinessname";
            this.rdfrombusinessname.Visible = false;
            // 
            // rdReferralId
            // 
            this.rdReferralId.Name = "rdReferralId";
            this.rdReferralId.Visible = false;
            // 
            // rdpatientname
            // 
            this.rdpatientname.Name = "rdpatientname";
            this.rdpatientname.Visible = false;
            // 
            // rdpatientno
            // 
            this.rdpatientno.Name = "rdpatientno";
            this.rdpatientno.Visible = false;
            // 
            // rdtolocation
            // 
            this.rdtolocation.Name = "rdtolocation";
            this.rdtolocation.Visible = false;
            // 
            // rdtolocationame
            // 
            this.rdtolocationame.Name = "rdtolocationame";
            this.rdtolocationame.Visible = false;
            // 
            // rdtobusiness
            // 
            this.rdtobusiness.Name = "rdtobusiness";
            this.rdtobusiness.Visible = false;
            // 
            // rdtobusinessname
            // 
            this.rdtobusinessname.Name = "rdtobusinessname";
            this.rdtobusinessname.Visible = false;
            // 
            // rdchatType
            // 
            this.rdchatType.Name = "rdchatType";
            this.rdchatType.Visible = false;
            // 
            // rdreferraltype
            // 
            this.rdreferraltype.Name = "rdreferraltype";
            this.rdreferraltype.Visible = false;
            // 
            // rdchatid
            // 
            this.rdchatid.Name = "rdchatid";
            this.rdchatid.Visible = false;
            // 
            // rdfromlocation
            // 
            this.rdfromlocation.Name = "rdfromlocation";
            this.rdfromlocation.Visible = false;
            // 
            // tbRightHand
            // 
            this.tbRightHand.Controls.Add(this.tbReferralViewSide);
            this.tbRightHand.Controls.Add(this.tbChatView);
            this.tbRightHand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbRightHand.Name = "tbRightHand";
            this.tbRightHand.SelectedIndex = 0;
            this.tbRightHand.TabIndexChanged += new System.EventHandler(this.tbRightHand_TabIndexChanged);
            this.tbRightHand.VisibleChanged += new System.EventHandler(this.tbRightHand_VisibleChanged);
            // 
            // tbReferralViewSide
            // 
            this.tbReferralViewSide.Controls.Add(this.btnStatus);
            this.tbReferralViewSide.Controls.Add(this.nchat);
            this.tbReferralViewSide.Controls.Add(this.scChat);
            this.tbReferralViewSide.Controls.Add(this.pcEdit);
            this.tbReferralViewSide.Controls.Add(this.pcPDF);
            this.tbReferralViewSide.Controls.Add(this.pcScreenCaptured);
            this.tbReferralViewSide.Controls.Add(this.pnlRefferTo);
            this.tbReferralViewSide.Controls.Add(this.tableLayoutPanel3);
            this.tbReferralViewSide.Controls.Add(this.pnlVerticalLine2);
            this.tbReferralViewSide.Controls.Add(this.tableLayoutPanel4);
            this.tbReferralViewSide.Controls.Add(this.rdPages);
            this.tbReferralViewSide.Name = "tbReferralViewSide";
            this.tbReferralViewSide.Text = "Referral";
            // 
            // btnStatus
            // 
            this.btnStatus.Location = new System.Drawing.Point(8, 8);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(180, 28);
            this.btnStatus.Text = "Status";
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // nchat
            // 
            this.nchat.Image = global::RentaNia.Properties.Resources.speech_bubble_48;
            this.nchat.Location = new System.Drawing.Point(470, 2);
            this.nchat.Name = "nchat";
            this.nchat.Size = new System.Drawing.Size(120, 40);
            this.nchat.Text = "Referral Chat";
            this.nchat.MouseHover += new System.EventHandler(this.nchat_MouseHover);
            this.nchat.MouseLeave += new System.EventHandler(this.nchat_MouseLeave);
            this.nchat.Click += new System.EventHandler(this.nchat_Click);
            // 
            // scChat
            // 
            this.scChat.Image = global::RentaNia.Properties.Resources.calendar_48;
            this.scChat.Location = new System.Drawing.Point(596, 2);
            this.scChat.Name = "scChat";
            this.scChat.Size = new System.Drawing.Size(130, 40);
            this.scChat.Text = "Scheduling Chat";
            this.scChat.MouseHover += new System.EventHandler(this.scChat_MouseHover);
            this.scChat.MouseLeave += new System.EventHandler(this.scChat_MouseLeave);
            this.scChat.Click += new System.EventHandler(this.scChat_Click);
            // 
            // pcEdit
            // 
            this.pcEdit.Image = global::RentaNia.Properties.Resources.edit_2_16;
            this.pcEdit.Location = new System.Drawing.Point(736, 10);
            this.pcEdit.Name = "pcEdit";
            this.pcEdit.Size = new System.Drawing.Size(24, 24);
            this.pcEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcEdit.MouseHover += new System.EventHandler(this.pcEdit_MouseHover);
            this.pcEdit.MouseLeave += new System.EventHandler(this.pcEdit_MouseLeave);
            this.pcEdit.Click += new System.EventHandler(this.pcEdit_Click);
            // 
            // pcPDF
            // 
            this.pcPDF.Image = global::RentaNia.Properties.Resources.pdf_16;
            this.pcPDF.Location = new System.Drawing.Point(764, 10);
            this.pcPDF.Name = "pcPDF";
            this.pcPDF.Size = new System.Drawing.Size(24, 24);
            this.pcPDF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcPDF.MouseHover += new System.EventHandler(this.pcPDF_MouseHover);
            this.pcPDF.MouseLeave += new System.EventHandler(this.pcPDF_MouseLeave);
            this.pcPDF.Click += new System.EventHandler(this.pcPDF_Click);
            // 
            // pcScreenCaptured
            // 
            this.pcScreenCaptured.Image = global::RentaNia.Properties.Resources.camera_6_16;
            this.pcScreenCaptured.Location = new System.Drawing.Point(792, 10);
            this.pcScreenCaptured.Name = "pcScreenCaptured";
            this.pcScreenCaptured.Size = new System.Drawing.Size(24, 24);
            this.pcScreenCaptured.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcScreenCaptured.MouseHover += new System.EventHandler(this.pcScreenCaptured_MouseHover);
            this.pcScreenCaptured.MouseLeave += new System.EventHandler(this.pcScreenCaptured_MouseLeave);
            this.pcScreenCaptured.Click += new System.EventHandler(this.pcScreenCaptured_Click);
            // 
            // pnlRefferTo
            // 
            this.pnlRefferTo.Controls.Add(this.label2);
            this.pnlRefferTo.Controls.Add(this.label3);
            this.pnlRefferTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlRefferTo.Location = new System.Drawing.Point(0, 44);
            this.pnlRefferTo.Name = "pnlRefferTo";
            this.pnlRefferTo.Size = new System.Drawing.Size(832, 24);
            this.pnlRefferTo.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlRefferTo_Paint);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(8, 5);
            this.label2.Name = "label2";
            this.label2.Text = "REFERRAL FROM";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(424, 5);
            this.label3.Name = "label3";
            this.label3.Text = "REFERRAL TO";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.Name = "label4";
            this.label4.Text = "Business Name";
            // 
            // lblBussinessFrom
            // 
            this.lblBussinessFrom.AutoSize = true;
            this.lblBussinessFrom.Name = "lblBussinessFrom";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Name = "label5";
            this.label5.Text = "Doctor";
            // 
            // lblDoctorFrom
            // 
            this.lblDoctorFrom.AutoSize = true;
            this.lblDoctorFrom.Name = "lblDoctorFrom";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.Name = "label6";
            this.label6.Text = "Location";
            // 
            // lblFromLocation
            // 
            this.lblFromLocation.AutoSize = true;
            this.lblFromLocation.Name = "lblFromLocation";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel3.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblBussinessFrom, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblDoctorFrom, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblFromLocation, 1, 2);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 72);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.Size = new System.Drawing.Size(410, 84);
            // 
            // pnlVerticalLine2
            // 
            this.pnlVerticalLine2.BackColor = System.Drawing.Color.Silver;
            this.pnlVerticalLine2.Location = new System.Drawing.Point(414, 72);
            this.pnlVerticalLine2.Name = "pnlVerticalLine2";
            this.pnlVerticalLine2.Size = new System.Drawing.Size(2, 84);
            this.pnlVerticalLine2.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlVerticalLine2_Paint);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.Name = "label7";
            this.label7.Text = "Business Name";
            // 
            // lblBussinessTo
            // 
            this.lblBussinessTo.AutoSize = true;
            this.lblBussinessTo.Name = "lblBussinessTo";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.Name = "label8";
            this.label8.Text = "Doctor";
            // 
            // lblToDoctor
            // 
            this.lblToDoctor.AutoSize = true;
            this.lblToDoctor.Name = "lblToDoctor";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.Name = "label9";
            this.label9.Text = "Location";
            // 
            // lblToLocation
            // 
            this.lblToLocation.AutoSize = true;
            this.lblToLocation.Name = "lblToLocation";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel4.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblBussinessTo, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label8, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblToDoctor, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.label9, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblToLocation, 1, 2);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(420, 72);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.Size = new System.Drawing.Size(410, 84);
            // 
            // rdPages
            // 
            this.rdPages.Controls.Add(this.rdDentrixPatient);
            this.rdPages.Controls.Add(this.rdNotes);
            this.rdPages.Controls.Add(this.rdAttachment);
            this.rdPages.Controls.Add(this.rdDental);
            this.rdPages.Location = new System.Drawing.Point(0, 160);
            this.rdPages.Name = "rdPages";
            this.rdPages.SelectedPage = this.rdDentrixPatient;
            this.rdPages.Size = new System.Drawing.Size(832, 506);
            this.rdPages.SelectedPageChanged += new System.EventHandler(this.rdPages_SelectedPageChanged);
            // 
            // rdDentrixPatient
            // 
            this.rdDentrixPatient.Controls.Add(this.tableLayoutPanel1);
            this.rdDentrixPatient.Controls.Add(this.tableLayoutPanel2);
            this.rdDentrixPatient.Controls.Add(this.labelPriv);
            this.rdDentrixPatient.Controls.Add(this.lblPrivateNotes);
            this.rdDentrixPatient.Controls.Add(this.labelPub);
            this.rdDentrixPatient.Controls.Add(this.lblPublicNote);
            this.rdDentrixPatient.Name = "rdDentrixPatient";
            this.rdDentrixPatient.Text = "Patient Information";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.Name = "label10";
            this.label10.Text = "Full Name";
            // 
            // lblPatientFullName
            // 
            this.lblPatientFullName.AutoSize = true;
            this.lblPatientFullName.Name = "lblPatientFullName";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.Name = "label11";
            this.label11.Text = "Email";
            // 
            // lblPatientEmail
            // 
            this.lblPatientEmail.AutoSize = true;
            this.lblPatientEmail.Name = "lblPatientEmail";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.Name = "label12";
            this.label12.Text = "Primary Number";
            // 
            // lblPatientPrimaryNumber
            // 
            this.lblPatientPrimaryNumber.AutoSize = true;
            this.lblPatientPrimaryNumber.Name = "lblPatientPrimaryNumber";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Name = "label13";
            this.label13.Text = "Parent Name";
            // 
            // lblParentName
            // 
            this.lblParentName.AutoSize = true;
            this.lblParentName.Name = "lblParentName";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label14.Name = "label14";
            this.label14.Text = "Date of Birth";
            // 
            // lblDateofBirth
            // 
            this.lblDateofBirth.AutoSize = true;
            this.lblDateofBirth.Name = "lblDateofBirth";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.Name = "label15";
            this.label15.Text = "Visit Date";
            // 
            // lblVisiteDate
            // 
            this.lblVisiteDate.AutoSize = true;
            this.lblVisiteDate.Name = "lblVisiteDate";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.Name = "label16";
            this.label16.Text = "Address";
            // 
            // lblFullAddress
            // 
            this.lblFullAddress.AutoSize = true;
            this.lblFullAddress.Name = "lblFullAddress";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.Name = "label17";
            this.label17.Text = "City";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Name = "lblCity";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.Name = "label18";
            this.label18.Text = "State";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Name = "lblState";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPatientFullName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPatientEmail, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPatientPrimaryNumber, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label13, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblParentName, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblDateofBirth, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label15, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblVisiteDate, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblFullAddress, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label17, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblCity, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblState, 1, 8);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 8);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(400, 270);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label19.Name = "label19";
            this.label19.Text = "Primary Insured First Name";
            // 
            // lblPFname
            // 
            this.lblPFname.AutoSize = true;
            this.lblPFname.Name = "lblPFname";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.Name = "label20";
            this.label20.Text = "Primary Insured Last Name";
            // 
            // lblPLastname
            // 
            this.lblPLastname.AutoSize = true;
            this.lblPLastname.Name = "lblPLastname";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.Name = "label21";
            this.label21.Text = "Primary Insured Birth Date";
            // 
            // lblPDateOfBirth
            // 
            this.lblPDateOfBirth.AutoSize = true;
            this.lblPDateOfBirth.Name = "lblPDateOfBirth";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label22.Name = "label22";
            this.label22.Text = "Dental Insurance";
            // 
            // lblDentalInsurance
            // 
            this.lblDentalInsurance.AutoSize = true;
            this.lblDentalInsurance.Name = "lblDentalInsurance";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label23.Name = "label23";
            this.label23.Text = "Subscriber ID";
            // 
            // lblDentalPrimaryInsuranceSubscriberID
            // 
            this.lblDentalPrimaryInsuranceSubscriberID.AutoSize = true;
            this.lblDentalPrimaryInsuranceSubscriberID.Name = "lblDentalPrimaryInsuranceSubscriberID";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label24.Name = "label24";
            this.label24.Text = "Group";
            // 
            // lblDentalPrimaryInsuranceGroup
            // 
            this.lblDentalPrimaryInsuranceGroup.AutoSize = true;
            this.lblDentalPrimaryInsuranceGroup.Name = "lblDentalPrimaryInsuranceGroup";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label25.Name = "label25";
            this.label25.Text = "Secondary Insurance";
            // 
            // lblDentalSecondaryInsuranceCarrier
            // 
            this.lblDentalSecondaryInsuranceCarrier.AutoSize = true;
            this.lblDentalSecondaryInsuranceCarrier.Name = "lblDentalSecondaryInsuranceCarrier";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label26.Name = "label26";
            this.label26.Text = "Secondary Subscriber ID";
            // 
            // lblDentalSecondaryInsuranceSubscriberID
            // 
            this.lblDentalSecondaryInsuranceSubscriberID.AutoSize = true;
            this.lblDentalSecondaryInsuranceSubscriberID.Name = "lblDentalSecondaryInsuranceSubscriberID";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label27.Name = "label27";
            this.label27.Text = "Secondary Group";
            // 
            // lblDentalSecondaryInsuranceGroup
            // 
            this.lblDentalSecondaryInsuranceGroup.AutoSize = true;
            this.lblDentalSecondaryInsuranceGroup.Name = "lblDentalSecondaryInsuranceGroup";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.Controls.Add(this.label19, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblPFname, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label20, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblPLastname, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label21, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblPDateOfBirth, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label22, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblDentalInsurance, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label23, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblDentalPrimaryInsuranceSubscriberID, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.label24, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblDentalPrimaryInsuranceGroup, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.label25, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblDentalSecondaryInsuranceCarrier, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.label26, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblDentalSecondaryInsuranceSubscriberID, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.label27, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.lblDentalSecondaryInsuranceGroup, 1, 8);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(416, 8);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 9;
            this.tableLayoutPanel2.Size = new System.Drawing.Size(400, 270);
            // 
            // labelPriv
            // 
            this.labelPriv.AutoSize = true;
            this.labelPriv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelPriv.Location = new System.Drawing.Point(8, 290);
            this.labelPriv.Name = "labelPriv";
            this.labelPriv.Text = "Private Notes :";
            // 
            // lblPrivateNotes
            // 
            this.lblPrivateNotes.Location = new System.Drawing.Point(8, 310);
            this.lblPrivateNotes.Name = "lblPrivateNotes";
            this.lblPrivateNotes.Size = new System.Drawing.Size(400, 150);
            // 
            // labelPub
            // 
            this.labelPub.AutoSize = true;
            this.labelPub.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelPub.Location = new System.Drawing.Point(416, 290);
            this.labelPub.Name = "labelPub";
            this.labelPub.Text = "Public Notes :";
            // 
            // lblPublicNote
            // 
            this.lblPublicNote.Location = new System.Drawing.Point(416, 310);
            this.lblPublicNote.Name = "lblPublicNote";
            this.lblPublicNote.Size = new System.Drawing.Size(400, 150);
            // 
            // rdNotes
            // 
            this.rdNotes.Controls.Add(this.dtReferalNotes);
            this.rdNotes.Controls.Add(this.rdtxtReferralNote);
            this.rdNotes.Controls.Add(this.rbtnPrivateNote);
            this.rdNotes.Controls.Add(this.btnSendReferral);
            this.rdNotes.Name = "rdNotes";
            this.rdNotes.Text = "Notes";
            // 
            // dtReferalNotes
            // 
            this.dtReferalNotes.AllowUserToAddItems = false;
            this.dtReferalNotes.AllowUserToDeleteItems = false;
            this.dtReferalNotes.BackColor = System.Drawing.Color.White;
            this.dtReferalNotes.ItemHeaderVisible = false;
            // 
            // dtReferalNotes.ItemTemplate
            // 
            this.dtReferalNotes.ItemTemplate.Controls.Add(this.rdlblInformation1);
            this.dtReferalNotes.ItemTemplate.Controls.Add(this.rdlblComment1);
            this.dtReferalNotes.ItemTemplate.Controls.Add(this.rdlblTime1);
            this.dtReferalNotes.ItemTemplate.Controls.Add(this.radLabel1);
            this.dtReferalNotes.ItemTemplate.Size = new System.Drawing.Size(790, 100);
            this.dtReferalNotes.Location = new System.Drawing.Point(8, 8);
            this.dtReferalNotes.Name = "dtReferalNotes";
            this.dtReferalNotes.Size = new System.Drawing.Size(810, 330);
            // 
            // rdlblInformation1
            // 
            this.rdlblInformation1.AutoSize = false;
            this.rdlblInformation1.Location = new System.Drawing.Point(239, 1);
            this.rdlblInformation1.Name = "rdlblInformation1";
            this.rdlblInformation1.Size = new System.Drawing.Size(540, 21);
            this.rdlblInformation1.BindingContextChanged += new System.EventHandler(this.rdlblInformation1_BindingContextChanged);
            // 
            // rdlblComment1
            // 
            this.rdlblComment1.AutoSize = false;
            this.rdlblComment1.Location = new System.Drawing.Point(13, 26);
            this.rdlblComment1.Name = "rdlblComment1";
            this.rdlblComment1.Size = new System.Drawing.Size(760, 22);
            this.rdlblComment1.Visible = false;
            this.rdlblComment1.BindingContextChanged += new System.EventHandler(this.rdlblComment1_BindingContextChanged);
            // 
            // rdlblTime1
            // 
            this.rdlblTime1.AutoSize = false;
            this.rdlblTime1.Location = new System.Drawing.Point(13, 4);
            this.rdlblTime1.Name = "rdlblTime1";
            this.rdlblTime1.Size = new System.Drawing.Size(175, 18);
            this.rdlblTime1.BindingContextChanged += new System.EventHandler(this.rdlblTime1_BindingContextChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic);
            this.radLabel1.Location = new System.Drawing.Point(13, 50);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(760, 42);
            this.radLabel1.BindingContextChanged += new System.EventHandler(this.radLabel1_BindingContextChanged);
            // 
            // rdtxtReferralNote
            // 
            this.rdtxtReferralNote.Location = new System.Drawing.Point(8, 346);
            this.rdtxtReferralNote.Name = "rdtxtReferralNote";
            this.rdtxtReferralNote.Multiline = true;
            this.rdtxtReferralNote.Size = new System.Drawing.Size(810, 60);
            // 
            // rbtnPrivateNote
            // 
            this.rbtnPrivateNote.AutoSize = true;
            this.rbtnPrivateNote.Location = new System.Drawing.Point(8, 416);
            this.rbtnPrivateNote.Name = "rbtnPrivateNote";
            this.rbtnPrivateNote.Text = "Make Note Private (will not be visible to referring office)";
            this.rbtnPrivateNote.UseVisualStyleBackColor = true;
            // 
            // btnSendReferral
            // 
            this.btnSendReferral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            this.btnSendReferral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendReferral.ForeColor = System.Drawing.Color.White;
            this.btnSendReferral.Location = new System.Drawing.Point(714, 412);
            this.btnSendReferral.Name = "btnSendReferral";
            this.btnSendReferral.Size = new System.Drawing.Size(104, 30);
            this.btnSendReferral.Text = "Add Notes";
            this.btnSendReferral.UseVisualStyleBackColor = false;
            this.btnSendReferral.Click += new System.EventHandler(this.btnSendReferral_Click);
            // 
            // rdAttachment
            // 
            this.rdAttachment.Controls.Add(this.btnAttachment);
            this.rdAttachment.Controls.Add(this.pcAttachment);
            this.rdAttachment.Controls.Add(this.lstAttachments);
            this.rdAttachment.Name = "rdAttachment";
            this.rdAttachment.Text = "Attachments";
            // 
            // btnAttachment
            // 
            this.btnAttachment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            this.btnAttachment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAttachment.ForeColor = System.Drawing.Color.White;
            this.btnAttachment.Location = new System.Drawing.Point(0, 0);
            this.btnAttachment.Name = "btnAttachment";
            this.btnAttachment.Size = new System.Drawing.Size(105, 33);
            this.btnAttachment.Text = "Upload File";
            this.btnAttachment.UseVisualStyleBackColor = false;
            this.btnAttachment.Click += new System.EventHandler(this.btnAttachment_Click);
            // 
            // pcAttachment
            // 
            this.pcAttachment.Image = global::RentaNia.Properties.Resources.screen_capture;
            this.pcAttachment.Location = new System.Drawing.Point(790, 2);
            this.pcAttachment.Name = "pcAttachment";
            this.pcAttachment.Size = new System.Drawing.Size(26, 29);
            this.pcAttachment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcAttachment.Click += new System.EventHandler(this.pcAttachment_Click);
            // 
            // lstAttachments
            // 
            this.lstAttachments.HideSelection = false;
            this.lstAttachments.Location = new System.Drawing.Point(0, 36);
            this.lstAttachments.Name = "lstAttachments";
            this.lstAttachments.Size = new System.Drawing.Size(826, 430);
            this.lstAttachments.UseCompatibleStateImageBehavior = false;
            this.lstAttachments.Click += new System.EventHandler(this.lstAttachments_Click);
            // 
            // rdDental
            // 
            this.rdDental.Controls.Add(this.tbPages);
            this.rdDental.Name = "rdDental";
            this.rdDental.Text = "Tooth Chart";
            // 
            // tbPages
            // 
            this.tbPages.Controls.Add(this.tabPage1);
            this.tbPages.Controls.Add(this.tabPage2);
            this.tbPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPages.Name = "tbPages";
            this.tbPages.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.picbox1);
            this.tabPage1.Controls.Add(this.picbox2);
            this.tabPage1.Controls.Add(this.picbox3);
            this.tabPage1.Controls.Add(this.picbox4);
            this.tabPage1.Controls.Add(this.picbox5);
            this.tabPage1.Controls.Add(this.picbox6);
            this.tabPage1.Controls.Add(this.picbox7);
            this.tabPage1.Controls.Add(this.picbox8);
            this.tabPage1.Controls.Add(this.picbox9);
            this.tabPage1.Controls.Add(this.picbox10);
            this.tabPage1.Controls.Add(this.picbox11);
            this.tabPage1.Controls.Add(this.picbox12);
            this.tabPage1.Controls.Add(this.picbox13);
            this.tabPage1.Controls.Add(this.picbox14);
            this.tabPage1.Controls.Add(this.picbox15);
            this.tabPage1.Controls.Add(this.picbox16);
            this.tabPage1.Controls.Add(this.picbox32);
            this.tabPage1.Controls.Add(this.picbox31);
            this.tabPage1.Controls.Add(this.picbox30);
            this.tabPage1.Controls.Add(this.picbox29);
            this.tabPage1.Controls.Add(this.picbox28);
            this.tabPage1.Controls.Add(this.picbox27);
            this.tabPage1.Controls.Add(this.picbox26);
            this.tabPage1.Controls.Add(this.picbox25);
            this.tabPage1.Controls.Add(this.picbox24);
            this.tabPage1.Controls.Add(this.picbox23);
            this.tabPage1.Controls.Add(this.picbox22);
            this.tabPage1.Controls.Add(this.picbox21);
            this.tabPage1.Controls.Add(this.picbox20);
            this.tabPage1.Controls.Add(this.picbox19);
            this.tabPage1.Controls.Add(this.picbox18);
            this.tabPage1.Controls.Add(this.picbox17);
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "PERMANENT";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.picboxA);
            this.tabPage2.Controls.Add(this.picboxB);
            this.tabPage2.Controls.Add(this.picboxC);
            this.tabPage2.Controls.Add(this.picbocD);
            this.tabPage2.Controls.Add(this.picboxE);
            this.tabPage2.Controls.Add(this.picboxF);
            this.tabPage2.Controls.Add(this.picboxG);
            this.tabPage2.Controls.Add(this.picboxH);
            this.tabPage2.Controls.Add(this.picboxI);
            this.tabPage2.Controls.Add(this.picboxJ);
            this.tabPage2.Controls.Add(this.picboxT);
            this.tabPage2.Controls.Add(this.picboxS);
            this.tabPage2.Controls.Add(this.picboxR);
            this.tabPage2.Controls.Add(this.picboxQ);
            this.tabPage2.Controls.Add(this.picboxP);
            this.tabPage2.Controls.Add(this.picboxO);
            this.tabPage2.Controls.Add(this.picboxN);
            this.tabPage2.Controls.Add(this.picboxM);
            this.tabPage2.Controls.Add(this.picboxL);
            this.tabPage2.Controls.Add(this.picboxK);
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "PRIMARY";
            // 
            // picbox1
            // 
            this.picbox1.Location = new System.Drawing.Point(20, 10);
            this.picbox1.Name = "picbox1";
            this.picbox1.Size = new System.Drawing.Size(45, 147);
            this.picbox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox2
            // 
            this.picbox2.Location = new System.Drawing.Point(68, 10);
            this.picbox2.Name = "picbox2";
            this.picbox2.Size = new System.Drawing.Size(45, 147);
            this.picbox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox3
            // 
            this.picbox3.Location = new System.Drawing.Point(116, 10);
            this.picbox3.Name = "picbox3";
            this.picbox3.Size = new System.Drawing.Size(45, 147);
            this.picbox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox4
            // 
            this.picbox4.Location = new System.Drawing.Point(164, 10);
            this.picbox4.Name = "picbox4";
            this.picbox4.Size = new System.Drawing.Size(45, 147);
            this.picbox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox5
            // 
            this.picbox5.Location = new System.Drawing.Point(212, 10);
            this.picbox5.Name = "picbox5";
            this.picbox5.Size = new System.Drawing.Size(45, 147);
            this.picbox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox6
            // 
            this.picbox6.Location = new System.Drawing.Point(260, 10);
            this.picbox6.Name = "picbox6";
            this.picbox6.Size = new System.Drawing.Size(45, 147);
            this.picbox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox7
            // 
            this.picbox7.Location = new System.Drawing.Point(308, 10);
            this.picbox7.Name = "picbox7";
            this.picbox7.Size = new System.Drawing.Size(45, 147);
            this.picbox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox8
            // 
            this.picbox8.Location = new System.Drawing.Point(356, 10);
            this.picbox8.Name = "picbox8";
            this.picbox8.Size = new System.Drawing.Size(45, 147);
            this.picbox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox9
            // 
            this.picbox9.Location = new System.Drawing.Point(404, 10);
            this.picbox9.Name = "picbox9";
            this.picbox9.Size = new System.Drawing.Size(45, 147);
            this.picbox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox10
            // 
            this.picbox10.Location = new System.Drawing.Point(452, 10);
            this.picbox10.Name = "picbox10";
            this.picbox10.Size = new System.Drawing.Size(45, 147);
            this.picbox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox11
            // 
            this.picbox11.Location = new System.Drawing.Point(500, 10);
            this.picbox11.Name = "picbox11";
            this.picbox11.Size = new System.Drawing.Size(45, 147);
            this.picbox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox12
            // 
            this.picbox12.Location = new System.Drawing.Point(548, 10);
            this.picbox12.Name = "picbox12";
            this.picbox12.Size = new System.Drawing.Size(45, 147);
            this.picbox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox13
            // 
            this.picbox13.Location = new System.Drawing.Point(596, 10);
            this.picbox13.Name = "picbox13";
            this.picbox13.Size = new System.Drawing.Size(45, 147);
            this.picbox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox14
            // 
            this.picbox14.Location = new System.Drawing.Point(644, 10);
            this.picbox14.Name = "picbox14";
            this.picbox14.Size = new System.Drawing.Size(45, 147);
            this.picbox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox15
            // 
            this.picbox15.Location = new System.Drawing.Point(692, 10);
            this.picbox15.Name = "picbox15";
            this.picbox15.Size = new System.Drawing.Size(45, 147);
            this.picbox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox16
            // 
            this.picbox16.Location = new System.Drawing.Point(740, 10);
            this.picbox16.Name = "picbox16";
            this.picbox16.Size = new System.Drawing.Size(45, 147);
            this.picbox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox32
            // 
            this.picbox32.Location = new System.Drawing.Point(20, 170);
            this.picbox32.Name = "picbox32";
            this.picbox32.Size = new System.Drawing.Size(45, 147);
            this.picbox32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox31
            // 
            this.picbox31.Location = new System.Drawing.Point(68, 170);
            this.picbox31.Name = "picbox31";
            this.picbox31.Size = new System.Drawing.Size(45, 147);
            this.picbox31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox30
            // 
            this.picbox30.Location = new System.Drawing.Point(116, 170);
            this.picbox30.Name = "picbox30";
            this.picbox30.Size = new System.Drawing.Size(45, 147);
            this.picbox30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox29
            // 
            this.picbox29.Location = new System.Drawing.Point(164, 170);
            this.picbox29.Name = "picbox29";
            this.picbox29.Size = new System.Drawing.Size(45, 147);
            this.picbox29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox28
            // 
            this.picbox28.Location = new System.Drawing.Point(212, 170);
            this.picbox28.Name = "picbox28";
            this.picbox28.Size = new System.Drawing.Size(45, 147);
            this.picbox28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox27
            // 
            this.picbox27.Location = new System.Drawing.Point(260, 170);
            this.picbox27.Name = "picbox27";
            this.picbox27.Size = new System.Drawing.Size(45, 147);
            this.picbox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox26
            // 
            this.picbox26.Location = new System.Drawing.Point(308, 170);
            this.picbox26.Name = "picbox26";
            this.picbox26.Size = new System.Drawing.Size(45, 147);
            this.picbox26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox25
            // 
            this.picbox25.Location = new System.Drawing.Point(356, 170);
            this.picbox25.Name = "picbox25";
            this.picbox25.Size = new System.Drawing.Size(45, 147);
            this.picbox25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox24
            // 
            this.picbox24.Location = new System.Drawing.Point(404, 170);
            this.picbox24.Name = "picbox24";
            this.picbox24.Size = new System.Drawing.Size(45, 147);
            this.picbox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox23
            // 
            this.picbox23.Location = new System.Drawing.Point(452, 170);
            this.picbox23.Name = "picbox23";
            this.picbox23.Size = new System.Drawing.Size(45, 147);
            this.picbox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox22
            // 
            this.picbox22.Location = new System.Drawing.Point(500, 170);
            this.picbox22.Name = "picbox22";
            this.picbox22.Size = new System.Drawing.Size(45, 147);
            this.picbox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox21
            // 
            this.picbox21.Location = new System.Drawing.Point(548, 170);
            this.picbox21.Name = "picbox21";
            this.picbox21.Size = new System.Drawing.Size(45, 147);
            this.picbox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox20
            // 
            this.picbox20.Location = new System.Drawing.Point(596, 170);
            this.picbox20.Name = "picbox20";
            this.picbox20.Size = new System.Drawing.Size(45, 147);
            this.picbox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox19
            // 
            this.picbox19.Location = new System.Drawing.Point(644, 170);
            this.picbox19.Name = "picbox19";
            this.picbox19.Size = new System.Drawing.Size(45, 147);
            this.picbox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox18
            // 
            this.picbox18.Location = new System.Drawing.Point(692, 170);
            this.picbox18.Name = "picbox18";
            this.picbox18.Size = new System.Drawing.Size(45, 147);
            this.picbox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbox17
            // 
            this.picbox17.Location = new System.Drawing.Point(740, 170);
            this.picbox17.Name = "picbox17";
            this.picbox17.Size = new System.Drawing.Size(45, 147);
            this.picbox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxA
            // 
            this.picboxA.Location = new System.Drawing.Point(164, 10);
            this.picboxA.Name = "picboxA";
            this.picboxA.Size = new System.Drawing.Size(45, 147);
            this.picboxA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxB
            // 
            this.picboxB.Location = new System.Drawing.Point(212, 10);
            this.picboxB.Name = "picboxB";
            this.picboxB.Size = new System.Drawing.Size(45, 147);
            this.picboxB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxC
            // 
            this.picboxC.Location = new System.Drawing.Point(260, 10);
            this.picboxC.Name = "picboxC";
            this.picboxC.Size = new System.Drawing.Size(45, 147);
            this.picboxC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picbocD
            // 
            this.picbocD.Location = new System.Drawing.Point(308, 10);
            this.picbocD.Name = "picbocD";
            this.picbocD.Size = new System.Drawing.Size(45, 147);
            this.picbocD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxE
            // 
            this.picboxE.Location = new System.Drawing.Point(356, 10);
            this.picboxE.Name = "picboxE";
            this.picboxE.Size = new System.Drawing.Size(45, 147);
            this.picboxE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxF
            // 
            this.picboxF.Location = new System.Drawing.Point(404, 10);
            this.picboxF.Name = "picboxF";
            this.picboxF.Size = new System.Drawing.Size(45, 147);
            this.picboxF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxG
            // 
            this.picboxG.Location = new System.Drawing.Point(452, 10);
            this.picboxG.Name = "picboxG";
            this.picboxG.Size = new System.Drawing.Size(45, 147);
            this.picboxG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxH
            // 
            this.picboxH.Location = new System.Drawing.Point(500, 10);
            this.picboxH.Name = "picboxH";
            this.picboxH.Size = new System.Drawing.Size(45, 147);
            this.picboxH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxI
            // 
            this.picboxI.Location = new System.Drawing.Point(548, 10);
            this.picboxI.Name = "picboxI";
            this.picboxI.Size = new System.Drawing.Size(45, 147);
            this.picboxI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxJ
            // 
            this.picboxJ.Location = new System.Drawing.Point(596, 10);
            this.picboxJ.Name = "picboxJ";
            this.picboxJ.Size = new System.Drawing.Size(45, 147);
            this.picboxJ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxT
            // 
            this.picboxT.Location = new System.Drawing.Point(164, 170);
            this.picboxT.Name = "picboxT";
            this.picboxT.Size = new System.Drawing.Size(45, 147);
            this.picboxT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxS
            // 
            this.picboxS.Location = new System.Drawing.Point(212, 170);
            this.picboxS.Name = "picboxS";
            this.picboxS.Size = new System.Drawing.Size(45, 147);
            this.picboxS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxR
            // 
            this.picboxR.Location = new System.Drawing.Point(260, 170);
            this.picboxR.Name = "picboxR";
            this.picboxR.Size = new System.Drawing.Size(45, 147);
            this.picboxR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxQ
            // 
            this.picboxQ.Location = new System.Drawing.Point(308, 170);
            this.picboxQ.Name = "picboxQ";
            this.picboxQ.Size = new System.Drawing.Size(45, 147);
            this.picboxQ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxP
            // 
            this.picboxP.Location = new System.Drawing.Point(356, 170);
            this.picboxP.Name = "picboxP";
            this.picboxP.Size = new System.Drawing.Size(45, 147);
            this.picboxP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxO
            // 
            this.picboxO.Location = new System.Drawing.Point(404, 170);
            this.picboxO.Name = "picboxO";
            this.picboxO.Size = new System.Drawing.Size(45, 147);
            this.picboxO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxN
            // 
            this.picboxN.Location = new System.Drawing.Point(452, 170);
            this.picboxN.Name = "picboxN";
            this.picboxN.Size = new System.Drawing.Size(45, 147);
            this.picboxN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxM
            // 
            this.picboxM.Location = new System.Drawing.Point(500, 170);
            this.picboxM.Name = "picboxM";
            this.picboxM.Size = new System.Drawing.Size(45, 147);
            this.picboxM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxL
            // 
            this.picboxL.Location = new System.Drawing.Point(548, 170);
            this.picboxL.Name = "picboxL";
            this.picboxL.Size = new System.Drawing.Size(45, 147);
            this.picboxL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // picboxK
            // 
            this.picboxK.Location = new System.Drawing.Point(596, 170);
            this.picboxK.Name = "picboxK";
            this.picboxK.Size = new System.Drawing.Size(45, 147);
            this.picboxK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // tbChatView
            // 
            this.tbChatView.Controls.Add(this.mainchat);
            this.tbChatView.Controls.Add(this.rdChatWait);
            this.tbChatView.Controls.Add(this.pnlChatHeader);
            this.tbChatView.Name = "tbChatView";
            this.tbChatView.Text = "Chat";
            // 
            // mainchat
            // 
            this.mainchat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainchat.Name = "mainchat";
            this.mainchat.ItemFormatting += new Telerik.WinControls.UI.ChatItemElementEventHandler(this.mainchat_ItemFormatting);
            this.mainchat.CardActionClicked += new Telerik.WinControls.UI.CardActionEventHandler(this.mainchat_CardActionClicked);
            // 
            // rdChatWait
            // 
            this.rdChatWait.Location = new System.Drawing.Point(316, 320);
            this.rdChatWait.Name = "rdChatWait";
            this.rdChatWait.Size = new System.Drawing.Size(200, 24);
            this.rdChatWait.Visible = false;
            // 
            // pnlChatHeader
            // 
            this.pnlChatHeader.Controls.Add(this.lblChatHome);
            this.pnlChatHeader.Controls.Add(this.pictureBox3);
            this.pnlChatHeader.Controls.Add(this.tbChat);
            this.pnlChatHeader.Controls.Add(this.tbLayoutScheduledChat);
            this.pnlChatHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChatHeader.Name = "pnlChatHeader";
            this.pnlChatHeader.Size = new System.Drawing.Size(832, 76);
            // 
            // lblChatHome
            // 
            this.lblChatHome.AutoSize = true;
            this.lblChatHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblChatHome.Location = new System.Drawing.Point(8, 6);
            this.lblChatHome.Name = "lblChatHome";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::RentaNia.Properties.Resources.camera_6_16;
            this.pictureBox3.Location = new System.Drawing.Point(800, 4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 24);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // tbChat
            // 
            this.tbChat.ColumnCount = 2;
            this.tbChat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tbChat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tbChat.Controls.Add(this.lblParticipantsChat, 0, 0);
            this.tbChat.Controls.Add(this.lblNoOfParticipants, 1, 0);
            this.tbChat.Location = new System.Drawing.Point(8, 30);
            this.tbChat.Name = "tbChat";
            this.tbChat.RowCount = 1;
            this.tbChat.Size = new System.Drawing.Size(816, 40);
            // 
            // lblParticipantsChat
            // 
            this.lblParticipantsChat.AutoSize = true;
            this.lblParticipantsChat.Name = "lblParticipantsChat";
            // 
            // lblNoOfParticipants
            // 
            this.lblNoOfParticipants.AutoSize = true;
            this.lblNoOfParticipants.Name = "lblNoOfParticipants";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Name = "label1";
            this.label1.Text = "Referring Office";
            // 
            // labelSpec
            // 
            this.labelSpec.AutoSize = true;
            this.labelSpec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelSpec.Name = "labelSpec";
            this.labelSpec.Text = "Specialist Office";
            // 
            // labelPat
            // 
            this.labelPat.AutoSize = true;
            this.labelPat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelPat.Name = "labelPat";
            this.labelPat.Text = "Patient";
            // 
            // labelMob
            // 
            this.labelMob.AutoSize = true;
            this.labelMob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelMob.Name = "labelMob";
            this.labelMob.Text = "Mobile";
            // 
            // lblReferringOffice
            // 
            this.lblReferringOffice.AutoSize = true;
            this.lblReferringOffice.Name = "lblReferringOffice";
            // 
            // lblSpecialistOffice
            // 
            this.lblSpecialistOffice.AutoSize = true;
            this.lblSpecialistOffice.Name = "lblSpecialistOffice";
            // 
            // lblPatientname
            // 
            this.lblPatientname.AutoSize = true;
            this.lblPatientname.Name = "lblPatientname";
            // 
            // lblPatientMobile
            // 
            this.lblPatientMobile.AutoSize = true;
            this.lblPatientMobile.Name = "lblPatientMobile";
            // 
            // tbLayoutScheduledChat
            // 
            this.tbLayoutScheduledChat.ColumnCount = 4;
            this.tbLayoutScheduledChat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutScheduledChat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutScheduledChat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutScheduledChat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutScheduledChat.Controls.Add(this.label1, 0, 0);
            this.tbLayoutScheduledChat.Controls.Add(this.labelSpec, 1, 0);
            this.tbLayoutScheduledChat.Controls.Add(this.labelPat, 2, 0);
            this.tbLayoutScheduledChat.Controls.Add(this.labelMob, 3, 0);
            this.tbLayoutScheduledChat.Controls.Add(this.lblReferringOffice, 0, 1);
            this.tbLayoutScheduledChat.Controls.Add(this.lblSpecialistOffice, 1, 1);
            this.tbLayoutScheduledChat.Controls.Add(this.lblPatientname, 2, 1);
            this.tbLayoutScheduledChat.Controls.Add(this.lblPatientMobile, 3, 1);
            this.tbLayoutScheduledChat.Location = new System.Drawing.Point(8, 30);
            this.tbLayoutScheduledChat.Name = "tbLayoutScheduledChat";
            this.tbLayoutScheduledChat.RowCount = 2;
            this.tbLayoutScheduledChat.Size = new System.Drawing.Size(816, 40);
            this.tbLayoutScheduledChat.Visible = false;
            // 
            // imglist
            // 
            this.imglist.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglist.ImageSize = new System.Drawing.Size(64, 64);
            this.imglist.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bgNotification
            // 
            this.bgNotification.WorkerSupportsCancellation = true;
            // 
            // TreeviewHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 740);
            this.Controls.Add(this.tbRightHand);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TreeviewHome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Home";
            this.Activated += new System.EventHandler(this.TreeviewHome_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TreeviewHome_FormClosing);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TreeviewHome_Paint);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.tbReferrals.ResumeLayout(false);
            this.tbReferralss.ResumeLayout(false);
            this.tbReferralsTabs.ResumeLayout(false);
            this.tbInComming.ResumeLayout(false);
            this.tbOutgoing.ResumeLayout(false);
            this.tbBusiness.ResumeLayout(false);
            this.tbConversations.ResumeLayout(false);
            this.rdNotificationList.ItemTemplate.ResumeLayout(false);
            this.rdNotificationList.ResumeLayout(false);
            this.tbRightHand.ResumeLayout(false);
            this.tbReferralViewSide.ResumeLayout(false);
            this.pnlRefferTo.ResumeLayout(false);
            this.pnlRefferTo.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.rdPages.ResumeLayout(false);
            this.rdDentrixPatient.ResumeLayout(false);
            this.rdDentrixPatient.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.rdNotes.ResumeLayout(false);
            this.rdNotes.PerformLayout();
            this.dtReferalNotes.ItemTemplate.ResumeLayout(false);
            this.dtReferalNotes.ResumeLayout(false);
            this.rdAttachment.ResumeLayout(false);
            this.rdDental.ResumeLayout(false);
            this.tbPages.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tbChatView.ResumeLayout(false);
            this.pnlChatHeader.ResumeLayout(false);
            this.pnlChatHeader.PerformLayout();
            this.tbChat.ResumeLayout(false);
            this.tbChat.PerformLayout();
            this.tbLayoutScheduledChat.ResumeLayout(false);
            this.tbLayoutScheduledChat.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private Telerik.WinControls.UI.RadButton rdbtnAddNewReferral;
        private Telerik.WinControls.UI.RadButton rdbtnWebLink;
        private NotificationButton btnNotification;
        private Telerik.WinControls.UI.RadDropDownButton rdddlSetting;
        private Telerik.WinControls.UI.RadMenuItem rdSetting;
        private Telerik.WinControls.UI.RadMenuItem rdCheckUpdates;
        private Telerik.WinControls.UI.RadMenuItem rdHelp;
        private Telerik.WinControls.UI.RadMenuItem rdAbout;
        private Telerik.WinControls.UI.RadMenuItem rdLogout;
        private System.Windows.Forms.Label lblkeySetting;
        private System.Windows.Forms.PictureBox pcMinus;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel pnlLeft;
        private Telerik.WinControls.UI.RadDropDownList rdDDLReferringLocation;
        private Telerik.WinControls.UI.RadDropDownList rdddlReferralStatus;
        private System.Windows.Forms.TabControl tbReferrals;
        private System.Windows.Forms.TabPage tbReferralss;
        private System.Windows.Forms.TabControl tbReferralsTabs;
        private System.Windows.Forms.TabPage tbInComming;
        private Telerik.WinControls.UI.RadTreeView rdTvIncomming;
        private System.Windows.Forms.TabPage tbOutgoing;
        private Telerik.WinControls.UI.RadTreeView rdTvOutgoing;
        private System.Windows.Forms.TabPage tbBusiness;
        private Telerik.WinControls.UI.RadTreeView tvBusiness;
        private System.Windows.Forms.TabPage tbConversations;
        private Telerik.WinControls.UI.RadTreeView rdTvConversations;
        private Microsoft.VisualBasic.PowerPacks.DataRepeater rdNotificationList;
        private System.Windows.Forms.PictureBox pcNameImage;
        private Telerik.WinControls.UI.RadLabel rdlblNotificationHeader;
        private Telerik.WinControls.UI.RadLabel rdNotificationMessage;
        private Telerik.WinControls.UI.RadLabel rdfromlocantionname;
        private Telerik.WinControls.UI.RadLabel rdfrombusiness;
        private Telerik.WinControls.UI.RadLabel rdfrombusinessname;
        private Telerik.WinControls.UI.RadLabel rdReferralId;
        private Telerik.WinControls.UI.RadLabel rdpatientname;
        private Telerik.WinControls.UI.RadLabel rdpatientno;
        private Telerik.WinControls.UI.RadLabel rdtolocation;
        private Telerik.WinControls.UI.RadLabel rdtolocationame;
        private Telerik.WinControls.UI.RadLabel rdtobusiness;
        private Telerik.WinControls.UI.RadLabel rdtobusinessname;
        private Telerik.WinControls.UI.RadLabel rdchatType;
        private Telerik.WinControls.UI.RadLabel rdreferraltype;
        private Telerik.WinControls.UI.RadLabel rdchatid;
        private Telerik.WinControls.UI.RadLabel rdfromlocation;
        private System.Windows.Forms.TabControl tbRightHand;
        private System.Windows.Forms.TabPage tbReferralViewSide;
        private Telerik.WinControls.UI.RadButton btnStatus;
        private NotificationButton nchat;
        private NotificationButton scChat;
        private System.Windows.Forms.PictureBox pcEdit;
        private System.Windows.Forms.PictureBox pcPDF;
        private System.Windows.Forms.PictureBox pcScreenCaptured;
        private System.Windows.Forms.Panel pnlRefferTo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblBussinessFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblDoctorFrom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblFromLocation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel pnlVerticalLine2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblBussinessTo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblToDoctor;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblToLocation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Telerik.WinControls.UI.RadPageView rdPages;
        private Telerik.WinControls.UI.RadPageViewPage rdDentrixPatient;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblPatientFullName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblPatientEmail;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblPatientPrimaryNumber;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblParentName;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblDateofBirth;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblVisiteDate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblFullAddress;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblPFname;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblPLastname;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblPDateOfBirth;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblDentalInsurance;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblDentalPrimaryInsuranceSubscriberID;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblDentalPrimaryInsuranceGroup;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblDentalSecondaryInsuranceCarrier;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblDentalSecondaryInsuranceSubscriberID;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblDentalSecondaryInsuranceGroup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label labelPriv;
        private System.Windows.Forms.Label lblPrivateNotes;
        private System.Windows.Forms.Label labelPub;
        private System.Windows.Forms.Label lblPublicNote;
        private Telerik.WinControls.UI.RadPageViewPage rdNotes;
        private Microsoft.VisualBasic.PowerPacks.DataRepeater dtReferalNotes;
        private Telerik.WinControls.UI.RadLabel rdlblInformation1;
        private Telerik.WinControls.UI.RadLabel rdlblComment1;
        private Telerik.WinControls.UI.RadLabel rdlblTime1;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox rdtxtReferralNote;
        private System.Windows.Forms.CheckBox rbtnPrivateNote;
        private System.Windows.Forms.Button btnSendReferral;
        private Telerik.WinControls.UI.RadPageViewPage rdAttachment;
        private System.Windows.Forms.Button btnAttachment;
        private System.Windows.Forms.PictureBox pcAttachment;
        private System.Windows.Forms.ListView lstAttachments;
        private Telerik.WinControls.UI.RadPageViewPage rdDental;
        private System.Windows.Forms.TabControl tbPages;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.PictureBox picbox1;
        private System.Windows.Forms.PictureBox picbox2;
        private System.Windows.Forms.PictureBox picbox3;
        private System.Windows.Forms.PictureBox picbox4;
        private System.Windows.Forms.PictureBox picbox5;
        private System.Windows.Forms.PictureBox picbox6;
        private System.Windows.Forms.PictureBox picbox7;
        private System.Windows.Forms.PictureBox picbox8;
        private System.Windows.Forms.PictureBox picbox9;
        private System.Windows.Forms.PictureBox picbox10;
        private System.Windows.Forms.PictureBox picbox11;
        private System.Windows.Forms.PictureBox picbox12;
        private System.Windows.Forms.PictureBox picbox13;
        private System.Windows.Forms.PictureBox picbox14;
        private System.Windows.Forms.PictureBox picbox15;
        private System.Windows.Forms.PictureBox picbox16;
        private System.Windows.Forms.PictureBox picbox32;
        private System.Windows.Forms.PictureBox picbox31;
        private System.Windows.Forms.PictureBox picbox30;
        private System.Windows.Forms.PictureBox picbox29;
        private System.Windows.Forms.PictureBox picbox28;
        private System.Windows.Forms.PictureBox picbox27;
        private System.Windows.Forms.PictureBox picbox26;
        private System.Windows.Forms.PictureBox picbox25;
        private System.Windows.Forms.PictureBox picbox24;
        private System.Windows.Forms.PictureBox picbox23;
        private System.Windows.Forms.PictureBox picbox22;
        private System.Windows.Forms.PictureBox picbox21;
        private System.Windows.Forms.PictureBox picbox20;
        private System.Windows.Forms.PictureBox picbox19;
        private System.Windows.Forms.PictureBox picbox18;
        private System.Windows.Forms.PictureBox picbox17;
        private System.Windows.Forms.PictureBox picboxA;
        private System.Windows.Forms.PictureBox picboxB;
        private System.Windows.Forms.PictureBox picboxC;
        private System.Windows.Forms.PictureBox picbocD;
        private System.Windows.Forms.PictureBox picboxE;
        private System.Windows.Forms.PictureBox picboxF;
        private System.Windows.Forms.PictureBox picboxG;
        private System.Windows.Forms.PictureBox picboxH;
        private System.Windows.Forms.PictureBox picboxI;
        private System.Windows.Forms.PictureBox picboxJ;
        private System.Windows.Forms.PictureBox picboxT;
        private System.Windows.Forms.PictureBox picboxS;
        private System.Windows.Forms.PictureBox picboxR;
        private System.Windows.Forms.PictureBox picboxQ;
        private System.Windows.Forms.PictureBox picboxP;
        private System.Windows.Forms.PictureBox picboxO;
        private System.Windows.Forms.PictureBox picboxN;
        private System.Windows.Forms.PictureBox picboxM;
        private System.Windows.Forms.PictureBox picboxL;
        private System.Windows.Forms.PictureBox picboxK;
        private System.Windows.Forms.TabPage tbChatView;
        private Telerik.WinControls.UI.RadChat mainchat;
        private Telerik.WinControls.UI.RadWaitingBar rdChatWait;
        private System.Windows.Forms.Panel pnlChatHeader;
        private System.Windows.Forms.Label lblChatHome;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TableLayoutPanel tbChat;
        private System.Windows.Forms.Label lblParticipantsChat;
        private System.Windows.Forms.Label lblNoOfParticipants;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelSpec;
        private System.Windows.Forms.Label labelPat;
        private System.Windows.Forms.Label labelMob;
        private System.Windows.Forms.Label lblReferringOffice;
        private System.Windows.Forms.Label lblSpecialistOffice;
        private System.Windows.Forms.Label lblPatientname;
        private System.Windows.Forms.Label lblPatientMobile;
        private System.Windows.Forms.TableLayoutPanel tbLayoutScheduledChat;
        private System.Windows.Forms.ImageList imglist;
        private System.ComponentModel.BackgroundWorker bgNotification;
    }
}

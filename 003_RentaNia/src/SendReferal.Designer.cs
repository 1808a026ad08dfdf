namespace RentaNia
{
    partial class SendReferal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblPatientName;
        private System.Windows.Forms.Label lblHome;
        private System.Windows.Forms.Panel pnlOfficeinformation;
        private System.Windows.Forms.Panel pnlTo;
        private System.Windows.Forms.Panel pnlFrom;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel pnlcategory;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.RootRadElement object_6e6a249e_fd21_420d_ae98_14b5535b63d0;
        private Telerik.WinControls.RootRadElement object_4dc6c3ba_c887_4c81_b370_b015498798f6;
        private Telerik.WinControls.RootRadElement object_ddd14b6e_b66b_4931_b1f0_960f5234c0ac;
        private Telerik.WinControls.RootRadElement object_01c1665b_3a1e_4458_812c_07618b149253;
        private Telerik.WinControls.RootRadElement object_867d3ee2_1446_4f50_aaf0_b7f1b71d4de6;
        private Telerik.WinControls.RootRadElement object_f2c40a75_00f5_40b5_a79c_3de9a7d1026c;
        private System.Windows.Forms.Panel pnlDentrixInfo;
        private Telerik.WinControls.UI.RadTextBox rdtxtRefBusiness;
        private Telerik.WinControls.UI.RadDropDownList rdDDLReferringDoctor;
        private Telerik.WinControls.UI.RadDropDownList rdDDLReferringLocation;
        private Telerik.WinControls.UI.RadDropDownList rdDDLReferralCategory;
        private Telerik.WinControls.UI.RadDateTimePicker dtAppointmentDate;
        private Telerik.WinControls.UI.RadPageView rdPages;
        private Telerik.WinControls.UI.RadPageViewPage rdDental;
        private Telerik.WinControls.UI.RadPageViewPage rdDentrixPatient;
        private Telerik.WinControls.UI.RadPageViewPage rdAttachment;
        private System.Windows.Forms.Panel pnlRefferalFor;
        private System.Windows.Forms.TabControl tbPages;
        private System.Windows.Forms.TabPage tabPage1;
        private Telerik.WinControls.UI.RadSeparator rdhorizontal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picbox17;
        private System.Windows.Forms.PictureBox picbox18;
        private System.Windows.Forms.PictureBox picbox19;
        private System.Windows.Forms.PictureBox picbox20;
        private System.Windows.Forms.PictureBox picbox21;
        private System.Windows.Forms.PictureBox picbox22;
        private System.Windows.Forms.PictureBox picbox23;
        private System.Windows.Forms.PictureBox picbox24;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox picbox16;
        private System.Windows.Forms.PictureBox picbox15;
        private System.Windows.Forms.PictureBox picbox14;
        private System.Windows.Forms.PictureBox picbox13;
        private System.Windows.Forms.PictureBox picbox12;
        private System.Windows.Forms.PictureBox picbox11;
        private System.Windows.Forms.PictureBox picbox10;
        private System.Windows.Forms.PictureBox picbox9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox picbox25;
        private System.Windows.Forms.PictureBox picbox26;
        private System.Windows.Forms.PictureBox picbox27;
        private System.Windows.Forms.PictureBox picbox28;
        private System.Windows.Forms.PictureBox picbox29;
        private System.Windows.Forms.PictureBox picbox30;
        private System.Windows.Forms.PictureBox picbox31;
        private System.Windows.Forms.PictureBox picbox32;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox picbox8;
        private System.Windows.Forms.PictureBox picbox7;
        private System.Windows.Forms.PictureBox picbox6;
        private System.Windows.Forms.PictureBox picbox5;
        private System.Windows.Forms.PictureBox picbox4;
        private System.Windows.Forms.PictureBox picbox3;
        private System.Windows.Forms.PictureBox picbox2;
        private System.Windows.Forms.PictureBox picbox1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox picboxK;
        private System.Windows.Forms.PictureBox picboxL;
        private System.Windows.Forms.PictureBox picboxM;
        private System.Windows.Forms.PictureBox picboxN;
        private System.Windows.Forms.PictureBox picboxO;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox picboxJ;
        private System.Windows.Forms.PictureBox picboxI;
        private System.Windows.Forms.PictureBox picboxH;
        private System.Windows.Forms.PictureBox picboxG;
        private System.Windows.Forms.PictureBox picboxF;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox picboxP;
        private System.Windows.Forms.PictureBox picboxQ;
        private System.Windows.Forms.PictureBox picboxR;
        private System.Windows.Forms.PictureBox picboxS;
        private System.Windows.Forms.PictureBox picboxT;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.PictureBox picboxE;
        private System.Windows.Forms.PictureBox picbocD;
        private System.Windows.Forms.PictureBox picboxC;
        private System.Windows.Forms.PictureBox picboxB;
        private System.Windows.Forms.PictureBox picboxA;
        private Telerik.WinControls.UI.RadCheckedListBox cblstRefferFor;
        private System.Windows.Forms.Panel panel13;
        private Telerik.WinControls.UI.RadDropDownList rdToDoctor;
        private System.Windows.Forms.Button btnDraft;
        private System.Windows.Forms.Button btnSendReferral;
        private System.Windows.Forms.CheckBox cbDoctorVerification;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlDentrxinfo2;
        private Telerik.WinControls.UI.RadDateTimePicker rddtVisitDate;
        private Telerik.WinControls.UI.RadDateTimePicker rddtDOB;
        private Telerik.WinControls.UI.RadTextBox rdAddress;
        private Telerik.WinControls.UI.RadTextBox rdtxtParentName;
        private Telerik.WinControls.UI.RadTextBox rdtxtEmail;
        private Telerik.WinControls.UI.RadTextBox rdtxtSecondaryPhone;
        private Telerik.WinControls.UI.RadTextBox rdtxtFullName;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel pnlDentrixinfo3;
        private Telerik.WinControls.UI.RadDateTimePicker rdPrimaryBirthDate;
        private Telerik.WinControls.UI.RadTextBox rdtxtPrimaryInsuranceCarrier;
        private Telerik.WinControls.UI.RadTextBox rdtxtPrimaryInsuranceSubscriberID;
        private Telerik.WinControls.UI.RadTextBox rdtxtPrimaryInsuranceGroup;
        private Telerik.WinControls.UI.RadTextBox rdtxtDentalSecondaryInsuranceCarrier;
        private Telerik.WinControls.UI.RadTextBox rdtxtDentalSecondaryInsuranceGroup;
        private Telerik.WinControls.UI.RadTextBox rdtxtPrimaryInsuredLastName;
        private Telerik.WinControls.UI.RadTextBox rdtxtPrimaryInsuredFirstName;
        private Telerik.WinControls.UI.RadTextBox rdZip;
        private Telerik.WinControls.UI.RadTextBox rdtxtState;
        private Telerik.WinControls.UI.RadTextBox rdtxtDentalSecondaryInsuranceSubscriberID;
        private Telerik.WinControls.UI.RadTextBox rdtxtCity;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel22;
        private Telerik.WinControls.UI.RadTextBox rdPrimaryPhone;
        private Telerik.WinControls.UI.RadTextBox rdtxtFirstName;
        private System.Windows.Forms.Label label14;
        private Telerik.WinControls.UI.RadTextBox rdtxtLastName;
        private Telerik.WinControls.UI.RadTextBox rdtxtOther;
        private Telerik.WinControls.UI.RadTimePicker rdAppointmentTimer;
        private Telerik.WinControls.UI.RadDropDownList rdDDLReferToOffice;
        private Telerik.WinControls.UI.RadDropDownListRootElement object_9225b818_3164_4139_8b3f_c4ec105adaf0;
        private Telerik.WinControls.UI.RadDropDownListRootElement object_d0a2b135_7dc2_48b6_996c_7a4a09f50ea8;
        private Telerik.WinControls.UI.RadDropDownList rdToLocation;
        private System.Windows.Forms.RichTextBox rdtxtPrivateNote;
        private System.Windows.Forms.RichTextBox rdtxtPublicNote;
        private System.Windows.Forms.PictureBox pcScreen;
        private System.Windows.Forms.PictureBox pcCapturedScreen;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pcAttachment;
        private System.Windows.Forms.ImageList imglist;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.ListView lstAttachments;
        private System.Windows.Forms.Label lblAttachments;
        private Telerik.WinControls.RootRadElement object_b0d856c1_01a7_4190_b63f_a4cc1be32475;
        private Telerik.WinControls.UI.StarShape starShape1;
        private Telerik.WinControls.RootRadElement object_19f9dddb_8f65_4223_8ad7_306726a20e15;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ErrorProvider errorprovidersummary;
        private Telerik.WinControls.RootRadElement object_f41e287c_3e24_40ad_baeb_14478d8b4fc2;
        private System.ComponentModel.BackgroundWorker bgNotification;
        private System.Windows.Forms.Button btnCancel;
        private Telerik.WinControls.UI.RadCheckedDropDownList rdPatientConcerns;
        private Telerik.WinControls.UI.RadCheckedDropDownList rdPatientSytmptoms;
        private Telerik.WinControls.UI.RadCheckedDropDownList rdPatientCondition;
        private Telerik.WinControls.UI.RadCheckedDropDownList rdClinicalfindings;
        private Telerik.WinControls.UI.RadCheckedDropDownList rdSpecialrequests;
        private Telerik.WinControls.RoundRectShape roundRectShape1;
        private Telerik.WinControls.UI.RadDropDownListRootElement object_a8a25c8c_b6ea_4d9e_9d42_d721c29c5d8b;
        private MySql.Data.MySqlClient.CustomInstaller customInstaller1;
        private System.Windows.Forms.PictureBox pcMinus;
        private System.Windows.Forms.PictureBox pcClose;
        private System.Windows.Forms.Button btnInviteOffice;
        private Telerik.WinControls.UI.RadWaitingBar rdWaitChat;
        private Telerik.WinControls.UI.SegmentedRingWaitingBarIndicatorElement segmentedRingWaitingBarIndicatorElement1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Button btnHeaderHome;
            System.Windows.Forms.Button btnAttachment;
            this.pnlHeader = new System.Windows.Forms.Panel();
            btnHeaderHome = new System.Windows.Forms.Button();
            this.lblHome = new System.Windows.Forms.Label();
            this.lblPatientName = new System.Windows.Forms.Label();
            this.pcMinus = new System.Windows.Forms.PictureBox();
            this.pcClose = new System.Windows.Forms.PictureBox();
            this.pnlOfficeinformation = new System.Windows.Forms.Panel();
            this.pnlFrom = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.rdtxtRefBusiness = new Telerik.WinControls.UI.RadTextBox();
            this.rdDDLReferringLocation = new Telerik.WinControls.UI.RadDropDownList();
            this.rdDDLReferringDoctor = new Telerik.WinControls.UI.RadDropDownList();
            this.pnlTo = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.btnInviteOffice = new System.Windows.Forms.Button();
            this.rdDDLReferToOffice = new Telerik.WinControls.UI.RadDropDownList();
            this.rdToLocation = new Telerik.WinControls.UI.RadDropDownList();
            this.rdToDoctor = new Telerik.WinControls.UI.RadDropDownList();
            this.pnlcategory = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.rdDDLReferralCategory = new Telerik.WinControls.UI.RadDropDownList();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.dtAppointmentDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.rdAppointmentTimer = new Telerik.WinControls.UI.RadTimePicker();
            this.rdPages = new Telerik.WinControls.UI.RadPageView();
            this.rdDentrixPatient = new Telerik.WinControls.UI.RadPageViewPage();
            this.pnlDentrixInfo = new System.Windows.Forms.Panel();
            this.pnlDentrxinfo2 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.pcCapturedScreen = new System.Windows.Forms.PictureBox();
            this.rdtxtFirstName = new Telerik.WinControls.UI.RadTextBox();
            this.rdtxtLastName = new Telerik.WinControls.UI.RadTextBox();
            this.rdtxtFullName = new Telerik.WinControls.UI.RadTextBox();
            this.rdtxtParentName = new Telerik.WinControls.UI.RadTextBox();
            this.rddtDOB = new Telerik.WinControls.UI.RadDateTimePicker();
            this.rdtxtEmail = new Telerik.WinControls.UI.RadTextBox();
            this.rdPrimaryPhone = new Telerik.WinControls.UI.RadTextBox();
            this.rdtxtSecondaryPhone = new Telerik.WinControls.UI.RadTextBox();
            this.rddtVisitDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.rdAddress = new Telerik.WinControls.UI.RadTextBox();
            this.rdtxtCity = new Telerik.WinControls.UI.RadTextBox();
            this.rdtxtState = new Telerik.WinControls.UI.RadTextBox();
            this.rdZip = new Telerik.WinControls.UI.RadTextBox();
            this.pnlDentrixinfo3 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.pcScreen = new System.Windows.Forms.PictureBox();
            this.rdtxtPrimaryInsuranceCarrier = new Telerik.WinControls.UI.RadTextBox();
            this.rdtxtPrimaryInsuredFirstName = new Telerik.WinControls.UI.RadTextBox();
            this.rdtxtPrimaryInsuredLastName = new Telerik.WinControls.UI.RadTextBox();
            this.rdPrimaryBirthDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.rdtxtPrimaryInsuranceSubscriberID = new Telerik.WinControls.UI.RadTextBox();
            this.rdtxtPrimaryInsuranceGroup = new Telerik.WinControls.UI.RadTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.rdtxtDentalSecondaryInsuranceCarrier = new Telerik.WinControls.UI.RadTextBox();
            this.rdtxtDentalSecondaryInsuranceSubscriberID = new Telerik.WinControls.UI.RadTextBox();
            this.rdtxtDentalSecondaryInsuranceGroup = new Telerik.WinControls.UI.RadTextBox();
            this.rdDental = new Telerik.WinControls.UI.RadPageViewPage();
            this.pnlRefferalFor = new System.Windows.Forms.Panel();
            this.cblstRefferFor = new Telerik.WinControls.UI.RadCheckedListBox();
            this.rdtxtOther = new Telerik.WinControls.UI.RadTextBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.rdPatientConcerns = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.rdPatientSytmptoms = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.rdPatientCondition = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.rdClinicalfindings = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.rdSpecialrequests = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.tbPages = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.rdhorizontal = new Telerik.WinControls.UI.RadSeparator();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picbox17 = new System.Windows.Forms.PictureBox();
            this.picbox18 = new System.Windows.Forms.PictureBox();
            this.picbox19 = new System.Windows.Forms.PictureBox();
            this.picbox20 = new System.Windows.Forms.PictureBox();
            this.picbox21 = new System.Windows.Forms.PictureBox();
            this.picbox22 = new System.Windows.Forms.PictureBox();
            this.picbox23 = new System.Windows.Forms.PictureBox();
            this.picbox24 = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.picbox16 = new System.Windows.Forms.PictureBox();
            this.picbox15 = new System.Windows.Forms.PictureBox();
            this.picbox14 = new System.Windows.Forms.PictureBox();
            this.picbox13 = new System.Windows.Forms.PictureBox();
            this.picbox12 = new System.Windows.Forms.PictureBox();
            this.picbox11 = new System.Windows.Forms.PictureBox();
            this.picbox10 = new System.Windows.Forms.PictureBox();
            this.picbox9 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.picbox25 = new System.Windows.Forms.PictureBox();
            this.picbox26 = new System.Windows.Forms.PictureBox();
            this.picbox27 = new System.Windows.Forms.PictureBox();
            this.picbox28 = new System.Windows.Forms.PictureBox();
            this.picbox29 = new System.Windows.Forms.PictureBox();
            this.picbox30 = new System.Windows.Forms.PictureBox();
            this.picbox31 = new System.Windows.Forms.PictureBox();
            this.picbox32 = new System.Windows.Forms.PictureBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.picbox8 = new System.Windows.Forms.PictureBox();
            this.picbox7 = new System.Windows.Forms.PictureBox();
            this.picbox6 = new System.Windows.Forms.PictureBox();
            this.picbox5 = new System.Windows.Forms.PictureBox();
            this.picbox4 = new System.Windows.Forms.PictureBox();
            this.picbox3 = new System.Windows.Forms.PictureBox();
            this.picbox2 = new System.Windows.Forms.PictureBox();
            this.picbox1 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.picboxK = new System.Windows.Forms.PictureBox();
            this.picboxL = new System.Windows.Forms.PictureBox();
            this.picboxM = new System.Windows.Forms.PictureBox();
            this.picboxN = new System.Windows.Forms.PictureBox();
            this.picboxO = new System.Windows.Forms.PictureBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.picboxJ = new System.Windows.Forms.PictureBox();
            this.picboxI = new System.Windows.Forms.PictureBox();
            this.picboxH = new System.Windows.Forms.PictureBox();
            this.picboxG = new System.Windows.Forms.PictureBox();
            this.picboxF = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.picboxP = new System.Windows.Forms.PictureBox();
            this.picboxQ = new System.Windows.Forms.PictureBox();
            this.picboxR = new System.Windows.Forms.PictureBox();
            this.picboxS = new System.Windows.Forms.PictureBox();
            this.picboxT = new System.Windows.Forms.PictureBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.picboxE = new System.Windows.Forms.PictureBox();
            this.picbocD = new System.Windows.Forms.PictureBox();
            this.picboxC = new System.Windows.Forms.PictureBox();
            this.picboxB = new System.Windows.Forms.PictureBox();
            this.picboxA = new System.Windows.Forms.PictureBox();
            this.rdAttachment = new Telerik.WinControls.UI.RadPageViewPage();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            btnAttachment = new System.Windows.Forms.Button();
            this.lblAttachments = new System.Windows.Forms.Label();
            this.pcAttachment = new System.Windows.Forms.PictureBox();
            this.lstAttachments = new System.Windows.Forms.ListView();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.rdtxtPrivateNote = new System.Windows.Forms.RichTextBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.rdtxtPublicNote = new System.Windows.Forms.RichTextBox();
            this.cbDoctorVerification = new System.Windows.Forms.CheckBox();
            this.btnSendReferral = new System.Windows.Forms.Button();
            this.btnDraft = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.rdWaitChat = new Telerik.WinControls.UI.RadWaitingBar();
            this.segmentedRingWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.SegmentedRingWaitingBarIndicatorElement();
            this.imglist = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorprovidersummary = new System.Windows.Forms.ErrorProvider(this.components);
            this.bgNotification = new System.ComponentModel.BackgroundWorker();
            this.bgNotification.WorkerSupportsCancellation = true;
            this.pnlHeader.SuspendLayout();
            this.pnlOfficeinformation.SuspendLayout();
            this.rdPages.SuspendLayout();
            this.pnlDentrixInfo.SuspendLayout();
            this.pnlRefferalFor.SuspendLayout();
            this.tbPages.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            this.pnlHeader.Controls.Add(btnHeaderHome);
            this.pnlHeader.Controls.Add(this.lblHome);
            this.pnlHeader.Controls.Add(this.lblPatientName);
            this.pnlHeader.Controls.Add(this.pcMinus);
            this.pnlHeader.Controls.Add(this.pcClose);
            this.pnlHeader.Location = new System.Drawing.Point(1, 1);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(978, 30);
            this.pnlHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SendReferal_MouseDown);
            // 
            // btnHeaderHome
            // 
            btnHeaderHome.BackgroundImage = global::RentaNia.Properties.Resources.HomeSmall;
            btnHeaderHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnHeaderHome.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            btnHeaderHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnHeaderHome.Location = new System.Drawing.Point(3, 0);
            btnHeaderHome.Name = "btnHeaderHome";
            btnHeaderHome.Size = new System.Drawing.Size(46, 30);
            btnHeaderHome.Click += new System.EventHandler(this.btnHeaderHome_Click);
            // 
            // lblHome
            // 
            this.lblHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblHome.ForeColor = System.Drawing.Color.White;
            this.lblHome.Location = new System.Drawing.Point(47, 0);
            this.lblHome.Name = "lblHome";
            this.lblHome.Size = new System.Drawing.Size(78, 30);
            this.lblHome.Text = "Home";
            this.lblHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHome.Click += new System.EventHandler(this.lblHome_Click);
            // 
            // lblPatientName
            // 
            this.lblPatientName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblPatientName.ForeColor = System.Drawing.Color.White;
            this.lblPatientName.Location = new System.Drawing.Point(212, 0);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new System.Drawing.Size(554, 30);
            this.lblPatientName.Text = "Send Referral";
            this.lblPatientName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPatientName.Click += new System.EventHandler(this.lblPatientName_Click);
            this.lblPatientName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SendReferal_MouseDown);
            // 
            // pcMinus
            // 
            this.pcMinus.Image = global::RentaNia.Properties.Resources.minus_16;
            this.pcMinus.Location = new System.Drawing.Point(920, 3);
            this.pcMinus.Name = "pcMinus";
            this.pcMinus.Size = new System.Drawing.Size(24, 24);
            this.pcMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.toolTip1.SetToolTip(this.pcMinus, "Minimize");
            this.pcMinus.Click += new System.EventHandler(this.pcMinus_Click);
            this.pcMinus.MouseLeave += new System.EventHandler(this.pcMinus_MouseLeave);
            this.pcMinus.MouseHover += new System.EventHandler(this.pcMinus_MouseHover);
            // 
            // pcClose
            // 
            this.pcClose.Image = global::RentaNia.Properties.Resources.x_mark_16;
            this.pcClose.Location = new System.Drawing.Point(949, 3);
            this.pcClose.Name = "pcClose";
            this.pcClose.Size = new System.Drawing.Size(24, 24);
            this.pcClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.toolTip1.SetToolTip(this.pcClose, "Close");
            this.pcClose.Click += new System.EventHandler(this.pcClose_Click);
            this.pcClose.MouseLeave += new System.EventHandler(this.pcClose_MouseLeave);
            this.pcClose.MouseHover += new System.EventHandler(this.pcClose_MouseHover);
            // 
            // pnlOfficeinformation
            // 
            this.pnlOfficeinformation.BackColor = System.Drawing.Color.White;
            this.pnlOfficeinformation.Controls.Add(this.pnlFrom);
            this.pnlOfficeinformation.Controls.Add(this.pnlTo);
            this.pnlOfficeinformation.Controls.Add(this.pnlcategory);
            this.pnlOfficeinformation.Location = new System.Drawing.Point(1, 31);
            this.pnlOfficeinformation.Name = "pnlOfficeinformation";
            this.pnlOfficeinformation.Size = new System.Drawing.Size(978, 108);
            this.pnlOfficeinformation.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlOfficeinformation_Paint);
            // 
            // pnlFrom
            // 
            this.pnlFrom.Controls.Add(this.label9);
            this.pnlFrom.Controls.Add(this.rdtxtRefBusiness);
            this.pnlFrom.Controls.Add(this.rdDDLReferringLocation);
            this.pnlFrom.Controls.Add(this.rdDDLReferringDoctor);
            this.pnlFrom.Location = new System.Drawing.Point(3, 3);
            this.pnlFrom.Name = "pnlFrom";
            this.pnlFrom.Size = new System.Drawing.Size(320, 102);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(5, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 13);
            this.label9.Text = "REFERRAL FROM";
            // 
            // rdtxtRefBusiness
            // 
            this.rdtxtRefBusiness.Location = new System.Drawing.Point(5, 20);
            this.rdtxtRefBusiness.Name = "rdtxtRefBusiness";
            this.rdtxtRefBusiness.NullText = "Enter Referring Business";
            this.rdtxtRefBusiness.Size = new System.Drawing.Size(305, 24);
            this.rdtxtRefBusiness.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommon_KeyPress);
            // 
            // rdDDLReferringLocation
            // 
            this.rdDDLReferringLocation.Location = new System.Drawing.Point(5, 48);
            this.rdDDLReferringLocation.Name = "rdDDLReferringLocation";
            this.rdDDLReferringLocation.NullText = "Select Referring Location";
            this.rdDDLReferringLocation.Size = new System.Drawing.Size(305, 24);
            // 
            // rdDDLReferringDoctor
            // 
            this.rdDDLReferringDoctor.Location = new System.Drawing.Point(5, 76);
            this.rdDDLReferringDoctor.Name = "rdDDLReferringDoctor";
            this.rdDDLReferringDoctor.NullText = "Select Referring Doctor";
            this.rdDDLReferringDoctor.Size = new System.Drawing.Size(305, 24);
            // 
            // pnlTo
            // 
            this.pnlTo.Controls.Add(this.label10);
            this.pnlTo.Controls.Add(this.btnInviteOffice);
            this.pnlTo.Controls.Add(this.rdDDLReferToOffice);
            this.pnlTo.Controls.Add(this.rdToLocation);
            this.pnlTo.Controls.Add(this.rdToDoctor);
            this.pnlTo.Location = new System.Drawing.Point(329, 3);
            this.pnlTo.Name = "pnlTo";
            this.pnlTo.Size = new System.Drawing.Size(320, 102);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(5, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 13);
            this.label10.Text = "REFERRAL TO";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // btnInviteOffice
            // 
            this.btnInviteOffice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            this.btnInviteOffice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInviteOffice.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.btnInviteOffice.ForeColor = System.Drawing.Color.White;
            this.btnInviteOffice.Location = new System.Drawing.Point(210, 0);
            this.btnInviteOffice.Name = "btnInviteOffice";
            this.btnInviteOffice.Size = new System.Drawing.Size(100, 20);
            this.btnInviteOffice.Text = "Invite Office";
            this.btnInviteOffice.UseVisualStyleBackColor = false;
            this.btnInviteOffice.Click += new System.EventHandler(this.btnInviteOffice_Click);
            // 
            // rdDDLReferToOffice
            // 
            this.rdDDLReferToOffice.Location = new System.Drawing.Point(5, 20);
            this.rdDDLReferToOffice.Name = "rdDDLReferToOffice";
            this.rdDDLReferToOffice.NullText = "Select Office";
            this.rdDDLReferToOffice.Size = new System.Drawing.Size(305, 24);
            this.rdDDLReferToOffice.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rdDDLReferToOffice_SelectedIndexChanged);
            // 
            // rdToLocation
            // 
            this.rdToLocation.Location = new System.Drawing.Point(5, 48);
            this.rdToLocation.Name = "rdToLocation";
            this.rdToLocation.NullText = "Select Location";
            this.rdToLocation.Size = new System.Drawing.Size(305, 24);
            this.rdToLocation.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rdToLocation_SelectedIndexChanged);
            // 
            // rdToDoctor
            // 
            this.rdToDoctor.Location = new System.Drawing.Point(5, 76);
            this.rdToDoctor.Name = "rdToDoctor";
            this.rdToDoctor.NullText = "Select Doctor";
            this.rdToDoctor.Size = new System.Drawing.Size(305, 24);
            this.rdToDoctor.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rdToDoctor_SelectedIndexChanged);
            // 
            // pnlcategory
            // 
            this.pnlcategory.Controls.Add(this.panel2);
            this.pnlcategory.Controls.Add(this.rdDDLReferralCategory);
            this.pnlcategory.Controls.Add(this.panel4);
            this.pnlcategory.Controls.Add(this.dtAppointmentDate);
            this.pnlcategory.Controls.Add(this.rdAppointmentTimer);
            this.pnlcategory.Location = new System.Drawing.Point(655, 3);
            this.pnlcategory.Name = "pnlcategory";
            this.pnlcategory.Size = new System.Drawing.Size(320, 102);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(320, 18);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.Text = "CATEGORY";
            // 
            // rdDDLReferralCategory
            // 
            this.rdDDLReferralCategory.Location = new System.Drawing.Point(5, 20);
            this.rdDDLReferralCategory.Name = "rdDDLReferralCategory";
            this.rdDDLReferralCategory.NullText = "Select Category";
            this.rdDDLReferralCategory.Size = new System.Drawing.Size(305, 24);
            this.rdDDLReferralCategory.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.rdDDLReferralCategory_SelectedIndexChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label3);
            this.panel4.Location = new System.Drawing.Point(0, 56);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(320, 18);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.Text = "APPOINTMENT";
            // 
            // dtAppointmentDate
            // 
            this.dtAppointmentDate.Location = new System.Drawing.Point(5, 76);
            this.dtAppointmentDate.Name = "dtAppointmentDate";
            this.dtAppointmentDate.NullText = "Appointment Date";
            this.dtAppointmentDate.Size = new System.Drawing.Size(170, 24);
            this.dtAppointmentDate.ValueChanged += new System.EventHandler(this.dtAppointmentDate_ValueChanged);
            // 
            // rdAppointmentTimer
            // 
            this.rdAppointmentTimer.Location = new System.Drawing.Point(180, 76);
            this.rdAppointmentTimer.Name = "rdAppointmentTimer";
            this.rdAppointmentTimer.Size = new System.Drawing.Size(130, 24);
            // 
            // rdPages
            // 
            this.rdPages.Controls.Add(this.rdDentrixPatient);
            this.rdPages.Controls.Add(this.rdDental);
            this.rdPages.Controls.Add(this.rdAttachment);
            this.rdPages.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.rdPages.Location = new System.Drawing.Point(1, 141);
            this.rdPages.Name = "rdPages";
            this.rdPages.SelectedPage = this.rdDentrixPatient;
            this.rdPages.Size = new System.Drawing.Size(978, 400);
            this.rdPages.SelectedPageChanged += new System.EventHandler(this.rdPages_SelectedPageChanged);
            this.rdPages.TabIndexChanged += new System.EventHandler(this.rdPages_TabIndexChanged);
            // 
            // rdDentrixPatient
            // 
            this.rdDentrixPatient.Controls.Add(this.pnlDentrixInfo);
            this.rdDentrixPatient.Location = new System.Drawing.Point(10, 38);
            this.rdDentrixPatient.Name = "rdDentrixPatient";
            this.rdDentrixPatient.Size = new System.Drawing.Size(957, 351);
            this.rdDentrixPatient.Text = "Patient Information";
            // 
            // pnlDentrixInfo
            // 
            this.pnlDentrixInfo.AutoScroll = true;
            this.pnlDentrixInfo.BackColor = System.Drawing.Color.White;
            this.pnlDentrixInfo.Controls.Add(this.pnlDentrxinfo2);
            this.pnlDentrixInfo.Controls.Add(this.pnlDentrixinfo3);
            this.pnlDentrixInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDentrixInfo.Name = "pnlDentrixInfo";
            // 
            // pnlDentrxinfo2
            // 
            this.pnlDentrxinfo2.Controls.Add(this.label12);
            this.pnlDentrxinfo2.Controls.Add(this.pcCapturedScreen);
            this.pnlDentrxinfo2.Controls.Add(this.rdtxtFirstName);
            this.pnlDentrxinfo2.Controls.Add(this.rdtxtLastName);
            this.pnlDentrxinfo2.Controls.Add(this.rdtxtFullName);
            this.pnlDentrxinfo2.Controls.Add(this.rdtxtParentName);
            this.pnlDentrxinfo2.Controls.Add(this.rddtDOB);
            this.pnlDentrxinfo2.Controls.Add(this.rdtxtEmail);
            this.pnlDentrxinfo2.Controls.Add(this.rdPrimaryPhone);
            this.pnlDentrxinfo2.Controls.Add(this.rdtxtSecondaryPhone);
            this.pnlDentrxinfo2.Controls.Add(this.rddtVisitDate);
            this.pnlDentrxinfo2.Controls.Add(this.rdAddress);
            this.pnlDentrxinfo2.Controls.Add(this.rdtxtCity);
            this.pnlDentrxinfo2.Controls.Add(this.rdtxtState);
            this.pnlDentrxinfo2.Controls.Add(this.rdZip);
            this.pnlDentrxinfo2.Location = new System.Drawing.Point(3, 3);
            this.pnlDentrxinfo2.Name = "pnlDentrxinfo2";
            this.pnlDentrxinfo2.Size = new System.Drawing.Size(470, 340);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(5, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(140, 16);
            this.label12.Text = "Patient Information";
            // 
            // pcCapturedScreen
            // 
            this.pcCapturedScreen.Image = global::RentaNia.Properties.Resources.screen_capture;
            this.pcCapturedScreen.Location = new System.Drawing.Point(440, 2);
            this.pcCapturedScreen.Name = "pcCapturedScreen";
            this.pcCapturedScreen.Size = new System.Drawing.Size(24, 24);
            this.pcCapturedScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.toolTip1.SetToolTip(this.pcCapturedScreen, "Capture Patient Info.");
            this.pcCapturedScreen.Click += new System.EventHandler(this.pcCapturedScreen_Click);
            // 
            // rdtxtFirstName
            // 
            this.rdtxtFirstName.Location = new System.Drawing.Point(5, 30);
            this.rdtxtFirstName.Name = "rdtxtFirstName";
            this.rdtxtFirstName.NullText = "Enter First Name";
            this.rdtxtFirstName.Size = new System.Drawing.Size(225, 24);
            this.rdtxtFirstName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommon_KeyPress);
            // 
            // rdtxtLastName
            // 
            this.rdtxtLastName.Location = new System.Drawing.Point(240, 30);
            this.rdtxtLastName.Name = "rdtxtLastName";
            this.rdtxtLastName.NullText = "Enter Last Name";
            this.rdtxtLastName.Size = new System.Drawing.Size(225, 24);
            this.rdtxtLastName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommon_KeyPress);
            // 
            // rdtxtFullName
            // 
            this.rdtxtFullName.Location = new System.Drawing.Point(5, 30);
            this.rdtxtFullName.Name = "rdtxtFullName";
            this.rdtxtFullName.Size = new System.Drawing.Size(460, 24);
            this.rdtxtFullName.Visible = false;
            // 
            // rdtxtParentName
            // 
            this.rdtxtParentName.Location = new System.Drawing.Point(5, 62);
            this.rdtxtParentName.Name = "rdtxtParentName";
            this.rdtxtParentName.NullText = "Enter Parent Name";
            this.rdtxtParentName.Size = new System.Drawing.Size(225, 24);
            // 
            // rddtDOB
            // 
            this.rddtDOB.Location = new System.Drawing.Point(240, 62);
            this.rddtDOB.Name = "rddtDOB";
            this.rddtDOB.NullText = "Date of Birth";
            this.rddtDOB.Size = new System.Drawing.Size(225, 24);
            // 
            // rdtxtEmail
            // 
            this.rdtxtEmail.Location = new System.Drawing.Point(5, 94);
            this.rdtxtEmail.Name = "rdtxtEmail";
            this.rdtxtEmail.NullText = "Enter Email";
            this.rdtxtEmail.Size = new System.Drawing.Size(225, 24);
            this.rdtxtEmail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommon_KeyPress);
            // 
            // rdPrimaryPhone
            // 
            this.rdPrimaryPhone.Location = new System.Drawing.Point(240, 94);
            this.rdPrimaryPhone.Name = "rdPrimaryPhone";
            this.rdPrimaryPhone.NullText = "Enter Primary Phone Number";
            this.rdPrimaryPhone.Size = new System.Drawing.Size(225, 24);
            this.rdPrimaryPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommon_KeyPress);
            // 
            // rdtxtSecondaryPhone
            // 
            this.rdtxtSecondaryPhone.Location = new System.Drawing.Point(5, 126);
            this.rdtxtSecondaryPhone.Name = "rdtxtSecondaryPhone";
            this.rdtxtSecondaryPhone.NullText = "Enter Secondary Phone Number";
            this.rdtxtSecondaryPhone.Size = new System.Drawing.Size(225, 24);
            this.rdtxtSecondaryPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCommon_KeyPress);
            // 
            // rddtVisitDate
            // 
            this.rddtVisitDate.Location = new System.Drawing.Point(240, 126);
            this.rddtVisitDate.Name = "rddtVisitDate";
            this.rddtVisitDate.NullText = "Visit Date";
            this.rddtVisitDate.Size = new System.Drawing.Size(225, 24);
            // 
            // rdAddress
            // 
            this.rdAddress.Location = new System.Drawing.Point(5, 158);
            this.rdAddress.Name = "rdAddress";
            this.rdAddress.NullText = "Enter Address";
            this.rdAddress.Size = new System.Drawing.Size(460, 24);
            // 
            // rdtxtCity
            // 
            this.rdtxtCity.Location = new System.Drawing.Point(5, 190);
            this.rdtxtCity.Name = "rdtxtCity";
            this.rdtxtCity.NullText = "Enter City";
            this.rdtxtCity.Size = new System.Drawing.Size(225, 24);
            // 
            // rdtxtState
            // 
            this.rdtxtState.Location = new System.Drawing.Point(240, 190);
            this.rdtxtState.Name = "rdtxtState";
            this.rdtxtState.NullText = "Enter State";
            this.rdtxtState.Size = new System.Drawing.Size(225, 24);
            // 
            // rdZip
            // 
            this.rdZip.Location = new System.Drawing.Point(5, 222);
            this.rdZip.Name = "rdZip";
            this.rdZip.NullText = "Enter Zip";
            this.rdZip.Size = new System.Drawing.Size(225, 24);
            // 
            // pnlDentrixinfo3
            // 
            this.pnlDentrixinfo3.Controls.Add(this.panel22);
            this.pnlDentrixinfo3.Controls.Add(this.rdtxtPrimaryInsuranceCarrier);
            this.pnlDentrixinfo3.Controls.Add(this.rdtxtPrimaryInsuredFirstName);
            this.pnlDentrixinfo3.Controls.Add(this.rdtxtPrimaryInsuredLastName);
            this.pnlDentrixinfo3.Controls.Add(this.rdPrimaryBirthDate);
            this.pnlDentrixinfo3.Controls.Add(this.rdtxtPrimaryInsuranceSubscriberID);
            this.pnlDentrixinfo3.Controls.Add(this.rdtxtPrimaryInsuranceGroup);
            this.pnlDentrixinfo3.Controls.Add(this.label14);
            this.pnlDentrixinfo3.Controls.Add(this.rdtxtDentalSecondaryInsuranceCarrier);
            this.pnlDentrixinfo3.Controls.Add(this.rdtxtDentalSecondaryInsuranceSubscriberID);
            this.pnlDentrixinfo3.Controls.Add(this.rdtxtDentalSecondaryInsuranceGroup);
            this.pnlDentrixinfo3.Location = new System.Drawing.Point(480, 3);
            this.pnlDentrixinfo3.Name = "pnlDentrixinfo3";
            this.pnlDentrixinfo3.Size = new System.Drawing.Size(470, 340);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label13);
            this.panel22.Controls.Add(this.pcScreen);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(470, 28);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(5, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(127, 16);
            this.label13.Text = "Patient Insurance";
            // 
            // pcScreen
            // 
            this.pcScreen.Image = global::RentaNia.Properties.Resources.screen_capture;
            this.pcScreen.Location = new System.Drawing.Point(440, 2);
            this.pcScreen.Name = "pcScreen";
            this.pcScreen.Size = new System.Drawing.Size(24, 24);
            this.pcScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcScreen.Click += new System.EventHandler(this.pcScreen_Click);
            this.pcScreen.MouseHover += new System.EventHandler(this.pcScreen_MouseHover);
            // 
            // rdtxtPrimaryInsuranceCarrier
            // 
            this.rdtxtPrimaryInsuranceCarrier.Location = new System.Drawing.Point(5, 30);
            this.rdtxtPrimaryInsuranceCarrier.Name = "rdtxtPrimaryInsuranceCarrier";
            this.rdtxtPrimaryInsuranceCarrier.NullText = "Primary Insurance Carrier";
            this.rdtxtPrimaryInsuranceCarrier.Size = new System.Drawing.Size(460, 24);
            // 
            // rdtxtPrimaryInsuredFirstName
            // 
            this.rdtxtPrimaryInsuredFirstName.Location = new System.Drawing.Point(5, 62);
            this.rdtxtPrimaryInsuredFirstName.Name = "rdtxtPrimaryInsuredFirstName";
            this.rdtxtPrimaryInsuredFirstName.NullText = "Insured First Name";
            this.rdtxtPrimaryInsuredFirstName.Size = new System.Drawing.Size(225, 24);
            // 
            // rdtxtPrimaryInsuredLastName
            // 
            this.rdtxtPrimaryInsuredLastName.Location = new System.Drawing.Point(240, 62);
            this.rdtxtPrimaryInsuredLastName.Name = "rdtxtPrimaryInsuredLastName";
            this.rdtxtPrimaryInsuredLastName.NullText = "Insured Last Name";
            this.rdtxtPrimaryInsuredLastName.Size = new System.Drawing.Size(225, 24);
            // 
            // rdPrimaryBirthDate
            // 
            this.rdPrimaryBirthDate.Location = new System.Drawing.Point(5, 94);
            this.rdPrimaryBirthDate.Name = "rdPrimaryBirthDate";
            this.rdPrimaryBirthDate.NullText = "Insured Date of Birth";
            this.rdPrimaryBirthDate.Size = new System.Drawing.Size(225, 24);
            // 
            // rdtxtPrimaryInsuranceSubscriberID
            // 
            this.rdtxtPrimaryInsuranceSubscriberID.Location = new System.Drawing.Point(240, 94);
            this.rdtxtPrimaryInsuranceSubscriberID.Name = "rdtxtPrimaryInsuranceSubscriberID";
            this.rdtxtPrimaryInsuranceSubscriberID.NullText = "Subscriber ID";
            this.rdtxtPrimaryInsuranceSubscriberID.Size = new System.Drawing.Size(225, 24);
            // 
            // rdtxtPrimaryInsuranceGroup
            // 
            this.rdtxtPrimaryInsuranceGroup.Location = new System.Drawing.Point(5, 126);
            this.rdtxtPrimaryInsuranceGroup.Name = "rdtxtPrimaryInsuranceGroup";
            this.rdtxtPrimaryInsuranceGroup.NullText = "Group Number";
            this.rdtxtPrimaryInsuranceGroup.Size = new System.Drawing.Size(225, 24);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(5, 162);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 13);
            this.label14.Text = "Secondary Insurance";
            // 
            // rdtxtDentalSecondaryInsuranceCarrier
            // 
            this.rdtxtDentalSecondaryInsuranceCarrier.Location = new System.Drawing.Point(5, 180);
            this.rdtxtDentalSecondaryInsuranceCarrier.Name = "rdtxtDentalSecondaryInsuranceCarrier";
            this.rdtxtDentalSecondaryInsuranceCarrier.NullText = "Secondary Insurance Carrier";
            this.rdtxtDentalSecondaryInsuranceCarrier.Size = new System.Drawing.Size(460, 24);
            // 
            // rdtxtDentalSecondaryInsuranceSubscriberID
            // 
            this.rdtxtDentalSecondaryInsuranceSubscriberID.Location = new System.Drawing.Point(5, 212);
            this.rdtxtDentalSecondaryInsuranceSubscriberID.Name = "rdtxtDentalSecondaryInsuranceSubscriberID";
            this.rdtxtDentalSecondaryInsuranceSubscriberID.NullText = "Subscriber ID";
            this.rdtxtDentalSecondaryInsuranceSubscriberID.Size = new System.Drawing.Size(225, 24);
            // 
            // rdtxtDentalSecondaryInsuranceGroup
            // 
            this.rdtxtDentalSecondaryInsuranceGroup.Location = new System.Drawing.Point(240, 212);
            this.rdtxtDentalSecondaryInsuranceGroup.Name = "rdtxtDentalSecondaryInsuranceGroup";
            this.rdtxtDentalSecondaryInsuranceGroup.NullText = "Group Number";
            this.rdtxtDentalSecondaryInsuranceGroup.Size = new System.Drawing.Size(225, 24);
            // 
            // rdDental
            // 
            this.rdDental.Controls.Add(this.pnlRefferalFor);
            this.rdDental.Location = new System.Drawing.Point(10, 38);
            this.rdDental.Name = "rdDental";
            this.rdDental.Size = new System.Drawing.Size(957, 351);
            this.rdDental.Text = "Referral Details";
            // 
            // pnlRefferalFor
            // 
            this.pnlRefferalFor.AutoScroll = true;
            this.pnlRefferalFor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.pnlRefferalFor.Controls.Add(this.cblstRefferFor);
            this.pnlRefferalFor.Controls.Add(this.rdtxtOther);
            this.pnlRefferalFor.Controls.Add(this.panel13);
            this.pnlRefferalFor.Controls.Add(this.tbPages);
            this.pnlRefferalFor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRefferalFor.Name = "pnlRefferalFor";
            // 
            // cblstRefferFor
            // 
            this.cblstRefferFor.Location = new System.Drawing.Point(5, 5);
            this.cblstRefferFor.Name = "cblstRefferFor";
            this.cblstRefferFor.Size = new System.Drawing.Size(300, 120);
            this.cblstRefferFor.ItemCheckedChanged += new Telerik.WinControls.UI.ListViewItemEventHandler(this.cblstRefferFor_ItemCheckedChanged);
            this.cblstRefferFor.SelectedItemChanging += new Telerik.WinControls.UI.ListViewItemCancelEventHandler(this.cblstRefferFor_SelectedItemChanging);
            // 
            // rdtxtOther
            // 
            this.rdtxtOther.Location = new System.Drawing.Point(5, 130);
            this.rdtxtOther.Name = "rdtxtOther";
            this.rdtxtOther.NullText = "Enter Other";
            this.rdtxtOther.Size = new System.Drawing.Size(300, 24);
            this.rdtxtOther.Visible = false;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.rdPatientConcerns);
            this.panel13.Controls.Add(this.rdPatientSytmptoms);
            this.panel13.Controls.Add(this.rdPatientCondition);
            this.panel13.Controls.Add(this.rdClinicalfindings);
            this.panel13.Controls.Add(this.rdSpecialrequests);
            this.panel13.Location = new System.Drawing.Point(315, 5);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(620, 150);
            // 
            // rdPatientConcerns
            // 
            this.rdPatientConcerns.Name = "rdPatientConcerns";
            this.rdPatientConcerns.Size = new System.Drawing.Size(300, 24);
            this.rdPatientConcerns.Visible = false;
            // 
            // rdPatientSytmptoms
            // 
            this.rdPatientSytmptoms.Location = new System.Drawing.Point(310, 0);
            this.rdPatientSytmptoms.Name = "rdPatientSytmptoms";
            this.rdPatientSytmptoms.NullText = "Select Patient Symptoms";
            this.rdPatientSytmptoms.Size = new System.Drawing.Size(300, 24);
            this.rdPatientSytmptoms.Visible = false;
            // 
            // rdPatientCondition
            // 
            this.rdPatientCondition.Location = new System.Drawing.Point(0, 35);
            this.rdPatientCondition.Name = "rdPatientCondition";
            this.rdPatientCondition.NullText = "Select Patient Condition";
            this.rdPatientCondition.Size = new System.Drawing.Size(300, 24);
            this.rdPatientCondition.Visible = false;
            // 
            // rdClinicalfindings
            // 
            this.rdClinicalfindings.Location = new System.Drawing.Point(310, 35);
            this.rdClinicalfindings.Name = "rdClinicalfindings";
            this.rdClinicalfindings.NullText = "Select Clinical Findings";
            this.rdClinicalfindings.Size = new System.Drawing.Size(300, 24);
            this.rdClinicalfindings.Visible = false;
            // 
            // rdSpecialrequests
            // 
            this.rdSpecialrequests.Location = new System.Drawing.Point(0, 70);
            this.rdSpecialrequests.Name = "rdSpecialrequests";
            this.rdSpecialrequests.NullText = "Select Special Requests";
            this.rdSpecialrequests.Size = new System.Drawing.Size(300, 24);
            this.rdSpecialrequests.Visible = false;
            // 
            // tbPages
            // 
            this.tbPages.Controls.Add(this.tabPage1);
            this.tbPages.Controls.Add(this.tabPage2);
            this.tbPages.Location = new System.Drawing.Point(5, 160);
            this.tbPages.Multiline = true;
            this.tbPages.Name = "tbPages";
            this.tbPages.Size = new System.Drawing.Size(813, 394);
            this.tbPages.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.rdhorizontal);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.panel6);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.panel7);
            this.tabPage1.Controls.Add(this.panel8);
            this.tabPage1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(805, 368);
            this.tabPage1.Text = "PERMANENT";
            // 
            // rdhorizontal
            // 
            this.rdhorizontal.BackColor = System.Drawing.Color.White;
            this.rdhorizontal.Location = new System.Drawing.Point(47, 156);
            this.rdhorizontal.Name = "rdhorizontal";
            this.rdhorizontal.Size = new System.Drawing.Size(700, 18);
            (this.rdhorizontal.GetChildAt(0) as Telerik.WinControls.UI.SeparatorElement).HorizontalLineWidth = 2;
            (this.rdhorizontal.GetChildAt(0) as Telerik.WinControls.UI.SeparatorElement).BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            (this.rdhorizontal.GetChildAt(0) as Telerik.WinControls.UI.SeparatorElement).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(156)))), ((int)(((byte)(161)))));
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(753, 154);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.Text = "RIGHT";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.picbox17);
            this.panel1.Controls.Add(this.picbox18);
            this.panel1.Controls.Add(this.picbox19);
            this.panel1.Controls.Add(this.picbox20);
            this.panel1.Controls.Add(this.picbox21);
            this.panel1.Controls.Add(this.picbox22);
            this.panel1.Controls.Add(this.picbox23);
            this.panel1.Controls.Add(this.picbox24);
            this.panel1.Location = new System.Drawing.Point(402, 173);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 150);
            // 
            // picbox17
            // 
            this.picbox17.Image = global::RentaNia.Properties.Resources._17;
            this.picbox17.Location = new System.Drawing.Point(310, 3);
            this.picbox17.Name = "picbox17";
            this.picbox17.Size = new System.Drawing.Size(45, 147);
            this.picbox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox17.Click += new System.EventHandler(this.picbox17_Click);
            // 
            // picbox18
            // 
            this.picbox18.Image = global::RentaNia.Properties.Resources._18;
            this.picbox18.Location = new System.Drawing.Point(265, 3);
            this.picbox18.Name = "picbox18";
            this.picbox18.Size = new System.Drawing.Size(45, 147);
            this.picbox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox18.Click += new System.EventHandler(this.picbox18_Click);
            // 
            // picbox19
            // 
            this.picbox19.Image = global::RentaNia.Properties.Resources._19;
            this.picbox19.Location = new System.Drawing.Point(225, 3);
            this.picbox19.Name = "picbox19";
            this.picbox19.Size = new System.Drawing.Size(45, 147);
            this.picbox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox19.Click += new System.EventHandler(this.picbox19_Click);
            // 
            // picbox20
            // 
            this.picbox20.Image = global::RentaNia.Properties.Resources._20;
            this.picbox20.Location = new System.Drawing.Point(180, 3);
            this.picbox20.Name = "picbox20";
            this.picbox20.Size = new System.Drawing.Size(45, 147);
            this.picbox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox20.Click += new System.EventHandler(this.picbox20_Click);
            // 
            // picbox21
            // 
            this.picbox21.Image = global::RentaNia.Properties.Resources._211;
            this.picbox21.Location = new System.Drawing.Point(135, 3);
            this.picbox21.Name = "picbox21";
            this.picbox21.Size = new System.Drawing.Size(45, 147);
            this.picbox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox21.Click += new System.EventHandler(this.picbox21_Click);
            // 
            // picbox22
            // 
            this.picbox22.Image = global::RentaNia.Properties.Resources._22;
            this.picbox22.Location = new System.Drawing.Point(90, 3);
            this.picbox22.Name = "picbox22";
            this.picbox22.Size = new System.Drawing.Size(45, 147);
            this.picbox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox22.Click += new System.EventHandler(this.picbox22_Click);
            // 
            // picbox23
            // 
            this.picbox23.Image = global::RentaNia.Properties.Resources._23;
            this.picbox23.Location = new System.Drawing.Point(50, 3);
            this.picbox23.Name = "picbox23";
            this.picbox23.Size = new System.Drawing.Size(45, 147);
            this.picbox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox23.Click += new System.EventHandler(this.picbox23_Click);
            // 
            // picbox24
            // 
            this.picbox24.Image = global::RentaNia.Properties.Resources._24;
            this.picbox24.Location = new System.Drawing.Point(4, 3);
            this.picbox24.Name = "picbox24";
            this.picbox24.Size = new System.Drawing.Size(45, 147);
            this.picbox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox24.Click += new System.EventHandler(this.picbox24_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.picbox16);
            this.panel6.Controls.Add(this.picbox15);
            this.panel6.Controls.Add(this.picbox14);
            this.panel6.Controls.Add(this.picbox13);
            this.panel6.Controls.Add(this.picbox12);
            this.panel6.Controls.Add(this.picbox11);
            this.panel6.Controls.Add(this.picbox10);
            this.panel6.Controls.Add(this.picbox9);
            this.panel6.Location = new System.Drawing.Point(399, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(364, 154);
            // 
            // picbox16
            // 
            this.picbox16.Image = global::RentaNia.Properties.Resources._16;
            this.picbox16.Location = new System.Drawing.Point(314, 4);
            this.picbox16.Name = "picbox16";
            this.picbox16.Size = new System.Drawing.Size(45, 147);
            this.picbox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox16.Click += new System.EventHandler(this.picbox16_Click);
            // 
            // picbox15
            // 
            this.picbox15.Image = global::RentaNia.Properties.Resources._15;
            this.picbox15.Location = new System.Drawing.Point(268, 4);
            this.picbox15.Name = "picbox15";
            this.picbox15.Size = new System.Drawing.Size(45, 147);
            this.picbox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox15.Click += new System.EventHandler(this.picbox15_Click);
            // 
            // picbox14
            // 
            this.picbox14.Image = global::RentaNia.Properties.Resources._14;
            this.picbox14.Location = new System.Drawing.Point(224, 4);
            this.picbox14.Name = "picbox14";
            this.picbox14.Size = new System.Drawing.Size(45, 147);
            this.picbox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox14.Click += new System.EventHandler(this.picbox14_Click);
            // 
            // picbox13
            // 
            this.picbox13.Image = global::RentaNia.Properties.Resources._13;
            this.picbox13.Location = new System.Drawing.Point(178, 4);
            this.picbox13.Name = "picbox13";
            this.picbox13.Size = new System.Drawing.Size(45, 147);
            this.picbox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox13.Click += new System.EventHandler(this.picbox13_Click);
            // 
            // picbox12
            // 
            this.picbox12.Image = global::RentaNia.Properties.Resources._121;
            this.picbox12.Location = new System.Drawing.Point(136, 4);
            this.picbox12.Name = "picbox12";
            this.picbox12.Size = new System.Drawing.Size(45, 147);
            this.picbox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox12.Click += new System.EventHandler(this.picbox12_Click);
            // 
            // picbox11
            // 
            this.picbox11.Image = global::RentaNia.Properties.Resources._111;
            this.picbox11.Location = new System.Drawing.Point(96, 4);
            this.picbox11.Name = "picbox11";
            this.picbox11.Size = new System.Drawing.Size(45, 147);
            this.picbox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox11.Click += new System.EventHandler(this.picbox11_Click);
            // 
            // picbox10
            // 
            this.picbox10.Image = global::RentaNia.Properties.Resources._10;
            this.picbox10.Location = new System.Drawing.Point(50, 3);
            this.picbox10.Name = "picbox10";
            this.picbox10.Size = new System.Drawing.Size(45, 147);
            this.picbox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox10.Click += new System.EventHandler(this.picbox10_Click);
            // 
            // picbox9
            // 
            this.picbox9.Image = global::RentaNia.Properties.Resources._91;
            this.picbox9.Location = new System.Drawing.Point(4, 3);
            this.picbox9.Name = "picbox9";
            this.picbox9.Size = new System.Drawing.Size(45, 147);
            this.picbox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox9.Click += new System.EventHandler(this.picbox9_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(6, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.Text = "LEFT";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.picbox25);
            this.panel7.Controls.Add(this.picbox26);
            this.panel7.Controls.Add(this.picbox27);
            this.panel7.Controls.Add(this.picbox28);
            this.panel7.Controls.Add(this.picbox29);
            this.panel7.Controls.Add(this.picbox30);
            this.panel7.Controls.Add(this.picbox31);
            this.panel7.Controls.Add(this.picbox32);
            this.panel7.Location = new System.Drawing.Point(25, 173);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(356, 150);
            // 
            // picbox25
            // 
            this.picbox25.Image = global::RentaNia.Properties.Resources._25;
            this.picbox25.Location = new System.Drawing.Point(315, 3);
            this.picbox25.Name = "picbox25";
            this.picbox25.Size = new System.Drawing.Size(41, 147);
            this.picbox25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox25.Click += new System.EventHandler(this.picbox25_Click);
            // 
            // picbox26
            // 
            this.picbox26.Image = global::RentaNia.Properties.Resources._26;
            this.picbox26.Location = new System.Drawing.Point(270, 3);
            this.picbox26.Name = "picbox26";
            this.picbox26.Size = new System.Drawing.Size(45, 147);
            this.picbox26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox26.Click += new System.EventHandler(this.picbox26_Click);
            // 
            // picbox27
            // 
            this.picbox27.Image = global::RentaNia.Properties.Resources._27;
            this.picbox27.Location = new System.Drawing.Point(226, 3);
            this.picbox27.Name = "picbox27";
            this.picbox27.Size = new System.Drawing.Size(45, 147);
            this.picbox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox27.Click += new System.EventHandler(this.picbox27_Click);
            // 
            // picbox28
            // 
            this.picbox28.Image = global::RentaNia.Properties.Resources._28;
            this.picbox28.Location = new System.Drawing.Point(180, 3);
            this.picbox28.Name = "picbox28";
            this.picbox28.Size = new System.Drawing.Size(45, 147);
            this.picbox28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox28.Click += new System.EventHandler(this.picbox28_Click);
            // 
            // picbox29
            // 
            this.picbox29.Image = global::RentaNia.Properties.Resources._29;
            this.picbox29.Location = new System.Drawing.Point(140, 3);
            this.picbox29.Name = "picbox29";
            this.picbox29.Size = new System.Drawing.Size(45, 147);
            this.picbox29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox29.Click += new System.EventHandler(this.picbox29_Click);
            // 
            // picbox30
            // 
            this.picbox30.Image = global::RentaNia.Properties.Resources._30;
            this.picbox30.Location = new System.Drawing.Point(96, 3);
            this.picbox30.Name = "picbox30";
            this.picbox30.Size = new System.Drawing.Size(45, 147);
            this.picbox30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox30.Click += new System.EventHandler(this.picbox30_Click);
            // 
            // picbox31
            // 
            this.picbox31.Image = global::RentaNia.Properties.Resources._311;
            this.picbox31.Location = new System.Drawing.Point(51, 3);
            this.picbox31.Name = "picbox31";
            this.picbox31.Size = new System.Drawing.Size(45, 147);
            this.picbox31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox31.Click += new System.EventHandler(this.picbox31_Click);
            // 
            // picbox32
            // 
            this.picbox32.Image = global::RentaNia.Properties.Resources._32;
            this.picbox32.Location = new System.Drawing.Point(4, 3);
            this.picbox32.Name = "picbox32";
            this.picbox32.Size = new System.Drawing.Size(45, 147);
            this.picbox32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox32.Click += new System.EventHandler(this.picbox32_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.picbox8);
            this.panel8.Controls.Add(this.picbox7);
            this.panel8.Controls.Add(this.picbox6);
            this.panel8.Controls.Add(this.picbox5);
            this.panel8.Controls.Add(this.picbox4);
            this.panel8.Controls.Add(this.picbox3);
            this.panel8.Controls.Add(this.picbox2);
            this.panel8.Controls.Add(this.picbox1);
            this.panel8.Location = new System.Drawing.Point(26, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(359, 154);
            // 
            // picbox8
            // 
            this.picbox8.Image = global::RentaNia.Properties.Resources._81;
            this.picbox8.Location = new System.Drawing.Point(311, 3);
            this.picbox8.Name = "picbox8";
            this.picbox8.Size = new System.Drawing.Size(45, 147);
            this.picbox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox8.Click += new System.EventHandler(this.picbox8_Click);
            // 
            // picbox7
            // 
            this.picbox7.Image = global::RentaNia.Properties.Resources._71;
            this.picbox7.Location = new System.Drawing.Point(266, 3);
            this.picbox7.Name = "picbox7";
            this.picbox7.Size = new System.Drawing.Size(45, 147);
            this.picbox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox7.Click += new System.EventHandler(this.picbox7_Click);
            // 
            // picbox6
            // 
            this.picbox6.Image = global::RentaNia.Properties.Resources._61;
            this.picbox6.Location = new System.Drawing.Point(220, 3);
            this.picbox6.Name = "picbox6";
            this.picbox6.Size = new System.Drawing.Size(45, 147);
            this.picbox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox6.Click += new System.EventHandler(this.picbox6_Click);
            // 
            // picbox5
            // 
            this.picbox5.Image = global::RentaNia.Properties.Resources._51;
            this.picbox5.Location = new System.Drawing.Point(175, 3);
            this.picbox5.Name = "picbox5";
            this.picbox5.Size = new System.Drawing.Size(45, 147);
            this.picbox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox5.Click += new System.EventHandler(this.picbox5_Click);
            // 
            // picbox4
            // 
            this.picbox4.Image = global::RentaNia.Properties.Resources._41;
            this.picbox4.Location = new System.Drawing.Point(136, 3);
            this.picbox4.Name = "picbox4";
            this.picbox4.Size = new System.Drawing.Size(45, 147);
            this.picbox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox4.Click += new System.EventHandler(this.picbox4_Click);
            // 
            // picbox3
            // 
            this.picbox3.Image = global::RentaNia.Properties.Resources._31;
            this.picbox3.Location = new System.Drawing.Point(96, 3);
            this.picbox3.Name = "picbox3";
            this.picbox3.Size = new System.Drawing.Size(45, 147);
            this.picbox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox3.Click += new System.EventHandler(this.picbox3_Click);
            // 
            // picbox2
            // 
            this.picbox2.Image = global::RentaNia.Properties.Resources._21;
            this.picbox2.Location = new System.Drawing.Point(51, 3);
            this.picbox2.Name = "picbox2";
            this.picbox2.Size = new System.Drawing.Size(45, 147);
            this.picbox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox2.Click += new System.EventHandler(this.picbox2_Click);
            // 
            // picbox1
            // 
            this.picbox1.Image = global::RentaNia.Properties.Resources._12;
            this.picbox1.Location = new System.Drawing.Point(4, 3);
            this.picbox1.Name = "picbox1";
            this.picbox1.Size = new System.Drawing.Size(45, 147);
            this.picbox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox1.Click += new System.EventHandler(this.picbox1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.panel9);
            this.tabPage2.Controls.Add(this.panel10);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.panel11);
            this.tabPage2.Controls.Add(this.panel12);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(805, 368);
            this.tabPage2.Text = "PRIMARY";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(490, 163);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.Text = "RIGHT";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.picboxK);
            this.panel9.Controls.Add(this.picboxL);
            this.panel9.Controls.Add(this.picboxM);
            this.panel9.Controls.Add(this.picboxN);
            this.panel9.Controls.Add(this.picboxO);
            this.panel9.Location = new System.Drawing.Point(269, 179);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(230, 154);
            // 
            // picboxK
            // 
            this.picboxK.Image = global::RentaNia.Properties.Resources.K1;
            this.picboxK.Location = new System.Drawing.Point(180, 3);
            this.picboxK.Name = "picboxK";
            this.picboxK.Size = new System.Drawing.Size(45, 147);
            this.picboxK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxK.Click += new System.EventHandler(this.picboxK_Click);
            // 
            // picboxL
            // 
            this.picboxL.Image = global::RentaNia.Properties.Resources.L1;
            this.picboxL.Location = new System.Drawing.Point(135, 3);
            this.picboxL.Name = "picboxL";
            this.picboxL.Size = new System.Drawing.Size(45, 147);
            this.picboxL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxL.Click += new System.EventHandler(this.picboxL_Click);
            // 
            // picboxM
            // 
            this.picboxM.Image = global::RentaNia.Properties.Resources.M1;
            this.picboxM.Location = new System.Drawing.Point(90, 3);
            this.picboxM.Name = "picboxM";
            this.picboxM.Size = new System.Drawing.Size(45, 147);
            this.picboxM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxM.Click += new System.EventHandler(this.picboxM_Click);
            // 
            // picboxN
            // 
            this.picboxN.Image = global::RentaNia.Properties.Resources.N1;
            this.picboxN.Location = new System.Drawing.Point(50, 3);
            this.picboxN.Name = "picboxN";
            this.picboxN.Size = new System.Drawing.Size(45, 147);
            this.picboxN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxN.Click += new System.EventHandler(this.picboxN_Click);
            // 
            // picboxO
            // 
            this.picboxO.Image = global::RentaNia.Properties.Resources.O1;
            this.picboxO.Location = new System.Drawing.Point(4, 3);
            this.picboxO.Name = "picboxO";
            this.picboxO.Size = new System.Drawing.Size(45, 147);
            this.picboxO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxO.Click += new System.EventHandler(this.picboxO_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.picboxJ);
            this.panel10.Controls.Add(this.picboxI);
            this.panel10.Controls.Add(this.picboxH);
            this.panel10.Controls.Add(this.picboxG);
            this.panel10.Controls.Add(this.picboxF);
            this.panel10.Location = new System.Drawing.Point(261, 6);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(234, 154);
            // 
            // picboxJ
            // 
            this.picboxJ.Image = global::RentaNia.Properties.Resources.J1;
            this.picboxJ.Location = new System.Drawing.Point(178, 4);
            this.picboxJ.Name = "picboxJ";
            this.picboxJ.Size = new System.Drawing.Size(45, 147);
            this.picboxJ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxJ.Click += new System.EventHandler(this.picboxJ_Click);
            // 
            // picboxI
            // 
            this.picboxI.Image = global::RentaNia.Properties.Resources.I1;
            this.picboxI.Location = new System.Drawing.Point(136, 4);
            this.picboxI.Name = "picboxI";
            this.picboxI.Size = new System.Drawing.Size(45, 147);
            this.picboxI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxI.Click += new System.EventHandler(this.picboxI_Click);
            // 
            // picboxH
            // 
            this.picboxH.Image = global::RentaNia.Properties.Resources.H1;
            this.picboxH.Location = new System.Drawing.Point(96, 4);
            this.picboxH.Name = "picboxH";
            this.picboxH.Size = new System.Drawing.Size(45, 147);
            this.picboxH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxH.Click += new System.EventHandler(this.picboxH_Click);
            // 
            // picboxG
            // 
            this.picboxG.Image = global::RentaNia.Properties.Resources.G1;
            this.picboxG.Location = new System.Drawing.Point(50, 3);
            this.picboxG.Name = "picboxG";
            this.picboxG.Size = new System.Drawing.Size(45, 147);
            this.picboxG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxG.Click += new System.EventHandler(this.picboxG_Click);
            // 
            // picboxF
            // 
            this.picboxF.Image = global::RentaNia.Properties.Resources.F1;
            this.picboxF.Location = new System.Drawing.Point(4, 3);
            this.picboxF.Name = "picboxF";
            this.picboxF.Size = new System.Drawing.Size(45, 147);
            this.picboxF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxF.Click += new System.EventHandler(this.picboxF_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(6, 163);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.Text = "LEFT";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.picboxP);
            this.panel11.Controls.Add(this.picboxQ);
            this.panel11.Controls.Add(this.picboxR);
            this.panel11.Controls.Add(this.picboxS);
            this.panel11.Controls.Add(this.picboxT);
            this.panel11.Location = new System.Drawing.Point(21, 179);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(242, 154);
            // 
            // picboxP
            // 
            this.picboxP.Image = global::RentaNia.Properties.Resources.P1;
            this.picboxP.Location = new System.Drawing.Point(180, 3);
            this.picboxP.Name = "picboxP";
            this.picboxP.Size = new System.Drawing.Size(55, 147);
            this.picboxP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxP.Click += new System.EventHandler(this.picboxP_Click);
            // 
            // picboxQ
            // 
            this.picboxQ.Image = global::RentaNia.Properties.Resources.Q1;
            this.picboxQ.Location = new System.Drawing.Point(140, 3);
            this.picboxQ.Name = "picboxQ";
            this.picboxQ.Size = new System.Drawing.Size(45, 147);
            this.picboxQ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxQ.Click += new System.EventHandler(this.picboxQ_Click);
            // 
            // picboxR
            // 
            this.picboxR.Image = global::RentaNia.Properties.Resources.R1;
            this.picboxR.Location = new System.Drawing.Point(96, 3);
            this.picboxR.Name = "picboxR";
            this.picboxR.Size = new System.Drawing.Size(45, 147);
            this.picboxR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxR.Click += new System.EventHandler(this.picboxR_Click);
            // 
            // picboxS
            // 
            this.picboxS.Image = global::RentaNia.Properties.Resources.S1;
            this.picboxS.Location = new System.Drawing.Point(51, 3);
            this.picboxS.Name = "picboxS";
            this.picboxS.Size = new System.Drawing.Size(45, 147);
            this.picboxS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxS.Click += new System.EventHandler(this.picboxS_Click);
            // 
            // picboxT
            // 
            this.picboxT.Image = global::RentaNia.Properties.Resources.T1;
            this.picboxT.Location = new System.Drawing.Point(4, 3);
            this.picboxT.Name = "picboxT";
            this.picboxT.Size = new System.Drawing.Size(45, 147);
            this.picboxT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxT.Click += new System.EventHandler(this.picboxT_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.picboxE);
            this.panel12.Controls.Add(this.picbocD);
            this.panel12.Controls.Add(this.picboxC);
            this.panel12.Controls.Add(this.picboxB);
            this.panel12.Controls.Add(this.picboxA);
            this.panel12.Location = new System.Drawing.Point(21, 6);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(235, 154);
            // 
            // picboxE
            // 
            this.picboxE.Image = global::RentaNia.Properties.Resources.E;
            this.picboxE.Location = new System.Drawing.Point(175, 3);
            this.picboxE.Name = "picboxE";
            this.picboxE.Size = new System.Drawing.Size(45, 147);
            this.picboxE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxE.Click += new System.EventHandler(this.picboxE_Click);
            // 
            // picbocD
            // 
            this.picbocD.Image = global::RentaNia.Properties.Resources.D1;
            this.picbocD.Location = new System.Drawing.Point(136, 3);
            this.picbocD.Name = "picbocD";
            this.picbocD.Size = new System.Drawing.Size(45, 147);
            this.picbocD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbocD.Click += new System.EventHandler(this.picbocD_Click);
            // 
            // picboxC
            // 
            this.picboxC.Image = global::RentaNia.Properties.Resources.Ccc1;
            this.picboxC.Location = new System.Drawing.Point(96, 3);
            this.picboxC.Name = "picboxC";
            this.picboxC.Size = new System.Drawing.Size(45, 147);
            this.picboxC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxC.Click += new System.EventHandler(this.picboxC_Click);
            // 
            // picboxB
            // 
            this.picboxB.Image = global::RentaNia.Properties.Resources.B1;
            this.picboxB.Location = new System.Drawing.Point(51, 3);
            this.picboxB.Name = "picboxB";
            this.picboxB.Size = new System.Drawing.Size(45, 147);
            this.picboxB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxB.Click += new System.EventHandler(this.picboxB_Click);
            // 
            // picboxA
            // 
            this.picboxA.Image = global::RentaNia.Properties.Resources.A1;
            this.picboxA.Location = new System.Drawing.Point(4, 3);
            this.picboxA.Name = "picboxA";
            this.picboxA.Size = new System.Drawing.Size(45, 147);
            this.picboxA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxA.Click += new System.EventHandler(this.picboxA_Click);
            // 
            // 
            // rdAttachment
            // 
            this.rdAttachment.Controls.Add(this.panel15);
            this.rdAttachment.Location = new System.Drawing.Point(10, 38);
            this.rdAttachment.Name = "rdAttachment";
            this.rdAttachment.Size = new System.Drawing.Size(957, 351);
            this.rdAttachment.Text = "Attachments";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.lstAttachments);
            this.panel15.Controls.Add(this.panel5);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Name = "panel15";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panel5.Controls.Add(btnAttachment);
            this.panel5.Controls.Add(this.lblAttachments);
            this.panel5.Controls.Add(this.pcAttachment);
            this.panel5.Location = new System.Drawing.Point(0, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(945, 33);
            // 
            // btnAttachment
            // 
            btnAttachment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            btnAttachment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAttachment.ForeColor = System.Drawing.Color.White;
            btnAttachment.Location = new System.Drawing.Point(1, -1);
            btnAttachment.Name = "btnAttachment";
            btnAttachment.Size = new System.Drawing.Size(105, 33);
            btnAttachment.Text = "Upload File";
            btnAttachment.UseVisualStyleBackColor = false;
            btnAttachment.Click += new System.EventHandler(this.btnAttachment_Click);
            // 
            // lblAttachments
            // 
            this.lblAttachments.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttachments.Location = new System.Drawing.Point(382, 3);
            this.lblAttachments.Name = "lblAttachments";
            this.lblAttachments.Size = new System.Drawing.Size(132, 31);
            this.lblAttachments.Text = "Attachments";
            this.lblAttachments.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pcAttachment
            // 
            this.pcAttachment.Image = global::RentaNia.Properties.Resources.screen_capture;
            this.pcAttachment.Location = new System.Drawing.Point(915, 2);
            this.pcAttachment.Name = "pcAttachment";
            this.pcAttachment.Size = new System.Drawing.Size(26, 29);
            this.pcAttachment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.toolTip1.SetToolTip(this.pcAttachment, "Capture Screenshot");
            this.pcAttachment.Click += new System.EventHandler(this.pcAttachment_Click);
            // 
            // lstAttachments
            // 
            this.lstAttachments.HideSelection = false;
            this.lstAttachments.Location = new System.Drawing.Point(0, 37);
            this.lstAttachments.Name = "lstAttachments";
            this.lstAttachments.Size = new System.Drawing.Size(945, 305);
            this.lstAttachments.Click += new System.EventHandler(this.lstAttachments_Click);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label11);
            this.panel18.Controls.Add(this.rdtxtPrivateNote);
            this.panel18.Location = new System.Drawing.Point(4, 545);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(330, 122);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(0, 2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 13);
            this.label11.Text = "Private Notes :";
            // 
            // rdtxtPrivateNote
            // 
            this.rdtxtPrivateNote.Location = new System.Drawing.Point(0, 20);
            this.rdtxtPrivateNote.Name = "rdtxtPrivateNote";
            this.rdtxtPrivateNote.Size = new System.Drawing.Size(325, 100);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.label8);
            this.panel16.Controls.Add(this.rdtxtPublicNote);
            this.panel16.Location = new System.Drawing.Point(340, 545);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(330, 122);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(0, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.Text = "Public Notes :";
            // 
            // rdtxtPublicNote
            // 
            this.rdtxtPublicNote.Location = new System.Drawing.Point(0, 20);
            this.rdtxtPublicNote.Name = "rdtxtPublicNote";
            this.rdtxtPublicNote.Size = new System.Drawing.Size(325, 100);
            // 
            // cbDoctorVerification
            // 
            this.cbDoctorVerification.AutoSize = true;
            this.cbDoctorVerification.Location = new System.Drawing.Point(680, 565);
            this.cbDoctorVerification.Name = "cbDoctorVerification";
            this.cbDoctorVerification.Size = new System.Drawing.Size(120, 17);
            this.cbDoctorVerification.Text = "Doctor Verification";
            // 
            // btnSendReferral
            // 
            this.btnSendReferral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            this.btnSendReferral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendReferral.ForeColor = System.Drawing.Color.White;
            this.btnSendReferral.Location = new System.Drawing.Point(680, 600);
            this.btnSendReferral.Name = "btnSendReferral";
            this.btnSendReferral.Size = new System.Drawing.Size(95, 33);
            this.btnSendReferral.Text = "Send Referral";
            this.btnSendReferral.UseVisualStyleBackColor = false;
            this.btnSendReferral.Click += new System.EventHandler(this.btnSendReferral_Click);
            // 
            // btnDraft
            // 
            this.btnDraft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            this.btnDraft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDraft.ForeColor = System.Drawing.Color.White;
            this.btnDraft.Location = new System.Drawing.Point(779, 600);
            this.btnDraft.Name = "btnDraft";
            this.btnDraft.Size = new System.Drawing.Size(95, 33);
            this.btnDraft.Text = "Save Draft";
            this.btnDraft.UseVisualStyleBackColor = false;
            this.btnDraft.Click += new System.EventHandler(this.btnDraft_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(878, 600);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 33);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rdWaitChat
            // 
            this.rdWaitChat.Location = new System.Drawing.Point(455, 300);
            this.rdWaitChat.Name = "rdWaitChat";
            this.rdWaitChat.Size = new System.Drawing.Size(70, 70);
            this.rdWaitChat.Visible = false;
            this.rdWaitChat.WaitingIndicators.Add(this.segmentedRingWaitingBarIndicatorElement1);
            // 
            // imglist
            // 
            this.imglist.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imglist.ImageSize = new System.Drawing.Size(64, 64);
            // 
            // SendReferal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(980, 673);
            this.ControlBox = false;
            this.Controls.Add(this.rdWaitChat);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlOfficeinformation);
            this.Controls.Add(this.rdPages);
            this.Controls.Add(this.panel18);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.cbDoctorVerification);
            this.Controls.Add(this.btnSendReferral);
            this.Controls.Add(this.btnDraft);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SendReferal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Send Referral";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SendReferal_FormClosing);
            this.Load += new System.EventHandler(this.SendReferal_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SendReferal_Paint);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SendReferal_KeyUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SendReferal_MouseDown);
            this.pnlHeader.ResumeLayout(false);
            this.pnlOfficeinformation.ResumeLayout(false);
            this.rdPages.ResumeLayout(false);
            this.pnlDentrixInfo.ResumeLayout(false);
            this.pnlRefferalFor.ResumeLayout(false);
            this.tbPages.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

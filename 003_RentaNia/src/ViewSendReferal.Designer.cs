using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Primitives;
using Microsoft.VisualBasic.PowerPacks;

namespace RentaNia
{
public partial class ViewSendReferal : System.Windows.Forms.Form
{
    /// <summary>
    /// Builds the layout only; every handler wired here must exist in the other part of this class.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Button btnAttachment;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewSendReferal));
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.lblPublicNote = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.lblPrivateNote = new System.Windows.Forms.Label();
            this.lblPrivateNotes = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.btnHeaderHome = new System.Windows.Forms.Button();
            this.lblHome = new System.Windows.Forms.Label();
            this.lblPatientName = new System.Windows.Forms.Label();
            this.rdPages = new Telerik.WinControls.UI.RadPageView();
            this.rdDentrixPatient = new Telerik.WinControls.UI.RadPageViewPage();
            this.pnlDentrixInfo = new System.Windows.Forms.Panel();
            this.pnlVerticalLine = new System.Windows.Forms.Panel();
            this.pnlVerticalLine2 = new System.Windows.Forms.Panel();
            this.pnlHorizontalLine2 = new System.Windows.Forms.Panel();
            this.pnlHorizontalLine = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnPatientinfo = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlDentrixinfo3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDentalSecondaryInsuranceGroup = new System.Windows.Forms.Label();
            this.lblDentalSecondaryInsuranceSubscriberID = new System.Windows.Forms.Label();
            this.lblDentalSecondaryInsuranceCarrier = new System.Windows.Forms.Label();
            this.lblDentalPrimaryInsuranceGroup = new System.Windows.Forms.Label();
            this.lblDentalPrimaryInsuranceSubscriberID = new System.Windows.Forms.Label();
            this.lblDentalInsurance = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lblPFname = new System.Windows.Forms.Label();
            this.lblPLastname = new System.Windows.Forms.Label();
            this.lblPDateOfBirth = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblParentName = new System.Windows.Forms.Label();
            this.lblPatientPrimaryNumber = new System.Windows.Forms.Label();
            this.lblPatientEmail = new System.Windows.Forms.Label();
            this.lblPatientFullName = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblDateofBirth = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblVisiteDate = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblFullAddress = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblZip = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlFrom = new System.Windows.Forms.Panel();
            this.btnCaptureBasicInfo = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.rdNotes = new Telerik.WinControls.UI.RadPageViewPage();
            this.rbtnPrivateNote = new System.Windows.Forms.CheckBox();
            this.btnReminder = new System.Windows.Forms.Button();
            this.dtReferalNotes = new Microsoft.VisualBasic.PowerPacks.DataRepeater();
            this.rdlblInformation1 = new Telerik.WinControls.UI.RadLabel();
            this.rdlblComment1 = new Telerik.WinControls.UI.RadLabel();
            this.rdlblTime1 = new Telerik.WinControls.UI.RadLabel();
            this.btnSendReferral = new System.Windows.Forms.Button();
            this.rdtxtReferralNote = new Telerik.WinControls.UI.RadTextBox();
            this.roundRectShape1 = new Telerik.WinControls.RoundRectShape(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.rdChats = new Telerik.WinControls.UI.RadPageViewPage();
            this.label24 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.nchat = new NotificationButton();
            this.scChat = new NotificationButton();
            this.rdAttachment = new Telerik.WinControls.UI.RadPageViewPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lstAttachments = new System.Windows.Forms.ListView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblAttachments = new System.Windows.Forms.Label();
            this.pcAttachment = new System.Windows.Forms.PictureBox();
            this.rdDental = new Telerik.WinControls.UI.RadPageViewPage();
            this.pnlRefferalFor = new System.Windows.Forms.Panel();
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
            this.rdlblTime = new Telerik.WinControls.UI.RadLabel();
            this.rdlblComment = new Telerik.WinControls.UI.RadLabel();
            this.rdlblInformation = new Telerik.WinControls.UI.RadLabel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pcEdit = new System.Windows.Forms.PictureBox();
            this.pcPDF = new System.Windows.Forms.PictureBox();
            this.pcScreenCaptured = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label38 = new System.Windows.Forms.Label();
            this.lblFromLocation = new System.Windows.Forms.Label();
            this.lblDoctorFrom = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblBussinessFrom = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label41 = new System.Windows.Forms.Label();
            this.lblToLocation = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lblBussinessTo = new System.Windows.Forms.Label();
            this.lblToDoctor = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.imglist = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            btnAttachment = new System.Windows.Forms.Button();
            this.pnlVertical = new System.Windows.Forms.Panel();
            this.pnlRefferTo = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.bgNotification = new System.ComponentModel.BackgroundWorker();
            this.bgAttachment = new System.ComponentModel.BackgroundWorker();
            this.panel16.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdPages)).BeginInit();
            this.rdPages.SuspendLayout();
            this.rdDentrixPatient.SuspendLayout();
            this.pnlDentrixInfo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlDentrixinfo3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel22.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlFrom.SuspendLayout();
            this.rdNotes.SuspendLayout();
            this.dtReferalNotes.ItemTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdlblInformation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdlblComment1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdlblTime1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdtxtReferralNote)).BeginInit();
            this.panel4.SuspendLayout();
            this.rdChats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nchat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scChat)).BeginInit();
            this.rdAttachment.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcAttachment)).BeginInit();
            this.rdDental.SuspendLayout();
            this.pnlRefferalFor.SuspendLayout();
            this.tbPages.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdhorizontal)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox24)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox9)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox32)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxO)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxF)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxT)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbocD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdlblTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdlblComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdlblInformation)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcScreenCaptured)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.pnlRefferTo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            this.panel15.Location = new System.Drawing.Point(0,26);
            this.panel15.Name = "panel15";
            
            this.panel15.Size = new System.Drawing.Size(4, 645);
            this.panel15.TabIndex = 17;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.lblPublicNote);
            this.panel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.panel16.Location = new System.Drawing.Point(462, 352);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(474, 97);
            this.panel16.TabIndex = 13;
            this.panel16.Paint += new System.Windows.Forms.PaintEventHandler(this.panel16_Paint);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(474, 332);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 13);
            this.label14.TabIndex = 14;
            this.label14.Text = "Public Notes :";
            // 
            // lblPublicNote
            // 
            this.lblPublicNote.AutoSize = true;
            this.lblPublicNote.Location = new System.Drawing.Point(15, 36);
            this.lblPublicNote.Name = "lblPublicNote";
            this.lblPublicNote.Size = new System.Drawing.Size(0, 16);
            this.lblPublicNote.TabIndex = 2;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.lblPrivateNote);
            this.panel18.Controls.Add(this.lblPrivateNotes);
            this.panel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel18.Location = new System.Drawing.Point(0, 352);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(443, 97);
            this.panel18.TabIndex = 12;
            this.panel18.Paint += new System.Windows.Forms.PaintEventHandler(this.panel18_Paint);
            // 
            // lblPrivateNote
            // 
            this.lblPrivateNote.AutoSize = true;
            this.lblPrivateNote.Location = new System.Drawing.Point(8, 36);
            this.lblPrivateNote.Name = "lblPrivateNote";
            this.lblPrivateNote.Size = new System.Drawing.Size(0, 16);
            this.lblPrivateNote.TabIndex = 1;
            // 
            // lblPrivateNotes
            // 
            this.lblPrivateNotes.AutoSize = true;
            this.lblPrivateNotes.Location = new System.Drawing.Point(8, 36);
            this.lblPrivateNotes.Name = "lblPrivateNotes";
            this.lblPrivateNotes.Size = new System.Drawing.Size(0, 16);
            this.lblPrivateNotes.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(13, 332);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Private Notes :";
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            this.panel19.Location = new System.Drawing.Point(1, 669);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(985, 4);
            this.panel19.TabIndex = 17;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            this.panel17.Location = new System.Drawing.Point(976, 27);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(4, 645);
            this.panel17.TabIndex = 18;
            // 
            // btnHeaderHome
            // 
            this.btnHeaderHome.BackgroundImage = global::RentaNia.Properties.Resources.HomeSmall;
            this.btnHeaderHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnHeaderHome.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            this.btnHeaderHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHeaderHome.ForeColor = System.Drawing.Color.White;
            this.btnHeaderHome.ImageIndex = 1;
            this.btnHeaderHome.Location = new System.Drawing.Point(3, 0);
            this.btnHeaderHome.Name = "btnHeaderHome";
            this.btnHeaderHome.Size = new System.Drawing.Size(46, 30);
            this.btnHeaderHome.TabIndex = 1;
            this.btnHeaderHome.UseVisualStyleBackColor = false;
            this.btnHeaderHome.Click += new System.EventHandler(this.btnHeaderHome_Click);
            // 
            // lblHome
            // 
            this.lblHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblHome.ForeColor = System.Drawing.Color.White;
            this.lblHome.Location = new System.Drawing.Point(47, 0);
            this.lblHome.Name = "lblHome";
            this.lblHome.Size = new System.Drawing.Size(78, 30);
            this.lblHome.TabIndex = 2;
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
            this.lblPatientName.Size = new System.Drawing.Size(571, 30);
            this.lblPatientName.TabIndex = 3;
            this.lblPatientName.Text = "Alex Sample";
            this.lblPatientName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPatientName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ViewSendReferal_MouseDown);
            // 
            // rdPages
            // 
            this.rdPages.Controls.Add(this.rdDentrixPatient);
            this.rdPages.Controls.Add(this.rdNotes);
            this.rdPages.Controls.Add(this.rdChats);
            this.rdPages.Controls.Add(this.rdAttachment);
            this.rdPages.Controls.Add(this.rdDental);
            this.rdPages.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.rdPages.Location = new System.Drawing.Point(2, 139);
            this.rdPages.Name = "rdPages";
            this.rdPages.SelectedPage = this.rdChats ;
            this.rdPages.Size = new System.Drawing.Size(975, 550);
            this.rdPages.TabIndex = 23;
            this.rdPages.SelectedPageChanged += new System.EventHandler(this.rdPages_SelectedPageChanged);
            
            (this.rdPages.GetChildAt(0) as RadPageViewStripElement).StripButtons = StripViewButtons.All;
            // 
            // rdDentrixPatient
            // 
            this.rdDentrixPatient.Controls.Add(this.pnlDentrixInfo);
            this.rdDentrixPatient.ItemSize = new System.Drawing.SizeF(122F, 29F);
            this.rdDentrixPatient.Location = new System.Drawing.Point(10, 38);
            this.rdDentrixPatient.Name = "rdDentrixPatient";
            this.rdDentrixPatient.Size = new System.Drawing.Size(954, 501);
            this.rdDentrixPatient.Text = "Patient Information";
            // 
            // pnlDentrixInfo
            // 
            this.pnlDentrixInfo.AutoScroll = true;
            this.pnlDentrixInfo.BackColor = System.Drawing.Color.White;
            this.pnlDentrixInfo.Controls.Add(this.pnlVerticalLine);
            this.pnlDentrixInfo.Controls.Add(this.pnlVerticalLine2);
            this.pnlDentrixInfo.Controls.Add(this.pnlHorizontalLine2);
            this.pnlDentrixInfo.Controls.Add(this.pnlHorizontalLine);
            this.pnlDentrixInfo.Controls.Add(this.panel3);
            this.pnlDentrixInfo.Controls.Add(this.panel2);
            this.pnlDentrixInfo.Controls.Add(this.pnlFrom);
            this.pnlDentrixInfo.Location = new System.Drawing.Point(0, 3);
            this.pnlDentrixInfo.Name = "pnlDentrixInfo";
            this.pnlDentrixInfo.Size = new System.Drawing.Size(965, 525);
            this.pnlDentrixInfo.TabIndex = 7;
            // 
            // pnlVerticalLine
            // 
            this.pnlVerticalLine.Location = new System.Drawing.Point(460, 32);
            this.pnlVerticalLine.Name = "pnlVerticalLine";
            this.pnlVerticalLine.Size = new System.Drawing.Size(2, 483);
            this.pnlVerticalLine.TabIndex = 41;
            this.pnlVerticalLine.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlVerticalLine_Paint);
            // 
            // pnlVerticalLine2
            // 
            this.pnlVerticalLine2.Location = new System.Drawing.Point(460, 0);
            this.pnlVerticalLine2.Name = "pnlVerticalLine2";
            this.pnlVerticalLine2.Size = new System.Drawing.Size(2, 37);
            this.pnlVerticalLine2.TabIndex = 40;
            this.pnlVerticalLine2.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlVerticalLine2_Paint);
            // 
            // pnlHorizontalLine2
            // 
            this.pnlHorizontalLine2.Location = new System.Drawing.Point(2, 357);
            this.pnlHorizontalLine2.Name = "pnlHorizontalLine2";
            this.pnlHorizontalLine2.Size = new System.Drawing.Size(955, 2);
            this.pnlHorizontalLine2.TabIndex = 38;
            this.pnlHorizontalLine2.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHorizontalLine2_Paint);
            // 
            // pnlHorizontalLine
            // 
            this.pnlHorizontalLine.Location = new System.Drawing.Point(5, 30);
            this.pnlHorizontalLine.Name = "pnlHorizontalLine";
            this.pnlHorizontalLine.Size = new System.Drawing.Size(955, 2);
            this.pnlHorizontalLine.TabIndex = 37;
            this.pnlHorizontalLine.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHorizontalLine_Paint);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.btnPatientinfo);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new System.Drawing.Point(470, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(491, 26);
            this.panel3.TabIndex = 29;
            // 
            // btnPatientinfo
            // 
            this.btnPatientinfo.Image = global::RentaNia.Properties.Resources.page;
            this.btnPatientinfo.Location = new System.Drawing.Point(236, 0);
            this.btnPatientinfo.Name = "btnPatientinfo";
            this.btnPatientinfo.Size = new System.Drawing.Size(24, 26);
            this.btnPatientinfo.TabIndex = 14;
            this.toolTip1.SetToolTip(this.btnPatientinfo, "Capture Patient Info.");
            this.btnPatientinfo.UseVisualStyleBackColor = true;
            this.btnPatientinfo.Visible = false;
            this.btnPatientinfo.Click += new System.EventHandler(this.btnPatientinfo_Click);
            // 
            // label2
            // 
            this.label2.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(97, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "Patient Insurance";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.panel16);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.panel18);
            this.panel2.Controls.Add(this.pnlDentrixinfo3);
            this.panel2.Controls.Add(this.panel22);
            this.panel2.Location = new System.Drawing.Point(9, 36);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(942, 476);
            this.panel2.TabIndex = 36;
            // 
            // pnlDentrixinfo3
            // 
            this.pnlDentrixinfo3.AutoSize = true;
            this.pnlDentrixinfo3.Controls.Add(this.tableLayoutPanel2);
            this.pnlDentrixinfo3.Location = new System.Drawing.Point(458, 11);
            this.pnlDentrixinfo3.Name = "pnlDentrixinfo3";
            this.pnlDentrixinfo3.Size = new System.Drawing.Size(484, 305);
            this.pnlDentrixinfo3.TabIndex = 11;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.08547F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.91453F));
            this.tableLayoutPanel2.Controls.Add(this.lblDentalSecondaryInsuranceGroup, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.lblDentalSecondaryInsuranceSubscriberID, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblDentalSecondaryInsuranceCarrier, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblDentalPrimaryInsuranceGroup, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblDentalPrimaryInsuranceSubscriberID, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblDentalInsurance, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label31, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label26, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label27, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label32, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.label33, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.label34, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.label35, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblPFname, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblPLastname, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblPDateOfBirth, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label36, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.label17, 0, 2);
            this.tableLayoutPanel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(13, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 9;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(468, 300);
            this.tableLayoutPanel2.TabIndex = 32;
            // 
            // lblDentalSecondaryInsuranceGroup
            // 
            this.lblDentalSecondaryInsuranceGroup.AutoSize = true;
            this.lblDentalSecondaryInsuranceGroup.Location = new System.Drawing.Point(213, 216);
            this.lblDentalSecondaryInsuranceGroup.Name = "lblDentalSecondaryInsuranceGroup";
            this.lblDentalSecondaryInsuranceGroup.Size = new System.Drawing.Size(0, 16);
            this.lblDentalSecondaryInsuranceGroup.TabIndex = 29;
            // 
            // lblDentalSecondaryInsuranceSubscriberID
            // 
            this.lblDentalSecondaryInsuranceSubscriberID.AutoSize = true;
            this.lblDentalSecondaryInsuranceSubscriberID.Location = new System.Drawing.Point(213, 189);
            this.lblDentalSecondaryInsuranceSubscriberID.Name = "lblDentalSecondaryInsuranceSubscriberID";
            this.lblDentalSecondaryInsuranceSubscriberID.Size = new System.Drawing.Size(0, 16);
            this.lblDentalSecondaryInsuranceSubscriberID.TabIndex = 28;
            // 
            // lblDentalSecondaryInsuranceCarrier
            // 
            this.lblDentalSecondaryInsuranceCarrier.AutoSize = true;
            this.lblDentalSecondaryInsuranceCarrier.Location = new System.Drawing.Point(213, 162);
            this.lblDentalSecondaryInsuranceCarrier.Name = "lblDentalSecondaryInsuranceCarrier";
            this.lblDentalSecondaryInsuranceCarrier.Size = new System.Drawing.Size(0, 16);
            this.lblDentalSecondaryInsuranceCarrier.TabIndex = 27;
            // 
            // lblDentalPrimaryInsuranceGroup
            // 
            this.lblDentalPrimaryInsuranceGroup.AutoSize = true;
            this.lblDentalPrimaryInsuranceGroup.Location = new System.Drawing.Point(213, 135);
            this.lblDentalPrimaryInsuranceGroup.Name = "lblDentalPrimaryInsuranceGroup";
            this.lblDentalPrimaryInsuranceGroup.Size = new System.Drawing.Size(0, 16);
            this.lblDentalPrimaryInsuranceGroup.TabIndex = 26;
            // 
            // lblDentalPrimaryInsuranceSubscriberID
            // 
            this.lblDentalPrimaryInsuranceSubscriberID.AutoSize = true;
            this.lblDentalPrimaryInsuranceSubscriberID.Location = new System.Drawing.Point(213, 108);
            this.lblDentalPrimaryInsuranceSubscriberID.Name = "lblDentalPrimaryInsuranceSubscriberID";
            this.lblDentalPrimaryInsuranceSubscriberID.Size = new System.Drawing.Size(0, 16);
            this.lblDentalPrimaryInsuranceSubscriberID.TabIndex = 25;
            // 
            // lblDentalInsurance
            // 
            this.lblDentalInsurance.AutoSize = true;
            this.lblDentalInsurance.Location = new System.Drawing.Point(213, 81);
            this.lblDentalInsurance.Name = "lblDentalInsurance";
            this.lblDentalInsurance.Size = new System.Drawing.Size(0, 16);
            this.lblDentalInsurance.TabIndex = 24;
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label31.Location = new System.Drawing.Point(3, 81);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(204, 27);
            this.label31.TabIndex = 12;
            this.label31.Text = "Insurance Carrier :";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(3, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(204, 19);
            this.label26.TabIndex = 3;
            this.label26.Text = "Insured First Name :";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(3, 27);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(204, 19);
            this.label27.TabIndex = 4;
            this.label27.Text = "Insured Last Name :";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label32.Location = new System.Drawing.Point(3, 108);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(203, 27);
            this.label32.TabIndex = 13;
            this.label32.Text = "Insurance Subscriber ID :";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label33.Location = new System.Drawing.Point(3, 135);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(203, 27);
            this.label33.TabIndex = 14;
            this.label33.Text = "Insurance Group :";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label34.Location = new System.Drawing.Point(3, 162);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(203, 27);
            this.label34.TabIndex = 15;
            this.label34.Text = "Secondary  Carrier :";
            this.label34.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label35.Location = new System.Drawing.Point(3, 189);
            this.label35.Name = "label35";
            this.label35.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label35.Size = new System.Drawing.Size(203, 27);
            this.label35.TabIndex = 16;
            this.label35.Text = "Secondary Subscriber ID :";
            this.label35.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPFname
            // 
            this.lblPFname.AutoSize = true;
            this.lblPFname.Location = new System.Drawing.Point(213, 0);
            this.lblPFname.Name = "lblPFname";
            this.lblPFname.Size = new System.Drawing.Size(0, 16);
            this.lblPFname.TabIndex = 21;
            // 
            // lblPLastname
            // 
            this.lblPLastname.AutoSize = true;
            this.lblPLastname.Location = new System.Drawing.Point(213, 27);
            this.lblPLastname.Name = "lblPLastname";
            this.lblPLastname.Size = new System.Drawing.Size(0, 16);
            this.lblPLastname.TabIndex = 22;
            // 
            // lblPDateOfBirth
            // 
            this.lblPDateOfBirth.AutoSize = true;
            this.lblPDateOfBirth.Location = new System.Drawing.Point(213, 54);
            this.lblPDateOfBirth.Name = "lblPDateOfBirth";
            this.lblPDateOfBirth.Size = new System.Drawing.Size(0, 16);
            this.lblPDateOfBirth.TabIndex = 23;
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label36.Location = new System.Drawing.Point(3, 216);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(203, 32);
            this.label36.TabIndex = 17;
            this.label36.Text = "Secondary  Group :";
            this.label36.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(3, 54);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(203, 19);
            this.label17.TabIndex = 11;
            this.label17.Text = "Date of Birth :";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.tableLayoutPanel1);
            this.panel22.Location = new System.Drawing.Point(3, 10);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(443, 303);
            this.panel22.TabIndex = 8;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.58621F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.4138F));
            this.tableLayoutPanel1.Controls.Add(this.lblParentName, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPatientPrimaryNumber, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPatientEmail, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPatientFullName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label15, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblDateofBirth, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label30, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblVisiteDate, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label23, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblCity, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblFullAddress, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label22, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblState, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblZip, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.label13, 0, 9);
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(435, 283);
            this.tableLayoutPanel1.TabIndex = 32;
            // 
            // lblParentName
            // 
            this.lblParentName.AutoSize = true;
            this.lblParentName.Location = new System.Drawing.Point(122, 81);
            this.lblParentName.Name = "lblParentName";
            this.lblParentName.Size = new System.Drawing.Size(0, 16);
            this.lblParentName.TabIndex = 9;
            // 
            // lblPatientPrimaryNumber
            // 
            this.lblPatientPrimaryNumber.AutoSize = true;
            this.lblPatientPrimaryNumber.Location = new System.Drawing.Point(122, 54);
            this.lblPatientPrimaryNumber.Name = "lblPatientPrimaryNumber";
            this.lblPatientPrimaryNumber.Size = new System.Drawing.Size(0, 16);
            this.lblPatientPrimaryNumber.TabIndex = 8;
            // 
            // lblPatientEmail
            // 
            this.lblPatientEmail.AutoSize = true;
            this.lblPatientEmail.Location = new System.Drawing.Point(122, 27);
            this.lblPatientEmail.Name = "lblPatientEmail";
            this.lblPatientEmail.Size = new System.Drawing.Size(0, 16);
            this.lblPatientEmail.TabIndex = 7;
            // 
            // lblPatientFullName
            // 
            this.lblPatientFullName.AutoSize = true;
            this.lblPatientFullName.Location = new System.Drawing.Point(122, 0);
            this.lblPatientFullName.Name = "lblPatientFullName";
            this.lblPatientFullName.Size = new System.Drawing.Size(0, 16);
            this.lblPatientFullName.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(3, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(111, 27);
            this.label10.TabIndex = 1;
            this.label10.Text = "Email :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(3, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(109, 27);
            this.label12.TabIndex = 2;
            this.label12.Text = "Phone :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(3, 81);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(111, 16);
            this.label15.TabIndex = 3;
            this.label15.Text = "Parent Name :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(3, 108);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(111, 16);
            this.label16.TabIndex = 4;
            this.label16.Text = "Date of Birth :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDateofBirth
            // 
            this.lblDateofBirth.AutoSize = true;
            this.lblDateofBirth.Location = new System.Drawing.Point(122, 108);
            this.lblDateofBirth.Name = "lblDateofBirth";
            this.lblDateofBirth.Size = new System.Drawing.Size(0, 16);
            this.lblDateofBirth.TabIndex = 10;
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label30.Location = new System.Drawing.Point(3, 162);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(111, 16);
            this.label30.TabIndex = 12;
            this.label30.Text = "Address :";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVisiteDate
            // 
            this.lblVisiteDate.AutoSize = true;
            this.lblVisiteDate.Location = new System.Drawing.Point(122, 135);
            this.lblVisiteDate.Name = "lblVisiteDate";
            this.lblVisiteDate.Size = new System.Drawing.Size(0, 16);
            this.lblVisiteDate.TabIndex = 5;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(3, 135);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(111, 16);
            this.label23.TabIndex = 11;
            this.label23.Text = "Visit Date :";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(122, 189);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(0, 16);
            this.lblCity.TabIndex = 18;
            // 
            // lblFullAddress
            // 
            this.lblFullAddress.AutoSize = true;
            this.lblFullAddress.Location = new System.Drawing.Point(122, 162);
            this.lblFullAddress.Name = "lblFullAddress";
            this.lblFullAddress.Size = new System.Drawing.Size(0, 16);
            this.lblFullAddress.TabIndex = 13;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(3, 189);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(111, 27);
            this.label22.TabIndex = 0;
            this.label22.Text = "City :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(3, 216);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 27);
            this.label7.TabIndex = 14;
            this.label7.Text = "State :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(122, 216);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(0, 16);
            this.lblState.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Full Name :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Location = new System.Drawing.Point(122, 243);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(0, 16);
            this.lblZip.TabIndex = 20;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(3, 243);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(111, 30);
            this.label13.TabIndex = 15;
            this.label13.Text = "Zip :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlFrom
            // 
            this.pnlFrom.BackColor = System.Drawing.Color.White;
            this.pnlFrom.Controls.Add(this.btnCaptureBasicInfo);
            this.pnlFrom.Controls.Add(this.label9);
            this.pnlFrom.Location = new System.Drawing.Point(3, 0);
            this.pnlFrom.Name = "pnlFrom";
            this.pnlFrom.Size = new System.Drawing.Size(449, 26);
            this.pnlFrom.TabIndex = 28;
            // 
            // btnCaptureBasicInfo
            // 
            this.btnCaptureBasicInfo.Image = global::RentaNia.Properties.Resources.page;
            this.btnCaptureBasicInfo.Location = new System.Drawing.Point(143, 0);
            this.btnCaptureBasicInfo.Name = "btnCaptureBasicInfo";
            this.btnCaptureBasicInfo.Size = new System.Drawing.Size(24, 26);
            this.btnCaptureBasicInfo.TabIndex = 13;
            this.toolTip1.SetToolTip(this.btnCaptureBasicInfo, "Capture Basic Info.");
            this.btnCaptureBasicInfo.UseVisualStyleBackColor = true;
            this.btnCaptureBasicInfo.Visible = false;
            this.btnCaptureBasicInfo.Click += new System.EventHandler(this.btnCaptureBasicInfo_Click);
            // 
            // label9
            // 
            this.label9.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(46, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 16);
            this.label9.TabIndex = 11;
            this.label9.Text = "Basic Info.";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdNotes
            // 
            this.rdNotes.Controls.Add(this.rbtnPrivateNote);
            this.rdNotes.Controls.Add(this.btnReminder);
            this.rdNotes.Controls.Add(this.dtReferalNotes);
            this.rdNotes.Controls.Add(this.btnSendReferral);
            this.rdNotes.Controls.Add(this.rdtxtReferralNote);
            this.rdNotes.Controls.Add(this.panel4);
            this.rdNotes.ItemSize = new System.Drawing.SizeF(49F, 29F);
            this.rdNotes.Location = new System.Drawing.Point(10, 38);
            this.rdNotes.Name = "rdNotes";
            this.rdNotes.Size = new System.Drawing.Size(954, 501);
            this.rdNotes.Text = "Notes";
            // 
            // rbtnPrivateNote
            // 
            this.rbtnPrivateNote.AutoSize = true;
            this.rbtnPrivateNote.Location = new System.Drawing.Point(21, 453);
            this.rbtnPrivateNote.Name = "rbtnPrivateNote";
            this.rbtnPrivateNote.Size = new System.Drawing.Size(319, 19);
            this.rbtnPrivateNote.TabIndex = 34;
            this.rbtnPrivateNote.TabStop = true;
            this.rbtnPrivateNote.Text = "Make Note Private (will not be visible to referring office)";
            this.rbtnPrivateNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnPrivateNote.UseVisualStyleBackColor = true;
            // 
            // btnReminder
            // 
            this.btnReminder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            this.btnReminder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReminder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReminder.ForeColor = System.Drawing.Color.White;
            this.btnReminder.Location = new System.Drawing.Point(454, 453);
            this.btnReminder.Name = "btnReminder";
            this.btnReminder.Size = new System.Drawing.Size(104, 33);
            this.btnReminder.TabIndex = 33;
            this.btnReminder.Text = "Reminder";
            this.btnReminder.UseVisualStyleBackColor = false;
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
            this.dtReferalNotes.ItemTemplate.Size = new System.Drawing.Size(540, 100);
            this.dtReferalNotes.Location = new System.Drawing.Point(15, 33);
            this.dtReferalNotes.Name = "dtReferalNotes";
            this.dtReferalNotes.Size = new System.Drawing.Size(548, 291);
            this.dtReferalNotes.TabIndex = 32;
            // 
            // rdlblInformation1
            // 
            this.rdlblInformation1.AutoSize = false;
            this.rdlblInformation1.BackColor = System.Drawing.Color.White;
            this.rdlblInformation1.Location = new System.Drawing.Point(239, 1);
            this.rdlblInformation1.Name = "rdlblInformation1";
            this.rdlblInformation1.Size = new System.Drawing.Size(220, 21);
            this.rdlblInformation1.TabIndex = 35;
            this.rdlblInformation1.BindingContextChanged += new System.EventHandler(this.rdlblInformation1_BindingContextChanged);
            // 
            // rdlblComment1
            // 
            this.rdlblComment1.AutoSize = false;
            this.rdlblComment1.BackColor = System.Drawing.Color.White;
            this.rdlblComment1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic);
            this.rdlblComment1.Location = new System.Drawing.Point(13, 50);
            this.rdlblComment1.Name = "rdlblComment1";
            this.rdlblComment1.Size = new System.Drawing.Size(520, 42);
            this.rdlblComment1.TabIndex = 37;
            this.rdlblComment1.BindingContextChanged += new System.EventHandler(this.rdlblComment1_BindingContextChanged);
            // 
            // rdlblTime1
            // 
            this.rdlblTime1.AutoSize = false;
            this.rdlblTime1.BackColor = System.Drawing.Color.White;
            this.rdlblTime1.Location = new System.Drawing.Point(13, 4);
            this.rdlblTime1.Name = "rdlblTime1";
            this.rdlblTime1.Size = new System.Drawing.Size(175, 18);
            this.rdlblTime1.TabIndex = 36;
            this.rdlblTime1.BindingContextChanged += new System.EventHandler(this.rdlblTime1_BindingContextChanged);
            // 
            // btnSendReferral
            // 
            this.btnSendReferral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            this.btnSendReferral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendReferral.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendReferral.ForeColor = System.Drawing.Color.White;
            this.btnSendReferral.Location = new System.Drawing.Point(342, 453);
            this.btnSendReferral.Name = "btnSendReferral";
            this.btnSendReferral.Size = new System.Drawing.Size(104, 33);
            this.btnSendReferral.TabIndex = 31;
            this.btnSendReferral.Text = "Add Notes";
            this.btnSendReferral.UseVisualStyleBackColor = false;
            this.btnSendReferral.Click += new System.EventHandler(this.btnSendReferral_Click);
            // 
            // rdtxtReferralNote
            // 
            this.rdtxtReferralNote.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.rdtxtReferralNote.Location = new System.Drawing.Point(14, 332);
            this.rdtxtReferralNote.Multiline = true;
            this.rdtxtReferralNote.Name = "rdtxtReferralNote";
            this.rdtxtReferralNote.RootElement.Shape =this.roundRectShape1;
            this.rdtxtReferralNote.RootElement.StretchVertically = true;
            this.rdtxtReferralNote.Size = new System.Drawing.Size(548, 113);
            this.rdtxtReferralNote.TabIndex = 30;
            
            (this.rdtxtReferralNote.GetChildAt(0) as RadTextBoxElement).Text = "";
            (this.rdtxtReferralNote.GetChildAt(0) as RadTextBoxElement).Shape = roundRectShape1;
            (this.rdtxtReferralNote.GetChildAt(0).GetChildAt(0) as RadTextBoxItem).StretchVertically = true;
            (this.rdtxtReferralNote.GetChildAt(0).GetChildAt(0) as RadTextBoxItem).Font = new System.Drawing.Font("Segoe UI", 13F);
            (this.rdtxtReferralNote.GetChildAt(0).GetChildAt(0) as RadTextBoxItem).Shape = roundRectShape1;
            (this.rdtxtReferralNote.GetChildAt(0).GetChildAt(1) as FillPrimitive).Shape =roundRectShape1;
            (this.rdtxtReferralNote.GetChildAt(0).GetChildAt(2) as BorderPrimitive).Shape = roundRectShape1;
            (this.rdtxtReferralNote.GetChildAt(0).GetChildAt(3) as Telerik.WinControls.Layouts.StackLayoutPanel).Shape = roundRectShape1;
            (this.rdtxtReferralNote.GetChildAt(0).GetChildAt(3).GetChildAt(0) as LightVisualButtonElement).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            (this.rdtxtReferralNote.GetChildAt(0).GetChildAt(3).GetChildAt(0) as LightVisualButtonElement).Shape =roundRectShape1;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panel4.Controls.Add(this.label28);
            this.panel4.Location = new System.Drawing.Point(15, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(548, 26);
            this.panel4.TabIndex = 29;
            // 
            // label28
            // 
            this.label28.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(3, 5);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(100, 17);
            this.label28.TabIndex = 11;
            this.label28.Text = "Referral Notes";
            // 
            // rdChats
            // 
            this.rdChats.Controls.Add(this.label24);
            this.rdChats.Controls.Add(this.label8);
            this.rdChats.Controls.Add(this.nchat);
            this.rdChats.Controls.Add(this.scChat);
            this.rdChats.ItemSize = new System.Drawing.SizeF(47F, 29F);
            this.rdChats.Location = new System.Drawing.Point(10, 38);
            this.rdChats.Name = "rdChats";
            this.rdChats.Size = new System.Drawing.Size(954, 501);
            this.rdChats.Text = "Chats";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(164, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(146, 24);
            this.label24.TabIndex = 18;
            this.label24.Text = "Referral Chat";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(6, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(146, 24);
            this.label8.TabIndex = 17;
            this.label8.Text = "Scheduling Group Chat";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nchat
            // 
            this.nchat.BackColor = System.Drawing.Color.Transparent;
            this.nchat.Image = global::RentaNia.Properties.Resources.Chat;
            this.nchat.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.nchat.Location = new System.Drawing.Point(212, 31);
            this.nchat.Name = "nchat";
            this.nchat.NotificationColor = System.Drawing.SystemColors.ControlLightLight;
            this.nchat.Size = new System.Drawing.Size(54, 52);
            this.nchat.TabIndex = 1;
            this.nchat.Click += new System.EventHandler(this.nchat_Click);
            
            (this.nchat.GetChildAt(0) as RadButtonItem).Image = global::RentaNia.Properties.Resources.Chat;
            (this.nchat.GetChildAt(0) as RadButtonItem).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            (this.nchat.GetChildAt(0) as RadButtonElement).Text = "";
            (this.nchat.GetChildAt(0) as RadButtonElement).FocusBorderColor = System.Drawing.Color.White;
            (this.nchat.GetChildAt(0).GetChildAt(0) as FillPrimitive).BackColor2 = System.Drawing.Color.DodgerBlue;
            (this.nchat.GetChildAt(0).GetChildAt(0) as FillPrimitive).BackColor3 = System.Drawing.Color.DodgerBlue;
            (this.nchat.GetChildAt(0).GetChildAt(0) as FillPrimitive).BackColor4 = System.Drawing.Color.DodgerBlue;
            (this.nchat.GetChildAt(0).GetChildAt(0) as FillPrimitive).BackColor = System.Drawing.Color.DodgerBlue;
            (this.nchat.GetChildAt(0).GetChildAt(1).GetChildAt(0) as ImagePrimitive).BackColor = System.Drawing.Color.DodgerBlue;
            // 
            // scChat
            // 
            this.scChat.BackColor = System.Drawing.Color.Transparent;
            this.scChat.Image = ((System.Drawing.Image)(resources.GetObject("scChat.Image")));
            this.scChat.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.scChat.Location = new System.Drawing.Point(34, 31);
            this.scChat.Margin = new System.Windows.Forms.Padding(0);
            this.scChat.Name = "scChat";
            this.scChat.NotificationColor = System.Drawing.SystemColors.ControlLightLight;
            this.scChat.RootElement.BorderHighlightColor = System.Drawing.Color.White;
            this.scChat.Size = new System.Drawing.Size(51, 52);
            this.scChat.TabIndex = 0;
            this.scChat.Click += new System.EventHandler(this.scChat_Click);
            
            (this.scChat.GetChildAt(0) as RadButtonItem).Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            (this.scChat.GetChildAt(0) as RadButtonItem).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            (this.scChat.GetChildAt(0) as RadButtonElement).Text = "";
            (this.scChat.GetChildAt(0) as RadButtonElement).FocusBorderColor = System.Drawing.Color.White;
            (this.scChat.GetChildAt(0).GetChildAt(0) as FillPrimitive).BackColor2 = System.Drawing.Color.DodgerBlue;
            (this.scChat.GetChildAt(0).GetChildAt(0) as FillPrimitive).BackColor3 = System.Drawing.Color.DodgerBlue;
            (this.scChat.GetChildAt(0).GetChildAt(0) as FillPrimitive).BackColor4 = System.Drawing.Color.DodgerBlue;
            (this.scChat.GetChildAt(0).GetChildAt(0) as FillPrimitive).BackColor = System.Drawing.Color.DodgerBlue;
            // 
            // rdAttachment
            // 
            this.rdAttachment.Controls.Add(this.panel13);
            this.rdAttachment.ItemSize = new System.Drawing.SizeF(85F, 29F);
            this.rdAttachment.Location = new System.Drawing.Point(10, 38);
            this.rdAttachment.Name = "rdAttachment";
            this.rdAttachment.Size = new System.Drawing.Size(954, 501);
            this.rdAttachment.Text = "Attachments";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.lstAttachments);
            this.panel13.Controls.Add(this.panel5);
            this.panel13.Location = new System.Drawing.Point(3, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(948, 486);
            this.panel13.TabIndex = 2;
            // 
            // lstAttachments
            // 
            this.lstAttachments.HideSelection = false;
            this.lstAttachments.Location = new System.Drawing.Point(0, 37);
            this.lstAttachments.Name = "lstAttachments";
            this.lstAttachments.Size = new System.Drawing.Size(945, 460);
            this.lstAttachments.TabIndex = 31;
            this.lstAttachments.UseCompatibleStateImageBehavior = false;
            this.lstAttachments.Click += new System.EventHandler(this.lstAttachments_Click);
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
            this.panel5.TabIndex = 30;
            // 
            // lblAttachments
            // 
            this.lblAttachments.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttachments.Location = new System.Drawing.Point(382, 3);
            this.lblAttachments.Name = "lblAttachments";
            this.lblAttachments.Size = new System.Drawing.Size(132, 31);
            this.lblAttachments.TabIndex = 33;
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
            this.pcAttachment.TabIndex = 32;
            this.pcAttachment.TabStop = false;
            this.pcAttachment.Tag = "Capture Screenshot";
            this.toolTip1.SetToolTip(this.pcAttachment, "Capture Screenshot");
            this.pcAttachment.Click += new System.EventHandler(this.pcAttachment_Click);
            // 
            // rdDental
            // 
            this.rdDental.Controls.Add(this.pnlRefferalFor);
            this.rdDental.ItemSize = new System.Drawing.SizeF(81F, 29F);
            this.rdDental.Location = new System.Drawing.Point(10, 38);
            this.rdDental.Name = "rdDental";
            this.rdDental.Size = new System.Drawing.Size(954, 501);
            this.rdDental.Text = "Tooth Chart";
            // 
            // pnlRefferalFor
            // 
            this.pnlRefferalFor.AutoScroll = true;
            this.pnlRefferalFor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.pnlRefferalFor.Controls.Add(this.tbPages);
            this.pnlRefferalFor.Location = new System.Drawing.Point(3, 0);
            this.pnlRefferalFor.Name = "pnlRefferalFor";
            this.pnlRefferalFor.Size = new System.Drawing.Size(965, 589);
            this.pnlRefferalFor.TabIndex = 2;
            // 
            // tbPages
            // 
            this.tbPages.Controls.Add(this.tabPage1);
            this.tbPages.Controls.Add(this.tabPage2);
            this.tbPages.Location = new System.Drawing.Point(3, 1);
            this.tbPages.Multiline = true;
            this.tbPages.Name = "tbPages";
            this.tbPages.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbPages.SelectedIndex = 0;
            this.tbPages.Size = new System.Drawing.Size(813, 394);
            this.tbPages.TabIndex = 2;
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
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "PERMANENT";
            // 
            // rdhorizontal
            // 
            this.rdhorizontal.BackColor = System.Drawing.Color.White;
            this.rdhorizontal.Location = new System.Drawing.Point(47, 156);
            this.rdhorizontal.Name = "rdhorizontal";
            this.rdhorizontal.Size = new System.Drawing.Size(700, 18);
            this.rdhorizontal.TabIndex = 17;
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
            this.label1.TabIndex = 16;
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
            this.panel1.TabIndex = 14;
            // 
            // picbox17
            // 
            this.picbox17.Image = global::RentaNia.Properties.Resources._17W;
            this.picbox17.Location = new System.Drawing.Point(310, 3);
            this.picbox17.Name = "picbox17";
            this.picbox17.Size = new System.Drawing.Size(45, 147);
            this.picbox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox17.TabIndex = 5;
            this.picbox17.TabStop = false;
            // 
            // picbox18
            // 
            this.picbox18.Image = global::RentaNia.Properties.Resources._18W;
            this.picbox18.Location = new System.Drawing.Point(265, 3);
            this.picbox18.Name = "picbox18";
            this.picbox18.Size = new System.Drawing.Size(45, 147);
            this.picbox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox18.TabIndex = 6;
            this.picbox18.TabStop = false;
            // 
            // picbox19
            // 
            this.picbox19.Image = global::RentaNia.Properties.Resources._19W;
            this.picbox19.Location = new System.Drawing.Point(225, 3);
            this.picbox19.Name = "picbox19";
            this.picbox19.Size = new System.Drawing.Size(45, 147);
            this.picbox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox19.TabIndex = 5;
            this.picbox19.TabStop = false;
            // 
            // picbox20
            // 
            this.picbox20.Image = global::RentaNia.Properties.Resources._20W;
            this.picbox20.Location = new System.Drawing.Point(180, 3);
            this.picbox20.Name = "picbox20";
            this.picbox20.Size = new System.Drawing.Size(45, 147);
            this.picbox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox20.TabIndex = 4;
            this.picbox20.TabStop = false;
            // 
            // picbox21
            // 
            this.picbox21.Image = global::RentaNia.Properties.Resources._21W;
            this.picbox21.Location = new System.Drawing.Point(135, 3);
            this.picbox21.Name = "picbox21";
            this.picbox21.Size = new System.Drawing.Size(45, 147);
            this.picbox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox21.TabIndex = 3;
            this.picbox21.TabStop = false;
            // 
            // picbox22
            // 
            this.picbox22.Image = global::RentaNia.Properties.Resources._22W;
            this.picbox22.Location = new System.Drawing.Point(90, 3);
            this.picbox22.Name = "picbox22";
            this.picbox22.Size = new System.Drawing.Size(45, 147);
            this.picbox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox22.TabIndex = 2;
            this.picbox22.TabStop = false;
            // 
            // picbox23
            // 
            this.picbox23.Image = global::RentaNia.Properties.Resources._23W;
            this.picbox23.Location = new System.Drawing.Point(50, 3);
            this.picbox23.Name = "picbox23";
            this.picbox23.Size = new System.Drawing.Size(45, 147);
            this.picbox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox23.TabIndex = 1;
            this.picbox23.TabStop = false;
            // 
            // picbox24
            // 
            this.picbox24.Image = global::RentaNia.Properties.Resources._24W;
            this.picbox24.Location = new System.Drawing.Point(4, 3);
            this.picbox24.Name = "picbox24";
            this.picbox24.Size = new System.Drawing.Size(45, 147);
            this.picbox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox24.TabIndex = 0;
            this.picbox24.TabStop = false;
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
            this.panel6.TabIndex = 15;
            // 
            // picbox16
            // 
            this.picbox16.Image = global::RentaNia.Properties.Resources._16W;
            this.picbox16.Location = new System.Drawing.Point(314, 4);
            this.picbox16.Name = "picbox16";
            this.picbox16.Size = new System.Drawing.Size(45, 147);
            this.picbox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox16.TabIndex = 5;
            this.picbox16.TabStop = false;
            // 
            // picbox15
            // 
            this.picbox15.Image = global::RentaNia.Properties.Resources._15W;
            this.picbox15.Location = new System.Drawing.Point(268, 4);
            this.picbox15.Name = "picbox15";
            this.picbox15.Size = new System.Drawing.Size(45, 147);
            this.picbox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox15.TabIndex = 6;
            this.picbox15.TabStop = false;
            // 
            // picbox14
            // 
            this.picbox14.Image = global::RentaNia.Properties.Resources._14W;
            this.picbox14.Location = new System.Drawing.Point(224, 4);
            this.picbox14.Name = "picbox14";
            this.picbox14.Size = new System.Drawing.Size(45, 147);
            this.picbox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox14.TabIndex = 5;
            this.picbox14.TabStop = false;
            // 
            // picbox13
            // 
            this.picbox13.Image = global::RentaNia.Properties.Resources._13W;
            this.picbox13.Location = new System.Drawing.Point(178, 4);
            this.picbox13.Name = "picbox13";
            this.picbox13.Size = new System.Drawing.Size(45, 147);
            this.picbox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox13.TabIndex = 4;
            this.picbox13.TabStop = false;
            // 
            // picbox12
            // 
            this.picbox12.Image = global::RentaNia.Properties.Resources._12W;
            this.picbox12.Location = new System.Drawing.Point(136, 4);
            this.picbox12.Name = "picbox12";
            this.picbox12.Size = new System.Drawing.Size(45, 147);
            this.picbox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox12.TabIndex = 3;
            this.picbox12.TabStop = false;
            // 
            // picbox11
            // 
            this.picbox11.Image = global::RentaNia.Properties.Resources._11W;
            this.picbox11.Location = new System.Drawing.Point(96, 4);
            this.picbox11.Name = "picbox11";
            this.picbox11.Size = new System.Drawing.Size(45, 147);
            this.picbox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox11.TabIndex = 2;
            this.picbox11.TabStop = false;
            // 
            // picbox10
            // 
            this.picbox10.Image = global::RentaNia.Properties.Resources._10W;
            this.picbox10.Location = new System.Drawing.Point(50, 3);
            this.picbox10.Name = "picbox10";
            this.picbox10.Size = new System.Drawing.Size(45, 147);
            this.picbox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox10.TabIndex = 1;
            this.picbox10.TabStop = false;
            // 
            // picbox9
            // 
            this.picbox9.Image = global::RentaNia.Properties.Resources._9W;
            this.picbox9.Location = new System.Drawing.Point(4, 3);
            this.picbox9.Name = "picbox9";
            this.picbox9.Size = new System.Drawing.Size(45, 147);
            this.picbox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox9.TabIndex = 0;
            this.picbox9.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(6, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 13;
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
            this.panel7.TabIndex = 12;
            // 
            // picbox25
            // 
            this.picbox25.Image = global::RentaNia.Properties.Resources._25W;
            this.picbox25.Location = new System.Drawing.Point(315, 3);
            this.picbox25.Name = "picbox25";
            this.picbox25.Size = new System.Drawing.Size(41, 147);
            this.picbox25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox25.TabIndex = 5;
            this.picbox25.TabStop = false;
            // 
            // picbox26
            // 
            this.picbox26.Image = global::RentaNia.Properties.Resources._26W;
            this.picbox26.Location = new System.Drawing.Point(270, 3);
            this.picbox26.Name = "picbox26";
            this.picbox26.Size = new System.Drawing.Size(45, 147);
            this.picbox26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox26.TabIndex = 6;
            this.picbox26.TabStop = false;
            // 
            // picbox27
            // 
            this.picbox27.Image = global::RentaNia.Properties.Resources._27W;
            this.picbox27.Location = new System.Drawing.Point(226, 3);
            this.picbox27.Name = "picbox27";
            this.picbox27.Size = new System.Drawing.Size(45, 147);
            this.picbox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox27.TabIndex = 5;
            this.picbox27.TabStop = false;
            // 
            // picbox28
            // 
            this.picbox28.Image = global::RentaNia.Properties.Resources._28W;
            this.picbox28.Location = new System.Drawing.Point(180, 3);
            this.picbox28.Name = "picbox28";
            this.picbox28.Size = new System.Drawing.Size(45, 147);
            this.picbox28.TabIndex = 4;
            this.picbox28.TabStop = false;
            // 
            // picbox29
            // 
            this.picbox29.Image = global::RentaNia.Properties.Resources._29W;
            this.picbox29.Location = new System.Drawing.Point(140, 3);
            this.picbox29.Name = "picbox29";
            this.picbox29.Size = new System.Drawing.Size(45, 147);
            this.picbox29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox29.TabIndex = 3;
            this.picbox29.TabStop = false;
          
            // 
            // picbox30
            // 
            this.picbox30.Image = global::RentaNia.Properties.Resources._30W;
            this.picbox30.Location = new System.Drawing.Point(96, 3);
            this.picbox30.Name = "picbox30";
            this.picbox30.Size = new System.Drawing.Size(45, 147);
            this.picbox30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox30.TabIndex = 2;
            this.picbox30.TabStop = false;
            // 
            // picbox31
            // 
            this.picbox31.Image = global::RentaNia.Properties.Resources._31W;
            this.picbox31.Location = new System.Drawing.Point(51, 3);
            this.picbox31.Name = "picbox31";
            this.picbox31.Size = new System.Drawing.Size(45, 147);
            this.picbox31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox31.TabIndex = 1;
            this.picbox31.TabStop = false;
            // 
            // picbox32
            // 
            this.picbox32.Image = global::RentaNia.Properties.Resources._32W;
            this.picbox32.Location = new System.Drawing.Point(4, 3);
            this.picbox32.Name = "picbox32";
            this.picbox32.Size = new System.Drawing.Size(45, 147);
            this.picbox32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox32.TabIndex = 0;
            this.picbox32.TabStop = false;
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
            this.panel8.TabIndex = 11;
            // 
            // picbox8
            // 
            this.picbox8.Image = global::RentaNia.Properties.Resources._8W;
            this.picbox8.Location = new System.Drawing.Point(311, 3);
            this.picbox8.Name = "picbox8";
            this.picbox8.Size = new System.Drawing.Size(45, 147);
            this.picbox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox8.TabIndex = 5;
            this.picbox8.TabStop = false;
            // 
            // picbox7
            // 
            this.picbox7.Image = global::RentaNia.Properties.Resources._7W;
            this.picbox7.Location = new System.Drawing.Point(266, 3);
            this.picbox7.Name = "picbox7";
            this.picbox7.Size = new System.Drawing.Size(45, 147);
            this.picbox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox7.TabIndex = 6;
            this.picbox7.TabStop = false;
            // 
            // picbox6
            // 
            this.picbox6.Image = global::RentaNia.Properties.Resources._6W;
            this.picbox6.Location = new System.Drawing.Point(220, 3);
            this.picbox6.Name = "picbox6";
            this.picbox6.Size = new System.Drawing.Size(45, 147);
            this.picbox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox6.TabIndex = 5;
            this.picbox6.TabStop = false;
            // 
            // picbox5
            // 
            this.picbox5.Image = global::RentaNia.Properties.Resources._5W;
            this.picbox5.Location = new System.Drawing.Point(175, 3);
            this.picbox5.Name = "picbox5";
            this.picbox5.Size = new System.Drawing.Size(45, 147);
            this.picbox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox5.TabIndex = 4;
            this.picbox5.TabStop = false;
            // 
            // picbox4
            // 
            this.picbox4.Image = global::RentaNia.Properties.Resources._4W;
            this.picbox4.Location = new System.Drawing.Point(136, 3);
            this.picbox4.Name = "picbox4";
            this.picbox4.Size = new System.Drawing.Size(45, 147);
            this.picbox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox4.TabIndex = 3;
            this.picbox4.TabStop = false;
            // 
            // picbox3
            // 
            this.picbox3.Image = global::RentaNia.Properties.Resources._3W;
            this.picbox3.Location = new System.Drawing.Point(96, 3);
            this.picbox3.Name = "picbox3";
            this.picbox3.Size = new System.Drawing.Size(45, 147);
            this.picbox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox3.TabIndex = 2;
            this.picbox3.TabStop = false;
            // 
            // picbox2
            // 
            this.picbox2.Image = global::RentaNia.Properties.Resources._2W;
            this.picbox2.Location = new System.Drawing.Point(51, 3);
            this.picbox2.Name = "picbox2";
            this.picbox2.Size = new System.Drawing.Size(45, 147);
            this.picbox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox2.TabIndex = 1;
            this.picbox2.TabStop = false;
            // 
            // picbox1
            // 
            this.picbox1.Image = global::RentaNia.Properties.Resources._1W;
            this.picbox1.Location = new System.Drawing.Point(4, 3);
            this.picbox1.Name = "picbox1";
            this.picbox1.Size = new System.Drawing.Size(45, 147);
            this.picbox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox1.TabIndex = 0;
            this.picbox1.TabStop = false;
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
            this.tabPage2.TabIndex = 3;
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
            this.label5.TabIndex = 22;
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
            this.panel9.TabIndex = 20;
            // 
            // picboxK
            // 
            this.picboxK.Image = global::RentaNia.Properties.Resources.KW;
            this.picboxK.Location = new System.Drawing.Point(180, 3);
            this.picboxK.Name = "picboxK";
            this.picboxK.Size = new System.Drawing.Size(45, 147);
            this.picboxK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxK.TabIndex = 4;
            this.picboxK.TabStop = false;
            // 
            // picboxL
            // 
            this.picboxL.Image = global::RentaNia.Properties.Resources.LW;
            this.picboxL.Location = new System.Drawing.Point(135, 3);
            this.picboxL.Name = "picboxL";
            this.picboxL.Size = new System.Drawing.Size(45, 147);
            this.picboxL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxL.TabIndex = 3;
            this.picboxL.TabStop = false;
            // 
            // picboxM
            // 
            this.picboxM.Image = global::RentaNia.Properties.Resources.MW;
            this.picboxM.Location = new System.Drawing.Point(90, 3);
            this.picboxM.Name = "picboxM";
            this.picboxM.Size = new System.Drawing.Size(45, 147);
            this.picboxM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxM.TabIndex = 2;
            this.picboxM.TabStop = false;
            // 
            // picboxN
            // 
            this.picboxN.Image = global::RentaNia.Properties.Resources.NW;
            this.picboxN.Location = new System.Drawing.Point(50, 3);
            this.picboxN.Name = "picboxN";
            this.picboxN.Size = new System.Drawing.Size(45, 147);
            this.picboxN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxN.TabIndex = 1;
            this.picboxN.TabStop = false;
            // 
            // picboxO
            // 
            this.picboxO.Image = global::RentaNia.Properties.Resources.OW;
            this.picboxO.Location = new System.Drawing.Point(4, 3);
            this.picboxO.Name = "picboxO";
            this.picboxO.Size = new System.Drawing.Size(45, 147);
            this.picboxO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxO.TabIndex = 0;
            this.picboxO.TabStop = false;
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
            this.panel10.TabIndex = 21;
            // 
            // picboxJ
            // 
            this.picboxJ.Image = global::RentaNia.Properties.Resources.JW;
            this.picboxJ.Location = new System.Drawing.Point(178, 4);
            this.picboxJ.Name = "picboxJ";
            this.picboxJ.Size = new System.Drawing.Size(45, 147);
            this.picboxJ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxJ.TabIndex = 4;
            this.picboxJ.TabStop = false;
            // 
            // picboxI
            // 
            this.picboxI.Image = global::RentaNia.Properties.Resources.IW;
            this.picboxI.Location = new System.Drawing.Point(136, 4);
            this.picboxI.Name = "picboxI";
            this.picboxI.Size = new System.Drawing.Size(45, 147);
            this.picboxI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxI.TabIndex = 3;
            this.picboxI.TabStop = false;
            // 
            // picboxH
            // 
            this.picboxH.Image = global::RentaNia.Properties.Resources.HW;
            this.picboxH.Location = new System.Drawing.Point(96, 4);
            this.picboxH.Name = "picboxH";
            this.picboxH.Size = new System.Drawing.Size(45, 147);
            this.picboxH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxH.TabIndex = 2;
            this.picboxH.TabStop = false;
            // 
            // picboxG
            // 
            this.picboxG.Image = global::RentaNia.Properties.Resources.GW;
            this.picboxG.Location = new System.Drawing.Point(50, 3);
            this.picboxG.Name = "picboxG";
            this.picboxG.Size = new System.Drawing.Size(45, 147);
            this.picboxG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxG.TabIndex = 1;
            this.picboxG.TabStop = false;
            // 
            // picboxF
            // 
            this.picboxF.Image = global::RentaNia.Properties.Resources.FW;
            this.picboxF.Location = new System.Drawing.Point(4, 3);
            this.picboxF.Name = "picboxF";
            this.picboxF.Size = new System.Drawing.Size(45, 147);
            this.picboxF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxF.TabIndex = 0;
            this.picboxF.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(6, 163);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 19;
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
            this.panel11.TabIndex = 18;
            // 
            // picboxP
            // 
            this.picboxP.Image = global::RentaNia.Properties.Resources.PW;
            this.picboxP.Location = new System.Drawing.Point(180, 3);
            this.picboxP.Name = "picboxP";
            this.picboxP.Size = new System.Drawing.Size(55, 147);
            this.picboxP.TabIndex = 4;
            this.picboxP.TabStop = false;
            // 
            // picboxQ
            // 
            this.picboxQ.Image = global::RentaNia.Properties.Resources.QW;
            this.picboxQ.Location = new System.Drawing.Point(140, 3);
            this.picboxQ.Name = "picboxQ";
            this.picboxQ.Size = new System.Drawing.Size(45, 147);
            this.picboxQ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxQ.TabIndex = 3;
            this.picboxQ.TabStop = false;
            // 
            // picboxR
            // 
            this.picboxR.Image = global::RentaNia.Properties.Resources.RW;
            this.picboxR.Location = new System.Drawing.Point(96, 3);
            this.picboxR.Name = "picboxR";
            this.picboxR.Size = new System.Drawing.Size(45, 147);
            this.picboxR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxR.TabIndex = 2;
            this.picboxR.TabStop = false;
            // 
            // picboxS
            // 
            this.picboxS.Image = global::RentaNia.Properties.Resources.SW;
            this.picboxS.Location = new System.Drawing.Point(51, 3);
            this.picboxS.Name = "picboxS";
            this.picboxS.Size = new System.Drawing.Size(45, 147);
            this.picboxS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxS.TabIndex = 1;
            this.picboxS.TabStop = false;
            // 
            // picboxT
            // 
            this.picboxT.Image = global::RentaNia.Properties.Resources.TW;
            this.picboxT.Location = new System.Drawing.Point(4, 3);
            this.picboxT.Name = "picboxT";
            this.picboxT.Size = new System.Drawing.Size(45, 147);
            this.picboxT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxT.TabIndex = 0;
            this.picboxT.TabStop = false;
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
            this.panel12.TabIndex = 17;
            // 
            // picboxE
            // 
            this.picboxE.Image = global::RentaNia.Properties.Resources.EW;
            this.picboxE.Location = new System.Drawing.Point(175, 3);
            this.picboxE.Name = "picboxE";
            this.picboxE.Size = new System.Drawing.Size(45, 147);
            this.picboxE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxE.TabIndex = 4;
            this.picboxE.TabStop = false;
            // 
            // picbocD
            // 
            this.picbocD.Image = global::RentaNia.Properties.Resources.DW;
            this.picbocD.Location = new System.Drawing.Point(136, 3);
            this.picbocD.Name = "picbocD";
            this.picbocD.Size = new System.Drawing.Size(45, 147);
            this.picbocD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbocD.TabIndex = 3;
            this.picbocD.TabStop = false;
            // 
            // picboxC
            // 
            this.picboxC.Image = global::RentaNia.Properties.Resources.CW;
            this.picboxC.Location = new System.Drawing.Point(96, 3);
            this.picboxC.Name = "picboxC";
            this.picboxC.Size = new System.Drawing.Size(45, 147);
            this.picboxC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxC.TabIndex = 2;
            this.picboxC.TabStop = false;
            // 
            // picboxB
            // 
            this.picboxB.Image = global::RentaNia.Properties.Resources.BW;
            this.picboxB.Location = new System.Drawing.Point(51, 3);
            this.picboxB.Name = "picboxB";
            this.picboxB.Size = new System.Drawing.Size(45, 147);
            this.picboxB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxB.TabIndex = 1;
            this.picboxB.TabStop = false;
            // 
            // picboxA
            // 
            this.picboxA.Image = global::RentaNia.Properties.Resources.AW;
            this.picboxA.Location = new System.Drawing.Point(4, 3);
            this.picboxA.Name = "picboxA";
            this.picboxA.Size = new System.Drawing.Size(45, 147);
            this.picboxA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxA.TabIndex = 0;
            this.picboxA.TabStop = false;
            // 
            // rdlblTime
            // 
            
            this.rdlblTime.Location = new System.Drawing.Point(29, 1);
            this.rdlblTime.Name = "rdlblTime";
            this.rdlblTime.Size = new System.Drawing.Size(109, 18);
            this.rdlblTime.TabIndex = 3;
            this.rdlblTime.Text = "2020-01-07 12:44:01";
            this.rdlblTime.BindingContextChanged += new System.EventHandler(this.rdlblTime_BindingContextChanged);
            // 
            // rdlblComment
            // 
            
            this.rdlblComment.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic);
            this.rdlblComment.Location = new System.Drawing.Point(29, 39);
            this.rdlblComment.Name = "rdlblComment";
            this.rdlblComment.Size = new System.Drawing.Size(79, 25);
            this.rdlblComment.TabIndex = 2;
            this.rdlblComment.Text = "TESTCASE";
            this.rdlblComment.BindingContextChanged += new System.EventHandler(this.rdlblComment_BindingContextChanged);
            // 
            // rdlblInformation
            // 
            
            this.rdlblInformation.Location = new System.Drawing.Point(143, 1);
            this.rdlblInformation.Name = "rdlblInformation";
            this.rdlblInformation.Size = new System.Drawing.Size(27, 18);
            this.rdlblInformation.TabIndex = 1;
            this.rdlblInformation.Text = "Test";
            this.rdlblInformation.BindingContextChanged += new System.EventHandler(this.rdlblInformation_BindingContextChanged);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(177)))), ((int)(((byte)(255)))));
            this.pnlHeader.Controls.Add(this.panel14);
            this.pnlHeader.Controls.Add(this.lblPatientName);
            this.pnlHeader.Controls.Add(this.lblHome);
            this.pnlHeader.Controls.Add(this.btnHeaderHome);
            this.pnlHeader.Controls.Add(this.label19);
            this.pnlHeader.Location = new System.Drawing.Point(-4, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(990, 30);
            this.pnlHeader.TabIndex = 0;
            this.pnlHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ViewSendReferal_MouseDown);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.pcEdit);
            this.panel14.Controls.Add(this.pcPDF);
            this.panel14.Controls.Add(this.pcScreenCaptured);
            this.panel14.Controls.Add(this.pictureBox1);
            this.panel14.Controls.Add(this.pictureBox2);
            this.panel14.Location = new System.Drawing.Point(839, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(136, 30);
            this.panel14.TabIndex = 16;
            // 
            // pcEdit
            // 
            this.pcEdit.Image = global::RentaNia.Properties.Resources.edit;
            this.pcEdit.Location = new System.Drawing.Point(3, 3);
            this.pcEdit.Name = "pcEdit";
            this.pcEdit.Size = new System.Drawing.Size(25, 25);
            this.pcEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcEdit.TabIndex = 15;
            this.pcEdit.TabStop = false;
            this.pcEdit.Tag = "Edit";
            this.toolTip1.SetToolTip(this.pcEdit, "Edit");
            this.pcEdit.Click += new System.EventHandler(this.pcEdit_Click);
            // 
            // pcPDF
            // 
            this.pcPDF.Image = global::RentaNia.Properties.Resources.icon1;
            this.pcPDF.Location = new System.Drawing.Point(30, 2);
            this.pcPDF.Name = "pcPDF";
            this.pcPDF.Size = new System.Drawing.Size(25, 25);
            this.pcPDF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcPDF.TabIndex = 14;
            this.pcPDF.TabStop = false;
            this.pcPDF.Tag = "Print Refferal Slip";
            this.toolTip1.SetToolTip(this.pcPDF, "Print Refferal Slip");
            this.pcPDF.Click += new System.EventHandler(this.pcPDF_Click);
            // 
            // pcScreenCaptured
            // 
            this.pcScreenCaptured.Image = global::RentaNia.Properties.Resources.screen_capture;
            this.pcScreenCaptured.Location = new System.Drawing.Point(58, 2);
            this.pcScreenCaptured.Name = "pcScreenCaptured";
            this.pcScreenCaptured.Size = new System.Drawing.Size(25, 25);
            this.pcScreenCaptured.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcScreenCaptured.TabIndex = 13;
            this.pcScreenCaptured.TabStop = false;
            this.pcScreenCaptured.Tag = "Capture Screenshot";
            this.toolTip1.SetToolTip(this.pcScreenCaptured, "Capture Screenshot");
            this.pcScreenCaptured.Click += new System.EventHandler(this.pcScreenCaptured_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::RentaNia.Properties.Resources.icons8_minimize_window_48;
            this.pictureBox1.Location = new System.Drawing.Point(84, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "Minimize";
            this.toolTip1.SetToolTip(this.pictureBox1, "Minimize");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::RentaNia.Properties.Resources.icons8_color_32_2;
            this.pictureBox2.Location = new System.Drawing.Point(106, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(25, 25);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Tag = "Close";
            this.toolTip1.SetToolTip(this.pictureBox2, "Close");
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(588, 14);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(93, 13);
            this.label19.TabIndex = 25;
            this.label19.Text = "REFERRAL TO";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(107, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(111, 13);
            this.label18.TabIndex = 24;
            this.label18.Text = "REFERRAL FROM";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.98165F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.01835F));
            this.tableLayoutPanel3.Controls.Add(this.label38, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblFromLocation, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblDoctorFrom, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label21, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label20, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblBussinessFrom, 1, 0);
            this.tableLayoutPanel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(21, 72);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(443, 54);
            this.tableLayoutPanel3.TabIndex = 26;
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label38.Location = new System.Drawing.Point(3, 36);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(117, 14);
            this.label38.TabIndex = 6;
            this.label38.Text = "Location";
            this.label38.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFromLocation
            this.lblFromLocation.AutoSize = true;
            
            this.lblFromLocation.Location = new System.Drawing.Point(126, 36);
            this.lblFromLocation.Name = "lblFromLocation";
            this.lblFromLocation.Size = new System.Drawing.Size(0, 15);
            this.lblFromLocation.TabIndex = 5;
            // 
            // lblDoctorFrom
            // 
            this.lblDoctorFrom.AutoSize = true;
            this.lblDoctorFrom.Location = new System.Drawing.Point(126, 18);
            this.lblDoctorFrom.Name = "lblDoctorFrom";
            this.lblDoctorFrom.Size = new System.Drawing.Size(0, 15);
            this.lblDoctorFrom.TabIndex = 4;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(3, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(117, 14);
            this.label21.TabIndex = 2;
            this.label21.Text = "Referring Doctor";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(3, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(117, 14);
            this.label20.TabIndex = 1;
            this.label20.Text = "Bussiness Name";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBussinessFrom
            // 
            this.lblBussinessFrom.AutoSize = true;
            this.lblBussinessFrom.Location = new System.Drawing.Point(126, 0);
            this.lblBussinessFrom.Name = "lblBussinessFrom";
            this.lblBussinessFrom.Size = new System.Drawing.Size(0, 15);
            this.lblBussinessFrom.TabIndex = 3;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.84211F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.15789F));
            this.tableLayoutPanel4.Controls.Add(this.label41, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblToLocation, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.label39, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblBussinessTo, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblToDoctor, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.label40, 0, 0);
            this.tableLayoutPanel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(481, 74);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(479, 52);
            this.tableLayoutPanel4.TabIndex = 27;
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label41.Location = new System.Drawing.Point(3, 34);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(205, 14);
            this.label41.TabIndex = 9;
            this.label41.Text = "Location";
            this.label41.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblToLocation
            this.lblToLocation.AutoSize = true;
            this.lblToLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.lblToLocation.Location = new System.Drawing.Point(217, 34);
            this.lblToLocation.Name = "lblToLocation";
            this.lblToLocation.Size = new System.Drawing.Size(103, 15);
            this.lblToLocation.TabIndex = 8;
            this.lblToLocation.Text = "Bussiness Name ";
            this.lblToLocation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label39.Location = new System.Drawing.Point(3, 17);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(205, 14);
            this.label39.TabIndex = 2;
            this.label39.Text = "Referring Doctor";
            this.label39.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBussinessTo
            this.lblBussinessTo.AutoSize = true;
            this.lblBussinessTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.lblBussinessTo.Location = new System.Drawing.Point(217, 0);
            this.lblBussinessTo.Name = "lblBussinessTo";
            this.lblBussinessTo.Size = new System.Drawing.Size(54, 15);
            this.lblBussinessTo.TabIndex = 6;
            this.lblBussinessTo.Text = "Location";
            this.lblBussinessTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblToDoctor
            this.lblToDoctor.AutoSize = true;
            this.lblToDoctor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.lblToDoctor.Location = new System.Drawing.Point(217, 17);
            this.lblToDoctor.Name = "lblToDoctor";
            this.lblToDoctor.Size = new System.Drawing.Size(103, 15);
            this.lblToDoctor.TabIndex = 7;
            this.lblToDoctor.Text = "Bussiness Name ";
            this.lblToDoctor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label40.Location = new System.Drawing.Point(3, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(205, 14);
            this.label40.TabIndex = 1;
            this.label40.Text = "Bussiness Name";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // imglist
            // 
            this.imglist.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imglist.ImageSize = new System.Drawing.Size(64, 64);
            this.imglist.TransparentColor = System.Drawing.Color.Transparent;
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
            btnAttachment.TabIndex = 34;
            btnAttachment.Text = "Upload File";
            btnAttachment.UseVisualStyleBackColor = false;
            btnAttachment.Click += new System.EventHandler(this.btnAttachment_Click);
            // 
            // pnlVertical
            // 
            this.pnlVertical.Location = new System.Drawing.Point(471, 51);
            this.pnlVertical.Name = "pnlVertical";
            this.pnlVertical.Size = new System.Drawing.Size(2, 88);
            this.pnlVertical.TabIndex = 39;
            this.pnlVertical.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlVertical_Paint);
            // 
            // pnlRefferTo

            this.pnlRefferTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlRefferTo.Controls.Add(this.label25);
            this.pnlRefferTo.Controls.Add(this.label18);
            this.pnlRefferTo.Location = new System.Drawing.Point(3, 29);
            this.pnlRefferTo.Name = "pnlRefferTo";
            this.pnlRefferTo.Size = new System.Drawing.Size(974, 27);
            this.pnlRefferTo.TabIndex = 40;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(652, 7);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(93, 13);
            this.label25.TabIndex = 25;
            this.label25.Text = "REFERRAL TO";
            // 
            // bgNotification
            // 
            this.bgNotification.WorkerSupportsCancellation = true;
            // 
            // bgAttachment
            // 
            this.bgAttachment.WorkerReportsProgress = true;
            this.bgAttachment.WorkerSupportsCancellation = true;
            // 
            // ViewSendReferal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(980, 673);
            this.ControlBox = false;
            this.Controls.Add(this.panel17);
            this.Controls.Add(this.pnlRefferTo);
            this.Controls.Add(this.pnlVertical);
            this.Controls.Add(this.panel19);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.rdPages);
            this.Controls.Add(this.pnlHeader);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewSendReferal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "View Send Referral";
            this.Activated += new System.EventHandler(this.ViewSendReferal_Activated);
            this.Deactivate += new System.EventHandler(this.ViewSendReferal_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ViewSendReferal_FormClosing);
            this.Load += new System.EventHandler(this.ViewSendReferal_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ViewSendReferal_MouseDown);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdPages)).EndInit();
            this.rdPages.ResumeLayout(false);
            this.rdDentrixPatient.ResumeLayout(false);
            this.pnlDentrixInfo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlDentrixinfo3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlFrom.ResumeLayout(false);
            this.pnlFrom.PerformLayout();
            this.rdNotes.ResumeLayout(false);
            this.rdNotes.PerformLayout();
            this.dtReferalNotes.ItemTemplate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdlblInformation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdlblComment1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdlblTime1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdtxtReferralNote)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.rdChats.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nchat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scChat)).EndInit();
            this.rdAttachment.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcAttachment)).EndInit();
            this.rdDental.ResumeLayout(false);
            this.pnlRefferalFor.ResumeLayout(false);
            this.tbPages.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdhorizontal)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picbox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox24)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picbox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox9)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picbox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox32)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picbox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picboxK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxO)).EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picboxJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxF)).EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picboxP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxT)).EndInit();
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picboxE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbocD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdlblTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdlblComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdlblInformation)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcScreenCaptured)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.pnlRefferTo.ResumeLayout(false);
            this.pnlRefferTo.PerformLayout();
            this.ResumeLayout(false);

    }
}
}

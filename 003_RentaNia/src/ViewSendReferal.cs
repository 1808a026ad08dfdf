/*
 * Shows one referral that has already been sent, in a borderless Windows Forms window. The
 * constructor wires the notification worker and selects the patient page. The Load handler fetches
 * the referral by business, location and referral id, then makes further data-layer lookups for
 * the two doctors, the two businesses and the two locations, and fills the labels from those
 * results. It also copies the ids and names into EditReferal.EditReferalInfo and sets the static
 * snapshot and tooth-chart fields. When a referral id is set, it shows unread chat counts and
 * binds the referral notes, which BindReferal can reload later under the same firsttime rule.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DataAccessLayer;
using System.Data;
using Newtonsoft.Json;
using Telerik.WinControls;
using System.Linq;
using RentaNia.Models;
using System.Configuration;
using RentaNia.DataAccess;
using System.Drawing;

namespace RentaNia
{
    public partial class ViewSendReferal : Form
    {
        #region "Implements methods"
        /// <summary>
        /// Win32 imports. Calling ReleaseCapture and then SendMessage with WM_NCLBUTTONDOWN and
        /// HT_CAPTION tells Windows the left button went down on the title bar, and Windows then
        /// moves the window with the mouse.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();
        /// <summary>
        /// WM_NCLBUTTONDOWN is the Win32 message for a left-button press in the non-client area;
        /// HT_CAPTION is the hit-test value that marks that area as the caption.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        #endregion

        #region "Property Collection"
        private string[] columnNames = { "Name", "Reffer" };
        /// <summary>
        /// Tooth lists split from the referral's comma-separated strings in ViewSendReferal_Load,
        /// just before BindToothChart is called. Being static, they are shared by every open
        /// instance of this form and keep their values after it closes.
        /// </summary>
        public static string[] Permanentlist;
        public static string[] Primarylist;
        public static List<Attachments> result;
        public static string TitleName;
        public static string AttachDeleteId;
        /// <summary>
        /// The snapshot and PDF addresses are static too, so the last referral loaded by any
        /// instance decides what they hold.
        /// </summary>
        public static string PatientPDFURL;
        /// <summary>
        /// Set only when the referral has a non-empty basic_info_snap; the same assignment makes
        /// btnCaptureBasicInfo visible.
        /// </summary>
        public static string basicinfourl;
        public static string insuranceinfourl;
        public static string ReferralStatusId;
        #endregion

        #region "Controls"
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnHeaderHome;
        private System.Windows.Forms.Label lblHome;
        private System.Windows.Forms.Label lblPatientName;
        private Telerik.WinControls.UI.RadPageView rdPages;
        private Telerik.WinControls.UI.RadPageViewPage rdDentrixPatient;
        private System.Windows.Forms.Panel pnlDentrixInfo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlDentrixinfo3;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel pnlFrom;
        private System.Windows.Forms.Label label9;
        private Telerik.WinControls.UI.RadPageViewPage rdDental;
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
        private Telerik.WinControls.UI.RadPageViewPage rdAttachment;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPrivateNotes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private Telerik.WinControls.UI.RadPageViewPage rdNotes;
        private Telerik.WinControls.UI.RadPageViewPage rdChats;
        private System.Windows.Forms.Label lblPFname;
        private System.Windows.Forms.Label lblPLastname;
        private System.Windows.Forms.Label lblPDateOfBirth;
        private System.Windows.Forms.Label lblDentalInsurance;
        private System.Windows.Forms.Label lblDentalPrimaryInsuranceSubscriberID;
        private System.Windows.Forms.Label lblDentalPrimaryInsuranceGroup;
        private System.Windows.Forms.Label lblDentalSecondaryInsuranceCarrier;
        private System.Windows.Forms.Label lblDentalSecondaryInsuranceSubscriberID;
        private System.Windows.Forms.Label lblDentalSecondaryInsuranceGroup;
        private System.Windows.Forms.Label lblPrivateNote;
        private System.Windows.Forms.Label lblPublicNote;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblFromLocation;
        private System.Windows.Forms.Label lblDoctorFrom;
        private System.Windows.Forms.Label lblBussinessFrom;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lblBussinessTo;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label lblToDoctor;
        private NotificationButton scChat;
        private NotificationButton nchat;
        private Telerik.WinControls.UI.RadTextBox rdtxtReferralNote;
        private Telerik.WinControls.RoundRectShape roundRectShape1;
        private System.Windows.Forms.Button btnSendReferral;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label28;
        private Telerik.WinControls.UI.RadLabel rdlblInformation;
        private Telerik.WinControls.UI.RadLabel rdlblComment;
        private System.Windows.Forms.Button btnReminder;
        private System.Windows.Forms.CheckBox rbtnPrivateNote;
        private Telerik.WinControls.UI.RadLabel rdlblTime;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pcScreenCaptured;
        private System.Windows.Forms.ListView lstAttachments;
        private System.Windows.Forms.ImageList imglist;
        private System.Windows.Forms.PictureBox pcAttachment;
        private System.Windows.Forms.Label lblAttachments;
        private System.Windows.Forms.PictureBox pcPDF;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label lblToLocation;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnCaptureBasicInfo;
        private System.Windows.Forms.Button btnPatientinfo;
        private System.Windows.Forms.Panel pnlHorizontalLine;
        private System.Windows.Forms.Panel pnlHorizontalLine2;
        private System.Windows.Forms.Panel pnlVertical;
        private System.Windows.Forms.Panel pnlVerticalLine2;
        private System.Windows.Forms.Panel pnlVerticalLine;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pcEdit;
        private System.Windows.Forms.Panel pnlRefferTo;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblParentName;
        private System.Windows.Forms.Label lblPatientPrimaryNumber;
        private System.Windows.Forms.Label lblPatientEmail;
        private System.Windows.Forms.Label lblPatientFullName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblDateofBirth;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblVisiteDate;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblFullAddress;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Both workers are created by the designer. The constructor attaches the DoWork,
        /// ProgressChanged and RunWorkerCompleted handlers to bgNotification.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgNotification;
        private System.ComponentModel.BackgroundWorker bgAttachment;
        /// <summary>
        /// The DataRepeater draws its item template once for each entry in its DataSource.
        /// rdlblInformation1, rdlblComment1 and rdlblTime1 are bound to the same list, so each
        /// repeated item shows that note's refferby, comment and created_at.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.DataRepeater dtReferalNotes;
        private Telerik.WinControls.UI.RadLabel rdlblInformation1;
        private Telerik.WinControls.UI.RadLabel rdlblTime1;
        private Telerik.WinControls.UI.RadLabel rdlblComment1;
        #endregion

        #region "load events"
        /// <summary>
        /// Shows the wait cursor while the designer controls are built, then restores the default
        /// cursor. The referral data itself is loaded later, in ViewSendReferal_Load.
        /// </summary>
        public ViewSendReferal()
        {
            Cursor.Current = Cursors.WaitCursor;
            InitializeComponent();
            // The worker is set up to allow cancellation and report progress. Both flags must be
            // true before CancelAsync or ReportProgress is called, or the worker throws
            // InvalidOperationException.
            bgNotification.DoWork += bgNotification_DoWork;
           bgNotification.WorkerSupportsCancellation = true;
           bgNotification.RunWorkerCompleted += bgNotification_RunWorkerCompleted;
           bgNotification.WorkerReportsProgress = true;
           bgNotification.ProgressChanged += bgNotification_ProgressChanged;
            // Opens on the patient page whichever page the designer left selected, and creates
            // AllAttachedID empty so later code can add to it without a null check.
            rdPages.SelectedPage = rdDentrixPatient;
            AllAttachedID = new List<string>();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Each lookup uses a new DataAcessLayer instance. The referral must be fetched first
        /// because every later call takes its ids from it. Exceptions are not caught here: a
        /// non-numeric location or referral id, an unparseable created_at or a missing newbasicurl
        /// setting stops the load partway, after some labels are already filled.
        /// </summary>
        private void ViewSendReferal_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Attachments are bound before the referral is fetched, so they depend only on fields
            // set before the form was shown, not on the lookups below.
            BindFirstTimeAttachment();
            scChat.ButtonElement.ToolTipText = "Scheduled Chat";
            nchat.ButtonElement.ToolTipText = "Referral Chat";

            DataAcessLayer objclass = new DataAcessLayer();
            // The query uses frombussiness, fromlocation and ReferalID as they stand when the form
            // loads, so the caller must set them before the form is shown.
            ViewReferral objViewRefferal = objclass.BindViewRefferal(frombussiness,fromlocation,ReferalID);
            // A referral that could not be read leaves the form blank.
            if (objViewRefferal == null || objViewRefferal.result == null) return;

            // The sending business and location are taken back from the referral record and
            // overwrite the fields. Every later lookup, and the chat group, uses the stored values
            // rather than the ones the form was opened with. The ids are also copied into
            // EditReferal.EditReferalInfo, which holds them outside this form instance.
            EditReferal.EditReferalInfo.FromBussinessID = objViewRefferal.result.frombusiness.ToString();
            EditReferal.EditReferalInfo.FromLocationID = objViewRefferal.result.frombusinesslocation.ToString();
            frombussiness = objViewRefferal.result.frombusiness.ToString();
            fromlocation = objViewRefferal.result.frombusinesslocation.ToString();

            // Two doctor lookups: the referring doctor, and the doctor whose user id is touser_id,
            // who is shown as the receiving doctor.
            objclass = new DataAcessLayer();
            DoctorDetails objrefDoctor = objclass.BindDoctor(objViewRefferal.result.referring_doctor.ToString());
            objclass = new DataAcessLayer();
            DoctorDetails Todoctor = objclass.BindDoctor(objViewRefferal.result.touser_id.ToString());

            objclass = new DataAcessLayer();
            BussinessDetailByID objBusinessFrom = objclass.BindBussinessDetail(frombussiness);

            objclass = new DataAcessLayer();
            BussinessDetailByID objBTo = objclass.BindBussinessDetail(objViewRefferal.result.tobusiness.ToString());
            EditReferal.EditReferalInfo.ToBussinessID = objViewRefferal.result.tobusiness.ToString();


            objclass = new DataAcessLayer();
            LocationDetail objToLocation = objclass.BindLocationDetail(objViewRefferal.result.tobusinesslocation.ToString());
            EditReferal.EditReferalInfo.ToLocationID = objViewRefferal.result.tobusinesslocation.ToString();
           

            objclass = new DataAcessLayer();
            LocationDetail objFromLocation = objclass.BindLocationDetail(fromlocation);

            // A null created_at converts to DateTime.MinValue, and that date is then printed in
            // the header. A string that is not a date throws FormatException here.
            DateTime insertDate = Convert.ToDateTime(objViewRefferal.result.created_at);
            if (objViewRefferal != null)
            {
                // The snapshot buttons stay hidden unless the referral has a non-empty address for
                // that snapshot; the address is kept in the static field for the button's handler.
                if (objViewRefferal.result.basic_info_snap != null && objViewRefferal.result.basic_info_snap != "")
                {
                    basicinfourl = objViewRefferal.result.basic_info_snap;
                    btnCaptureBasicInfo.Visible = true;

                }

                if (objViewRefferal.result.insurance_info_snap != null && objViewRefferal.result.insurance_info_snap != "")
                {
                    insuranceinfourl = objViewRefferal.result.insurance_info_snap;
                    btnPatientinfo.Visible = true;
                }

                if ((objViewRefferal.result.unverified_pdf_path != "") || (objViewRefferal.result.unverified_pdf_path != null))
                {
                    PatientPDFURL = objViewRefferal.result.unverified_pdf_path;
                }

                // The header reads "<patientname> by <from business name> On <short date>". If the
                // business lookup failed, the ?. chain yields null and the concatenation leaves a
                // gap, giving "<name> by  On <date>".
                if (objViewRefferal.result.patientname != null && objViewRefferal.result.patientname != "")
                {
                    lblPatientName.Text = objViewRefferal.result.patientname + " by " + objBusinessFrom?.result?.name + " On " + insertDate.ToShortDateString();
                    lblPatientFullName.Text = objViewRefferal.result.patientname.ToString();
                    PatientName = objViewRefferal.result.patientname.ToString();

                }
                else
                {
                    // Without a stored patientname, first and last name are joined with one space.
                    // If both are null, the full-name label holds just that space.
                    lblPatientName.Text = objViewRefferal.result.first_name + " " + objViewRefferal.result.last_name + " by " + objBusinessFrom?.result?.name + " On " + insertDate.ToShortDateString();
                    lblPatientFullName.Text = objViewRefferal.result.first_name + " " + objViewRefferal.result.last_name;
                    PatientName = objViewRefferal.result.first_name + " " + objViewRefferal.result.last_name;
                }

                // Each label is filled only when both the lookup object and its result are
                // non-null; otherwise it keeps the text set at design time. Names that are found
                // are also copied into EditReferal.EditReferalInfo.
                if (objBusinessFrom != null && objBusinessFrom.result != null)
                {
                    frombusinessname = objBusinessFrom.result.name;
                    lblBussinessFrom.Text = frombusinessname;
                    EditReferal.EditReferalInfo.FromBussinessName = objBusinessFrom.result.name;

                }
                if (objBTo != null && objBTo.result != null)
                {
                    tobusinessname = objBTo.result.name;
                    lblBussinessTo.Text = tobusinessname;
                    EditReferal.EditReferalInfo.ToBussinessName = objBTo.result.name;
                }

                if (objrefDoctor != null && objrefDoctor.result != null)
                {
                    lblDoctorFrom.Text = objrefDoctor.result.first_name + " " + objrefDoctor.result.last_name;

                }
                if (Todoctor != null && Todoctor.result != null)
                {
                    lblToDoctor.Text = Todoctor.result.first_name + " " + Todoctor.result.last_name;
                    EditReferal.EditReferalInfo.ToDoctorName = lblToDoctor.Text;
                }

                if (objToLocation != null && objToLocation.result != null)
                {
                    lblToLocation.Text = objToLocation.result.name;
                    EditReferal.EditReferalInfo.ToLocationName = lblToLocation.Text;

                }
                if (objFromLocation != null && objFromLocation.result != null)
                {
                    lblFromLocation.Text = objFromLocation.result.name;
                }


                

                lblPatientEmail.Text = objViewRefferal.result.patientemail;
                // Dashes are removed before display and before the number is stored in patientNo;
                // for example, 555-0100 becomes 5550100. A null phone stays null through the ?.
                // call.
                lblPatientPrimaryNumber.Text = objViewRefferal.result.patientphone?.Replace("-", "");
                patientNo = objViewRefferal.result.patientphone?.Replace("-", "");
                lblFullAddress.Text = objViewRefferal.result.address;
                lblParentName.Text = objViewRefferal.result.patientparent;
                // Dates are shown with their type's default ToString format, so the text follows
                // the current culture rather than a fixed pattern.
                if (objViewRefferal.result.patientdob != null)
                    lblDateofBirth.Text = objViewRefferal.result.patientdob.ToString();
                if (objViewRefferal.result.visitdate != null)
                    lblVisiteDate.Text = objViewRefferal.result.visitdate.ToString();
                lblCity.Text = objViewRefferal.result.city;
                lblState.Text = objViewRefferal.result.state;
                lblZip.Text = objViewRefferal.result.zip;
                lblPFname.Text = objViewRefferal.result.primary_insured_first_name;
                lblPLastname.Text = objViewRefferal.result.primary_insured_last_name;
                if (objViewRefferal.result.primary_insured_birthdate != null)
                    lblPDateOfBirth.Text = objViewRefferal.result.primary_insured_birthdate.ToString();
                lblDentalInsurance.Text = objViewRefferal.result.dental_ins_provider;
                lblDentalPrimaryInsuranceSubscriberID.Text = objViewRefferal.result.dental_insured_ID;
                lblDentalPrimaryInsuranceGroup.Text = objViewRefferal.result.group_number;
                lblDentalSecondaryInsuranceCarrier.Text = objViewRefferal.result.sec_dental_ins_provider;
                lblDentalSecondaryInsuranceSubscriberID.Text = objViewRefferal.result.sec_dental_insured_ID;
                lblDentalSecondaryInsuranceGroup.Text = objViewRefferal.result.group_number_sec;
                lblPrivateNotes.Text = objViewRefferal.result.privatecasesummary;
                lblPublicNote.Text = objViewRefferal.result.casesummary;
              
                // Reading the setting throws NullReferenceException if the "newbasicurl" key is
                // absent from the config file, because ToString is called on the null value.
                var newBasicUrl = ConfigurationManager.AppSettings["newbasicurl"].ToString().Trim();
                // With an empty referral id, the chat badges, tooth chart and notes are all
                // skipped and keep their designer state.
                if (ReferalID != "")
                {
                    // The chat group is the two location ids plus the referral id, sorted
                    // ascending. For example, from 12, to 7 and referral 305 give [7, 12, 305],
                    // and swapping the two locations gives the same list. Convert.ToInt32 throws
                    // FormatException for a non-numeric value, and tolocation must already be set
                    // on the form.
                    List<int> ChatGroup = new List<int>();
                    ChatGroup.Add(Convert.ToInt32(fromlocation));
                    ChatGroup.Add(Convert.ToInt32(tolocation));
                    ChatGroup.Add(Convert.ToInt32(ReferalID));
                    ChatGroup = ChatGroup.OrderBy(i => i).ToList();
                    DataAcessLayer objsc = new DataAcessLayer();
                    // Scheduled chat and referral chat are fetched separately with the same group,
                    // and each result drives its own badge.
                    ChatList objSchat = objsc.BindScduledChat(ChatGroup, 10, 0);
                    PairedChatList objChat = objclass.BindChat(ChatGroup, 10, 0);

                    // A badge gets its count and red colour only when the call returns status 200
                    // with at least one chat. Otherwise it keeps its default count and colour.
                    if (objSchat != null)
                    {
                        if (objSchat.status == 200)
                        {
                            if (objSchat.result!=null && objSchat.result.Count > 0)
                            {
                                scChat.NotificationCount = objSchat.unreadcount;
                                scChat.NotificationColor = Color.Red;

                            }
                        }
                    }

                    if (objChat != null)
                    {
                        if (objChat.status == 200)
                        {
                            if (objChat.result !=null && objChat.result.Count > 0)
                            {
                                nchat.NotificationCount = objChat.unreadcount;
                                nchat.NotificationColor = Color.Red;

                            }
                        }
                    }

                    #region Tooth Chart
                    // BindToothChart runs after the split so it sees this referral's lists; a null
                    // column leaves the matching static list as it was.
                    if (objViewRefferal.result != null)
                    {
                        // Split keeps empty entries. "3,14" gives {"3","14"}, while an empty
                        // string gives a single empty entry rather than an empty array.
                        if (objViewRefferal.result.primary_teeth != null)
                            Primarylist = objViewRefferal.result.primary_teeth.Split(',');

                        if (objViewRefferal.result.permananet_teeth != null)
                            Permanentlist = objViewRefferal.result.permananet_teeth.Split(',');
                        BindToothChart();
                    }
                    #endregion
                    // The repeater is detached from its old list before the notes are rebuilt.
                    this.dtReferalNotes.DataSource = null;
                    objclass = new DataAcessLayer();
                    ReferralNoteList objReminder = objclass.BindReferralNoteList(ReferalID);
                    List<ReferralNote> lstReminder = new List<ReferralNote>();
                    if (objReminder != null && objReminder.result != null && objReminder.result.Count > 0)
                    {
                        // Notes are listed with the highest id first; ids 4, 9 and 7 are shown as
                        // 9, 7, 4.
                        foreach (var item in objReminder.result.OrderByDescending(note => note.id))
                        {
                            objclass = new DataAcessLayer();
                            // objNote ends up as the same object as item, so refferby is written
                            // onto the note returned by the data layer.
                            ReferralNote objNote = new ReferralNote();
                            objNote = item;
                            // One doctor lookup is made per note, so a referral with twenty notes
                            // makes twenty extra calls while the form loads. An author who does not
                            // resolve to a doctor leaves the name blank.
                            DoctorDetails objReferralby = objclass.BindDoctor(item.user_id.ToString());
                            objNote.refferby = " by : " + objReferralby?.result?.first_name + " " + objReferralby?.result?.last_name;
                            lstReminder.Add(objNote);
                        }
                    }
                    // Bindings are added only when there is at least one note. firsttime is set to
                    // 1 at that point so BindReferal does not add them again, because WinForms
                    // throws ArgumentException when a second binding targets the same Text
                    // property. With no notes, the repeater keeps its designer visibility.
                    if (lstReminder.Count != 0)
                    {
                        firsttime = 1;
                        this.rdlblInformation1.DataBindings.Add("Text", lstReminder, "refferby");
                        this.rdlblComment1.DataBindings.Add("Text", lstReminder, "comment");
                        this.rdlblTime1.DataBindings.Add("Text", lstReminder, "created_at");
                        this.dtReferalNotes.Visible = true;
                        this.dtReferalNotes.DataSource = lstReminder;
                    }
                }
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Rebuilds the notes the same way as the load path (per-note author lookup, highest id
        /// first) and gives the repeater the new list.
        /// </summary>
        private void BindReferal()
        {
            this.dtReferalNotes.DataSource = null;
            DataAcessLayer objclass = new DataAcessLayer();
            ReferralNoteList objReminder = objclass.BindReferralNoteList(ReferalID);
            List<ReferralNote> lstReminder = new List<ReferralNote>();
            // A null reply from the data layer leaves the repeater with no DataSource, since it
            // was set to null above.
            if (objReminder != null)
            {
                if (objReminder.result != null && objReminder.result.Count > 0)
                {
                    foreach (var item in objReminder.result.OrderByDescending(note => note.id))
                    {
                        objclass = new DataAcessLayer();
                        ReferralNote objNote = new ReferralNote();
                        objNote = item;
                        DoctorDetails objReferralby = objclass.BindDoctor(item.user_id.ToString());
                        objNote.refferby = " by : " + objReferralby?.result?.first_name + " " + objReferralby?.result?.last_name;
                        lstReminder.Add(objNote);
                    }
                }

                // The label bindings are created here only when Load did not create them, that is
                // while firsttime is still 0. This avoids a duplicate binding on the same
                // property.
                if (firsttime == 0)
                {
                    this.rdlblInformation1.DataBindings.Add("Text", lstReminder, "refferby");
                    this.rdlblComment1.DataBindings.Add("Text", lstReminder, "comment");
                    this.rdlblTime1.DataBindings.Add("Text", lstReminder, "created_at");
                }
                // Unlike Load, this path shows the repeater even when the new list is empty.
                this.dtReferalNotes.Visible = true;
                this.dtReferalNotes.DataSource = lstReminder;
            }

        }

    }

}

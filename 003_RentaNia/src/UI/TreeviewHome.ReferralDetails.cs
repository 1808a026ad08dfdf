/*
 * Fills the referral detail panel of TreeviewHome from three referral shapes: a scheduled chat
 * result, a single referral, and a chat list entry. Each shape's values go to labels and to the
 * static EditReferal.EditReferalInfo and ViewSendReferal fields. The binders then draw the tooth
 * chart, and two of them also load notes and attachments. Notes come back as a string from a
 * SignalR hub call, are parsed by DataAcessLayer and are bound newest first to a grid and four
 * labels, so each binder clears those label bindings before anything rebinds them. The attachment
 * handlers check trial and subscription flags first, then show the selected attachment in a modal
 * window or open a new ManageFile form for adding one.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Http;
using RentaNia.DataAccess;
using RentaNia.Helpers;
using RentaNia.Models;
using Telerik.WinControls.UI.Localization;
using System.Threading.Tasks;
using System.Drawing;
#endregion

namespace RentaNia.UI
{
    public partial class TreeviewHome : Telerik.WinControls.UI.RadForm
    {
        #region Button Event
        /// <summary>
        /// Opens the selected attachment. Images go in a modal picture window with a
        /// Download/Delete menu; any other file goes in an embedded WebBrowser. The selected row's
        /// index is used directly as an index into the result collection, so the list rows must be
        /// in the same order as result.
        /// </summary>
        private void lstAttachments_Click(object sender, EventArgs e)
        {
            // Access is blocked only when the trial has ended (1) and there is no subscription
            // (0); every other flag pair falls through to the viewer. On OK the subscription
            // screen opens and no attachment is shown.
            if (LoginNew.LoginUserBusinessInfo.TrialEnded == 1 && LoginNew.LoginUserBusinessInfo.Subscribed == 0)
            {
                DialogResult OtpVerification = MsgBox.Show(subcriptionAccessResult.message, "Information", MsgBox.Buttons.OKCancel, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                if (OtpVerification == DialogResult.OK)
                {
                    CallSubcriptionScreen();
                }

                if (OtpVerification == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                // The wait cursor is set here and reset at the end of the method, after the modal
                // window has closed.
                Cursor.Current = Cursors.WaitCursor;
                // With nothing selected, no window opens and the method just restores the cursor.
                if (lstAttachments.SelectedItems.Count > 0)
                {
                    var attachmentList = result.ToArray();
                    // DownloadURL, AttachDeleteId and TitleName are form fields, so they keep the
                    // selected attachment's values while the viewer is open and after it closes.
                    DownloadURL = attachmentList[lstAttachments.SelectedItems[0].Index].url;
                    AttachDeleteId = attachmentList[lstAttachments.SelectedItems[0].Index].id.ToString();

                    // A null letterName gets the title "Other".
                    if (attachmentList[lstAttachments.SelectedItems[0].Index].letterName != null)
                    {
                        TitleName = attachmentList[lstAttachments.SelectedItems[0].Index].letterName.ToString();
                    }
                    else
                    {
                        TitleName = "Other";
                    }
                    // The file type is found by a substring test on the lower-cased URL, not by
                    // its extension. A URL ending in "scan.JPG" lowers to "scan.jpg", contains
                    // "jpg" and takes the image branch. So does any URL with "png" anywhere in its
                    // path.
                    if (DownloadURL.ToLower().Contains("png") || DownloadURL.ToLower().Contains("jpeg") || DownloadURL.ToLower().Contains("jpg"))
                    {
                        // The image is downloaded synchronously on the UI thread, and the form,
                        // response and stream are disposed only after ShowDialog returns.
                        using (var displayOutputfrm = new Form())
                        {
                            var request = System.Net.WebRequest.Create(DownloadURL);
                            using (var response = request.GetResponse())
                            using (var stream = response.GetResponseStream())
                            {

                                // A new context menu is built each time an image is opened. Its
                                // Download and Delete items call mnuDowload_Click and
                                // mnuDelete_Click.
                                ContextMenuStrip cmsRightClick = new ContextMenuStrip();
                                ToolStripMenuItem tsDownload = new ToolStripMenuItem("Download");
                                tsDownload.Click += new EventHandler(mnuDowload_Click);
                                ToolStripMenuItem tsDelete = new ToolStripMenuItem("Delete");
                                tsDelete.Click += new EventHandler(mnuDelete_Click);
                                cmsRightClick.Items.AddRange(new ToolStripItem[] { tsDownload, tsDelete });

                                // Image.FromStream needs its stream to stay open for as long as
                                // the image is used, so the dialog is shown inside the using
                                // blocks that own the stream.
                                var img = Image.FromStream(stream);
                                PictureBox PBox = new PictureBox();
                                displayOutputfrm.StartPosition = FormStartPosition.CenterScreen;
                                // The window starts at the image's pixel size, and the docked
                                // PictureBox stretches the image if the user resizes the window.
                                displayOutputfrm.Size = img.Size;
                                displayOutputfrm.Text = ViewSendReferal.PatientName;
                                PBox.Size = displayOutputfrm.Size;

                                displayOutputfrm.Name = "DisplayOutput";
                                PBox.Image = img;
                                PBox.SizeMode = PictureBoxSizeMode.StretchImage;
                                PBox.Dock = DockStyle.Fill;
                                PBox.ContextMenuStrip = cmsRightClick;
                                displayOutputfrm.Controls.Add(PBox);

                                // ShowDialog blocks until the viewer closes, so the cursor reset
                                // below waits for it.
                                displayOutputfrm.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        // Files that are not images are handed to WebBrowser.Navigate. It loads
                        // asynchronously while the modal 500 x 500 window is shown.
                        var wb = new WebBrowser();
                        wb.Navigate(new Uri(DownloadURL));
                        var displayOutputfrm = new Form();

                        displayOutputfrm.Name = "DisplayOutput";
                        displayOutputfrm.StartPosition = FormStartPosition.CenterScreen;
                        displayOutputfrm.Height = 500;
                        displayOutputfrm.Width = 500;
                        displayOutputfrm.Text = ViewSendReferal.PatientName;
                        wb.Size = displayOutputfrm.Size;
                        wb.Dock = DockStyle.Fill;
                        displayOutputfrm.Controls.Add(wb);

                        displayOutputfrm.ShowDialog();
                    }
                }
            }

            // Runs after the image branch, the browser branch and the subscription OK path. The
            // Cancel path returns before it, but that path never changed the cursor.
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Opens a ManageFile form for adding attachments, after the same trial and subscription
        /// check used by the attachment viewer.
        /// </summary>
        private void btnAttachment_Click(object sender, EventArgs e)
        {
            if (LoginNew.LoginUserBusinessInfo.TrialEnded == 1 && LoginNew.LoginUserBusinessInfo.Subscribed == 0)
            {
                DialogResult OtpVerification = MsgBox.Show(subcriptionAccessResult.message, "Information", MsgBox.Buttons.OKCancel, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                if (OtpVerification == DialogResult.OK)
                {
                    CallSubcriptionScreen();
                    return;
                }

                if (OtpVerification == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                // These static flags are set before the ManageFile instance is built, so its
                // constructor and load see attachment mode and a return target of "ViewReferal".
                ManageFile.ManageClick = "";
                ManageFile.CallAttachment = true;
                Capshot.EditForm.returnForm = "ViewReferal";
                Cursor.Current = Cursors.WaitCursor;
                // Any ManageFile that is already open is closed, and a new instance is always
                // created.
                ManageFile OpenForm = Application.OpenForms.OfType<ManageFile>().FirstOrDefault();
                if (OpenForm != null)
                {
                    OpenForm.Close();
                    ManageFile frm = new ManageFile(null, "", "");
                    frm.Show();
                }
                else
                {
                    ManageFile frm = new ManageFile(null, "", "");
                    frm.Show();
                }

                // Show does not block, so returnForm is cleared right after the new form appears.
                // Any code that reads it later sees an empty string.
                Capshot.EditForm.returnForm = "";
                Cursor.Current = Cursors.Default;
            }
        }
        private void pcAttachment_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Paint Event
        private void pnlVerticalLine2_Paint(object sender, PaintEventArgs e)
        {

        }
        private void tbRightHand_TabIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Binds a scheduled-chat result. The referral details sit under referral.referral, while
        /// the business and location ids and names sit on the outer object. After the fields are
        /// set it runs the tooth chart, notes and attachments binders in that order.
        /// </summary>
        private void BindAllDetailInformationScheduledChatReferral(ScheduledResult referral)
        {
            // The notes binder adds a "Text" binding to each of these labels. WinForms refuses a
            // second binding on the same property, so the old bindings are removed before any
            // rebinding.
            rdlblInformation1.DataBindings.Clear();
            radLabel1.DataBindings.Clear();
            rdlblComment1.DataBindings.Clear();
            rdlblTime1.DataBindings.Clear();
            Cursor.Current = Cursors.WaitCursor;

            scChat.ButtonElement.ToolTipText = "Scheduled Chat";
            nchat.ButtonElement.ToolTipText = "Referral Chat";

            // For a null referral, only the tooltips and cursor change; the labels keep the
            // previous referral's values.
            if (referral != null)
            {
                // The scheduled chat badge count comes from the static
                // ViewSendReferal.schuledChatCount, not from the referral object.
                scChat.NotificationCount = ViewSendReferal.schuledChatCount;

                if (rdddlReferralStatus != null)
                {
                    if (rdddlReferralStatus.Items != null)
                    {

                        // Status values are matched as strings, so a status of 3 matches an item
                        // whose Value prints as "3". If no item matches, lblReferalStatusText and
                        // btnStatus keep their earlier text.
                        var statusItem = rdddlReferralStatus.Items.Where(x => x.Value.ToString() == referral.referral.status.ToString()).FirstOrDefault();

                        if (statusItem != null)
                        {

                            lblReferalStatusText = statusItem.Text;

                            if (lblReferalStatusText != "" && lblReferalStatusText != null)
                            {
                                btnStatus.Text = lblReferalStatusText;
                            }
                        }
                    }
                }

                // The ids and names copied into EditReferal.EditReferalInfo and ViewSendReferal
                // are static, so they stay as shared state after this panel has been bound.
                EditReferal.EditReferalInfo.FromBussinessID = referral.frombusiness.ToString();
                EditReferal.EditReferalInfo.FromLocationID = referral.fromlocation.ToString();
                ViewSendReferal.frombussiness = referral.frombusiness.ToString();
                ViewSendReferal.fromlocation = referral.fromlocation.ToString();
                ViewSendReferal.patientNo = referral.referral.patientphone.ToString();

                EditReferal.EditReferalInfo.ToBussinessID = referral.tobusiness.ToString();
                EditReferal.EditReferalInfo.ToLocationID = referral.tolocation.ToString();
                ViewSendReferal.ReferralStatusId = referral.referral.status.ToString();

                // Convert.ToDateTime throws FormatException on a string it cannot parse, which
                // would stop the binding at this point.
                DateTime time = Convert.ToDateTime(referral.created_at);

                if (referral.referral.unverified_pdf_path != "" || referral.referral.unverified_pdf_path != null)
                {
                    ViewSendReferal.PatientPDFURL = referral.referral.unverified_pdf_path;
                }

                // With no patientname, the name is first and last name joined by one space. First
                // "A" and last "B" give "A B", and two nulls give a single space.
                if (referral.referral.patientname != null && referral.referral.patientname != "")
                {
                    lblPatientFullName.Text = referral.referral.patientname.ToString();
                    PatientName = referral.referral.patientname.ToString();
                    ViewSendReferal.PatientName = PatientName;
                }
                else
                {
                    lblPatientFullName.Text = referral.referral.first_name + " " + referral.referral.last_name;
                    PatientName = referral.referral.first_name + " " + referral.referral.last_name;
                    ViewSendReferal.PatientName = PatientName;
                }

                lblBussinessFrom.Text = referral.frombusiness_name;
                EditReferal.EditReferalInfo.FromBussinessName = referral.frombusiness_name;
                ViewSendReferal.frombusinessname = referral.frombusiness_name;

                lblBussinessTo.Text = referral.tobusiness_name;
                EditReferal.EditReferalInfo.ToBussinessName = referral.tobusiness_name;
                ViewSendReferal.tobusinessname = referral.tobusiness_name;

                lblDoctorFrom.Text = referral.referral.from_doctor;
                lblToDoctor.Text = referral.referral.to_doctor;
                EditReferal.EditReferalInfo.ToDoctorName = lblToDoctor.Text;

                lblToLocation.Text = referral.tolocation_name;
                EditReferal.EditReferalInfo.ToLocationName = lblToLocation.Text;

                lblFromLocation.Text = referral.fromlocation_name;

                lblPatientEmail.Text = referral.referral.patientemail;

                // Dashes are stripped from the phone number, so "555-123-4567" becomes
                // "5551234567" for both the label and the patientNo field.
                lblPatientPrimaryNumber.Text = referral.patientNo.Replace("-", "");
                patientNo = referral.patientNo.Replace("-", "");

                lblFullAddress.Text = referral.referral.address;

                lblParentName.Text = referral.referral.patientparent;

                // The date labels are only set when a value is present. A null date leaves the
                // label showing the previously bound referral's date.
                if (referral.referral.patientdob != null)
                    lblDateofBirth.Text = referral.referral.patientdob.ToString();

                if (referral.referral.visitdate != null)
                    lblVisiteDate.Text = referral.referral.visitdate.ToString();

                lblCity.Text = referral.referral.city;
                lblState.Text = referral.referral.state;

                lblPFname.Text = referral.referral.primary_insured_first_name;
                lblPLastname.Text = referral.referral.primary_insured_last_name;

                if (referral.referral.primary_insured_birthdate != null)
                    lblPDateOfBirth.Text = referral.referral.primary_insured_birthdate.ToString();

                lblDentalInsurance.Text = referral.referral.dental_ins_provider;
                lblDentalPrimaryInsuranceSubscriberID.Text = referral.referral.dental_insured_ID;
                lblDentalPrimaryInsuranceGroup.Text = referral.referral.group_number;

                lblDentalSecondaryInsuranceCarrier.Text = referral.referral.sec_dental_ins_provider;
                lblDentalSecondaryInsuranceSubscriberID.Text = referral.referral.sec_dental_insured_ID;
                lblDentalSecondaryInsuranceGroup.Text = referral.referral.group_number_sec;

                lblPrivateNotes.Text = referral.referral.privatecasesummary;
                lblPublicNote.Text = referral.referral.casesummary;
                // Both tooth lists are reset first, so a referral without teeth data never shows
                // the previous referral's teeth in BindToothChart.
                Primarylist = null;
                Permanentlist = null;

                // Split(',') turns "A,B,T" into three entries. An empty string gives a single
                // empty entry, not null.
                if (referral.referral.primary_teeth != null)
                    Primarylist = referral.referral.primary_teeth.Split(',');

                if (referral.referral.permananet_teeth != null)
                    Permanentlist = referral.referral.permananet_teeth.Split(',');

                BindToothChart();

                // BindReferalNotes is async void, so it returns at its first await and
                // BindAttachments runs before the notes arrive.
                BindReferalNotes();

                BindAttachments();
            }

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Binds a single referral whose fields sit directly on the object. It also marks a fresh
        /// referral's notification via UpdateReferralNotification.
        /// </summary>
        private async void BindAllDetailInformationReferral(ReferralListSingle referral)
        {
            Cursor.Current = Cursors.WaitCursor;
            // On the UI thread, Task.Yield posts the rest of the method to the message loop. The
            // caller returns at once and the binding runs on a later pump, after the wait cursor
            // has been set.
            await Task.Yield();
            rdlblInformation1.DataBindings.Clear();
            radLabel1.DataBindings.Clear();
            rdlblComment1.DataBindings.Clear();
            rdlblTime1.DataBindings.Clear();

            scChat.ButtonElement.ToolTipText = "Scheduled Chat";
            nchat.ButtonElement.ToolTipText = "Referral Chat";

            if (referral != null)
            {
                // Here the scheduled chat badge count comes from the referral's own UnreadySch
                // value.
                scChat.NotificationCount = referral.UnreadySch;

                if (rdddlReferralStatus != null)
                {
                    if (rdddlReferralStatus.Items != null && rdddlReferralStatus.Items.Count > 0)
                    {
                        // If no status item matches, the status text is cleared.
                        lblReferalStatusText = rdddlReferralStatus.Items.Where(x => x.Value.ToString() == referral.status.ToString()).FirstOrDefault()?.Text;
                        if (lblReferalStatusText != "" && lblReferalStatusText != null)
                        {
                            btnStatus.Text = lblReferalStatusText;
                        }
                    }
                }



                // This shape names its location ids frombusinesslocation and tobusinesslocation.
                // The other two binders read fromlocation and tolocation.
                EditReferal.EditReferalInfo.FromBussinessID = referral.frombusiness.ToString();
                EditReferal.EditReferalInfo.FromLocationID = referral.frombusinesslocation.ToString();
                ViewSendReferal.frombussiness = referral.frombusiness.ToString();
                ViewSendReferal.fromlocation = referral.frombusinesslocation.ToString();
                ViewSendReferal.patientNo = referral.patientphone.ToString();

                EditReferal.EditReferalInfo.ToBussinessID = referral.tobusiness.ToString();
                EditReferal.EditReferalInfo.ToLocationID = referral.tobusinesslocation.ToString();
                ViewSendReferal.ReferralStatusId = referral.status.ToString();

                DateTime createdDate = Convert.ToDateTime(referral.created_at);

                if (referral.unverified_pdf_path != "" || referral.unverified_pdf_path != null)
                {
                    ViewSendReferal.PatientPDFURL = referral.unverified_pdf_path;
                }

                if (referral.patientname != null && referral.patientname != "")
                {
                    lblPatientFullName.Text = referral.patientname.ToString();
                    PatientName = referral.patientname.ToString();
                    ViewSendReferal.PatientName = PatientName;
                }
                else
                {
                    lblPatientFullName.Text = referral.first_name + " " + referral.last_name;
                    PatientName = referral.first_name + " " + referral.last_name;
                    ViewSendReferal.PatientName = PatientName;
                }

                lblBussinessFrom.Text = referral.from_business_name;
                EditReferal.EditReferalInfo.FromBussinessName = referral.from_business_name;
                ViewSendReferal.frombusinessname = referral.from_business_name;

                lblBussinessTo.Text = referral.to_business_name;
                EditReferal.EditReferalInfo.ToBussinessName = referral.to_business_name;
                ViewSendReferal.tobusinessname = referral.to_business_name;

                lblDoctorFrom.Text = referral.from_doctor;
                lblToDoctor.Text = referral.to_doctor;
                EditReferal.EditReferalInfo.ToDoctorName = lblToDoctor.Text;

                lblToLocation.Text = referral.to_business_location_name;
                EditReferal.EditReferalInfo.ToLocationName = lblToLocation.Text;

                lblFromLocation.Text = referral.from_business_location_name;
                lblPatientEmail.Text = referral.patientemail;
                lblPatientPrimaryNumber.Text = referral.patientphone.Replace("-", "");
                patientNo = referral.patientphone.Replace("-", "");
                lblFullAddress.Text = referral.address;

                lblParentName.Text = referral.patientparent;

                if (referral.patientdob != null)
                    lblDateofBirth.Text = referral.patientdob.ToString();

                if (referral.visitdate != null)
                    lblVisiteDate.Text = referral.visitdate.ToString();

                lblCity.Text = referral.city;
                lblState.Text = referral.state;

                lblPFname.Text = referral.primary_insured_first_name;
                lblPLastname.Text = referral.primary_insured_last_name;

                if (referral.primary_insured_birthdate != null)
                    lblPDateOfBirth.Text = referral.primary_insured_birthdate.ToString();

                lblDentalInsurance.Text = referral.dental_ins_provider;
                lblDentalPrimaryInsuranceSubscriberID.Text = referral.dental_insured_ID;
                lblDentalPrimaryInsuranceGroup.Text = referral.group_number;

                lblDentalSecondaryInsuranceCarrier.Text = referral.sec_dental_ins_provider;
                lblDentalSecondaryInsuranceSubscriberID.Text = referral.sec_dental_insured_ID;
                lblDentalSecondaryInsuranceGroup.Text = referral.group_number_sec;

                lblPrivateNotes.Text = referral.privatecasesummary;
                lblPublicNote.Text = referral.casesummary;

                Primarylist = null;
                Permanentlist = null;

                if (referral.primary_teeth != null)
                    Primarylist = referral.primary_teeth.Split(',');

                if (referral.permananet_teeth != null)
                    Permanentlist = referral.permananet_teeth.Split(',');

                BindToothChart();

                BindReferalNotes();

                BindAttachments();

                // Only a referral flagged fresh (1) triggers the notification update, and only
                // after notes and attachments have been started.
                if (ViewSendReferal.is_fresh == 1)
                {
                    UpdateReferralNotification();
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Binds a chat list entry with the same field layout as the scheduled-chat shape. It does
        /// not set the status button, the badge count or ReferralStatusId, and it draws only the
        /// tooth chart, without notes or attachments. It contains no await, so it runs to
        /// completion on the calling thread.
        /// </summary>
        private async void BindAllDetailInformationChatReferral(ReferralChatHomeList referral)
        {
            rdlblInformation1.DataBindings.Clear();
            radLabel1.DataBindings.Clear();
            rdlblComment1.DataBindings.Clear();
            rdlblTime1.DataBindings.Clear();
            Cursor.Current = Cursors.WaitCursor;

            scChat.ButtonElement.ToolTipText = "Scheduled Chat";
            nchat.ButtonElement.ToolTipText = "Referral Chat";

            // A null referral leaves every label and shared field unchanged.
            if (referral != null)
            {

                EditReferal.EditReferalInfo.FromBussinessID = referral.frombusiness.ToString();
                EditReferal.EditReferalInfo.FromLocationID = referral.fromlocation.ToString();
                ViewSendReferal.frombussiness = referral.frombusiness.ToString();
                ViewSendReferal.fromlocation = referral.fromlocation.ToString();
                ViewSendReferal.patientNo = referral.referral.patientphone.ToString();

                EditReferal.EditReferalInfo.ToBussinessID = referral.tobusiness.ToString();
                EditReferal.EditReferalInfo.ToLocationID = referral.tolocation.ToString();


                DateTime createdDate = Convert.ToDateTime(referral.created_at);

                if (referral.referral.unverified_pdf_path != "" || referral.referral.unverified_pdf_path != null)
                {
                    ViewSendReferal.PatientPDFURL = referral.referral.unverified_pdf_path;
                }

                if (referral.referral.patientname != null && referral.referral.patientname != "")
                {
                    lblPatientFullName.Text = referral.referral.patientname.ToString();
                    PatientName = referral.referral.patientname.ToString();
                    ViewSendReferal.PatientName = PatientName;
                }
                else
                {
                    lblPatientFullName.Text = referral.referral.first_name + " " + referral.referral.last_name;
                    PatientName = referral.referral.first_name + " " + referral.referral.last_name;
                    ViewSendReferal.PatientName = PatientName;
                }

                lblBussinessFrom.Text = referral.frombusiness_name;
                EditReferal.EditReferalInfo.FromBussinessName = referral.frombusiness_name;
                ViewSendReferal.frombusinessname = referral.frombusiness_name;

                lblBussinessTo.Text = referral.tobusiness_name;
                EditReferal.EditReferalInfo.ToBussinessName = referral.tobusiness_name;
                ViewSendReferal.tobusinessname = referral.tobusiness_name;

                lblDoctorFrom.Text = referral.referral.from_doctor;
                lblToDoctor.Text = referral.referral.to_doctor;
                EditReferal.EditReferalInfo.ToDoctorName = lblToDoctor.Text;

                lblToLocation.Text = referral.tolocation_name;
                EditReferal.EditReferalInfo.ToLocationName = lblToLocation.Text;

                lblFromLocation.Text = referral.fromlocation_name;

                lblPatientPrimaryNumber.Text = referral.referral.patientphone.Replace("-", "");
                patientNo = referral.referral.patientphone.Replace("-", "");
                lblPatientEmail.Text = referral.referral.patientemail;

                lblFullAddress.Text = referral.referral.address;

                lblParentName.Text = referral.referral.patientparent;

                if (referral.referral.patientdob != null)
                    lblDateofBirth.Text = referral.referral.patientdob.ToString();

                if (referral.referral.visitdate != null)
                    lblVisiteDate.Text = referral.referral.visitdate.ToString();

                lblCity.Text = referral.referral.city;
                lblState.Text = referral.referral.state;

                lblPFname.Text = referral.referral.primary_insured_first_name;
                lblPLastname.Text = referral.referral.primary_insured_last_name;

                if (referral.referral.primary_insured_birthdate != null)
                    lblPDateOfBirth.Text = referral.referral.primary_insured_birthdate.ToString();

                lblDentalInsurance.Text = referral.referral.dental_ins_provider;
                lblDentalPrimaryInsuranceSubscriberID.Text = referral.referral.dental_insured_ID;
                lblDentalPrimaryInsuranceGroup.Text = referral.referral.group_number;

                lblDentalSecondaryInsuranceCarrier.Text = referral.referral.sec_dental_ins_provider;
                lblDentalSecondaryInsuranceSubscriberID.Text = referral.referral.sec_dental_insured_ID;
                lblDentalSecondaryInsuranceGroup.Text = referral.referral.group_number_sec;

                lblPrivateNotes.Text = referral.referral.privatecasesummary;
                lblPublicNote.Text = referral.referral.casesummary;
                Primarylist = null;
                Permanentlist = null;

                if (referral.referral.primary_teeth != null)
                    Primarylist = referral.referral.primary_teeth.Split(',');

                if (referral.referral.permananet_teeth != null)
                    Permanentlist = referral.referral.permananet_teeth.Split(',');

                // Notes and attachments are left as they were, so the panel may still show those
                // of the previously selected referral.
                BindToothChart();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads the current referral's notes over the SignalR notification connection. The
        /// referral is identified by the static ViewSendReferal.ReferalID together with the group
        /// name and the login access token.
        /// </summary>
        private async void BindReferalNotes()
        {
            // The load screen is shown before the first await and closed at the end, whether or
            // not the connection succeeds.
            LoadScreen();
            await Task.Yield();

            Cursor.Current = Cursors.WaitCursor;
            // CheckConnection is awaited before the state test, so a dropped connection gets a
            // chance to reconnect first.
            await CheckConnection(NotificationConnectionServer.GroupName);
            // If the connection is not Connected, no notes call is made. The grid then keeps
            // whatever DataSource it already had.
            if (NotificationConnectionServer._signalRConnection.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected)
            {
                try
                {

                    // The hub method returns the notes as a string, which
                    // CallBindReferralNotesList parses and binds.
                    var notesJson = await NotificationConnectionServer._hubProxy.Invoke<string>(
                    "CallBindReferralNotes",
                      new object[] { NotificationConnectionServer.GroupName, ViewSendReferal.ReferalID, LoginNew.LoginUserBusinessInfo.AccessToken });


                    // Any exception is swallowed, so a failed invoke or bind shows no notes. The
                    // load screen opened above is closed below in every case.
                    CallBindReferralNotesList(notesJson);

                }
                catch (Exception)
                {
                }
            }

            // Runs after the connected path, the failure path and the not-connected path alike.
            CloseLoadScreen();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Rebinds the notes grid and the four summary labels to one list sorted by descending id.
        /// A null argument clears the grid and labels and binds nothing.
        /// </summary>
        private void BindReferalNotesUI(ReferralNoteList ReferalNotes)
        {

            // The bindings are cleared here as well, because this method can be reached through
            // CallBindReferralNotesList without a detail binder running first.
            rdlblInformation1.DataBindings.Clear();
            rdlblComment1.DataBindings.Clear();
            rdlblTime1.DataBindings.Clear();
            radLabel1.DataBindings.Clear();
            // The grid is detached before the new list is built, so it never shows the old list
            // while the new one is being bound.
            dtReferalNotes.DataSource = null;


            List<ReferralNote> Notes = new List<ReferralNote>();

            if (ReferalNotes != null)
            {
                if (ReferalNotes.result != null && ReferalNotes.result.Count > 0)
                {
                    // Sorting by descending id puts the highest id first: ids 4, 9, 7 become 9, 7,
                    // 4.
                    var sortedNotes = ReferalNotes.result.OrderByDescending(sx => sx.id);

                    foreach (var note in sortedNotes)
                    {
                        DataAcessLayer objDataAcessLayerHSB = new DataAcessLayer();
                        Notes.Add(note);

                    }

                }

                // Each label is bound to a property of the list's current item, which starts as
                // the first note, the one with the highest id. An empty result still binds to an
                // empty list.
                rdlblInformation1.DataBindings.Add("Text", Notes, "refferby");
                rdlblComment1.DataBindings.Add("Text", Notes, "appcomment");
                rdlblTime1.DataBindings.Add("Text", Notes, "created_at");
                radLabel1.DataBindings.Add("Text", Notes, "appcomment");
                dtReferalNotes.Visible = true;
                // The grid is bound to the same list object the labels use, and made visible
                // whenever a note list object was returned.
                dtReferalNotes.DataSource = Notes;
            }
        }

        /// <summary>
        /// Public entry point that takes the raw string from the hub call. It parses the string
        /// with DataAcessLayer and hands the result to BindReferalNotesUI.
        /// </summary>
        public void  CallBindReferralNotesList(string Resutl)
        {
            DataAcessLayer objAcessLayer = new DataAcessLayer();
            // If parsing yields null, BindReferalNotesUI only clears the grid and labels.
            ReferralNoteList referalNotesList = objAcessLayer.CallBindReferralNotesListViaNotifications(Resutl);
            BindReferalNotesUI(referalNotesList);


        }

    }
}

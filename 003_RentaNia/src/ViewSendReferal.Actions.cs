/*
 * Builds the referral view's tooth chart and handles its buttons: navigation home, close and
 * minimize, attachments, screen capture, notes and the notification worker. BindToothChart reads
 * the Permanentlist and Primarylist fields and only ever sets picture box images, turning marked
 * teeth into their highlighted pictures. The handlers share static state with other forms: this
 * class's result, LastIndex and lastID, EditForm.returnForm and ManageFile.AttachmentIds. Hiding
 * the form keeps it alive in OpenForms and leaves LastIndex and lastID alone, while closing it
 * runs FormClosing, which resets that shared state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RentaNia.DataAccess;
using Telerik.WinControls.UI;
using System.Drawing;
using System.Threading;
using RentaNia.Models;
using Telerik.WinControls.Data;
using RentaNia.UI;
using Capshot;
using RentaNia.Properties;
using System.Data;
using Telerik.WinControls;


namespace RentaNia
{
    public partial class ViewSendReferal : Form
    {
        /// <summary>
        /// Images are only assigned, never cleared, so a box whose tooth is not listed keeps
        /// whatever image it already had. Each match copies the resource into a new Bitmap.
        /// </summary>
        private void BindToothChart()
        {
            // A null list skips every permanent tooth. An empty list matches nothing. The match is
            // a substring test on each permanent entry; primary entries must equal their code.
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("21")))
            {
                this.picbox1.Image = new Bitmap(Properties.Resources.c1);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("22")))
            {
                this.picbox2.Image = new Bitmap(Properties.Resources.c2);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("23")))
            {
                this.picbox3.Image = new Bitmap(Properties.Resources.c3);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("24")))
            {
                this.picbox4.Image = new Bitmap(Properties.Resources.c4);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("25")))
            {
                this.picbox5.Image = new Bitmap(Properties.Resources.c5);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("26")))
            {
                this.picbox6.Image = new Bitmap(Properties.Resources.c6);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("27")))
            {
                this.picbox7.Image = new Bitmap(Properties.Resources.c7);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("28")))
            {
                this.picbox8.Image = new Bitmap(Properties.Resources.c8);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("29")))
            {
                this.picbox9.Image = new Bitmap(Properties.Resources.c9);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("30")))
            {
                this.picbox10.Image = new Bitmap(Properties.Resources.c10);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("31")))
            {
                this.picbox11.Image = new Bitmap(Properties.Resources.c11);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("32")))
            {
                this.picbox12.Image = new Bitmap(Properties.Resources.c12);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("33")))
            {
                this.picbox13.Image = new Bitmap(Properties.Resources.c13);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("34")))
            {
                this.picbox14.Image = new Bitmap(Properties.Resources.c14);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("35")))
            {
                this.picbox15.Image = new Bitmap(Properties.Resources.c15);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("36")))
            {
                this.picbox16.Image = new Bitmap(Properties.Resources.c16);
            }


            // Primary codes "1" to "20" map in order to the lettered boxes picboxA to picboxT. For
            // example, "10" lights picboxJ with CJ.
            if (Primarylist != null && Primarylist.Any(str => str == "1"))
            {
                this.picboxA.Image = new Bitmap(Properties.Resources.CA);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "2"))
            {
                this.picboxB.Image = new Bitmap(Properties.Resources.CB);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "3"))
            {
                this.picboxC.Image = new Bitmap(Properties.Resources.CC);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "4"))
            {
                // The box for code "4" is the field picbocD, spelled as it stands.
                this.picbocD.Image = new Bitmap(Properties.Resources.CD);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "5"))
            {
                this.picboxE.Image = new Bitmap(Properties.Resources.CE);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "6"))
            {
                this.picboxF.Image = new Bitmap(Properties.Resources.CF);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "7"))
            {
                this.picboxG.Image = new Bitmap(Properties.Resources.CG);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "8"))
            {
                this.picboxH.Image = new Bitmap(Properties.Resources.CH);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "9"))
            {
                this.picboxI.Image = new Bitmap(Properties.Resources.CI);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "10"))
            {
                this.picboxJ.Image = new Bitmap(Properties.Resources.CJ);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "11"))
            {
                this.picboxK.Image = new Bitmap(Properties.Resources.CK);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "12"))
            {
                this.picboxL.Image = new Bitmap(Properties.Resources.CL);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "13"))
            {
                this.picboxM.Image = new Bitmap(Properties.Resources.CM);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "14"))
            {
                this.picboxN.Image = new Bitmap(Properties.Resources.CN);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "15"))
            {
                this.picboxO.Image = new Bitmap(Properties.Resources.CO);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "16"))
            {
                this.picboxP.Image = new Bitmap(Properties.Resources.CP);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "17"))
            {
                this.picboxQ.Image = new Bitmap(Properties.Resources.CQ);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "18"))
            {
                this.picboxR.Image = new Bitmap(Properties.Resources.CR);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "19"))
            {
                this.picboxS.Image = new Bitmap(Properties.Resources.CS);
            }
            if (Primarylist != null && Primarylist.Any(str => str == "20"))
            {
                this.picboxT.Image = new Bitmap(Properties.Resources.CT);
            }

            // These checks run from 52 down to 37, but the mapping is the same as above. For
            // example, "37" lights picbox17 with c17.
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("52")))
            {
                this.picbox32.Image = new Bitmap(Properties.Resources.c32);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("51")))
            {
                this.picbox31.Image = new Bitmap(Properties.Resources.c31);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("50")))
            {
                this.picbox30.Image = new Bitmap(Properties.Resources.c30);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("49")))
            {
                this.picbox29.Image = new Bitmap(Properties.Resources.c29);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("48")))
            {
                this.picbox28.Image = new Bitmap(Properties.Resources.c28);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("47")))
            {
                this.picbox27.Image = new Bitmap(Properties.Resources.c27);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("46")))
            {
                this.picbox26.Image = new Bitmap(Properties.Resources.c26);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("45")))
            {
                this.picbox25.Image = new Bitmap(Properties.Resources.c25);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("44")))
            {
                this.picbox24.Image = new Bitmap(Properties.Resources.c24);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("43")))
            {
                this.picbox23.Image = new Bitmap(Properties.Resources.c23);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("42")))
            {
                this.picbox22.Image = new Bitmap(Properties.Resources.c22);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("41")))
            {
                this.picbox21.Image = new Bitmap(Properties.Resources.c21);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("40")))
            {
                this.picbox20.Image = new Bitmap(Properties.Resources.c20);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("39")))
            {
                this.picbox19.Image = new Bitmap(Properties.Resources.c19);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("38")))
            {
                this.picbox18.Image = new Bitmap(Properties.Resources.c18);
            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("37")))
            {
                this.picbox17.Image = new Bitmap(Properties.Resources.c17);
            }

        }

        /// <summary>
        /// Hides rather than closes the form, so FormClosing does not run. LastIndex, lastID and
        /// the attachment list stay as they are, and only result is cleared.
        /// </summary>
        private void pcclose_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // A hidden form stays in Application.OpenForms, so later lookups for ViewSendReferal
            // still find it.
            this.Hide();
            result = null;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Starts the notification worker only when the logged-in business has a nonzero
        /// IsTwilioNumber.
        /// </summary>
        private void scChat_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (LoginNew.LoginUserBusinessInfo.IsTwilioNumber != 0)
            {
                // The IsBusy check means a click during a pass that is still running starts
                // nothing new, rather than queuing a second run.
                if (!this.bgNotification.IsBusy)
                {
                    this.bgNotification.RunWorkerAsync();
                }

            }
            else
            {

                if (LoginNew.LoginUserBusinessInfo.IsTwilioNumber == 0)
                {
                }

            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Starts the same worker as scChat_Click, but without checking IsTwilioNumber.
        /// </summary>
        private void nchat_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (!this.bgNotification.IsBusy)
            {
                this.bgNotification.RunWorkerAsync();
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnAttachment_Click(object sender, EventArgs e)
        {
            // Clears ManageFile's static ManageClick before the attachment form is built, so the
            // new form does not see a value left by an earlier caller.
            ManageFile.ManageClick = "";
            // Uploads from here are linked to this referral, as from the home window.
            Capshot.EditForm.returnForm = "ViewReferal";
            Cursor.Current = Cursors.WaitCursor;
            // An already open attachment form is closed, not reused. A fresh one with empty
            // arguments is always shown.
            ManageFile fmChild = Application.OpenForms.OfType<ManageFile>().FirstOrDefault();
            if (fmChild != null)
            {
                fmChild.Close();
                ManageFile frm = new ManageFile(null, "", "");
                frm.Show();
            }
            else
            {
                ManageFile frm = new ManageFile(null, "", "");
                frm.Show();
            }
            // Show does not wait for the attachment form to close. Only code that runs while it is
            // built and first shown sees "ViewReferal", and after this line the shared value is
            // empty again.
            Capshot.EditForm.returnForm = "";
            Cursor.Current = Cursors.Default;
        }

        private void chatTimer_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs for every real close, including the one from pictureBox2_Click. It resets the
        /// static paging and result state so that the next referral view starts from zero.
        /// </summary>
        private void ViewSendReferal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks the notification worker to stop. The loop that is running has to notice the
            // request itself; this line does not wait for it.
            if(bgNotification != null)
            {
                bgNotification.CancelAsync();
            }            
            result = null;
            ViewSendReferal.LastIndex = 0;
            ViewSendReferal.lastID = 0;
            result = null;
            // This form is still in OpenForms while it is closing, so the lookup leaves it out.
            ViewSendReferal fmChild = Application.OpenForms.OfType<ViewSendReferal>().FirstOrDefault(f => f != this);
            EditReferal fmChildEditReferal = Application.OpenForms.OfType<EditReferal>().FirstOrDefault();
            // EditForm.returnForm is set to "SendReferal" only when no other referral view and no
            // EditReferal form remains open. Otherwise the value another window set is left in
            // place.
            if (fmChild == null && fmChildEditReferal == null)
            {
                EditForm.returnForm = "SendReferal";
            }
            // AttachmentIds is static and shared, so clearing it here stops attachments picked for
            // this referral from carrying over to the next form that uses ManageFile.
            ManageFile.AttachmentIds.Clear();
        }

        /// <summary>
        /// Saves the typed note against this referral, then clears the box and reloads the referral
        /// so the new note shows up in the list.
        /// </summary>
        private void btnSendReferral_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DataAcessLayer objclass = new DataAcessLayer();
            // The referral id is passed as a string, and the private flag is taken straight from
            // the radio button's Checked state.
            objclass.AddNotes(rdtxtReferralNote.Text, Convert.ToString(ReferalID), rbtnPrivateNote.Checked);

            rdtxtReferralNote.Text = "";
            // BindReferal runs after the note is saved, so the reload includes it. firsttime is
            // then set to 1 for whatever code reads it next.
            BindReferal();
            firsttime = 1;
            Cursor.Current = Cursors.Default;
        }

        private void rdlblInformation_BindingContextChanged(object sender, EventArgs e)
        {

        }

        private void rdlblComment_BindingContextChanged(object sender, EventArgs e)
        {

        }

        private void rdlblTime_BindingContextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does the same as btnHeaderHome_Click, in a slightly different order. The form is hidden,
        /// not closed, so its shared state survives.
        /// </summary>
        private void lblHome_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Hide();
            if (bgNotification != null)
            {
                bgNotification.CancelAsync();
            }
            // Reuses an open home window by activating it, and creates one only when none exists.
            TreeviewHome fmChild = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
            if (fmChild != null)
                fmChild.Activate();
            else
            {
                TreeviewHome frm = new TreeviewHome();
                frm.Show();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Cancels the worker before hiding the form. The end result matches lblHome_Click.
        /// </summary>
        private void btnHeaderHome_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bgNotification != null)
            {
                bgNotification.CancelAsync();
            }
            this.Hide();
            TreeviewHome fmChild = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
            if (fmChild != null)
                fmChild.Activate();
            else
            {
                TreeviewHome frm = new TreeviewHome();
                frm.Show();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same capture flow as pcScreenCaptured_Click. Every open form except one whose Name is
        /// "Print" is minimized, this form included, before the screen is grabbed.
        /// </summary>
        private void pcAttachment_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            foreach (Form form in Application.OpenForms)
            {

                // Forms are matched on Form.Name, not on their type.
                if (form.Name != ("Print")) form.WindowState = FormWindowState.Minimized;
            }
            EditForm.returnForm = "ViewReferal";
            // Thread.Sleep takes milliseconds, so a delay setting of 500 pauses the UI thread for
            // half a second between minimizing the windows and capturing the screen.
            System.Threading.Thread.Sleep(Settings.GetValue<Int32>("delay"));
            bool captureCursor = Settings.GetValue<bool>("captureCursor");
            // When a CropForm is already open, it is only activated and no new screenshot is
            // taken. The other windows still stay minimized.
            CropForm fmCrop = Application.OpenForms.OfType<CropForm>().FirstOrDefault();
            if (fmCrop != null)
                fmCrop.Activate();
            else
            {
                CropForm frm = new CropForm(Screenshot.CaptureScreen(captureCursor),false);
                frm.Show();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Minimizes only this form. Other windows and the worker are left untouched.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Fully closes the view and returns to the home window. The static resets here repeat what
        /// FormClosing does.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bgNotification != null)
            {
                bgNotification.CancelAsync();
            }
            ViewSendReferal.result = null;
            ViewSendReferal.LastIndex = 0;
            ViewSendReferal.lastID = 0;
            // Close raises FormClosing and FormClosed, but this method keeps running afterwards,
            // so the home-window lookup below still happens.
            this.Close();
            TreeviewHome fmChild = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault();
            if (fmChild != null)
            {
                // If the user minimized the home window, it stays minimized instead of being
                // brought to the front. Otherwise the open home window is activated.
                if (fmChild.Name == "TreeviewHome" && TreeviewHome.MinimizedByUser == true)
                {
                    fmChild.WindowState = FormWindowState.Minimized;
                }
                else
                {
                    fmChild.Activate();
                }
            }
            else
            {
                TreeviewHome frm = new TreeviewHome();
                frm.Show();
            }
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Matches pcAttachment_Click step for step. Both set EditForm.returnForm to "ViewReferal"
        /// before the CropForm is created or activated.
        /// </summary>
        private void pcScreenCaptured_Click(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            foreach (Form form in Application.OpenForms)
            {
                // This form is minimized as well, so it is not in the captured image. The loop
                // does not restore any window afterwards.
                if (form.Name != ("Print")) form.WindowState = FormWindowState.Minimized;
            }
            EditForm.returnForm = "ViewReferal";
            System.Threading.Thread.Sleep(Settings.GetValue<Int32>("delay"));
            bool captureCursor = Settings.GetValue<bool>("captureCursor");
            CropForm fmCrop = Application.OpenForms.OfType<CropForm>().FirstOrDefault();
            if (fmCrop != null)
                fmCrop.Activate();
            else
            {
                CropForm frm = new CropForm(Screenshot.CaptureScreen(captureCursor),false);
                frm.Show();
            }
            Cursor.Current = Cursors.Default;
        }
    }
}

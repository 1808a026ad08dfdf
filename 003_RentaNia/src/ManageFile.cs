using Capshot;
using RentaNia.DataAccess;
using RentaNia.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RentaNia
{
    /// <summary>
    /// Uploads a file, or a finished capture, as a referral attachment through
    /// DataAcessLayer.UploadAttachment, lists what has been uploaded and deletes from it.
    /// </summary>
    public partial class ManageFile : Form
    {
        /// <summary>
        /// Uploaded attachments not yet sent or merged; the referral forms' workers take new rows
        /// from here.
        /// </summary>
        public static List<Attachments> manageresult = new List<Attachments>();
        public static string ManageClick = "";
        /// <summary>
        /// Set by the opener so TreeviewHome rebinds its attachments once on its next activation.
        /// </summary>
        public static bool CallAttachment = false;

        /// <summary>
        /// EditForm.returnForm as it was when this form opened; openers clear it after Show.
        /// </summary>
        private readonly string returnForm = EditForm.returnForm;
        private string file = "";

        public ManageFile(Image image, string title, string type)
        {
            InitializeComponent();
            txtTitle.Text = title;
            cmbType.Text = type == "" ? "Other" : type;
            if (image != null)
            {
                file = Path.Combine(Path.GetTempPath(), ActionForm.GetAutoFormat() + ".png");
                image.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                pcPreview.Image = image;
                lblFile.Text = "Screen capture";
                if (title == "") txtTitle.Text = "Screenshot";
            }
            BindList();
        }

        /// <summary>
        /// Uploads one file. A success joins manageresult and AttachmentIds, fills the snapshot
        /// that SendReferal asked for, and with updateReferral "Yes" links the ids to the open
        /// referral (ViewSendReferal.ReferalID). Returns null when the upload failed.
        /// </summary>
        public static UploadAttachmentResult UploadAttachment(string file, string title, string type, string updateReferral)
        {
            UploadAttachmentResult upload = new DataAcessLayer().UploadAttachment(file, title, type);
            if (upload == null || upload.result == null) return null;
            manageresult.Add(upload.result);
            if (!AttachmentIds.Contains(upload.result.id)) AttachmentIds.Add(upload.result.id);
            if (SendReferal.isbasicinfo) { SendReferal.basic_info_snap = upload.result.url; SendReferal.isbasicinfo = false; }
            if (SendReferal.isInsuranceinfo) { SendReferal.insurance_info_snap = upload.result.url; SendReferal.isInsuranceinfo = false; }
            if (updateReferral == "Yes" && ViewSendReferal.ReferalID != "") new DataAcessLayer().UpdateReferal();
            return upload;
        }

        private void BindList()
        {
            lstFiles.Items.Clear();
            foreach (Attachments item in manageresult)
                lstFiles.Items.Add(new ListViewItem(new[] { item.letterName, item.letterdate, item.type }) { Tag = item });
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Title = "Choose File" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                file = dlg.FileName;
                lblFile.Text = Path.GetFileName(file);
                if (txtTitle.Text == "") txtTitle.Text = Path.GetFileNameWithoutExtension(file);
                try { pcPreview.Image = Image.FromFile(file); } catch (Exception) { pcPreview.Image = null; }
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (file == "")
            {
                MessageBox.Show("Choose a file to upload.", "Upload File");
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            UploadAttachmentResult upload = UploadAttachment(file, txtTitle.Text.Trim() == "" ? "Other" : txtTitle.Text.Trim(), cmbType.Text, returnForm == "ViewReferal" ? "Yes" : "");
            Cursor.Current = Cursors.Default;
            if (upload == null)
            {
                MessageBox.Show("The file could not be uploaded.", "Upload File");
                return;
            }
            file = "";
            lblFile.Text = "";
            txtTitle.Text = "";
            pcPreview.Image = null;
            BindList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstFiles.SelectedItems.Count == 0) return;
            Attachments item = (Attachments)lstFiles.SelectedItems[0].Tag;
            new DataAcessLayer().DeleteReferalAttachment(item.id.ToString());
            manageresult.Remove(item);
            AttachmentIds.Remove(item.id);
            BindList();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

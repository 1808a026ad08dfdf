/*
 * Keeps the referral's attachment list view filled with thumbnails, both from a first server fetch
 * and by polling for new items on background workers, and shows chat badge counts. A clicked
 * attachment opens in a modal viewer whose menu can download or delete it. The form also captures
 * its info panels as PNG files for an editor, draws panel borders and formats bound labels. The
 * methods share the fields result, lastID, LastIndex, AllAttachedID and imglist, plus the
 * ManageFile lists. Thumbnail position i, AllAttachedID[i] and result[i] are expected to describe
 * the same attachment, which is why result is kept in ascending id order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls;
using System.Runtime.InteropServices;
using DataAccessLayer;
using RentaNia.Models;
using RentaNia.DataAccess;

namespace RentaNia
{
    public partial class ViewSendReferal : System.Windows.Forms.Form
    {
        private void ViewSendReferal_MouseDown(object sender, MouseEventArgs e)
        {
            //To Move the  form on mouse down
            ReleaseCapture();
            // HT_CAPTION is the caption hit-test code. Sending a non-client button-down with it after
            // releasing mouse capture lets the user drag the borderless form.
            SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
        }

        #region Methods

        /// <summary>
        /// Merges new attachments from ManageFile.manageresult into result and adds list view items
        /// only for ids beyond the last one shown. It does nothing while result is null. It is
        /// called from both background workers, so all control work goes through Invoke. Every
        /// exception is swallowed, so a failed pass simply leaves the view as it was.
        /// </summary>
        private void BindAttachments()
        {
            try
            {
                if (result != null)
                {
                    // lastID becomes the highest id already held, which relies on result being in
                    // ascending id order. For example, with result ids 3 and 5, lastID is 5.
                    if (result.Count > 0) lastID = result.LastOrDefault().id;
                    // Only ids above lastID are taken, so items merged on an earlier pass are not
                    // appended twice. With lastID 5 and manageresult ids 4, 5, 7 and 9, newResult
                    // holds 7 and 9, and result becomes 3, 5, 7, 9.
                    var newResult = ManageFile.manageresult.OrderBy(attachment => attachment.id).Where(attachment => attachment.id > lastID).OrderBy(attachment => attachment.id).ToList();
                    if (newResult.Count > 0)
                    {
                        result.AddRange(newResult.ToList());
                    }
                }

                if (result != null && result.Count > 0)
                {
                    foreach(var attachment in result)
                    {
                        // Records each known id in the shared ManageFile.AttachmentIds without
                        // adding duplicates.
                        if (!ManageFile.AttachmentIds.Contains(attachment.id)) ManageFile.AttachmentIds.Add(attachment.id);
                    }
                    // Only bgNotification's cancellation flag is checked, even when bgAttachment
                    // is the caller.
                    if (!bgNotification.CancellationPending)
                    {
                        var latestItems = result.Where(x => x.id > lastID).ToList();
                        // LastIndex is the first list position still without an item, and the item
                        // loop below starts there.
                        LastIndex = lstAttachments.Items.Count;
                        // Invoke runs the delegate synchronously on the thread that owns
                        // lstAttachments. The thumbnail downloads inside it therefore also run on
                        // that thread.
                        lstAttachments.Invoke(new MethodInvoker(delegate ()
                        {
                            if (lstAttachments.Items.Count > 0)
                            {
                                // Item names hold attachment ids, so the last item's name is the
                                // newest id already displayed. If 5 is shown last, only ids 7 and
                                // 9 are loaded.
                                int lastShownId = Convert.ToInt32(lstAttachments.Items[(lstAttachments.Items.Count) - 1].Name);
                                latestItems = result.Where(x => x.id > lastShownId).ToList();
                            }
                            else
                            {
                                // With an empty list view everything is rebuilt from position 0,
                                // so the images and the id list restart together.
                                imglist.Images.Clear();
                                latestItems = result;
                                AllAttachedID = new List<string>();
                            }
                            
                            foreach (var item in latestItems.ToList())
                            {
                                // Each thumbnail is fetched synchronously. Only an OK response
                                // adds an image and its id, and it adds both, keeping imglist and
                                // AllAttachedID the same length.
                                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(item.thumb_url);
                                try
                                {
                                    HttpWebResponse response = (HttpWebResponse)req.GetResponse();

                                    if (response.StatusCode == HttpStatusCode.OK)
                                    {
                                        Stream reader = response.GetResponseStream();
                                        Image image = Image.FromStream(reader);
                                        reader.Close();
                                        imglist.Images.Add(image);
                                        AllAttachedID.Add(item.id.ToString());
                                    }
                                }
                                catch (WebException ex)
                                {
                                    // An attachment whose thumbnail request throws a WebException
                                    // is dropped from result, so it is not shown.
                                    if (result != null)
                                    {
                                        result.Remove(item);
                                    }
                                }
                            }
                        
                            lstAttachments.View = View.LargeIcon;
                            imglist.ImageSize = new Size(64, 64);                            
                            lstAttachments.LargeImageList = imglist;                                                     
                           
                            // New items run from LastIndex up to the image count, and each uses
                            // the same index for its image, its id and its result entry.
                            // Continuing the example, LastIndex 2 with 4 images adds items 2 and
                            // 3.
                            for (int i = LastIndex; i < imglist.Images.Count; i++)
                            {
                                ListViewItem itm = new ListViewItem();
                                itm.Name = AllAttachedID[i].ToString();                                                              
                                Attachments[] res = result.ToArray();
                                // The caption has three lines: the letter name (blank when null),
                                // the letter date and the type.
                                itm.Text = res[i].letterName?.ToString()+ Environment.NewLine+ res[i].letterdate+ Environment.NewLine +res[i].type;
                                itm.ImageIndex = i;
                                lstAttachments.Items.Add(itm);
                            }


                        }));
                    }
                }
                
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Method to bind the attachment which are taken at the time of referal
        /// </summary>
        private void BindFirstTimeAttachment()
        {            
            // Loads the attachments stored for this referral, keyed by frombussiness, fromlocation
            // and ReferalID.
            DataAcessLayer dataAcessLayer = new DataAcessLayer();
            AttachmentsList attachmentsList = dataAcessLayer.BindAttachments(frombussiness, fromlocation, ReferalID);
            

            // The server list replaces result only when result is null or empty, and it is sorted
            // by id so the lastID logic holds. A null response gives an empty list instead of
            // null.
            if (result == null || result.Count == 0)
            {
                result = attachmentsList?.result?.OrderBy(attachment => attachment.id).ToList() ?? new List<Attachments>();
            }
           

            // The same display steps as BindAttachments, but run directly without Invoke. Calls
            // must therefore come from the thread that created the controls, and exceptions are
            // not caught here.
            if (result != null && result.Count > 0)
            {
                foreach (var attachment in result)
                {
                    if (!ManageFile.AttachmentIds.Contains(attachment.id)) ManageFile.AttachmentIds.Add(attachment.id);
                }
                if (!bgNotification.CancellationPending)
                {
                    var latestItems = result.Where(x => x.id > lastID).ToList();
                    LastIndex = lstAttachments.Items.Count;
                    if (lstAttachments.Items.Count > 0)
                    {
                        // When items already exist, only attachments with ids above the last shown
                        // item's id are loaded.
                        int lastShownId = Convert.ToInt32(lstAttachments.Items[(lstAttachments.Items.Count) - 1].Name);
                        latestItems = result.Where(x => x.id > lastShownId).ToList();
                    }
                    else
                    {
                        lstAttachments.Items.Clear();
                        imglist.Images.Clear();
                        latestItems = result.ToList();
                        AllAttachedID = new List<string>();
                    }
                    
                    foreach (var item in latestItems.ToList())
                    {
                        // A failed thumbnail request removes that attachment from result instead
                        // of stopping the load.
                        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(item.thumb_url);
                        try
                        {
                            HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                Stream reader = response.GetResponseStream();
                                Image image = Image.FromStream(reader);
                                reader.Close();
                                imglist.Images.Add(image);
                                AllAttachedID.Add(item.id.ToString());
                            }
                        }
                        catch (WebException ex)
                        {
                            if (result != null)
                            {
                                result.Remove(item);
                            }
                        }
                    }


                    lstAttachments.View = View.LargeIcon;
                    imglist.ImageSize = new Size(64, 64);                    
                    lstAttachments.LargeImageList = imglist;                                              
                    // Items are created for the new images only, each with matching image, id and
                    // result positions.
                    for (int i = LastIndex; i < imglist.Images.Count; i++)
                    {
                        ListViewItem itm = new ListViewItem();
                        itm.Name = AllAttachedID[i].ToString();
                        Attachments[] res = result.ToArray();
                        itm.Text = res[i].letterName?.ToString() + Environment.NewLine + res[i].letterdate + Environment.NewLine + res[i].type;
                        itm.ImageIndex = i;
                        itm.Name = AllAttachedID[i].ToString();
                        lstAttachments.Items.Add(itm);
                    }
                }

            }
        }

        #endregion
        #region LstAttachment Events                                                
        /// <summary>
        /// Opens the selected attachment. The item's list position is used as an index into result,
        /// and its URL, title and id are stored in fields for the download and delete menu
        /// handlers.
        /// </summary>
        private void lstAttachments_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (lstAttachments.SelectedItems.Count > 0)
            {
                Attachments[] res = result.ToArray();
                DownloadURL = res[lstAttachments.SelectedItems[0].Index].url;
                if (res[lstAttachments.SelectedItems[0].Index].letterName != null)
                {
                    
                    TitleName = res[lstAttachments.SelectedItems[0].Index].letterName.ToString();
                    AttachDeleteId = res[lstAttachments.SelectedItems[0].Index].id.ToString();
                }
                else
                {
                    // Attachments without a letter name get the title "Other", which later becomes
                    // the default save file name.
                    TitleName = "Other";
                    AttachDeleteId = res[lstAttachments.SelectedItems[0].Index].id.ToString();
                }
                // This is a case-insensitive substring test on the whole URL, not an extension
                // check. A URL ending in .JPG opens the image viewer, while one ending in .pdf
                // falls through to the browser view.
                if (DownloadURL.ToLower().Contains("png") || DownloadURL.ToLower().Contains("jpeg") || DownloadURL.ToLower().Contains("jpg"))
                {
                    // The full image is downloaded and shown in a modal form sized to the image.
                    // The form's right-click menu offers Download and Delete.
                    using (Form f = new Form())
                    {
                        System.Net.WebRequest req = System.Net.WebRequest.Create(res[lstAttachments.SelectedItems[0].Index].url);
                        using (System.Net.WebResponse response = req.GetResponse())
                        using (Stream reader = response.GetResponseStream())
                        {

                            ContextMenuStrip objContextMenu = new ContextMenuStrip();
                            ToolStripMenuItem mnuDownload = new ToolStripMenuItem("Download");
                            mnuDownload.Click += new EventHandler(mnuDowload_Click);

                            ToolStripMenuItem mnuDelete = new ToolStripMenuItem("Delete");
                            mnuDelete.Click += new EventHandler(mnuDelete_Click);

                            objContextMenu.Items.AddRange(new ToolStripItem[] { mnuDownload, mnuDelete });

                            System.Drawing.Image image = System.Drawing.Image.FromStream(reader);
                            PictureBox pb = new PictureBox();
                            f.StartPosition = FormStartPosition.CenterScreen;
                            f.Size = image.Size;
                            f.Text = lblPatientName.Text;
                            pb.Size = f.Size;
                            // Naming the viewer "DisplayOutput" lets mnuDelete_Click find and
                            // close it among the open forms.
                            f.Name = "DisplayOutput";
                            pb.Image = image;
                            pb.SizeMode = PictureBoxSizeMode.StretchImage;
                            pb.Dock = DockStyle.Fill;                            
                            pb.ContextMenuStrip = objContextMenu;                            
                            f.Controls.Add(pb);
                            f.ShowDialog();
                            
                        }
                    }
                }
                else
                {
                    // Anything not matched as an image opens in an embedded WebBrowser inside a
                    // 500 by 500 modal form with the same name.
                    WebBrowser webBrowser = new WebBrowser();
                    webBrowser.Navigate(new Uri(DownloadURL));
                    Form f = new Form();
                    f.Name = "DisplayOutput";
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.Height = 500;
                    f.Width = 500;
                    f.Text = lblPatientName.Text;
                    webBrowser.Size = f.Size;
                    webBrowser.Dock = DockStyle.Fill;
                    f.Controls.Add(webBrowser);
                    f.ShowDialog();
                }

            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Saves the attachment at DownloadURL to a file the user picks, named after TitleName by
        /// default.
        /// </summary>
        void mnuDowload_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ToolStripItem mnu = (ToolStripItem)sender;
            if (mnu.Text == "Download")
            {
                WebClient wc = new WebClient();
                SaveFileDialog objSave = new SaveFileDialog();
                string extension = Path.GetExtension(DownloadURL);
                objSave.FileName = TitleName;
                objSave.Title = TitleName;               
                // The filter is built from the URL's extension. For ".png" it becomes "Save files
                // (*.png*)|*.png*".
                objSave.Filter = "Save files (*" + extension + "*)|*" + extension + "*";               
                if (objSave.ShowDialog() == DialogResult.OK)
                {
                    // WebClient.DownloadFile is synchronous, so the handler returns only after the
                    // file is written.
                    wc.DownloadFile(DownloadURL, objSave.FileName);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Deletes the selected attachment on the server and removes it locally. All display state
        /// is then reset, so the next BindAttachments pass rebuilds the whole list from result.
        /// </summary>
        void mnuDelete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ToolStripItem mnu = (ToolStripItem)sender;
            if (mnu.Text == "Delete")
            {
                DataAcessLayer DAL = new DataAcessLayer();                
                DAL.DeleteReferalAttachment(AttachDeleteId);
                // Only the first matching entry is removed from ManageFile.manageresult, while
                // RemoveAll clears every match from result.
                var toRemove = ManageFile.manageresult.Where(item => item.id == Convert.ToInt32(AttachDeleteId)).FirstOrDefault();
                ManageFile.manageresult.Remove(toRemove);
                result.RemoveAll(item => item.id == Convert.ToInt32(AttachDeleteId));
                lstAttachments.Items.Clear();
                imglist.Images.Clear();
                LastIndex = 0;
                lastID = 0;
                // AllAttachedID may be null here because BindAttachments and
                // BindFirstTimeAttachment create a new list whenever the list view is empty.
                AllAttachedID = null;
                ManageFile.AttachmentIds.Clear();
                FormCollection fc = Application.OpenForms;
                try
                {
                    // Closing the "DisplayOutput" viewer also ends the ShowDialog call in
                    // lstAttachments_Click. Any exception raised while closing forms is ignored.
                    foreach (Form frm in fc)
                    {
                        if (frm.Name == "DisplayOutput")
                        {
                            frm.Close();
                        }
                    }
                }
                catch (Exception Ex)
                {
                }
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region Patient pdf and image events

        private void pcPDF_Click(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            // Nothing happens when no PDF address is set. Otherwise the default browser opens it,
            // when one was found.
            if (!string.IsNullOrEmpty(PatientPDFURL))
            {
                string browser = new DefaultBroswer().GetSystemDefaultBrowser();
                if (!browser.Contains("ERROR"))
                    Process.Start(browser, PatientPDFURL);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Renders tableLayoutPanel1 to a bitmap and saves it as a PNG under a GUID name in the
        /// current directory, so every capture is a new file. It then reopens that file and hands
        /// it to Capshot.EditForm.
        /// </summary>
        private void pcCaptureBasicInfo_Click(object sender, EventArgs e)
        {
            using (Bitmap bmp = new Bitmap(tableLayoutPanel1.ClientSize.Width, tableLayoutPanel1.ClientSize.Height))
            {
                tableLayoutPanel1.DrawToBitmap(bmp, tableLayoutPanel1.ClientRectangle);
                string path = Directory.GetCurrentDirectory();
                Guid guid = Guid.NewGuid();
                bmp.Save(Path.Combine(path, "basicinfo" + guid.ToString() + ".png"), System.Drawing.Imaging.ImageFormat.Png);
                bmp.Dispose();
                Bitmap savedBitmap = new Bitmap(Path.Combine(path, "basicinfo" + guid.ToString() + ".png"));
                // The static returnForm is set before the editor is created.
                Capshot.EditForm.returnForm = "ViewReferal";
                new Capshot.EditForm(savedBitmap).Show();
            }
        }

        /// <summary>
        /// Same capture as the basic info handler, but for tableLayoutPanel2 with an
        /// "insuranceinfo" file name prefix.
        /// </summary>
        private void pcCaptureInsurance_Click(object sender, EventArgs e)
        {
            using (Bitmap bmp = new Bitmap(tableLayoutPanel2.ClientSize.Width, tableLayoutPanel2.ClientSize.Height))
            {
                tableLayoutPanel2.DrawToBitmap(bmp, tableLayoutPanel2.ClientRectangle);
                string path = Directory.GetCurrentDirectory();
                Guid guid = Guid.NewGuid();
                bmp.Save(Path.Combine(path, "insuranceinfo" + guid.ToString() + ".png"), System.Drawing.Imaging.ImageFormat.Png);
                bmp.Dispose();
                Bitmap savedBitmap = new Bitmap(Path.Combine(path, "insuranceinfo" + guid.ToString() + ".png"));
                Capshot.EditForm.returnForm = "ViewReferal";
                new Capshot.EditForm(savedBitmap).Show();
            }
        }
        #endregion
        #region Draw Panel Border
        /// <summary>
        /// DrawRectangle with a one-pixel pen covers Width + 1 by Height + 1 pixels. Shrinking the
        /// rectangle by one keeps the right and bottom edges inside the panel. A 100 by 20 panel
        /// gets a 99 by 19 rectangle that covers pixels 0 through 99 and 0 through 19.
        /// </summary>
        private void panel18_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rec = panel18.ClientRectangle;
            rec.Width -= 1;
            rec.Height -= 1;
            e.Graphics.DrawRectangle(Pens.DarkGray, rec);
        }

        private void panel16_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rec = panel16.ClientRectangle;
            rec.Width -= 1;
            rec.Height -= 1;
            e.Graphics.DrawRectangle(Pens.DarkGray, rec);
        }
        #endregion

        #region Basic And Insurance Picture Events

        private void pcCaptureBasicInfo_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the attachment behind basicinfourl and shows its image in a modal
        /// "CapturedImage" form. Nothing is shown unless the status is 200 and a result exists, and
        /// any exception is ignored.
        /// </summary>
        private void btnCaptureBasicInfo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (Form f = new Form())
                {
                    DataAcessLayer DAL = new DataAcessLayer();
                    AttachmentDetail attachmentDetail = DAL.GetReferalAttachment(basicinfourl);

                    if (attachmentDetail.status == 200)
                    {
                        if (attachmentDetail.result != null)
                        {
                            System.Net.WebRequest req = System.Net.WebRequest.Create(attachmentDetail.result.url);
                            System.Net.WebResponse response = req.GetResponse();
                            Stream reader = response.GetResponseStream();
                            System.Drawing.Image image = System.Drawing.Image.FromStream(reader);
                            PictureBox pb = new PictureBox();
                            f.StartPosition = FormStartPosition.CenterScreen;
                            f.Size = image.Size;
                            f.Text = attachmentDetail.result.letterName;
                            pb.Size = f.Size;
                            f.Name = "CapturedImage";
                            pb.Image = image;
                            pb.SizeMode = PictureBoxSizeMode.StretchImage;
                            pb.Dock = DockStyle.Fill;
                            f.Controls.Add(pb);
                            f.ShowDialog();
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Same viewer as btnCaptureBasicInfo_Click, but it loads the attachment behind
        /// insuranceinfourl.
        /// </summary>
        private void btnPatientinfo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (Form f = new Form())
                {
                    DataAcessLayer DAL = new DataAcessLayer();
                    AttachmentDetail attachmentDetail = DAL.GetReferalAttachment(insuranceinfourl);

                    if (attachmentDetail.status == 200)
                    {
                        if (attachmentDetail.result != null)
                        {
                            System.Net.WebRequest req = System.Net.WebRequest.Create(attachmentDetail.result.url);
                            System.Net.WebResponse response = req.GetResponse();
                            Stream reader = response.GetResponseStream();
                            System.Drawing.Image image = System.Drawing.Image.FromStream(reader);
                            PictureBox pb = new PictureBox();
                            f.StartPosition = FormStartPosition.CenterScreen;
                            f.Size = image.Size;
                            f.Text = attachmentDetail.result.letterName;

                            pb.Size = f.Size;
                            f.Name = "CapturedImage";
                            pb.Image = image;
                            pb.SizeMode = PictureBoxSizeMode.StretchImage;
                            pb.Dock = DockStyle.Fill;
                            f.Controls.Add(pb);
                            f.ShowDialog();
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region Panel Border Drawing
        private void pnlHorizontalLine_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rec = pnlHorizontalLine.ClientRectangle;
            rec.Width -= 1;
            rec.Height -= 1;
            e.Graphics.DrawRectangle(Pens.LightGray, rec);
        }

        private void pnlHorizontalLine2_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rec = pnlHorizontalLine2.ClientRectangle;
            rec.Width -= 1;
            rec.Height -= 1;
            e.Graphics.DrawRectangle(Pens.LightGray, rec);
        }

        private void pnlVertical_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rec = pnlVertical.ClientRectangle;
            rec.Width -= 1;
            rec.Height -= 1;
            e.Graphics.DrawRectangle(Pens.LightGray, rec);
        }

        private void pnlVerticalLine2_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rec = pnlVerticalLine2.ClientRectangle;
            rec.Width -= 1;
            rec.Height -= 1;
            e.Graphics.DrawRectangle(Pens.LightGray, rec);
        }

        private void pnlVerticalLine_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rec = pnlVerticalLine.ClientRectangle;
            rec.Width -= 1;
            rec.Height -= 1;
            e.Graphics.DrawRectangle(Pens.LightGray, rec);
        }
        #endregion

        /// <summary>
        /// Closes this form, then replaces the first open EditReferal, if any, with a new one. A
        /// fresh EditReferal is shown either way.
        /// </summary>
        private void pcEdit_Click(object sender, EventArgs e)
        {
            this.Close();
            Cursor.Current = Cursors.WaitCursor;
            var EditReferalForm = Application.OpenForms.OfType<EditReferal>().FirstOrDefault();
            if (EditReferalForm != null)
            {
                EditReferalForm.Close();
                new EditReferal().Show();
            }
            else
            {
                new EditReferal().Show();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Polls chat badges and attachments until cancelled. Each pass sleeps for what remains of
        /// a 20 ms budget, and never less than 1 ms. A 5 ms pass sleeps 15 ms, while a 30 ms pass
        /// sleeps 1 ms.
        /// </summary>
        private void bgNotification_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bg = sender as BackgroundWorker;
            while (!bg.CancellationPending)
            {
                Cursor.Current = Cursors.WaitCursor;
                var watch = Stopwatch.StartNew();
                BindChat();
                watch.Stop();
                int sleepMs = 20 - (int)watch.ElapsedMilliseconds;
                if (sleepMs < 1) sleepMs = 1;
                Thread.Sleep(sleepMs);
            }
        }
        /// <summary>
        /// Refreshes the scheduled-chat and chat badge counts for this referral, then always runs
        /// BindAttachments, even when ReferalID is empty.
        /// </summary>
        public void BindChat()
        {
            if (ReferalID != "")
            {
                List<int> chatGroup = new List<int>();
                chatGroup.Add(Convert.ToInt32(fromlocation));
                chatGroup.Add(Convert.ToInt32(tolocation));
                chatGroup.Add(Convert.ToInt32(ReferalID));
                // Sorting makes the group the same for the same three values in any order. For
                // example, from 12, to 7 and referral 30 give 7, 12, 30. A value that is not
                // numeric makes Convert.ToInt32 throw.
                chatGroup = chatGroup.OrderBy(i => i).ToList();
                RentaNia.DataAccess.DataAcessLayer DAL = new RentaNia.DataAccess.DataAcessLayer();
                var scheduledList = DAL.BindScduledChat(chatGroup, 10, 0);
                var chatList = DAL.BindChat(chatGroup, 10, 0);
                if (scheduledList != null)
                {
                    if (scheduledList.status == 200)
                    {
                        if (scheduledList.result != null)
                        {
                            if (scheduledList.result.Count > 0)
                            {
                                // The badges are controls, so they are set on the UI thread
                                // through Invoke, as BindAttachments does.
                                scChat.Invoke(new MethodInvoker(delegate ()
                                {
                                    scChat.NotificationCount = scheduledList.unreadcount;
                                    scChat.NotificationColor = Color.Red;
                                }));
                            }
                        }
                    }
                }
                // A badge is updated only on status 200 with at least one result. Otherwise it
                // keeps its previous count.
                if (chatList != null)
                {
                    if (chatList.status == 200)
                    {
                        if (chatList.result != null)
                        {
                            if (chatList.result.Count > 0)
                            {
                                nchat.Invoke(new MethodInvoker(delegate ()
                                {
                                    nchat.NotificationCount = chatList.unreadcount;
                                    nchat.NotificationColor = Color.Red;
                                }));
                            }
                        }
                    }
                }
            }
            BindAttachments();
        }

        private void bgNotification_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clearing result makes later BindAttachments passes do nothing. It also lets
        /// BindFirstTimeAttachment reload from the server, since that method refills result only
        /// when it is null or empty.
        /// </summary>
        private void bgAttachment_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            result = null;
            Cursor.Current = Cursors.Default;
        }

        private void bgAttachment_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bg = sender as BackgroundWorker;
            // The stopwatch is restarted after each pause, so each pass is timed on its own.
            var watch = Stopwatch.StartNew();
            while (!bg.CancellationPending)
            {
                BindAttachments();
                watch.Stop();
                // The same 20 ms budget as bgNotification_DoWork: the remaining time is slept,
                // with a floor of 1 ms.
                int sleepMs = 20 - (int)watch.ElapsedMilliseconds;
                if (sleepMs < 1) sleepMs = 1;
                Thread.Sleep(sleepMs);
                watch.Restart();
            }
        }
        private void tbNotifications_Tick(object sender, EventArgs e)
        {

        }

        private void bgNotification_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string Count = e.ProgressPercentage.ToString();
        }

        /// <summary>
        /// Starts the notification poller when the Attachments page is selected. The IsBusy check
        /// matters because RunWorkerAsync throws InvalidOperationException on a worker that is
        /// already running.
        /// </summary>
        private void rdPages_SelectedPageChanged(object sender, EventArgs e)
        {
            if (rdPages.SelectedPage.Text == "Attachments")
            {
                if (!bgNotification.IsBusy)
                {
                    bgNotification.RunWorkerAsync();
                    
                }
            }
        }

        private void rdlblInformation1_BindingContextChanged(object sender, EventArgs e)
        {
            RadLabel label = sender as RadLabel;
            if(label.Text != "")
            {
                label.Text = label.Text;
            }
        }

        /// <summary>
        /// Double quotes are replaced with spaces and trimmed away, then the text is parsed with
        /// the current culture. It is rewritten as day, abbreviated month, two-digit year and
        /// 12-hour time with AM/PM. Text that does not parse throws FormatException, which is not
        /// caught here.
        /// </summary>
        private void rdlblTime1_BindingContextChanged(object sender, EventArgs e)
        {
            RadLabel label = sender as RadLabel;
            if (label.Text != "")
            {
                DateTime lbltime = Convert.ToDateTime(label.Text.Replace('"', ' ').Trim());
                label.Text = lbltime.ToString("dd-MMM-yy hh:mm tt", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Wraps the label text in double quotes, so "ok" becomes "\"ok\"". Each firing of the
        /// event adds another pair.
        /// </summary>
        private void rdlblComment1_BindingContextChanged(object sender, EventArgs e)
        {

            RadLabel label = sender as RadLabel;
            label.Text = "\"" + label.Text + "\"";
        }

        private void radLabel1_BindingContextChanged(object sender, EventArgs e)
        {
            RadLabel label = sender as RadLabel;
            label.Text = "\"" + label.Text + "\"";
        }

        private void ViewSendReferal_Activated(object sender, EventArgs e)
        {
        }

        private void ViewSendReferal_Deactivate(object sender, EventArgs e)
        {
        }

        #region Form Closed Event Disposal
                
        /// <summary>
        /// When disposing is true, the container of designer-created components is disposed before
        /// the base Form cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}

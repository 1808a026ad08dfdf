/*
 * Loads the current referral's attachment thumbnails into the lstAttachments list view and handles
 * the attachment menus, page changes, activation, closing and screen capture of the form.
 * Thumbnails come from the shared ManageFile.manageresult list, or, when the form's result list is
 * empty, from a hub call whose string reply DataAcessLayer parses before BindAttachmentUI shows
 * it. Both binding paths keep result, the imglist images and AllAttachedID aligned by position,
 * and start adding list items at LastIndex, the item count before the bind.
 * CallBindAttachmentsViaWeb, mnuDelete_Click and closing clear this state together so that the
 * next bind starts again from position zero.
 */
using DataAccessLayer;
using RentaNia.DataAccess;
using RentaNia.Models;
using RentaNia.Properties;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.VisualBasic.PowerPacks;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace RentaNia.UI
{
    public partial class TreeviewHome : RadForm
    {
        /// <summary>
        /// Being async void, it returns to the caller at the first await, and Task.Yield moves the
        /// rest to a later turn of the message loop. Any exception is caught and the method ends
        /// without a message.
        /// </summary>
        public async void BindAttachments()
        {
            try
            {
                await Task.Yield();
                Cursor.Current = Cursors.WaitCursor;
                if (result != null && result.Count > 0)
                {
                    // result is kept in ascending id order, so its last element holds the highest
                    // id. For example, with result ids 3, 5, 9 and manageresult ids 5, 9, 12, 14,
                    // lastID is 9 and only 12 and 14 are appended.
                    lastID = result.LastOrDefault().id;
                    var latestResult = ManageFile.manageresult.OrderBy(attachment => attachment.id).Where(attachment => attachment.id > lastID).OrderBy(attachment => attachment.id).ToList().ToList();
                    if (latestResult.Count > 0)
                    {
                        result.AddRange(latestResult);
                    }
                }
                if (result != null && result.Count > 0)
                {
                    foreach (Attachments attached in result)
                    {
                        // AttachmentIds is shared through ManageFile and holds each id once,
                        // however often the list is rebound.
                        if (!ManageFile.AttachmentIds.Contains(attached.id))
                            ManageFile.AttachmentIds.Add(attached.id);
                    }

                    // This starting value is replaced in both branches inside the Invoke below.
                    List<Attachments> latestItems = result.Where(x => x.id > lastID).ToList();
                    // Taken before any item is added, so the loop further down creates items only
                    // for the images added by this call.
                    LastIndex = lstAttachments.Items.Count;
                    // Invoke runs the block on the thread that owns the list view and waits for it
                    // to finish.
                    lstAttachments.Invoke((MethodInvoker)(() =>
                    {
                        if (lstAttachments.Items.Count > 0)
                        {
                            // Item names hold attachment ids as text, set in the loop below, so
                            // the last item carries the highest id already shown.
                            int lastShownId = Convert.ToInt32(lstAttachments.Items[lstAttachments.Items.Count - 1].Name);
                            latestItems = result.Where(x => x.id > lastShownId).ToList();
                        }
                        else
                        {
                            // With nothing shown, the images and ids are rebuilt from scratch and
                            // the whole of result is bound.
                            imglist.Images.Clear();
                            latestItems = result;
                            AllAttachedID = new List<string>();
                        }
                        foreach (var attachment in latestItems.ToList())
                        {
                            Helper compressor = new Helper();
                            // Removes a leading data URI header such as data:image/png;base64,
                            // before decoding; a string without that header is decoded as it
                            // stands.
                            byte[] bytes = Convert.FromBase64String(Regex.Replace(attachment.thumb_url_binary, @"^data:image\/[a-zA-Z]+;base64,", string.Empty));

                            Image image = null;

                            using (MemoryStream ms = new MemoryStream(bytes))
                            {
                                image = Image.FromStream(ms);
                                imglist.Images.Add(image);
                                AllAttachedID.Add(attachment.id.ToString());
                            }
                        }

                        lstAttachments.View = View.LargeIcon;
                        imglist.ImageSize = new Size(64, 64);

                        lstAttachments.LargeImageList = imglist;

                        // i indexes imglist, AllAttachedID and result at the same position, which
                        // holds because images were added in result order. For example, with 3
                        // items shown and 2 new images, LastIndex is 3 and i runs 3 then 4.
                        for (int i = LastIndex; i < imglist.Images.Count; i++)
                        {
                            ListViewItem lstViewItem = new ListViewItem();
                            lstViewItem.Name = AllAttachedID[i].ToString();
                            var attachmentArray = result.ToArray();
                            // The caption has three lines: letter name, letter date and type. A
                            // null letter name gives an empty first line.
                            lstViewItem.Text = attachmentArray[i].letterName?.ToString() + Environment.NewLine + attachmentArray[i].letterdate + Environment.NewLine + attachmentArray[i].type;
                            lstViewItem.ImageIndex = i;
                            lstAttachments.Items.Add(lstViewItem);
                        }
                    }));
                }
                // Only an empty or null result asks the hub. The reply goes to
                // CallBindAttachments, which binds it because result is still empty.
                if (result == null || result.Count == 0)
                {
                    await CheckConnection(NotificationConnectionServer.GroupName);
                    if (NotificationConnectionServer._signalRConnection.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected)
                    {
                        try
                        {
                            // The group, business, location and referral come from static
                            // ViewSendReferal fields, and the token comes from the logged-in
                            // business.
                            string attachments = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindAttachments", NotificationConnectionServer.GroupName, ViewSendReferal.frombussiness, ViewSendReferal.fromlocation, ViewSendReferal.ReferalID, LoginNew.LoginUserBusinessInfo.AccessToken);
                            CallBindAttachments(attachments);
                        }
                        catch (Exception Ex) { }
                    }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Makes two hub calls in order, only while connected: first for this referral's
        /// notification, then a referral refresh that passes the business id, the Limit setting and
        /// "0". A failure in the first call skips the second.
        /// </summary>
        public async void UpdateReferralNotification()
        {
            try
            {
                await CheckConnection(NotificationConnectionServer.GroupName);
                if (NotificationConnectionServer._signalRConnection.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected)
                {
                    try
                    {
                        await NotificationConnectionServer._hubProxy.Invoke("CallUpdateNotificationReferralUntounch", NotificationConnectionServer.GroupName, ViewSendReferal.ReferalID, LoginNew.LoginUserBusinessInfo.AccessToken, LoginNew.LoginUserBusinessInfo.BussinessID);
                        await NotificationConnectionServer._hubProxy.Invoke("CallUpdateReferralsWithLimit", NotificationConnectionServer.GroupName, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID), LoginNew.LoginUserBusinessInfo.AccessToken, Properties.Settings.Default.Limit, "0");
                    }
                    catch (Exception ex) { }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Parses the hub reply without resetting any state, so BindAttachmentUI takes the reply
        /// only when result is still empty.
        /// </summary>
        public void CallBindAttachments(string Resutl)
        {
            RentaNia.DataAccess.DataAcessLayer dbaccess = new RentaNia.DataAccess.DataAcessLayer();
            AttachmentsList responsse = dbaccess.CallBindAttachmentsViaNotifications(Resutl);
            BindAttachmentUI(responsse);
        }

        /// <summary>
        /// Clears the shared lists, the form's list view, the images and the counters before
        /// binding, so the parsed reply replaces everything shown.
        /// </summary>
        public void CallBindAttachmentsViaWeb(string Resutl)
        {
            RentaNia.DataAccess.DataAcessLayer dbaccess = new RentaNia.DataAccess.DataAcessLayer();
            AttachmentsList responsse = dbaccess.CallBindAttachmentsViaNotifications(Resutl);
            ManageFile.manageresult.Clear();
            if (SendReferal.result != null)
            {
                SendReferal.result.Clear();
            }
            ManageFile.AttachmentIds.Clear();
            // result becomes null so that BindAttachmentUI takes the list from the reply.
            result = null;
            lstAttachments.Items.Clear();
            imglist.Images.Clear();
            LastIndex = 0;
            lastID = 0;
            AllAttachedID = null;
            BindAttachmentUI(responsse);
        }

        /// <summary>
        /// Does the same work as the Invoke block in BindAttachments, but touches the controls
        /// directly, so it has to run on the form's UI thread.
        /// </summary>
        private void BindAttachmentUI(AttachmentsList responsse)
        {
            if (result == null || result.Count == 0)
            {
                if (responsse != null)
                {
                    // Sorting by id keeps the highest id last, which the lastID lookup in
                    // BindAttachments depends on.
                    result = responsse.result.OrderBy(attachment => attachment.id).ToList();
                }
            }
            if (result != null && result.Count > 0)
            {
                foreach (Attachments attached in result)
                {
                    if (!ManageFile.AttachmentIds.Contains(attached.id))
                        ManageFile.AttachmentIds.Add(attached.id);
                }

                // This starting value is replaced in both branches of the if below.
                List<Attachments> latestItems = result.Where(x => x.id > lastID).ToList();
                LastIndex = lstAttachments.Items.Count;
                if (lstAttachments.Items.Count > 0)
                {
                    int lastShownId = Convert.ToInt32(lstAttachments.Items[lstAttachments.Items.Count - 1].Name);
                    latestItems = result.Where(x => x.id > lastShownId).ToList();
                }
                else
                {
                    imglist.Images.Clear();
                    latestItems = result;
                    AllAttachedID = new List<string>();
                }
                foreach (var attachment in latestItems.ToList())
                {
                    Helper compressor = new Helper();
                    byte[] bytes = Convert.FromBase64String(Regex.Replace(attachment.thumb_url_binary, @"^data:image\/[a-zA-Z]+;base64,", string.Empty));

                    Image image = null;

                    using (MemoryStream ms = new MemoryStream(bytes))
                    {
                        image = Image.FromStream(ms);
                        imglist.Images.Add(image);
                        AllAttachedID.Add(attachment.id.ToString());
                    }
                }

                lstAttachments.View = View.LargeIcon;
                imglist.ImageSize = new Size(64, 64);

                lstAttachments.LargeImageList = imglist;

                for (int i = LastIndex; i < imglist.Images.Count; i++)
                {
                    ListViewItem lstViewItem = new ListViewItem();
                    // Skips any index at or beyond the length of result, so an image without a
                    // matching attachment gets no list item.
                    if (!(result.ToArray().Length <= i))
                    {
                        var attachmentArray = result.ToArray();
                        lstViewItem.Name = AllAttachedID[i].ToString();
                        lstViewItem.Text = attachmentArray[i].letterName?.ToString() + Environment.NewLine + attachmentArray[i].letterdate + Environment.NewLine + attachmentArray[i].type;
                        lstViewItem.ImageIndex = i;
                        lstAttachments.Items.Add(lstViewItem);
                    }
                }
            }
        }
        /// <summary>
        /// Posts UpdateUnreadCount to the UI thread only when called from another thread; a call
        /// made on the UI thread does nothing.
        /// </summary>
        public void UnreadForViewBindChat()
        {
              if(this.InvokeRequired) {
                this.BeginInvoke((Action)(()=>UpdateUnreadCount()));
          }
        }
        /// <summary>
        /// Cancels the background worker if one exists, resets the attachment state, and leaves the
        /// hub group when connected with a non-empty group name. The leave call is awaited, so it
        /// can finish after the form has closed.
        /// </summary>
        private async void TreeviewHome_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bgNotification != null)
            {
                bgNotification.CancelAsync();
            }
            result = null;
            LastIndex = 0;
            lastID = 0;
            result = null;
            // This window is still in OpenForms while it is closing, so the lookup leaves it out.
            var otherHomeWindow = Application.OpenForms.OfType<TreeviewHome>().FirstOrDefault(f => f != this);
            var editWindow = Application.OpenForms.OfType<EditReferal>().FirstOrDefault();
            // The capture return target goes back to SendReferal only when no other home window
            // and no EditReferal window is open.
            if (otherHomeWindow == null && editWindow == null)
            {
                Capshot.EditForm.returnForm = "SendReferal";
            }
            // The shared id set is emptied so that another window starts its own attachment bind
            // from nothing.
            ManageFile.AttachmentIds.Clear();
            if (NotificationConnectionServer._signalRConnection.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected)
            {
                if (NotificationConnectionServer.GroupName != "")
                {
                    try
                    {
                        await NotificationConnectionServer._hubProxy.Invoke("LeaveGroup", NotificationConnectionServer.GroupName);
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// The attachments page is matched by its Text and the notes page by its Name.
        /// </summary>
        private async void rdPages_SelectedPageChanged(object sender, EventArgs e)
        {
            await Task.Yield();
            Cursor.Current = Cursors.WaitCursor;
            if (rdPages.SelectedPage.Text == "Attachments")
            {
                // BindAttachments is not awaited, so the cursor reset below can run before the
                // bind has finished.
                BindAttachments();
            }
            if (rdPages.SelectedPage.Name == "rdNotes")
            {
                BindReferalNotes();
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// The file name and dialog title come from TitleName, and the filter comes from the
        /// extension of DownloadURL. For example, ".pdf" gives "Save files (*.pdf*)|*.pdf*". The
        /// download runs synchronously, so the form waits until the file is written.
        /// </summary>
        private void mnuDowload_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ToolStripItem menu = (ToolStripItem)sender;
            if (menu.Text == "Download")
            {
                WebClient myWebClient = new WebClient();
                SaveFileDialog savefile = new SaveFileDialog();
                string FileExtension = Path.GetExtension(DownloadURL);
                savefile.FileName = TitleName;
                savefile.Title = TitleName;
                savefile.Filter = "Save files (*" + FileExtension + "*)|*" + FileExtension + "*";
                if (savefile.ShowDialog() == DialogResult.OK)
                {
                    myWebClient.DownloadFile(DownloadURL, savefile.FileName);
                }
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Deletes the attachment at AttachDeleteId on the server and removes it from manageresult
        /// and result. It then clears the list view, images, counters and id set so that the next
        /// bind rebuilds everything from position zero, and closes any DisplayOutput window.
        /// </summary>
        private void mnuDelete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ToolStripItem menu = (ToolStripItem)sender;
            if (menu.Text == "Delete")
            {
                DataAcessLayer dbaccess = new DataAcessLayer();
                dbaccess.DeleteReferalAttachment(AttachDeleteId);
                Attachments forDelete = ManageFile.manageresult.Where(item => item.id == Convert.ToInt32(AttachDeleteId)).FirstOrDefault();
                ManageFile.manageresult.Remove(forDelete);
                result.RemoveAll(item => item.id == Convert.ToInt32(AttachDeleteId));
                lstAttachments.Items.Clear();
                imglist.Images.Clear();
                LastIndex = 0;
                lastID = 0;
                AllAttachedID = null;
                ManageFile.AttachmentIds.Clear();
                FormCollection collection = Application.OpenForms;
                try
                {
                    // Enumerating a copied list lets each form close during the loop without
                    // changing the collection being iterated.
                    foreach (Form frm in collection.Cast<Form>().ToList())
                    {
                        if (frm.Name == "DisplayOutput")
                        {
                            frm.Close();
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Minimizes every open form except the one named Print and points the capture return
        /// target at ViewReferal. It then waits the configured delay in milliseconds on the UI
        /// thread before capturing.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name != "Print") f.WindowState = FormWindowState.Minimized;
            }
            Capshot.EditForm.returnForm = "ViewReferal";
            Thread.Sleep(Settings.GetValue<int>("delay"));
            bool CursorCapture = Settings.GetValue<bool>("captureCursor");
            var cropWindow = Application.OpenForms.OfType<Capshot.CropForm>().FirstOrDefault();
            // An open crop window is brought forward rather than opening a second one over a new
            // capture.
            if (cropWindow != null)
            {
                cropWindow.Activate();
            }
            else
            {
                new Capshot.CropForm(Capshot.Screenshot.CaptureScreen(CursorCapture), false).Show();
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Refreshing runs only when FromNotification is 0. Referral and business images are
        /// refreshed by the selected tree node's position, and attachments are rebound only when
        /// ManageFile.CallAttachment is set.
        /// </summary>
        private void TreeviewHome_Activated(object sender, EventArgs e)
        {
            MinimizedByUser = false;
            if (FromNotification == 0)
            {
                lblkeySetting.Text = "Press  " + Properties.Settings.Default.Modifers.ToString() + " + " + Properties.Settings.Default.KeySet.ToString() + " to capture a screen and send referral";
                if ((rdTvIncomming.SelectedNode != null && rdTvIncomming.SelectedNode.Parent != null && rdTvIncomming.SelectedNode.Parent.Text == "All Incomming Referrals") || (rdTvOutgoing.SelectedNode != null && rdTvOutgoing.SelectedNode.Parent != null && rdTvOutgoing.SelectedNode.Parent.Text == "All Outgoing Referrals"))
                {
                    if (!nchat.Visible)
                    {
                        BindImageRealTimeRefferal();
                    }
                }
                if (tvBusiness.SelectedNode != null && tvBusiness.SelectedNode.Parent != null && tvBusiness.SelectedNode.Parent.Parent != null && tvBusiness.SelectedNode.Parent.Parent.Text == "Network")
                {
                    BindImageRealTimeBusiness();
                }
                if (rdPages.SelectedPage.Text == "Attachments" && tbRightHand.SelectedTab == tbReferralViewSide)
                {
                    if (ManageFile.CallAttachment)
                    {
                        BindAttachments();
                        // The flag is cleared after the bind so that later activations do not
                        // rebind until it is set again.
                        ManageFile.CallAttachment = false;
                    }
                }
            }
            else
            {
                // A non-zero FromNotification also skips the connection check below.
                return;
            }
            // Not awaited, so activation finishes without waiting for the connection check.
            CheckConnection(NotificationConnectionServer.GroupName);
        }
    }
}

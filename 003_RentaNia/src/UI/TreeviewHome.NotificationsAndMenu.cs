/*
 * Refreshes notifications, sends chat images, runs the menu actions and checks for updates, using
 * the SignalR hub proxy and connection held in NotificationConnectionServer. Hub calls are made
 * only while that connection reports Connected, and several methods first await CheckConnection
 * with the group name. Hub calls that carry the business id and access token read them from
 * LoginNew.LoginUserBusinessInfo. String results from the hub go to
 * StaticDataStorage.StaticRefferalStorage, and messages go to the mainchat control. The chat and
 * note buttons check the trial and subscription flags and subcriptionAccessResult, and offer the
 * subscription screen when access is denied.
 */
#pragma warning disable 1591

namespace RentaNia.UI {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Net;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using Capshot;
    using RentaNia.Helpers;
    using RentaNia.Models;
    
    
    /// <summary>
    ///TreeviewHome
    /// </summary>
    public partial class TreeviewHome : Telerik.WinControls.UI.RadForm {
        
        /// <summary>
        /// Rebinds the top-level conversations first and then the notification list. It makes no
        /// hub call itself.
        /// </summary>
        public void UpdateUnreadCount()
        {
            this.BindAllConversationLevel1();
            this.BindNotificationList();
        }

        /// <summary>
        /// This method is async void, so callers cannot await it. When the connection is not
        /// Connected, nothing is refreshed. Otherwise three hub calls run in order: locations, then
        /// sent referrals, then received referrals. Each result is bound into the shared referral
        /// storage before the next call starts.
        /// </summary>
        public async void UpdateNotificationCount()
        {
            if (NotificationConnectionServer._signalRConnection.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected)
            {
                try
                {
                    // Each call passes the group name, the business id converted to int and the
                    // access token. Convert.ToInt32 throws on a non-numeric id, and that exception
                    // lands in the catch below.
                    string resultSignal = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindLocation", NotificationConnectionServer.GroupName, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID), LoginNew.LoginUserBusinessInfo.AccessToken);
                    StaticDataStorage.StaticRefferalStorage.BindLocationsFromNotification(resultSignal);

                    string resultBindingSendReferral = await NotificationConnectionServer._hubProxy.Invoke<string>("CallSendReferralWithLimit", NotificationConnectionServer.GroupName, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID), LoginNew.LoginUserBusinessInfo.AccessToken, Properties.Settings.Default.Limit, "0");
                    StaticDataStorage.StaticRefferalStorage.BindOutgoingReferralFromNotification(resultBindingSendReferral);

                    string resultBindingIncomingReferral = await NotificationConnectionServer._hubProxy.Invoke<string>("CallReceivedReferralWithLimit", NotificationConnectionServer.GroupName, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID), LoginNew.LoginUserBusinessInfo.AccessToken, Properties.Settings.Default.Limit, "0");
                    StaticDataStorage.StaticRefferalStorage.BindIncommingReferralFromNotification(resultBindingIncomingReferral);
                    // Runs only after all three bindings succeed. An exception from any earlier
                    // call goes straight to the catch, so the tab counts stay as they were.
                    RefershTabsCount();
                }
                catch (Exception)
                {
                    
                }
            }
        }


        /// <summary>
        /// Clears the data bindings on each detail control before the grid's data source is
        /// detached. This way no control is left bound to the source that is being removed.
        /// </summary>
        public void UpdateNotificationList()
        {
            this.pcNameImage.DataBindings.Clear();
            this.rdlblNotificationHeader.DataBindings.Clear();
            this.rdfromlocantionname.DataBindings.Clear();
            this.rdfrombusiness.DataBindings.Clear();
            this.rdfrombusinessname.DataBindings.Clear();
            this.rdReferralId.DataBindings.Clear();
            this.rdpatientname.DataBindings.Clear();
            this.rdpatientno.DataBindings.Clear();
            this.rdtolocation.DataBindings.Clear();
            this.rdtolocationame.DataBindings.Clear();
            this.rdtobusiness.DataBindings.Clear();
            this.rdtobusinessname.DataBindings.Clear();
            this.rdchatType.DataBindings.Clear();
            this.rdreferraltype.DataBindings.Clear();
            this.rdchatid.DataBindings.Clear();
            this.rdfromlocation.DataBindings.Clear();
            this.rdNotificationList.DataSource = null;
        }

        /// <summary>
        /// Closes only the first open ToastNotifications.Notification form that is found, so any
        /// others stay open. It does nothing when none is open.
        /// </summary>
        public void UpdateNotificationScreen()
        {
            var NotificationWindow = Application.OpenForms.OfType<ToastNotifications.Notification>().FirstOrDefault();
            if (NotificationWindow != null)
            {
                NotificationWindow.Close();
            }
        }


        /// <summary>
        /// Lets the user save a chat image card to disk. The default name and extension come from
        /// the card's UserData string. For example, UserData "scan.png" gives the title "scan" and
        /// the filter "Save files (*.png*)|*.png*". The file itself is downloaded from DownloadURL,
        /// not from UserData. Nothing is downloaded if the dialog is cancelled.
        /// </summary>
        private void mainchat_CardActionClicked(object sender, Telerik.WinControls.UI.CardActionEventArgs e)
        {
            using (Form dialog = new Form())
            {
                Telerik.WinControls.UI.ChatImageCardElement imgelement = sender as Telerik.WinControls.UI.ChatImageCardElement;
                WebClient webClient = new WebClient();
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                string ext = System.IO.Path.GetExtension(imgelement.DataItem.UserData.ToString());
                // TitleName is a form field, so this overwrites whatever value it held before.
                TitleName = System.IO.Path.GetFileNameWithoutExtension(imgelement.DataItem.UserData.ToString());
                saveFileDialog.FileName = TitleName;
                saveFileDialog.Title = TitleName;
                saveFileDialog.Filter = "Save files (*" + ext + "*)|*" + ext + "*";


                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // DownloadFile blocks the UI thread until the download finishes. Any exception
                    // it throws propagates out of this event handler.
                    webClient.DownloadFile(DownloadURL, saveFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Sends the image file named by ActionForm.fileUrl into the open chat. It runs only while
        /// the chat tab is selected, a path is set and IsSend is 0. IsSend is 1 for the whole send,
        /// so a second call during the awaits returns without sending again. The image card is
        /// added locally, authored by mainchat.Author, before the hub call, so it shows even if
        /// sending fails.
        /// </summary>
        public async void BindImageRealTimeRefferal()
        {
            if (tbRightHand.SelectedTab == tbChatView)
            {
                if (ActionForm.fileUrl != "" && IsSend == 0)
                {
                    IsSend = 1;
                    Image img = Image.FromFile(ActionForm.fileUrl);
                    Telerik.WinControls.UI.ChatImageCardDataItem imageCard = new Telerik.WinControls.UI.ChatImageCardDataItem(img, "", "","", actions, null);
                    Telerik.WinControls.UI.ChatCardMessage mediaMessage = new Telerik.WinControls.UI.ChatCardMessage(imageCard, this.mainchat.Author, DateTime.UtcNow);
                    this.mainchat.AddMessage(mediaMessage);
                    Cursor.Current = Cursors.WaitCursor;
                    // The displayed card and the sent bytes both come from the same loaded Image.
                    byte[] imageBytes = new Helper().ImageToByteArray(img);
                    // The hub call is made only if the connection is Connected once
                    // CheckConnection has completed. Otherwise the image stays shown locally but
                    // is not sent.
                    await CheckConnection(NotificationConnectionServer.GroupName);
                    if (NotificationConnectionServer._signalRConnection.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected)
                    {
                        try
                        {
                            // Sends the recipients in chatParticipant, the raw image bytes and the
                            // local file path. A hub error is shown to the user in an information
                            // box instead of being thrown.
                            await NotificationConnectionServer._hubProxy.Invoke("SendImageMessage", chatParticipant, imageBytes, ActionForm.fileUrl);
                        }
                        catch (Exception ex)
                        {
                            MsgBox.Show(ex.Message, "Information", MsgBox.Buttons.OK, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                        }
                    }
                    // The path and IsSend are cleared whether or not the send worked, so the next
                    // chosen file can go out.
                    ActionForm.fileUrl = "";
                    IsSend = 0;
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Uses the same sending steps as BindImageRealTimeRefferal, with one difference. Here the
        /// path, IsSend and cursor are reset whenever the chat tab is selected, not only after a
        /// send inside the inner check.
        /// </summary>
        public async void BindImageRealTimeBusiness()
        {
            if (tbRightHand.SelectedTab == tbChatView)
            {
                if (ActionForm.fileUrl != "" && IsSend == 0)
                {
                    IsSend = 1;
                    Image img = Image.FromFile(ActionForm.fileUrl);
                    Telerik.WinControls.UI.ChatImageCardDataItem imageCard = new Telerik.WinControls.UI.ChatImageCardDataItem(img, "", "", "", actions, null);
                    Telerik.WinControls.UI.ChatCardMessage mediaMessage = new Telerik.WinControls.UI.ChatCardMessage(imageCard, this.mainchat.Author, DateTime.UtcNow);
                    this.mainchat.AddMessage(mediaMessage);                    
                    Cursor.Current = Cursors.WaitCursor;
                    byte[] imageBytes = new Helper().ImageToByteArray(img);
                    await CheckConnection(NotificationConnectionServer.GroupName);
                    if (NotificationConnectionServer._signalRConnection.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected)
                    {
                        try
                        {
                            await NotificationConnectionServer._hubProxy.Invoke("SendImageMessage", chatParticipant, imageBytes, ActionForm.fileUrl);
                        }
                        catch (Exception ex)
                        {
                            MsgBox.Show(ex.Message, "Information", MsgBox.Buttons.OK, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                        }
                    }
                }
                ActionForm.fileUrl = "";
                IsSend = 0;
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Requests the scheduled chat for the current referral pair, then adds the patient message
        /// when the subscription allows chat, referral or network chat. The pair key is the
        /// referral id, from-location and to-location, sorted ascending. The hub is called only
        /// when the first two sorted values match CurrentPairId.
        /// </summary>
        public async void BindMessaage()
        {
            await CheckConnection(NotificationConnectionServer.GroupName);
            if (NotificationConnectionServer._signalRConnection.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected)
            {
                try
                {
                    List<int> pairId = new List<int>();
                    pairId.Add(Convert.ToInt32(ViewSendReferal.ReferalID));
                    pairId.Add(Convert.ToInt32(ViewSendReferal.fromlocation));
                    pairId.Add(Convert.ToInt32(ViewSendReferal.tolocation));
                    // Sorting makes the key the same whatever order the values come in. For
                    // example, referral 40, from 7 and to 12 gives [7, 12, 40], and any order of
                    // those three values gives the same list.
                    pairId = pairId.OrderBy(i => i).ToList();
                    // Only the first two entries are compared. A null CurrentPairId skips the
                    // call.
                    if (CurrentPairId != null && CurrentPairId[0] == pairId[0] && CurrentPairId[1] == pairId[1])
                    {
                        string chats = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindScduledChat", NotificationConnectionServer.GroupName, pairId, limit, newoffset, LoginNew.LoginUserBusinessInfo.BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken);
                    }
                }
                catch (Exception)
                {
                    
                }                
            }

            // This step sits outside the connection check, so it runs even when the connection was
            // down or the hub call failed.
            if (subcriptionAccessResult != null && subcriptionAccessResult.result != null
             && (subcriptionAccessResult.result.chat || subcriptionAccessResult.result.referral || subcriptionAccessResult.result.networkchat))
            {
                if (this.patient != null && this.mainchat.Author != null)
                {
                    Telerik.WinControls.UI.ChatTextMessage txtmessage = new Telerik.WinControls.UI.ChatTextMessage(Print.PatientMessage, this.patient, DateTime.Now);
                    // The message is added only through mainchat.Invoke, which means only when
                    // InvokeRequired is true.
                    if (this.mainchat.InvokeRequired)
                    {
                        this.mainchat.Invoke((MethodInvoker)delegate
                        {
                            this.mainchat.AddMessage(txtmessage);
                        });
                    }
                }
            }
            else
            {
                // With a null access result, no message is shown and nothing happens. Otherwise
                // the server's message is shown, and OK opens the subscription screen.
                if (subcriptionAccessResult != null)
                {
                    DialogResult result = MsgBox.Show(subcriptionAccessResult.message, "Information", MsgBox.Buttons.OKCancel, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                    if (result == DialogResult.OK)
                    {
                        CallSubcriptionScreen();
                    }
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Draws a round badge holding short text on a transparent square bitmap that is width by
        /// width pixels. The caller receives the Bitmap and is responsible for disposing it.
        /// </summary>
        private Bitmap MakeNumberNotificationBitmap(int width, Color bg_color, Color fg_color, bool draw_border, Font fg_font, string txt)
        {
            // Create the bitmap.
            Bitmap bm = new Bitmap(width, width);

            // Fill with transparency.
            using (Graphics gr = Graphics.FromImage(bm))
            {
                // Increase quality.
                gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                // Make the background transparent.
                gr.Clear(Color.Transparent);

                // Draw an ellipse.
                Rectangle rect = new Rectangle(2, 2, width - 4, width - 4);
                // The ellipse is inset 2 pixels on each side, so width 20 gives a 16 by 16 circle
                // at (2, 2) and its border stays inside the bitmap. The gradient has bg_color at
                // both ends, so the fill is one solid color. The brush cannot be built from a
                // zero-size rectangle, so width must be over 4.
                using (System.Drawing.Drawing2D.LinearGradientBrush br =
                    new System.Drawing.Drawing2D.LinearGradientBrush(
                        rect, bg_color, bg_color,
                        System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal))
                {
                    gr.FillEllipse(br, rect);
                }
                if (draw_border)
                {
                    using (Pen pen = new Pen(bg_color))
                    {
                        gr.DrawEllipse(pen, rect);
                    }
                }

                // Draw the text centered.
                using (StringFormat string_format = new StringFormat())
                {
                    string_format.Alignment = StringAlignment.Center;
                    string_format.LineAlignment = StringAlignment.Center;
                    using (Brush fg_brush = new SolidBrush(fg_color))
                    {
                        // The text is centred in the same inset rectangle, and it wraps or is cut
                        // off when it does not fit there in the given font.
                        gr.DrawString(txt, fg_font, fg_brush, rect, string_format);
                    }
                }
            }

            return bm;
        }



        /// <summary>
        /// The menu click passes 1, so the user is told when no update is found.
        /// </summary>
        private void rdCheckUpdates_Click(object sender, EventArgs e)
        {

            CheckUpdates(1);
        }


        /// <summary>
        /// Reads the installed version from update.xml, then reads the live version, download URL
        /// and flags from the address in the liveupdateurl app setting, and compares the two
        /// versions. Only text nodes under the expected root element are read. The last element
        /// name seen decides which value a text node fills. Button 1 shows a message when no newer
        /// version exists; any other value stays silent.
        /// </summary>
        private void CheckUpdates(int Button)
        {
            // Removing \bin\Debug from the base directory means a debug run reads the file from
            // the project folder. When the path has no such part, the base directory is used
            // unchanged.
            string updateXmlPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory.Replace(@"\bin\Debug", ""), "update.xml");
            int updates = 0;
            System.Xml.XmlTextReader localReader = null;
            localReader = new System.Xml.XmlTextReader(updateXmlPath);
            // With XmlResolver set to null, the reader does not fetch external DTDs or entities
            // that the file names.
            localReader.XmlResolver = null;
            localReader.MoveToContent();
            string elementName = "";
            // MoveToContent skips the XML declaration and comments. If the root is not the
            // expected element, no version is read and Program.oldversion keeps its earlier value.
            if ((localReader.NodeType == System.Xml.XmlNodeType.Element) && (localReader.Name == "DentrixAPP"))
            {
                while (localReader.Read())
                {
                    if (localReader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        elementName = localReader.Name;
                    }
                    else
                        if ((localReader.NodeType == System.Xml.XmlNodeType.Text) && (localReader.HasValue))
                    {
                        switch (elementName)
                        {
                            case "version":
                                // The local version is stored as both oldversion and
                                // currentversion. rdAbout_Click shows currentversion.
                                Program.oldversion = localReader.Value;
                                Program.currentversion = Program.oldversion;
                                break;
                        }
                    }
                }
            }
            if (localReader != null) localReader.Close();


            string updateurl = System.Configuration.ConfigurationManager.AppSettings["liveupdateurl"].ToString();
            System.Xml.XmlTextReader liveReader = null;
            // A missing liveupdateurl key makes the ToString call above throw before this reader
            // is built.
            liveReader = new System.Xml.XmlTextReader(updateurl);
            liveReader.XmlResolver = null;
            try
            {
                liveReader.MoveToContent();
            }
            catch (Exception)
            {
                // Offline or the update server out of reach: no new version is read.
            }
            string liveElementName = "";
            if ((liveReader.NodeType == System.Xml.XmlNodeType.Element) && (liveReader.Name == "DentrixAPP"))
            {
                while (liveReader.Read())
                {
                    if (liveReader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        liveElementName = liveReader.Name;
                    }
                    else
                    {
                        if ((liveReader.NodeType == System.Xml.XmlNodeType.Text) && (liveReader.HasValue))
                        {
                            switch (liveElementName)
                            {
                                case "version":
                                    Program.newversion = liveReader.Value;
                                    Program.NewVersion = Program.newversion;
                                    break;
                                case "url":
                                    Program.downloadUrl = liveReader.Value;
                                    break;
                                case "updates":
                                    // Convert.ToInt32 throws on text that is not a whole number,
                                    // and this method does not catch it.
                                    updates = Convert.ToInt32(liveReader.Value);
                                    break;
                                case "checkupdates":
                                    Program.checkupdates = Convert.ToInt32(liveReader.Value);
                                    break;
                            }
                        }
                    }
                }
            }
            if (liveReader != null) liveReader.Close();

            // The versions are compared part by part, so "1.2.10" is newer than "1.2.9".
            if (Program.newversion != null && new Version(Program.newversion) > new Version(Program.oldversion))
            {
                // When the live version is greater, this form is closed before the Updates form is
                // shown. The Version constructor needs two to four dot-separated numbers. For
                // example, "2.0.1" compares as greater than "2.0", while "2" or "2.0 beta" throws.
                this.Close();
                Updates update = new Updates();
                update.Show();
            }
            else
            {
                // Only Button 1 shows this message. With any other value, an up-to-date check ends
                // silently.
                if (Button == 1)
                {
                    Telerik.WinControls.RadMessageBox.SetThemeName("Windows8");
                    Telerik.WinControls.RadMessageBox.Show("No updates available here..!!!", "Information",
                                    MessageBoxButtons.OK, RadMessageIcon.Info, MessageBoxDefaultButton.Button1);
                }
            }
        }




        /// <summary>
        /// Opens the help page in the browser path returned by DefaultBroswer. If that result
        /// contains "ERROR", no process is started.
        /// </summary>
        private void rdHelp_Click(object sender, EventArgs e)
        {

            string browser = new DefaultBroswer().GetSystemDefaultBrowser();
            if (!browser.Contains("ERROR"))
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = browser;
                p.StartInfo.Arguments = "home.helpcenter.example/help";
                p.Start();
            }

        }

        /// <summary>
        /// Shows Program.currentversion, which CheckUpdates fills from the local update.xml.
        /// </summary>
        private void rdAbout_Click(object sender, EventArgs e)
        {
            Telerik.WinControls.RadMessageBox.SetThemeName("Windows8");
            Telerik.WinControls.RadMessageBox.Show("Current Version " + Program.currentversion, "Information",
                            MessageBoxButtons.OK, RadMessageIcon.Info, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Both branches end with a new ManageSettings form shown. When one is already open, the
        /// first one found is closed first rather than brought forward.
        /// </summary>
        private void rdSetting_Click(object sender, EventArgs e)
        {
            ManageSettings openSettingsForm = Application.OpenForms.OfType<ManageSettings>().FirstOrDefault();
            if (openSettingsForm != null)
            {
                openSettingsForm.Close();
                ManageSettings setting = new ManageSettings();
                setting.Show();
            }
            else
            {
                ManageSettings setting = new ManageSettings();
                setting.Show();
            }
        }

        /// <summary>
        /// Shows a new login form, then closes every open form whose Name is not "LoginNew", this
        /// form included. The collection is copied with ToList first, because closing a form
        /// removes it from Application.OpenForms while the loop is running. The new login form
        /// stays open only because its Name matches.
        /// </summary>
        private void rdLogout_Click(object sender, EventArgs e)
        {
            LoginNew openLoginForm = Application.OpenForms.OfType<LoginNew>().FirstOrDefault();
            if (openLoginForm != null)
            {
                openLoginForm.Close();
                LoginNew lform = new LoginNew();
                lform.Show();
            }
            else
            {
                LoginNew lform = new LoginNew();
                lform.Show();
            }

            FormCollection fc = Application.OpenForms;

            foreach (Form frm in fc.Cast<Form>().ToList())
            {
                if (frm.Name != "LoginNew")
                    frm.Close();
            }
        }

        /// <summary>
        /// Brings this window to the front when the single-instance message arrives. Every message,
        /// that one included, is still passed on to the base handler.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            if (message.Msg == SingleInstance.WM_SHOWFIRSTINSTANCE)
            {
                ShowWindow();
            }

            base.WndProc(ref message);
        }

        public void ShowWindow()
        {
            WinApi.ShowToFront(this.Handle);
        }





        private void rdlblComment1_BindingContextChanged(object sender, EventArgs e)
        {

        }

        private void rdlblTime1_BindingContextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a note to the current referral. When the trial has ended and there is no
        /// subscription, the access message is shown instead, and OK opens the subscription screen.
        /// Otherwise CallAddNotes receives the note text, the referral id and the private flag.
        /// After that, the notes are rebound and firsttime is set to 1.
        /// </summary>
        private async void btnSendReferral_Click(object sender, EventArgs e)
        {

            if (LoginNew.LoginUserBusinessInfo.TrialEnded == 1 && LoginNew.LoginUserBusinessInfo.Subscribed == 0)
            {
                DialogResult result = MsgBox.Show(subcriptionAccessResult.message, "Information", MsgBox.Buttons.OKCancel, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                if (result == DialogResult.OK)
                {
                    CallSubcriptionScreen();
                }
                if (result == DialogResult.Cancel) return;
            }
            else
            {
                // The wait cursor is set before the awaited connection check and reset only after
                // the notes are rebound.
                Cursor.Current = Cursors.WaitCursor;
                await CheckConnection(NotificationConnectionServer.GroupName);
                if (NotificationConnectionServer._signalRConnection.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected)
                {
                    try
                    {
                        await NotificationConnectionServer._hubProxy.Invoke("CallAddNotes", NotificationConnectionServer.GroupName, this.rdtxtReferralNote.Text, ViewSendReferal.ReferalID, rbtnPrivateNote.Checked, LoginNew.LoginUserBusinessInfo.AccessToken);
                        // The note box is cleared only once the note is added, so the text typed
                        // by the user stays when the hub call failed or was skipped.
                        this.rdtxtReferralNote.Text = "";
                    }
                    catch (Exception)
                    {
                        
                    }                    
                }

                // The notes are rebound even when the hub call failed or was skipped.
                BindReferalNotes();
                firsttime = 1;

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the referral chat for the selected referral. After the trial check, all message,
        /// toolbar and scroll handlers are detached from mainchat and the toolbar is cleared. This
        /// keeps handlers from an earlier chat mode from staying attached before the referral chat
        /// is bound.
        /// </summary>
        private async void nchat_Click(object sender, EventArgs e)
        {
            // A trial that has ended with Subscribed 0 blocks the chat. Cancel returns and OK
            // opens the subscription screen; either way the chat is not touched.
            if (LoginNew.LoginUserBusinessInfo.TrialEnded == 1 && LoginNew.LoginUserBusinessInfo.Subscribed == 0)
            {
                DialogResult result = MsgBox.Show(subcriptionAccessResult.message, "Information", MsgBox.Buttons.OKCancel, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                if (result == DialogResult.OK)
                {
                    CallSubcriptionScreen();
                }
                if (result == DialogResult.Cancel) return;
            }
            else
            {

                this.mainchat.ChatElement.MessagesViewElement.Items.Clear();
                // Removing a handler that was never added does nothing, so all three modes can be
                // detached without knowing which one is active.
                mainchat.ToolbarActionClicked -= new ToolbarActionEventHandler(mainchat_ReferralToolbarActionClicked);
                mainchat.ToolbarActionClicked -= new ToolbarActionEventHandler(mainchat_BusinessToolbarActionClicked);
                mainchat.SendMessage -= new SendMessageEventHandler(mainchat_ReferralSendMessage);
                mainchat.SendMessage -= new SendMessageEventHandler(mainchat_BusinessSendMessage);
                mainchat.SendMessage -= new SendMessageEventHandler(mainchat_ScheduledSendMessage);
                this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= VScrollBar_ReferralValueChanged;
                this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= VScrollBar_BusinessValueChanged;
                this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= VScrollBar_ScheduledValueChanged;
                this.mainchat.ChatElement.ToolbarElement.ClearToolbarActions();

                // Access is granted when chat is enabled, when the referral type is "sent", or
                // when referrals are enabled and the allowed-id list is empty. An empty list
                // therefore admits every referral.
                if (subcriptionAccessResult != null && subcriptionAccessResult.result != null &&
                    ((subcriptionAccessResult.result.chat || (ViewSendReferal.ReferralType.ToLower() == "sent")
                   || (subcriptionAccessResult.result.referral && subcriptionAccessResult.allowedReferralsIds.Count() == 0))))
                {
                    BindReferralChatWithOutDetail();
                    Toolbar("Refferal");
                }
                else if (subcriptionAccessResult != null && subcriptionAccessResult.result != null &&
                    ((subcriptionAccessResult.result.chat || (ViewSendReferal.ReferralType.ToLower() == "sent")
                   || (subcriptionAccessResult.result.referral && (subcriptionAccessResult.allowedReferralsIds.Count() > 0 &&
                   subcriptionAccessResult.allowedReferralsIds.Contains(Convert.ToInt32(ViewSendReferal.ReferalID)))))))
                {
                    // This branch is reached only after the first test fails, so access here comes
                    // only from the referral flag with this referral's id in the allowed list. For
                    // example, allowed ids [5, 9] admit referral 9 but not referral 7.
                    BindReferralChatWithOutDetail();
                    Toolbar("Refferal");
                }
                else
                {
                    // With a null access result, the click ends with the chat already cleared and
                    // nothing bound.
                    if (subcriptionAccessResult != null)
                    {
                        DialogResult result = MsgBox.Show(subcriptionAccessResult.message, "Information", MsgBox.Buttons.OKCancel, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                        if (result == DialogResult.OK)
                        {
                            CallSubcriptionScreen();
                        }
                        if (result == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Opens the scheduled chat. It needs chat access and at least one entry in
        /// MyNumberResult.result. Only then are the old handlers detached, the scheduled send and
        /// scroll handlers attached, and the scheduled chat bound. Without an entry, the user is
        /// offered the virtual number screen; without chat access, the subscription screen.
        /// </summary>
        private async void scChat_Click(object sender, EventArgs e)
        {

            if (LoginNew.LoginUserBusinessInfo.TrialEnded == 1 && LoginNew.LoginUserBusinessInfo.Subscribed == 0)
            {
                DialogResult result = MsgBox.Show(subcriptionAccessResult.message, "Information", MsgBox.Buttons.OKCancel, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                if (result == DialogResult.OK)
                {
                    CallSubcriptionScreen();
                }
                if (result == DialogResult.Cancel) return;
            }
            else
            {

                if (subcriptionAccessResult != null && subcriptionAccessResult.result != null && subcriptionAccessResult.result.chat)
                {

                    // A missing result or an empty list falls through to the virtual number offer
                    // below.
                    if (MyNumberResult != null && MyNumberResult.result != null && MyNumberResult.result.Count > 0)
                    {
                        this.mainchat.ChatElement.MessagesViewElement.Items.Clear();
                        mainchat.ToolbarActionClicked -= new ToolbarActionEventHandler(mainchat_ReferralToolbarActionClicked);
                        mainchat.ToolbarActionClicked -= new ToolbarActionEventHandler(mainchat_BusinessToolbarActionClicked);
                        mainchat.SendMessage -= new SendMessageEventHandler(mainchat_ReferralSendMessage);
                        mainchat.SendMessage -= new SendMessageEventHandler(mainchat_BusinessSendMessage);
                        mainchat.SendMessage -= new SendMessageEventHandler(mainchat_ScheduledSendMessage);
                        this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= VScrollBar_ReferralValueChanged;
                        this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= VScrollBar_BusinessValueChanged;
                        this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= VScrollBar_ScheduledValueChanged;
                        this.mainchat.ChatElement.ToolbarElement.ClearToolbarActions();
                        Toolbar("");
                        Cursor.Current = Cursors.WaitCursor;
                        // Because every handler is detached first, the scheduled send and scroll
                        // handlers stay registered once each, even after repeated clicks.
                        mainchat.SendMessage += new SendMessageEventHandler(mainchat_ScheduledSendMessage);
                        this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged += VScrollBar_ScheduledValueChanged;
                        BindScheduledChatWithOutDetail();
                        Cursor.Current = Cursors.Default;
                    }
                    else
                    {
                        if (MyNumberResult != null)
                        {
                            DialogResult result = MsgBox.Show(MyNumberResult.message, "Information", MsgBox.Buttons.OKCancelNumber, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                            if (result == DialogResult.OK)
                            {
                                CallVirtualNumberScreen();
                            }
                            if (result == DialogResult.Cancel)
                            {
                                return;
                            }
                        }
                    }
                }
                else
                {
                    if (subcriptionAccessResult != null)
                    {
                        DialogResult result = MsgBox.Show(subcriptionAccessResult.message, "Information", MsgBox.Buttons.OKCancel, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                        if (result == DialogResult.OK)
                        {
                            CallSubcriptionScreen();
                        }
                        if (result == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                }


            }
        }
    }
}

#pragma warning restore 1591

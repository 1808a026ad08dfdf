/*
 * Runs the chat panel for referral chats and for business-to-business chats. Before a referral
 * picture or text is sent, a subscription gate checks the user's access; the message is then drawn
 * locally, the SignalR connection is checked, and a hub method is invoked with the shared
 * chatParticipant. A business chat opens through BindBusinessChat and then TimerBusinessBindChat,
 * which switches the chat control's events to the business handlers and asks the hub for the
 * history of the sorted location pair. CallBindBussinessChatList and CallBindBussinessChatListUI
 * parse that history and draw it. The form fields chatParticipant, id, newoffset and isScrollUp,
 * and ViewSendReferal.BussinessPairId, carry state between these steps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Text.RegularExpressions;
using Microsoft.AspNet.SignalR.Client;
using System.Drawing;
using RentaNia.Models;
using System.Linq;

namespace RentaNia.UI
{
    public partial class TreeviewHome: Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Handles referral toolbar actions after a gate with four cases, checked in order. If the
        /// trial has ended with no subscription, the user is asked to subscribe. Chat access, or a
        /// referral of type "sent", allows the action. Referral access with an empty
        /// allowedReferralsIds list allows any referral. Referral access with a list allows only
        /// listed ids; for example, the list [12, 15] with ReferalID "15" passes, while "20" falls
        /// through to the subscription prompt. When subcriptionAccessResult is null in the later
        /// cases, nothing happens.
        /// </summary>
        private async void mainchat_ReferralToolbarActionClicked(object sender, ToolbarActionEventArgs e)
        {
            // Check Subscription validation
            if (LoginNew.LoginUserBusinessInfo.TrialEnded == 1 && LoginNew.LoginUserBusinessInfo.Subscribed == 0)
            {
                // OK opens the subscription screen; Cancel leaves the handler without sending.
                DialogResult result = RentaNia.Helpers.MsgBox.Show(subcriptionAccessResult.message, "Information", RentaNia.Helpers.MsgBox.Buttons.OKCancel,
                                Helpers.MsgBox.Icon.Info, Helpers.MsgBox.AnimateStyle.FadeIn);
                if (result == DialogResult.OK)
                {
                    CallSubcriptionScreen();
                }
                else if (result == DialogResult.Cancel)
                    return;
            }
            else if (subcriptionAccessResult != null && subcriptionAccessResult.result != null && (subcriptionAccessResult.result.chat || ViewSendReferal.ReferralType.ToLower() == "sent"))
            {
                Cursor.Current = Cursors.WaitCursor;
                Telerik.WinControls.UI.ToolbarActionDataItem action = e.DataItem;
                var userData = action.UserData;
                // Only the "image" tag does anything below, so other toolbar actions only toggle
                // the wait cursor.
                string tag = (userData == null ? "" : userData.ToString());
                string fileUrl = "";
                if (tag == "image")
                {
                    var dlg = new OpenFileDialog();
                    dlg.Title = "Open Image";
                    dlg.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp;*.png)|*.jpg; *.jpeg; *.gif; *.bmp;*.png";

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        fileUrl = dlg.FileName;
                        // The picture is shown locally before the hub call, so it appears even if
                        // sending fails. A failed send is reported to the user.
                        var img = System.Drawing.Image.FromFile(dlg.FileName);
                        Helper objhelp = new Helper();
                        // The bytes are sent to the hub, and the Image object itself is used for
                        // the local card.
                        var imageBytes = objhelp.ImageToByteArray(img);
                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions);
                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, mainchat.Author, DateTime.UtcNow);
                        mainchat.AddMessage(mediaMessage);
                        // The send is tried only once the connection is in the Connected state;
                        // otherwise the picture stays in the local view and nothing is sent or
                        // reported.
                        await CheckConnection(NotificationConnectionServer.GroupName);
                        if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                        {
                            try
                            {
                                // The hub receives the participant, the image bytes and the local
                                // file path picked in the dialog.
                                await NotificationConnectionServer._hubProxy.Invoke("SendImageMessage", chatParticipant, imageBytes, fileUrl);
                            }
                            catch (System.Exception ex)
                            {
                                RentaNia.Helpers.MsgBox.Show(ex.Message, "Information", RentaNia.Helpers.MsgBox.Buttons.OK, Helpers.MsgBox.Icon.Info, Helpers.MsgBox.AnimateStyle.FadeIn);
                            }
                        }

                    }
                    dlg.Dispose();                    
                    // The attachment upload runs after the dialog is disposed, with the same path
                    // that went to the hub.
                    ManageFile.UploadAttachment(fileUrl, "Other", "Other", "Yes");
                }
                // The cursor is reset only on this path, so the return taken on Cancel above never
                // changes it.
                Cursor.Current = Cursors.Default;
            }
            else if (subcriptionAccessResult != null && subcriptionAccessResult.result != null
                && subcriptionAccessResult.result.referral && subcriptionAccessResult.allowedReferralsIds.Count == 0)
            {
                // This body matches the chat-access branch: referral access with no id list allows
                // every referral.
                Cursor.Current = Cursors.WaitCursor;
                Telerik.WinControls.UI.ToolbarActionDataItem action = e.DataItem;
                var userData = action.UserData;
                string tag = (userData == null ? "" : userData.ToString());
                string fileUrl = "";
                if (tag == "image")
                {
                    var dlg = new OpenFileDialog();
                    dlg.Title = "Open Image";
                    dlg.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp;*.png)|*.jpg; *.jpeg; *.gif; *.bmp;*.png";

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        fileUrl = dlg.FileName;
                        var img = System.Drawing.Image.FromFile(dlg.FileName);
                        Helper objhelp = new Helper();
                        var imageBytes = objhelp.ImageToByteArray(img);
                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions);
                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, mainchat.Author, DateTime.UtcNow);
                        mainchat.AddMessage(mediaMessage);
                        await CheckConnection(NotificationConnectionServer.GroupName);
                        if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                        {
                            try
                            {
                                await NotificationConnectionServer._hubProxy.Invoke("SendImageMessage", chatParticipant, imageBytes, fileUrl);
                            }
                            catch (System.Exception ex)
                            {
                                RentaNia.Helpers.MsgBox.Show(ex.Message, "Information", RentaNia.Helpers.MsgBox.Buttons.OK, Helpers.MsgBox.Icon.Info, Helpers.MsgBox.AnimateStyle.FadeIn);
                            }
                        }

                    }
                    dlg.Dispose();  
                    ManageFile.UploadAttachment(fileUrl, "Other", "Other", "Yes");
                }
                Cursor.Current = Cursors.Default;
            }
            else if (subcriptionAccessResult != null && subcriptionAccessResult.result != null
                && subcriptionAccessResult.result.referral && subcriptionAccessResult.allowedReferralsIds.Count > 0
                && subcriptionAccessResult.allowedReferralsIds.Contains(Convert.ToInt32(ViewSendReferal.ReferalID)))
            {
                // This body runs only when the current ReferalID, converted to an int, is in
                // allowedReferralsIds.
                Cursor.Current = Cursors.WaitCursor;
                Telerik.WinControls.UI.ToolbarActionDataItem action = e.DataItem;
                var userData = action.UserData;
                string tag = (userData == null ? "" : userData.ToString());
                string fileUrl = "";
                if (tag == "image")
                {
                    var dlg = new OpenFileDialog();
                    dlg.Title = "Open Image";
                    dlg.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp;*.png)|*.jpg; *.jpeg; *.gif; *.bmp;*.png";

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        fileUrl = dlg.FileName;
                        var img = System.Drawing.Image.FromFile(dlg.FileName);
                        Helper objhelp = new Helper();
                        var imageBytes = objhelp.ImageToByteArray(img);
                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions);
                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, mainchat.Author, DateTime.UtcNow);
                        mainchat.AddMessage(mediaMessage);
                        await CheckConnection(NotificationConnectionServer.GroupName);
                        if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                        {
                            try
                            {
                                await NotificationConnectionServer._hubProxy.Invoke("SendImageMessage", chatParticipant, imageBytes, fileUrl);
                            }
                            catch (System.Exception ex)
                            {
                                RentaNia.Helpers.MsgBox.Show(ex.Message, "Information", RentaNia.Helpers.MsgBox.Buttons.OK, Helpers.MsgBox.Icon.Info, Helpers.MsgBox.AnimateStyle.FadeIn);
                            }
                        }

                    }
                    dlg.Dispose();  
                    ManageFile.UploadAttachment(fileUrl, "Other", "Other", "Yes");
                }
                Cursor.Current = Cursors.Default;
            }
            else
            {
                // The prompt reuses the server's message, and it appears only when an access
                // result was loaded.
                if (subcriptionAccessResult != null)
                {
                    DialogResult result = RentaNia.Helpers.MsgBox.Show(subcriptionAccessResult.message, "Information", RentaNia.Helpers.MsgBox.Buttons.OKCancel,
                                Helpers.MsgBox.Icon.Info, Helpers.MsgBox.AnimateStyle.FadeIn);
                    if (result == DialogResult.OK)
                    {
                        CallSubcriptionScreen();
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Sends a picture through the same steps as the toolbar image action, but with no
        /// subscription check.
        /// </summary>
        private async void ReferralImageClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string fileUrl = "";
            var dlg = new OpenFileDialog();
            dlg.Title = "Open Image";
            dlg.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp;*.png)|*.jpg; *.jpeg; *.gif; *.bmp;*.png";

            // If the dialog is cancelled, fileUrl stays empty and no card is added or sent.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                fileUrl = dlg.FileName;
                var img = System.Drawing.Image.FromFile(dlg.FileName);
                Helper objhelp = new Helper();
                var imageBytes = objhelp.ImageToByteArray(img);
                ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions);
                ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, mainchat.Author, DateTime.UtcNow);
                mainchat.AddMessage(mediaMessage);
                await CheckConnection(NotificationConnectionServer.GroupName);
                if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                {
                    try
                    {
                        await NotificationConnectionServer._hubProxy.Invoke("SendImageMessage", chatParticipant, imageBytes, fileUrl);
                    }
                    catch (System.Exception ex)
                    {
                        RentaNia.Helpers.MsgBox.Show(ex.Message, "Information", RentaNia.Helpers.MsgBox.Buttons.OK, Helpers.MsgBox.Icon.Info, Helpers.MsgBox.AnimateStyle.FadeIn);
                    }
                }

            }
            dlg.Dispose();  
            ManageFile.UploadAttachment(fileUrl, "Other", "Other", "Yes");
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Sends a referral text message behind the same four-case subscription gate as the toolbar
        /// handler.
        /// </summary>
        private async void mainchat_ReferralSendMessage(object sender, SendMessageEventArgs e)
        {
            // Check Subcription validation
            if (LoginNew.LoginUserBusinessInfo.TrialEnded == 1 && LoginNew.LoginUserBusinessInfo.Subscribed == 0)
            {
                DialogResult result = RentaNia.Helpers.MsgBox.Show(subcriptionAccessResult.message, "Information", RentaNia.Helpers.MsgBox.Buttons.OKCancel,
                                Helpers.MsgBox.Icon.Info, Helpers.MsgBox.AnimateStyle.FadeIn);
                if (result == DialogResult.OK)
                {
                    CallSubcriptionScreen();
                }
                else if (result == DialogResult.Cancel)
                    return;
            }
            else if (subcriptionAccessResult != null && subcriptionAccessResult.result != null && (subcriptionAccessResult.result.chat || ViewSendReferal.ReferralType.ToLower() == "sent"))
            {
                Cursor.Current = Cursors.WaitCursor;
                ChatTextMessage textMessage = e.Message as ChatTextMessage;
                // The message is drawn locally before the connection check, so it shows even when
                // the hub call is skipped or fails.
                mainchat.AddMessage(textMessage);
                // LoginedBusinessId is set again before each send, so the hub always gets the
                // current logged-in business.
                chatParticipant.LoginedBusinessId = LoginNew.LoginUserBusinessInfo.BussinessID;
                await CheckConnection(NotificationConnectionServer.GroupName);
                if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                {
                    try
                    {
                        // The "SendMessage" hub call carries the shared chatParticipant and only
                        // the text of the message.
                        await NotificationConnectionServer._hubProxy.Invoke("SendMessage", chatParticipant, textMessage.Message);
                    }
                    catch (System.Exception ex)
                    {
                        RentaNia.Helpers.MsgBox.Show(ex.Message, "Information", RentaNia.Helpers.MsgBox.Buttons.OK, Helpers.MsgBox.Icon.Info, Helpers.MsgBox.AnimateStyle.FadeIn);
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            else if (subcriptionAccessResult != null && subcriptionAccessResult.result != null
                && subcriptionAccessResult.result.referral && subcriptionAccessResult.allowedReferralsIds.Count == 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                ChatTextMessage textMessage = e.Message as ChatTextMessage;
                mainchat.AddMessage(textMessage);
                chatParticipant.LoginedBusinessId = LoginNew.LoginUserBusinessInfo.BussinessID;
                await CheckConnection(NotificationConnectionServer.GroupName);
                if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                {
                    try
                    {
                        await NotificationConnectionServer._hubProxy.Invoke("SendMessage", chatParticipant, textMessage.Message);
                    }
                    catch (System.Exception ex)
                    {
                        RentaNia.Helpers.MsgBox.Show(ex.Message, "Information", RentaNia.Helpers.MsgBox.Buttons.OK, Helpers.MsgBox.Icon.Info, Helpers.MsgBox.AnimateStyle.FadeIn);
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            else if (subcriptionAccessResult != null && subcriptionAccessResult.result != null
                && subcriptionAccessResult.result.referral && subcriptionAccessResult.allowedReferralsIds.Count > 0
                && subcriptionAccessResult.allowedReferralsIds.Contains(Convert.ToInt32(ViewSendReferal.ReferalID)))
            {
                Cursor.Current = Cursors.WaitCursor;
                ChatTextMessage textMessage = e.Message as ChatTextMessage;
                mainchat.AddMessage(textMessage);
                chatParticipant.LoginedBusinessId = LoginNew.LoginUserBusinessInfo.BussinessID;
                await CheckConnection(NotificationConnectionServer.GroupName);
                if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                {
                    try
                    {
                        await NotificationConnectionServer._hubProxy.Invoke("SendMessage", chatParticipant, textMessage.Message);
                    }
                    catch (System.Exception ex)
                    {
                        RentaNia.Helpers.MsgBox.Show(ex.Message, "Information", RentaNia.Helpers.MsgBox.Buttons.OK, Helpers.MsgBox.Icon.Info, Helpers.MsgBox.AnimateStyle.FadeIn);
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            else
            {
                if (subcriptionAccessResult != null)
                {
                    DialogResult result = RentaNia.Helpers.MsgBox.Show(subcriptionAccessResult.message, "Information", RentaNia.Helpers.MsgBox.Buttons.OKCancel,
                                Helpers.MsgBox.Icon.Info, Helpers.MsgBox.AnimateStyle.FadeIn);
                    if (result == DialogResult.OK)
                    {
                        CallSubcriptionScreen();
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
        }        
        /// <summary>
        /// Loads older referral history when the user scrolls to the very top. isScrollUp stops the
        /// bind from jumping back to the bottom, and newoffset moves the page by 10 on each top
        /// hit, for example 0, then 10, then 20.
        /// </summary>
        private void VScrollBar_ReferralValueChanged(object sender, EventArgs e)
        {
            if (mainchat.ChatElement.MessagesViewElement.VScrollBar.Value == 0)
            {
                isScrollUp = true;
                newoffset += 10;
                HistoryReferralBindChat(ToOffice, patient);
            }
        }
        /// <summary>
        /// Starts a business chat from the location and business ids stored in BussinessChat. It
        /// does nothing unless both location strings and frombussiness are non-empty. It builds a
        /// fresh chatParticipant with ReferralID 0 and ChatType "Business", joins the chat group
        /// and then starts the history load.
        /// </summary>
        public async void BindBusinessChat(Telerik.WinControls.UI.Author ToOffice)
        {
            // Resetting the id mark to 0 lets CallBindBussinessChatListUI draw the whole returned
            // history for the newly opened pair.
            id = 0;
            mainchat.ChatElement.EnableFocusBorderAnimation = false;
            mainchat.ChatElement.EnableRippleAnimation = false;
            // Both other chat panels are hidden so that only mainchat shows the business chat.
            nchat.Visible = false;
            scChat.Visible = false;
            if (BussinessChat.fromlocation != "" && BussinessChat.tolocation != "")
            {
                mainchat.ShowMessagesOnOneSide = false;
                List<int> pairId = new List<int>();
                pairId.Add(Convert.ToInt32(BussinessChat.fromlocation));
                pairId.Add(Convert.ToInt32(BussinessChat.tolocation));
                pairId = pairId.OrderBy(i => i).ToList();
                if (BussinessChat.frombussiness != "")
                {
                    chatParticipant = new ParticipantModel();
                    chatParticipant.FromBussinessID = Convert.ToInt32(BussinessChat.frombussiness);
                    chatParticipant.ToBussinessID = Convert.ToInt32(BussinessChat.tobussiness);
                    chatParticipant.FromBussinessName = "";
                    chatParticipant.ToBussinessName = "";
                    chatParticipant.ReferralID = 0;
                    chatParticipant.ToLocationID = Convert.ToInt32(BussinessChat.tolocation);
                    chatParticipant.FromlocationID = Convert.ToInt32(BussinessChat.fromlocation);
                    chatParticipant.ReferralType = "";
                    chatParticipant.ChatType = "Business";
                    chatParticipant.PhoneNo = "";
                    chatParticipant.AccessToken = LoginNew.LoginUserBusinessInfo.AccessToken;
                    chatParticipant.LoginedBusinessId = LoginNew.LoginUserBusinessInfo.BussinessID;
                    // ChatGroupJoin receives the target business before the source business.
                    ChatGroupJoin(BussinessChat.tobussiness, BussinessChat.frombussiness);
                    // TimerBusinessBindChat is async void and is not awaited, so this method
                    // returns once that call reaches its first await.
                    TimerBusinessBindChat(ToOffice);
                }
            }
        }
        /// <summary>
        /// Reloads the business chat view. It shows a loading screen, clears the toolbar and
        /// messages, rewires events, fetches and draws the pair's history, scrolls to the bottom
        /// unless older pages are being loaded, then refreshes the location data and tab counts.
        /// </summary>
        public async void TimerBusinessBindChat(Telerik.WinControls.UI.Author ToOffice)
        {

            try
            {
                LoadScreen();
                // Yielding lets the message loop run once, so the loading screen can appear before
                // the slower work.
                await System.Threading.Tasks.Task.Yield();
                mainchat.ChatElement.ToolbarElement.ClearToolbarActions();
                mainchat.ChatElement.MessagesViewElement.Items.Clear();
                #region MyRegion
                // Removing a delegate that was never added is a no-op, so removing every referral,
                // business and scheduled handler before adding the business ones leaves exactly
                // one of each business handler, even after repeated calls.
                mainchat.ToolbarActionClicked -=
              new ToolbarActionEventHandler(this.mainchat_ReferralToolbarActionClicked);
                mainchat.ToolbarActionClicked -=
             new ToolbarActionEventHandler(this.mainchat_BusinessToolbarActionClicked);
                mainchat.SendMessage -=
             new Telerik.WinControls.UI.SendMessageEventHandler(this.mainchat_ReferralSendMessage);
                mainchat.SendMessage -=
             new Telerik.WinControls.UI.SendMessageEventHandler(this.mainchat_BusinessSendMessage);
                mainchat.SendMessage -=
             new Telerik.WinControls.UI.SendMessageEventHandler(this.mainchat_ScheduledSendMessage);
                mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -=
            new EventHandler(VScrollBar_ReferralValueChanged);
                mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -=
               new EventHandler(VScrollBar_BusinessValueChanged);
                mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -=
               new EventHandler(VScrollBar_ScheduledValueChanged);
                mainchat.ToolbarActionClicked +=
             new ToolbarActionEventHandler(this.mainchat_BusinessToolbarActionClicked);
                mainchat.SendMessage +=
             new Telerik.WinControls.UI.SendMessageEventHandler(this.mainchat_BusinessSendMessage);
                mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged +=
               new EventHandler(VScrollBar_BusinessValueChanged);
                nchat.Visible = false;
                scChat.Visible = false;
                #endregion
                mainchat.ShowMessagesOnOneSide = false;
                List<int> pairId = new List<int>();
                pairId.Add(Convert.ToInt32(BussinessChat.fromlocation));
                pairId.Add(Convert.ToInt32(BussinessChat.tolocation));
                // Sorting makes the pair key independent of direction: locations 7 and 3 both give
                // [3, 7].
                pairId = pairId.OrderBy(i => i).ToList();
                // BussinessPairId must be set before the history is drawn, because
                // CallBindBussinessChatListUI skips every row while it is null.
                ViewSendReferal.BussinessPairId = pairId;
                CurrentPairId = pairId;

                #region New Code
                await CheckConnection(NotificationConnectionServer.GroupName);
                if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                {
                    try
                    {
                        // The hub returns the pair's history as a string, paged by limit and
                        // newoffset, for the given group and access token.
                        string chats = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindBussinessChat", NotificationConnectionServer.GroupName, pairId, limit, newoffset, LoginNew.LoginUserBusinessInfo.AccessToken);
                        await CallBindBussinessChatList(chats);
                        // The pair id is cleared only after a successful draw, so a later call to
                        // the draw method without this setup adds nothing.
                        ViewSendReferal.BussinessPairId = null;
                    }
                    catch (System.Exception)
                    {
                    }
                }
                #endregion
                if (!isScrollUp)
                {
                    RadScrollBarElement scrollbar = mainchat.ChatElement.MessagesViewElement.Scroller.Scrollbar;
                    // Steps down one small increment at a time, updating the range and pumping
                    // messages so newly measured items can grow Maximum while the loop runs. The
                    // bound is read again on each pass; with Maximum 500 and LargeChange 100, the
                    // loop stops once Value reaches 401.
                    while (scrollbar.Value < scrollbar.Maximum - scrollbar.LargeChange + 1)
                    {
                        scrollbar.PerformSmallIncrement(1);
                        mainchat.ChatElement.MessagesViewElement.Scroller.UpdateScrollRange();
                        Application.DoEvents();
                    }
                    scrollbar.PerformLast();
                }
                await CheckConnection(NotificationConnectionServer.GroupName);
                if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                {
                    try
                    {
                        // Fetches the locations of the logged-in business, stores them through the
                        // referral storage, and then refreshes the tab counters from that data.
                        string result = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindLocation", NotificationConnectionServer.GroupName, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID), LoginNew.LoginUserBusinessInfo.AccessToken);
                        RentaNia.StaticDataStorage.StaticRefferalStorage.BindLocationsFromNotification(result);
                        RefershTabsCount();
                        RefershTabsCount();
                    }
                    catch (System.Exception)
                    {
                    }
                }

                // Both closing steps are skipped when an exception reaches the outer catch.
                CloseNotification();

                CloseLoadScreen();
            }
            catch (Exception e2)
            {

            }
        }
        #region Business Chat
        /// <summary>
        /// Parses the hub's history string through the data access layer into a PairedChatList,
        /// then awaits the UI step that draws it. The wait cursor covers both steps.
        /// </summary>
        private async System.Threading.Tasks.Task CallBindBussinessChatList(string Resutl)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataAccess.DataAcessLayer objData = new DataAccess.DataAcessLayer();
            PairedChatList responsse = objData.CallBindBussinessChatViaNotification(Resutl);
            await CallBindBussinessChatListUI(responsse);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Draws history rows into mainchat. It needs a non-null response with status 200 and a
        /// non-null result; otherwise nothing is drawn.
        /// </summary>
        private async System.Threading.Tasks.Task CallBindBussinessChatListUI(PairedChatList Response)
        {
            if (Response != null)
            {
                if (Response.status == 200)
                {
                    if (Response.result != null)
                    {
                        // Only rows with an id above the current mark are kept, in id order. With
                        // the mark at 40 and rows 38 to 45, only 41 to 45 are drawn, so a reload
                        // adds only new rows.
                        List<PairedChat> ChatHistory = Response.result.OrderBy(i => i.id)
                                .Where(i => i.id > id).ToList();
                        if (ChatHistory != null)
                        {
                            ChatTextMessage message = null;
                            ChatCardMessage mediaMessage = null;
                            foreach (PairedChat chat in ChatHistory)
                            {
                                // The server's created_at value is taken as UTC and shown in the
                                // machine's local time.
                                DateTime chatTime = TimeZoneInfo.ConvertTimeFromUtc(Convert.ToDateTime(chat.created_at), TimeZoneInfo.Local);
                                List<string> pairParts = chat.pair_id.Split('|').ToList();
                                // The row's pair_id is split on '|' and both parts must match the
                                // sorted pair as strings: with pair [3, 7], "3|7" matches and
                                // "7|3" does not.
                                if (ViewSendReferal.BussinessPairId != null && ViewSendReferal.BussinessPairId[0].ToString() == pairParts[0] && ViewSendReferal.BussinessPairId[1].ToString() == pairParts[1])
                                {
                                    // The mark advances to each drawn row's id, and the next
                                    // reload uses it as its lower bound.
                                    id = chat.id;
                                    if (BussinessChat.fromlocation != "")
                                    {
                                        // A row sent from our own location is shown under
                                        // mainchat.Author. A row sent to it is shown under
                                        // ToOffice, so with ShowMessagesOnOneSide off the two
                                        // sides face each other. With fromlocation "3", a row from
                                        // 3 to 7 is ours and a row from 7 to 3 belongs to the
                                        // other office.
                                        if (Convert.ToInt32(BussinessChat.fromlocation) == chat.fromlocation)
                                        {                                         
                                            // A text bubble needs non-empty text and a null or empty
                                            // media_url. Any other row becomes an image card, and
                                            // the card keeps media_url next to a fixed 32x32 icon
                                            // instead of the picture itself.
                                            if (chat.message != "" && (chat.media_url == null || chat.media_url == ""))
                                            {
                                                message = new ChatTextMessage(chat.message, mainchat.Author,chatTime);
                                            }
                                            else
                                            {
                                                Cursor.Current = Cursors.WaitCursor;
                                                // The regex strips a leading
                                                // "data:image/<type>;base64," prefix, if there is
                                                // one, so only base64 text reaches FromBase64String.
                                                Byte[] bytes = Convert.FromBase64String(Regex.Replace(ChatImageIcon, "^data:image\\/[a-zA-Z]+;base64,", string.Empty));
                                                System.Drawing.Image Resinedimage;
                                                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes))
                                                {
                                                    System.Drawing.Image img = System.Drawing.Image.FromStream(ms);
                                                    // Resize runs inside the using block, while the
                                                    // decoded stream is still open.
                                                    Resinedimage = Resize(img, 32, 32, true);
                                                }
                                                // The media_url given to the card keeps the row's
                                                // file reference for the card's actions.
                                                ChatImageCardDataItem imageCard = new ChatImageCardDataItem(Resinedimage, "", "", "", actions, chat.media_url);
                                                mediaMessage = new ChatCardMessage(imageCard, mainchat.Author, chatTime);
                                            }
                                        }
                                        // This check is separate, not an else, so a row whose from
                                        // and to locations both equal ours is built twice, and the
                                        // second version replaces the first.
                                        if (Convert.ToInt32(BussinessChat.fromlocation) == chat.tolocation)
                                        {
                                            if (chat.message != "" && (chat.media_url == null || chat.media_url == ""))
                                            { 
                                                message = new ChatTextMessage(chat.message, ToOffice, chatTime);
                                            }
                                            else
                                            {
                                                Cursor.Current = Cursors.WaitCursor;
                                                Byte[] bytes = Convert.FromBase64String(Regex.Replace(ChatImageIcon, "^data:image\\/[a-zA-Z]+;base64,", string.Empty));
                                                System.Drawing.Image Resinedimage;
                                                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes))
                                                {
                                                    System.Drawing.Image img = System.Drawing.Image.FromStream(ms);
                                                    Resinedimage = Resize(img, 32, 32, true);
                                                }
                                                ChatImageCardDataItem imageCard = new ChatImageCardDataItem(Resinedimage, "","", "", actions, chat.media_url);
                                                mediaMessage = new ChatCardMessage(imageCard, ToOffice, chatTime);
                                            }
                                        }
                                        // The text or card check is repeated here to pick which of
                                        // the two built messages to add for this row.
                                        if (message != null || mediaMessage != null)
                                        {
                                            // This check treats an empty media_url as text, as
                                            // the checks above do.
                                            if (chat.message != "" && (chat.media_url == null || chat.media_url == ""))
                                            {
                                                message.Message = message.Message;
                                                mainchat.AddMessage(message);
                                            }
                                            else
                                            {
                                                if (mediaMessage != null)
                                                {
                                                    mainchat.AddMessage(mediaMessage);
                                                }
                                            }
                                            
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}

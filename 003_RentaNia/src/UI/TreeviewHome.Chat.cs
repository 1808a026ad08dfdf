/*
 * Shows the conversation for one referral between two offices in the shared chat control, and sets
 * up the input toolbar for a chat type. BindReferralChatWithOutDetail resets the shared high-water
 * mark `id` and builds the two authors, then hands off to TimerReferralBindChat. That method
 * rewires the control's event handlers for referral chat, fetches the chat history over the
 * SignalR hub and refreshes the referral lists and tab counts. Fetched JSON goes through
 * CallBindChatList and then BindChatListUI, which filters rows by `id` and by the sorted pair key
 * kept in ViewSendReferal.ReferralPairId. HistoryReferralBindChat follows the same fetch path
 * without clearing the view.
 */
using RentaNia.DataAccess;
using RentaNia.Helpers;
using RentaNia.Models;
using RentaNia.Properties;
using RentaNia.StaticDataStorage;
using Microsoft.AspNet.SignalR.Client;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace RentaNia.UI
{
    public partial class TreeviewHome : RadForm

    {
        #region Referaal Timer Bind

        /// <summary>
        /// Interval Bind method for referal
        /// </summary>
        /// <param name="ToOffice"></param>
        public async void TimerReferralBindChat(Author ToOffice)
        {
            try
            {
                LoadScreen();
                // Under the WinForms synchronization context this hands control back to the
                // caller, so the caller's remaining synchronous code runs before the view is
                // cleared and reloaded.
                await Task.Yield();
                mainchat.ChatElement.ToolbarElement.ClearToolbarActions();
                mainchat.ChatElement.MessagesViewElement.Items.Clear();
                // Every referral, business and scheduled handler is detached before the referral
                // ones are attached again, so repeated calls leave one referral handler per event
                // and no handler from another chat kind.
                mainchat.ToolbarActionClicked -= mainchat_ReferralToolbarActionClicked;
                mainchat.ToolbarActionClicked -= mainchat_BusinessToolbarActionClicked;
                mainchat.SendMessage -= mainchat_ReferralSendMessage;
                mainchat.SendMessage -= mainchat_BusinessSendMessage;
                mainchat.SendMessage -= mainchat_ScheduledSendMessage;
                mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= VScrollBar_ReferralValueChanged;
                mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= VScrollBar_BusinessValueChanged;
                mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= VScrollBar_ScheduledValueChanged;
                mainchat.ToolbarActionClicked += mainchat_ReferralToolbarActionClicked;
                mainchat.SendMessage += mainchat_ReferralSendMessage;
                mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged +=
                    new EventHandler(VScrollBar_ReferralValueChanged);

                this.nchat.Visible = false;
                this.scChat.Visible = true;
                this.mainchat.ShowMessagesOnOneSide = false;

                List<int> pairId = new List<int>();
                pairId.Add(Convert.ToInt32(ViewSendReferal.ReferalID));
                pairId.Add(Convert.ToInt32(ViewSendReferal.fromlocation));
                pairId.Add(Convert.ToInt32(ViewSendReferal.tolocation));
                // Sorting makes the key independent of the order the three ids were added:
                // referral 42, from-location 7 and to-location 15 give [7, 15, 42], the same order
                // BindChatListUI compares against each row's pair_id parts.
                pairId = pairId.OrderBy(i => i).ToList();
                ViewSendReferal.ReferralPairId = pairId;
                CurrentPairId = ViewSendReferal.ReferralPairId;
                // When the user has scrolled up to read older messages, the position is left
                // alone.
                if (!isScrollUp)
                {
                    RadScrollBarElement scrollbar =
                        mainchat.ChatElement.MessagesViewElement.Scroller.Scrollbar;
                    // The view is stepped down one small increment at a time, with the range
                    // recomputed and window messages pumped after each step. It stops at Maximum -
                    // LargeChange + 1, for example 401 with Maximum 500 and LargeChange 100.
                    // PerformLast then moves it to the end.
                    while (scrollbar.Value < scrollbar.Maximum - scrollbar.LargeChange + 1)
                    {
                        scrollbar.PerformSmallIncrement(1);
                        mainchat.ChatElement.MessagesViewElement.Scroller.UpdateScrollRange();

                        Application.DoEvents();
                    }

                    scrollbar.PerformLast();
                }

                // CheckConnection runs first, but the state is still checked afterwards, so when
                // the hub is not connected both server calls are skipped and only the load screen
                // is closed.
                await CheckConnection(NotificationConnectionServer.GroupName);
                if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                {
                    using (new WaitCursor())
                    {
                        try
                        {
                            mainchat.UseWaitCursor = true;
                            // limit and newoffset are fields of the form, so they control the page
                            // of history that is requested here.
                            string chats = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindChat",
                                NotificationConnectionServer.GroupName, pairId, limit, newoffset,
                                LoginNew.LoginUserBusinessInfo.AccessToken);
                            await CallBindChatList(chats);
                            // ReferralPairId is set only for this bind and cleared afterwards, so
                            // the BindChatListUI pair filter applies only to this load.
                            ViewSendReferal.ReferralPairId = null;
                            mainchat.UseWaitCursor = false;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                {
                    try
                    {
                        // Outgoing and incoming referral lists are reloaded from offset "0" with
                        // the configured page size, so the stored lists and tab counts reflect the
                        // first page after each chat bind.
                        string outgoingReferrals = await NotificationConnectionServer._hubProxy.Invoke<string>(
                            "CallSendReferralWithLimit",
                            NotificationConnectionServer.GroupName,
                            Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID),
                            LoginNew.LoginUserBusinessInfo.AccessToken,
                            Settings.Default.Limit,
                            "0");
                        StaticRefferalStorage.BindOutgoingReferralFromNotification(outgoingReferrals);
                        string incomingReferrals = await NotificationConnectionServer._hubProxy.Invoke<string>(
                            "CallReceivedReferralWithLimit",
                            NotificationConnectionServer.GroupName,
                            Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID),
                            LoginNew.LoginUserBusinessInfo.AccessToken,
                            Settings.Default.Limit,
                            "0");
                        StaticRefferalStorage.BindIncommingReferralFromNotification(incomingReferrals);
                        RefershTabsCount();
                        RefershTabsCount();
                    }
                    catch (Exception)
                    {
                    }
                }

                // The notification and load screen are closed on both the normal path and the
                // outer catch path, so the UI is released even if a step throws.
                CloseNotification();
                CloseLoadScreen();
            }
            catch (Exception e)
            {
                CloseNotification();
                CloseLoadScreen();
            }
        }
        #endregion Referaal Timer Bind

        /// <summary>
        /// Parses the hub's JSON reply into a PairedChatList through the data access layer and
        /// binds it. The wait cursor is set around the whole operation.
        /// </summary>
        private async Task CallBindChatList(string Resutl)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataAcessLayer objData = new DataAcessLayer();
            PairedChatList responsse = objData.CallBindChatViaNotification(Resutl);
            await BindChatListUI(responsse);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Returns without changes on a null reply, an empty or missing result list, or any status
        /// other than 200.
        /// </summary>
        private async Task BindChatListUI(PairedChatList Response)
        {
            if (Response == null || Response.result == null || Response.result.Count <= 0 || Response.status != 200)
            {
                return;
            }

            // `id` acts as a high-water mark for rows already shown. If id is 120 and the reply
            // holds rows 118, 121 and 125, only 121 and 125 are processed, in ascending order, and
            // id ends at 125.
            List<PairedChat> ChatHistory = Response.result
                .OrderBy(i => i.id)
                .Where(i => i.id > id)
                .ToList();
            if (ChatHistory == null)
            {
                return;
            }

            ChatTextMessage message = null;
            ChatCardMessage mediaMessage = null;
            foreach (PairedChat chat in ChatHistory)
            {
                message = null;
                mediaMessage = null;
                // created_at is treated as UTC and shown in the machine's local time.
                DateTime chatTime = TimeZoneInfo.ConvertTimeFromUtc(Convert.ToDateTime(chat.created_at),
                    TimeZoneInfo.Local);
                List<string> pairParts = chat.pair_id.Split('|').ToList();
                // The mark advances before the pair filter, so rows belonging to another pair
                // still move it forward and are not offered again.
                id = chat.id;

                // Each pipe-separated part of pair_id is compared as a string with the same
                // position of the sorted key, so "7|15|42" matches [7, 15, 42]. When
                // ReferralPairId is null, every row is skipped.
                bool isCurrentPair = ViewSendReferal.ReferralPairId != null
                                     && ViewSendReferal.ReferralPairId[0].ToString() == pairParts[0]
                                     && ViewSendReferal.ReferralPairId[1].ToString() == pairParts[1]
                                     && ViewSendReferal.ReferralPairId[2].ToString() == pairParts[2];
                if (!isCurrentPair)
                {
                    continue;
                }

                // A row counts as text when its message is not empty and it has no media URL;
                // anything else is built as an image card.
                bool isTextOnly = chat.message != "" && chat.media_url == null;

                // When the logged-in business sent the referral, rows from the from-location are
                // shown as the user's own messages, and rows addressed to it are shown as coming
                // from ToOffice.
                if (LoginNew.LoginUserBusinessInfo.BussinessID == ViewSendReferal.frombussiness)
                {
                    if (chat.fromlocation == Convert.ToInt32(ViewSendReferal.fromlocation))
                    {
                        if (isTextOnly)
                            message = new ChatTextMessage(chat.message, mainchat.Author, chatTime);
                        else
                            mediaMessage = new ChatCardMessage(
                                new ChatImageCardDataItem(Resinedimage, "", "", "", actions, chat.media_url),
                                mainchat.Author, chatTime);
                    }
                    if (chat.tolocation == Convert.ToInt32(ViewSendReferal.fromlocation))
                    {
                        if (isTextOnly)
                            message = new ChatTextMessage(chat.message, ToOffice, chatTime);
                        else
                            mediaMessage = new ChatCardMessage(
                                new ChatImageCardDataItem(Resinedimage, "", "", "", actions, chat.media_url),
                                ToOffice, chatTime);
                    }
                }

                // This block mirrors the previous one for the receiving business. Because it runs
                // second, its matches overwrite the previous block's when the same business is on
                // both sides.
                if (LoginNew.LoginUserBusinessInfo.BussinessID == ViewSendReferal.tobussiness)
                {
                    if (chat.fromlocation == Convert.ToInt32(ViewSendReferal.tolocation))
                    {
                        if (isTextOnly)
                            message = new ChatTextMessage(chat.message, mainchat.Author, chatTime);
                        else
                            mediaMessage = new ChatCardMessage(
                                new ChatImageCardDataItem(Resinedimage, "", "", "", actions, chat.media_url),
                                mainchat.Author, chatTime);
                    }
                    if (chat.tolocation == Convert.ToInt32(ViewSendReferal.tolocation))
                    {
                        if (isTextOnly)
                            message = new ChatTextMessage(chat.message, ToOffice, chatTime);
                        else
                            mediaMessage = new ChatCardMessage(
                                new ChatImageCardDataItem(Resinedimage, "", "", "", actions, chat.media_url),
                                ToOffice, chatTime);
                    }
                }

                // message and mediaMessage are reset for each row, so a row that matches no location
                // is skipped here.
                if (message == null && mediaMessage == null)
                {
                    continue;
                }

                // Rows with both text and a media URL meet neither condition, so they are not
                // added.
                if ((chat.message != "" && chat.message != null) && chat.media_url == null)
                {
                    message.Message = message.Message;
                    mainchat.AddMessage(message);
                }
                else if ((chat.message == "" || chat.message == null) && chat.media_url != null && mediaMessage != null)
                {
                    mainchat.AddMessage(mediaMessage);
                }
            }
        }

        #region Business Chat Bind Methods
        /// <summary>
        ///  History refferal chat bind Method with localtime converteed to UtCTimeForHistory
        /// </summary>
        /// <param name="ToOffice"></param>
        /// <param name="patient"></param>
        public async void HistoryReferralBindChat(Author ToOffice, Author patient)
        {
            // Unlike TimerReferralBindChat, this method neither clears the messages nor shows a
            // load screen, so fetched rows newer than `id` are appended to what is already
            // displayed.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.mainchat.ShowMessagesOnOneSide = false;
                List<int> pairId = new List<int>();
                pairId.Add(Convert.ToInt32(ViewSendReferal.ReferalID));
                pairId.Add(Convert.ToInt32(ViewSendReferal.fromlocation));
                pairId.Add(Convert.ToInt32(ViewSendReferal.tolocation));
                pairId = pairId.OrderBy(i => i).ToList();
                // The key is not cleared after this bind, so later binds keep filtering on this
                // pair.
                ViewSendReferal.ReferralPairId = pairId;
                CurrentPairId = pairId;

                await CheckConnection(NotificationConnectionServer.GroupName);
                if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                {
                    try
                    {
                        mainchat.UseWaitCursor = true;
                        // This call passes the business ID before the access token, an argument
                        // list different from the one TimerReferralBindChat sends.
                        string chats = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindChat",
                            NotificationConnectionServer.GroupName, pairId, limit, newoffset,
                            Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID),
                            LoginNew.LoginUserBusinessInfo.AccessToken);
                        await CallBindChatList(chats);
                        mainchat.UseWaitCursor = false;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Bind Call
        /// </summary>
        public async void BindReferralChatWithOutDetail()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Resetting the high-water mark lets the next bind show the referral's history from
            // its first row.
            id = 0;
            mainchat.ChatElement.EnableFocusBorderAnimation = false;
            mainchat.ChatElement.EnableRippleAnimation = false;
            // With an empty referral id, no participant model is built and no group is joined; the
            // authors and labels below are still set.
            if (ViewSendReferal.ReferalID != "")
            {
                List<int> pairId = new List<int>();
                pairId.Add(Convert.ToInt32(ViewSendReferal.fromlocation));
                pairId.Add(Convert.ToInt32(ViewSendReferal.tolocation));
                pairId.Add(Convert.ToInt32(ViewSendReferal.ReferalID));
                pairId = pairId.OrderBy(i => i).ToList();
                // chatParticipant collects both businesses, both locations, the referral and the
                // user's token under chat type "Refferal".
                chatParticipant = new ParticipantModel();
                chatParticipant.FromBussinessID = Convert.ToInt32(ViewSendReferal.frombussiness);
                chatParticipant.ToBussinessID = Convert.ToInt32(ViewSendReferal.tobussiness);
                chatParticipant.FromBussinessName = ViewSendReferal.frombusinessname;
                chatParticipant.ToBussinessName = ViewSendReferal.tobusinessname;
                chatParticipant.ReferralID = Convert.ToInt32(ViewSendReferal.ReferalID);
                chatParticipant.ToLocationID = Convert.ToInt32(ViewSendReferal.tolocation);
                chatParticipant.FromlocationID = Convert.ToInt32(ViewSendReferal.fromlocation);
                chatParticipant.ReferralType = ViewSendReferal.ReferralType;
                chatParticipant.AccessToken = LoginNew.LoginUserBusinessInfo.AccessToken;
                chatParticipant.ChatType = "Refferal";
                chatParticipant.PhoneNo = "";
                chatParticipant.LoginedBusinessId = LoginNew.LoginUserBusinessInfo.BussinessID;
                ChatGroupJoin(ViewSendReferal.tobussiness, ViewSendReferal.frombussiness);
            }

            Font f = new Font("Tahoma", 10, FontStyle.Bold);
            // The avatar shows the first letter of the other office's name. Substring(0, 1) throws
            // when that name is empty.
            string toOfficeInitial = LoginNew.LoginUserBusinessInfo.BussinessID ==
                              ViewSendReferal.frombussiness
                ? ViewSendReferal.tobusinessname.Substring(0, 1)
                    .ToUpper()
                : ViewSendReferal.frombusinessname.Substring(0, 1)
                    .ToUpper();
            Image toOfficeAvatar = DrawText(toOfficeInitial, f, ColorTranslator.FromHtml("#0078d4"),
                ColorTranslator.FromHtml("#e5e4e8"));
            // ToOffice is always the business on the other side of the referral from the logged-in
            // one.
            ToOffice = LoginNew.LoginUserBusinessInfo.BussinessID == ViewSendReferal.frombussiness
                ? new Author(toOfficeAvatar, ViewSendReferal.tobusinessname)
                : new Author(toOfficeAvatar, ViewSendReferal.frombusinessname);

            this.mainchat.ChatElement.MessagesViewElement.ShowMessagesOnOneSide = false;
            mainchat.AutoAddUserMessages = false;
            // An existing subscription is removed first. TimerReferralBindChat, called below, then
            // detaches and reattaches it once, so one handler stays attached.
            mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= VScrollBar_ReferralValueChanged;
            mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged +=
                new EventHandler(VScrollBar_ReferralValueChanged);

            Image myim = DrawText(ViewSendReferal.frombusinessname.Substring(0, 1).ToUpper(), f,
                System.Drawing.ColorTranslator.FromHtml("#0078d4"),
                ColorTranslator.FromHtml("#e5e4e8"));

            // The user's own author takes the name of whichever side of the referral the logged-in
            // business is on.
            mainchat.Author = LoginNew.LoginUserBusinessInfo.BussinessID ==
                              ViewSendReferal.frombussiness
                ? new Author(myim, ViewSendReferal.frombusinessname)
                : new Author(myim, ViewSendReferal.tobusinessname);
            // The call is not awaited. It runs until its first await, then the labels and tab
            // switch below are applied before messages are cleared and loaded.
            TimerReferralBindChat(ToOffice);
            tbRightHand.Visible = true;
            lblChatHome.Text = "Chat Re: " + ViewSendReferal.PatientName;
            lblParticipantsChat.Text = "Conversation with : " + ViewSendReferal.tobusinessname +
                                       " , " + ViewSendReferal.frombusinessname;
            // The header shows a fixed count of two participants and today's date, not the chat's
            // date.
            lblNoOfParticipants.Text = "2 Participants | " + System.DateTime.Now.ToShortDateString();
            tbLayoutScheduledChat.Visible = false;
            tbChat.Visible = true;
            tbRightHand.SelectedTab = tbChatView;

            Cursor.Current = Cursors.Default;
        }

        #endregion Business Chat Bind Methods

        #region Toolbar Methods

        private void Toolbar(string ChatType)
        {
            // When the stack holds more than one child, the first child is removed, since this
            // method inserts its image button at that position. Repeated calls therefore leave one
            // such button in front.
            if (this.mainchat.ChatElement.InputTextBox.ButtonsStack.Children.Count > 1)
            {
                this.mainchat.ChatElement.InputTextBox.ButtonsStack.Children.RemoveAt(0);
            }

            RadImageButtonElement imageButton = new RadImageButtonElement();
            imageButton.AutoSize = false;
            imageButton.ImageAlignment = ContentAlignment.MiddleCenter;
            imageButton.Size = new Size(32, 32);
            imageButton.Shape = new RoundRectShape(25);
            Image imageIcon = RentaNia.Properties.Resources.imgaeIcon;
            imageButton.DisplayStyle = DisplayStyle.Image;
            imageButton.Image = imageIcon;
            imageButton.Click += new EventHandler(ReferralImageClick);
            imageButton.Margin = new System.Windows.Forms.Padding(25, 5, 0, 0);
            // Only business and referral chats get the image button, with a right margin of 40 on
            // the input fill. Other types get a margin of -20 and no button.
            if (ChatType == "Business" || (ChatType == "Refferal"))
            {
                this.mainchat.ChatElement.InputTextBox.ButtonsStack.Children.Insert(0, imageButton);
                this.mainchat.ChatElement.InputTextBox.Fill.Margin = new System.Windows.Forms.Padding(0, 0, 40, 0);
            }
            else
            {
                this.mainchat.ChatElement.InputTextBox.Fill.Margin = new System.Windows.Forms.Padding(0, 0, -20, 0);
            }

            // ToolChatType records the type set here. The send and toolbar buttons are hidden for
            // every chat type.
            ToolChatType = ChatType;
            this.mainchat.ChatElement.SendButtonElement.Visibility = ElementVisibility.Hidden;
            this.mainchat.ChatElement.ShowToolbarButtonElement.Visibility = ElementVisibility.Hidden;
        }

        #endregion Toolbar Methods
    }
}

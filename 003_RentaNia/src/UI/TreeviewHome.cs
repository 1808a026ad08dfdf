using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RentaNia;
using Newtonsoft.Json;
using Telerik.WinControls.UI;
using RentaNia.Models;
using Telerik.WinControls;
using System.Data.SqlClient;
using RentaNia.Helpers;
using MySql.Data.MySqlClient;
using Microsoft.AspNet.SignalR.Client;
using RentaNia.Properties;
using RentaNia.DataAccess;
using RentaNia.StaticDataStorage;
using ConnectionState = Microsoft.AspNet.SignalR.Client.ConnectionState;

namespace RentaNia.UI
{
    public partial class TreeviewHome : RadForm
    {
        #region Scheduled BindChats

        /// <summary>
        /// Opens the patient scheduling chat for a referral whose offices and location IDs are all
        /// set. It joins the hub group and then loads the first page.
        /// </summary>
        public async void BindScheduledChat(Author ToOffice, Author patient)
        {
            this.ToOffice = ToOffice;
            this.patient = patient;
            nchat.Visible = true;
            scChat.Visible = false;
            id = 0;
            mainchat.ChatElement.EnableFocusBorderAnimation = false;
            mainchat.ChatElement.EnableRippleAnimation = false;
            label1.Text = "Referring Office";
            lblReferringOffice.Text = ViewSendReferal.frombusinessname;
            lblSpecialistOffice.Text = ViewSendReferal.tobusinessname;
            lblPatientname.Text = ViewSendReferal.PatientName;
            // The stored number keeps the plus sign URL-encoded as "%2B". It is decoded only for
            // display.
            lblPatientMobile.Text = ViewSendReferal.patientNo.Replace("%2B", "+");
            lblChatHome.Text = "Scheduling Chat for:";

                if (ViewSendReferal.ReferalID != "" && ViewSendReferal.tolocation != "" && ViewSendReferal.fromlocation != "" && ViewSendReferal.frombussiness != "")
                {

                    List<int> pairId = new List<int>();
                    pairId.Add(Convert.ToInt32(ViewSendReferal.fromlocation));
                    pairId.Add(Convert.ToInt32(ViewSendReferal.tolocation));
                    pairId.Add(Convert.ToInt32(ViewSendReferal.ReferalID));
                    // The three IDs are sorted so that both offices build the same key whatever
                    // the referral's direction. For example, from 12, to 7 and referral 305 gives
                    // [7, 12, 305], and so does from 7, to 12.
                    pairId = pairId.OrderBy(i => i).ToList();


                    //Auto join group for chat
                    chatParticipant = new ParticipantModel();
                    chatParticipant.FromBussinessID = Convert.ToInt32(ViewSendReferal.frombussiness);
                    chatParticipant.ToBussinessID = Convert.ToInt32(ViewSendReferal.tobussiness);
                    chatParticipant.FromBussinessName = ViewSendReferal.frombusinessname;
                    chatParticipant.ToBussinessName = ViewSendReferal.tobusinessname;
                    chatParticipant.ReferralID = Convert.ToInt32(ViewSendReferal.ReferalID);
                    chatParticipant.ToLocationID = Convert.ToInt32(ViewSendReferal.tolocation);
                    chatParticipant.FromlocationID = Convert.ToInt32(ViewSendReferal.fromlocation);
                    chatParticipant.ReferralType = ViewSendReferal.ReferralType;
                    chatParticipant.PhoneNo = ViewSendReferal.patientNo;
                    chatParticipant.ChatType = "Scheduled";
                    chatParticipant.AccessToken = LoginNew.LoginUserBusinessInfo.AccessToken;
                    chatParticipant.LoginedBusinessId = LoginNew.LoginUserBusinessInfo.BussinessID;
                    //Auto join group for chat end
            ChatGroupJoin(ViewSendReferal.tobussiness, ViewSendReferal.frombussiness);
            Cursor.Current = Cursors.WaitCursor;
            TimerScheduledBindChat(ToOffice, patient);
            Cursor.Current = Cursors.Default;
        }

        }

        /// <summary>
        /// Builds the scheduling chat from the current referral alone, creating the author avatars
        /// itself. It joins the group only when the referral and business IDs are set.
        /// </summary>
        public async void BindScheduledChatWithOutDetail()
        {
           
           
            // Yield lets the caller return before the UI work below runs on a later message-loop
            // pass.
            await Task.Yield();
            Cursor.Current = Cursors.WaitCursor;
            nchat.Visible = true;
            scChat.Visible = false;

            // A placeholder author is set first. Below it is rebuilt with an initial-letter
            // avatar.
            ToOffice = LoginNew.LoginUserBusinessInfo.BussinessID == ViewSendReferal.frombussiness ? new Author(null, ViewSendReferal.tobusinessname) : new Author(null, ViewSendReferal.frombusinessname);
            patient = new Author(null, (ViewSendReferal.PatientName + " via SMS"));

            DataAcessLayer objdata = new DataAcessLayer();
            lblChatHome.Text = "Scheduling Chat for:";
            Font f = new Font("Tahoma", 10, FontStyle.Bold);
            Random Rnd = new Random();
            // The avatar uses the other office's first letter, so the business and patient names
            // must be non-empty here.
            string toOfficeInitial = LoginNew.LoginUserBusinessInfo.BussinessID == ViewSendReferal.frombussiness ? ViewSendReferal.tobusinessname.Substring(0, 1).ToUpper() : ViewSendReferal.frombusinessname.Substring(0, 1).ToUpper();
            Image toOfficeAvatar = DrawText(toOfficeInitial, f, ColorTranslator.FromHtml("#0078d4"), ColorTranslator.FromHtml("#e5e4e8"));
            Image patientim = DrawText(ViewSendReferal.PatientName.Substring(0, 1).ToUpper(), f, ColorTranslator.FromHtml("#0078d4"), ColorTranslator.FromHtml("#e5e4e8"));
            ToOffice = LoginNew.LoginUserBusinessInfo.BussinessID == ViewSendReferal.frombussiness ? new Author(toOfficeAvatar, ViewSendReferal.tobusinessname) : new Author(toOfficeAvatar, ViewSendReferal.frombusinessname);
            patient = new Author(patientim, (ViewSendReferal.PatientName + " via SMS"));

            this.mainchat.ChatElement.MessagesViewElement.ShowMessagesOnOneSide = false;
            this.mainchat.AutoAddUserMessages = false;
            this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= new EventHandler(this.VScrollBar_ScheduledValueChanged);
            this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged += new EventHandler(this.VScrollBar_ScheduledValueChanged);
            Image myim = DrawText(ViewSendReferal.frombusinessname.Substring(0, 1).ToUpper(), f, ColorTranslator.FromHtml("#0078d4"), ColorTranslator.FromHtml("#e5e4e8"));
            // The local author is whichever office of the referral is logged in. Messages from it
            // are drawn on the own-message side, because ShowMessagesOnOneSide is off.
            mainchat.Author = LoginNew.LoginUserBusinessInfo.BussinessID == ViewSendReferal.frombussiness ? new Author(myim, ViewSendReferal.frombusinessname) : new Author(myim, ViewSendReferal.tobusinessname);
            tbChat.Visible = false;
            tbRightHand.Visible = true;
            tbLayoutScheduledChat.Visible = true;

            id = 0;
            mainchat.ChatElement.EnableFocusBorderAnimation = false;
            mainchat.ChatElement.EnableRippleAnimation = false;
            lblReferringOffice.Text = ViewSendReferal.frombusinessname;
            lblSpecialistOffice.Text = ViewSendReferal.tobusinessname;
            lblPatientname.Text = ViewSendReferal.PatientName;
            lblPatientMobile.Text = ViewSendReferal.patientNo.Replace("%2B", "+");

            if (ViewSendReferal.ReferalID != "")
            {

                List<int> pairId = new List<int>();
                pairId.Add(Convert.ToInt32(ViewSendReferal.fromlocation));
                pairId.Add(Convert.ToInt32(ViewSendReferal.tolocation));
                pairId.Add(Convert.ToInt32(ViewSendReferal.ReferalID));
                pairId = pairId.OrderBy(i => i).ToList();


                if (ViewSendReferal.frombussiness != "")
                {
                    //Auto join group for chat
                    chatParticipant = new ParticipantModel();
                    chatParticipant.FromBussinessID = Convert.ToInt32(ViewSendReferal.frombussiness);
                    chatParticipant.ToBussinessID = Convert.ToInt32(ViewSendReferal.tobussiness);
                    chatParticipant.FromBussinessName = ViewSendReferal.frombusinessname;
                    chatParticipant.ToBussinessName = ViewSendReferal.tobusinessname;
                    chatParticipant.ReferralID = Convert.ToInt32(ViewSendReferal.ReferalID);
                    chatParticipant.ToLocationID = Convert.ToInt32(ViewSendReferal.tolocation);
                    chatParticipant.FromlocationID = Convert.ToInt32(ViewSendReferal.fromlocation);
                    chatParticipant.ReferralType = ViewSendReferal.ReferralType;
                    chatParticipant.ChatType = "Scheduled";
                    chatParticipant.PhoneNo = ViewSendReferal.patientNo;
                    chatParticipant.AccessToken = LoginNew.LoginUserBusinessInfo.AccessToken;
                    chatParticipant.LoginedBusinessId = LoginNew.LoginUserBusinessInfo.BussinessID;
                    //Auto join group for chat end
                    ChatGroupJoin(ViewSendReferal.tobussiness, ViewSendReferal.frombussiness);

                    TimerScheduledBindChat(ToOffice, patient);
                  
                }
            }
            tbRightHand.SelectedTab = tbChatView;
           
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Switches the shared chat control to scheduling mode and loads a page of history through
        /// the hub. It then refreshes the referral lists and tab counts.
        /// </summary>
        public async void TimerScheduledBindChat(Author ToOffice, Author patient)
        {
            try
            {
                this.LoadScreen();
                await Task.Yield();
                mainchat.ChatElement.ToolbarElement.ClearToolbarActions();
                mainchat.ChatElement.MessagesViewElement.Items.Clear();
                // Every handler is removed before the scheduled ones are added. The same form
                // hosts referral, business and scheduled chats, and a handler left attached would
                // fire twice or go to the wrong chat. Removing a handler that was never attached
                // does nothing.
                this.mainchat.ToolbarActionClicked -= new ToolbarActionEventHandler(this.mainchat_ReferralToolbarActionClicked);
                this.mainchat.ToolbarActionClicked -= new ToolbarActionEventHandler(this.mainchat_BusinessToolbarActionClicked);
                this.mainchat.SendMessage -= new SendMessageEventHandler(this.mainchat_ReferralSendMessage);
                this.mainchat.SendMessage -= new SendMessageEventHandler(this.mainchat_BusinessSendMessage);
                this.mainchat.SendMessage -= new SendMessageEventHandler(this.mainchat_ScheduledSendMessage);
                this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= new EventHandler(this.VScrollBar_ReferralValueChanged);
                this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= new EventHandler(this.VScrollBar_BusinessValueChanged);
                this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= new EventHandler(this.VScrollBar_ScheduledValueChanged);
                this.mainchat.SendMessage += new SendMessageEventHandler(this.mainchat_ScheduledSendMessage);
                this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged += new EventHandler(this.VScrollBar_ScheduledValueChanged);

                Cursor.Current = Cursors.WaitCursor;
                if (ViewSendReferal.ReferalID != "")
                {
                    List<int> pairId = new List<int>();
                    pairId.Add(Convert.ToInt32(ViewSendReferal.fromlocation));
                    pairId.Add(Convert.ToInt32(ViewSendReferal.tolocation));
                    pairId.Add(Convert.ToInt32(ViewSendReferal.ReferalID));
                    pairId = pairId.OrderBy(i => i).ToList();
                    ViewSendReferal.ScheduledPairId = pairId;
                    CurrentPairId = pairId;

                    
                    // Reconnects to the hub group if needed. Every hub call below is skipped
                    // unless the connection ends up Connected.
                    await this.CheckConnection(NotificationConnectionServer.GroupName);

                    if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                    {
                        this.mainchat.UseWaitCursor = true;
                        string chats = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindScduledChat", NotificationConnectionServer.GroupName, pairId, limit, newoffset, LoginNew.LoginUserBusinessInfo.BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken);
                        await CallBindScduledChatList(chats);
                        // After the first page is bound the key is cleared. Rows arriving later
                        // through BindScduledChatListUI are then dropped until a load sets the
                        // key again.
                        ViewSendReferal.ScheduledPairId = null;
                        this.mainchat.UseWaitCursor = false;

                    }


                    // Only a fresh load jumps to the newest message. When older pages are being
                    // loaded because the user scrolled up, the current position is kept.
                    if (!isScrollUp)
                    {
                        RadScrollBarElement scrollbar = this.mainchat.ChatElement.MessagesViewElement.Scroller.Scrollbar;
                        // The scroll range grows as newly added items are measured, so one
                        // PerformLast is not enough. The loop steps down, recomputes the range and
                        // pumps the message loop until it reaches the real bottom.
                        while (scrollbar.Value < scrollbar.Maximum - scrollbar.LargeChange + 1)
                        {
                            scrollbar.PerformSmallIncrement(1);
                            this.mainchat.ChatElement.MessagesViewElement.Scroller.UpdateScrollRange();                           
                            Application.DoEvents();
                        }
                        scrollbar.PerformLast();
                    }
                    if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                    {
                        try
                        {
                            // Both referral lists are reloaded from offset "0" with the configured
                            // limit, so tab counts reflect any change made by this chat.
                            string outgoingReferrals = await NotificationConnectionServer._hubProxy.Invoke<string>("CallSendReferralWithLimit", NotificationConnectionServer.GroupName, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID), LoginNew.LoginUserBusinessInfo.AccessToken, Settings.Default.Limit, "0");
                            StaticRefferalStorage.BindOutgoingReferralFromNotification(outgoingReferrals);

                            string incomingReferrals = await NotificationConnectionServer._hubProxy.Invoke<string>("CallReceivedReferralWithLimit", NotificationConnectionServer.GroupName, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID), LoginNew.LoginUserBusinessInfo.AccessToken, Settings.Default.Limit, "0");
                            StaticRefferalStorage.BindIncommingReferralFromNotification(incomingReferrals);
                            RefershTabsCount();
                            RefershTabsCount();
                        }
                        catch (Exception ex)
                        {
                            
                        }
                    }
                    // The patient-chat start flag is cleared only when no send-referral call is
                    // pending.
                    if (SendReferralCall == 0)
                        SendReferal.startPatientChat = false;
                }
               
                CloseNotification();

                CloseLoadScreen();
            }
            catch (Exception ex)
            {
                CloseNotification();
                CloseLoadScreen();
            }
        }

        /// <summary>
        /// Parses the hub's JSON reply and binds it. Nothing is bound unless the status is 200 and
        /// the list is non-empty.
        /// </summary>
        private async Task CallBindScduledChatList(string Resutl)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataAcessLayer objData = new DataAcessLayer();
            ChatList responsse = objData.CallBindScduledChatViaNotification(Resutl);
            await BindScduledChatListUI(responsse);
            Cursor.Current = Cursors.Default;
        }
        private async Task BindScduledChatListUI(ChatList Response)
        {
            if (Response != null)
            {
                if (Response.status == 200)
                {
                    if (Response.result != null && Response.result.Count > 0)
                    {
                        // Only rows newer than the last bound id are shown, in ascending id order.
                        // Resetting id to 0 before a fresh load lets the whole page through again.
                        List<ChatResult> ChatHistory = Response.result.OrderBy(i => i.id).Where(i => i.id > id).ToList();
                        if (ChatHistory != null && ChatHistory.Count > 0)
                        {
                            Telerik.WinControls.UI.ChatTextMessage message = null;
                            foreach (ChatResult chat in ChatHistory)
                            {
                                message = null;
                                // created_at is taken as UTC and shown in the machine's time zone.
                                DateTime chatTime = TimeZoneInfo.ConvertTimeFromUtc(Convert.ToDateTime(chat.created_at), TimeZoneInfo.Local);
                                // id tracks the highest id bound so far. It advances even for rows
                                // that fail the pair check, so those rows are never looked at
                                // again.
                                id = chat.id;
                                List<string> pairParts = chat.chat_id.Split('|').ToList();
                                // chat_id arrives as "a|b|c" and is compared position by position
                                // with the sorted key. For example, "7|12|305" matches [7, 12,
                                // 305] but "12|7|305" does not. While ScheduledPairId is null, no
                                // message is bound at all.
                                if (ViewSendReferal.ScheduledPairId != null
                                    && ViewSendReferal.ScheduledPairId[0].ToString() == pairParts[0]
                                    && ViewSendReferal.ScheduledPairId[1].ToString() == pairParts[1]
                                    && ViewSendReferal.ScheduledPairId[2].ToString() == pairParts[2])
                                {
                                    // Whether a row shows as "me" or as the other office depends
                                    // on which side of the referral the logged-in business is on.
                                    // The checks below run once for each side.
                                    if (LoginNew.LoginUserBusinessInfo.BussinessID == ViewSendReferal.frombussiness)
                                    {
                                        if (chat.frombusiness == Convert.ToInt32(ViewSendReferal.frombussiness) && chat.frombusiness_name == ViewSendReferal.frombusinessname && chat.frompatient == 0)
                                        {
                                            message = new Telerik.WinControls.UI.ChatTextMessage(chat.message, mainchat.Author, chatTime);
                                        }
                                        if (chat.tobusiness == Convert.ToInt32(ViewSendReferal.frombussiness) && chat.tobusiness_name == ViewSendReferal.frombusinessname && chat.frompatient == 0)
                                        {
                                            message = new Telerik.WinControls.UI.ChatTextMessage(chat.message, ToOffice, chatTime);
                                        }
                                    }
                                    // Patient rows come in over SMS and always show under the
                                    // patient author, whichever office is logged in.
                                    if (chat.frompatient == 1)
                                    {
                                        message = new Telerik.WinControls.UI.ChatTextMessage(chat.message, patient, chatTime);
                                    }
                                    if (LoginNew.LoginUserBusinessInfo.BussinessID == ViewSendReferal.tobussiness)
                                    {
                                        if (chat.frombusiness == Convert.ToInt32(ViewSendReferal.tobussiness) && chat.frombusiness_name == ViewSendReferal.tobusinessname && chat.frompatient == 0)
                                        {
                                            message = new Telerik.WinControls.UI.ChatTextMessage(chat.message, mainchat.Author, chatTime);
                                        }
                                        if (chat.tobusiness == Convert.ToInt32(ViewSendReferal.tobussiness) && chat.tobusiness_name == ViewSendReferal.tobusinessname && chat.frompatient == 0)
                                        {
                                            message = new Telerik.WinControls.UI.ChatTextMessage(chat.message, ToOffice, chatTime);
                                        }
                                    }
                                    if (message != null)
                                    {
                                        // Senders' text may start with "OfficeName :". That prefix
                                        // is stripped for both offices, because the bubble's
                                        // author already shows who sent it.
                                        message.Message = message.Message.Replace(ViewSendReferal.frombusinessname + " :", "").Replace(ViewSendReferal.tobusinessname + " :", "");
                                        // Binding is marshalled to the UI thread because this may
                                        // run after an await that resumed off it.
                                        this.Invoke(new MethodInvoker(() => {
                                            BindSMS(message); })) ;
                                    }
                                    
                                }
                            }
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Loads an older page for the current referral when the user scrolls to the top. Unlike
        /// the first load, it keeps ScheduledPairId set afterwards.
        /// </summary>
        public async void HistoryScheduledBindChat(Author ToOffice, Author patient)
        {
            try
            {
                if (ViewSendReferal.ReferalID != "")
                {

                    List<int> pairId = new List<int>();
                    pairId.Add(Convert.ToInt32(ViewSendReferal.fromlocation));
                    pairId.Add(Convert.ToInt32(ViewSendReferal.tolocation));
                    pairId.Add(Convert.ToInt32(ViewSendReferal.ReferalID));
                    pairId = pairId.OrderBy(i => i).ToList();
                    ViewSendReferal.ScheduledPairId = pairId;
                    CurrentPairId = pairId;
                    await this.CheckConnection(NotificationConnectionServer.GroupName);
                    if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                    {
                        try
                        {
                            mainchat.UseWaitCursor = true;
                            string chats = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindScduledChat", NotificationConnectionServer.GroupName, pairId, limit, newoffset, LoginNew.LoginUserBusinessInfo.BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken);
                            await CallBindScduledChatList(chats);
                            mainchat.UseWaitCursor = false;
                        }
                        catch (Exception e)
                        {

                        }
                    }
                }
                this.Invoke(new MethodInvoker(() =>
                {
                    if (this.mainchat.ChatElement.MessagesViewElement.Items.Count > 0)
                    {
                        // After an older page loads, the view is scrolled to the first item so the
                        // user sees where the new history starts.
                        this.mainchat.ChatElement.MessagesViewElement.Scroller.ScrollToItem(this.mainchat.ChatElement.MessagesViewElement.Items.First());
                    }

                }));


            }
            catch (Exception ex)
            {

            }
        }

        private async void mainchat_ScheduledSendMessage(object sender, SendMessageEventArgs e)
        {
            // Sending is allowed when the subscription includes chat, or when this office sent the
            // referral. Otherwise the server's message is shown, with an offer to open the
            // subscription screen.
            if (subcriptionAccessResult != null && subcriptionAccessResult.result != null && (subcriptionAccessResult.result.chat || ViewSendReferal.ReferralType.ToLower() == "sent"))
            {
                Cursor.Current = Cursors.WaitCursor;
                ChatTextMessage textMessage = e.Message as ChatTextMessage;
                // AutoAddUserMessages is off, so the message is added to the view here before it
                // goes to the hub. It stays visible even if the send fails; the user is then told.
                mainchat.AddMessage(textMessage);

                await this.CheckConnection(NotificationConnectionServer.GroupName);

                if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                {
                    try
                    {
                        // chatParticipant is the participant model built when the chat was opened. It tells
                        // the hub which referral, offices and phone number the message belongs to.
                        await NotificationConnectionServer._hubProxy.Invoke("SendMessage", chatParticipant, textMessage.Message);
                    }
                    catch (Exception ex)
                    {
                        MsgBox.Show(ex.Message, "Information", MsgBox.Buttons.OK, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                    }
                }
                Cursor.Current = Cursors.Default;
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
                    else if (result == DialogResult.Cancel)
                        return;
                }
            }
        }


        private void VScrollBar_ScheduledValueChanged(object sender, EventArgs e)
        {
            // Reaching the very top (value 0) asks for an older page. newoffset grows by 10 each
            // time, and isScrollUp stops the loader from jumping back to the bottom.
            if(this.mainchat.ChatElement.MessagesViewElement.VScrollBar.Value == 0)
            {
                isScrollUp = true;
                newoffset += 10;
                HistoryScheduledBindChat(ToOffice, patient);
            }
           
        }

        #endregion
        
        #region Referral Bindchats

        /// <summary>
        /// Opens the office-to-office referral chat. It needs the referral and both location IDs,
        /// and it joins the group only when the sending business is known.
        /// </summary>
        public async void BindReferralChat(Author ToOffice)
        {
            Cursor.Current = Cursors.WaitCursor;
            await Task.Yield();
            this.mainchat.ChatElement.MessagesViewElement.Items.Clear();
            id = 0;
            mainchat.ChatElement.EnableFocusBorderAnimation = false;
            mainchat.ChatElement.EnableRippleAnimation = false;
            nchat.Visible = false;
            scChat.Visible = true;
            if (ViewSendReferal.ReferalID != "" && ViewSendReferal.fromlocation != "" && ViewSendReferal.tolocation != "")
            {
                List<int> pairId = new List<int>();
                pairId.Add(Convert.ToInt32(ViewSendReferal.fromlocation));
                pairId.Add(Convert.ToInt32(ViewSendReferal.tolocation));
                pairId.Add(Convert.ToInt32(ViewSendReferal.ReferalID));
                pairId = pairId.OrderBy(i => i).ToList();
                //Auto join group for chat
                chatParticipant = new ParticipantModel();
                if (ViewSendReferal.frombussiness != "")
                {
                    chatParticipant.FromBussinessID = Convert.ToInt32(ViewSendReferal.frombussiness);
                    chatParticipant.ToBussinessID = Convert.ToInt32(ViewSendReferal.tobussiness);
                    chatParticipant.FromBussinessName = ViewSendReferal.frombusinessname;
                    chatParticipant.ToBussinessName = ViewSendReferal.tobusinessname;
                    chatParticipant.ReferralID = Convert.ToInt32(ViewSendReferal.ReferalID);
                    chatParticipant.ToLocationID = Convert.ToInt32(ViewSendReferal.tolocation);
                    chatParticipant.FromlocationID = Convert.ToInt32(ViewSendReferal.fromlocation);
                    chatParticipant.ReferralType = ViewSendReferal.ReferralType;
                    chatParticipant.ChatType = "Refferal";
                    // Referral chat has no patient, so no phone number is sent.
                    chatParticipant.PhoneNo = "";
                    chatParticipant.AccessToken = LoginNew.LoginUserBusinessInfo.AccessToken;
                    chatParticipant.LoginedBusinessId = LoginNew.LoginUserBusinessInfo.BussinessID;
                    //Auto join group for chat end
                    ChatGroupJoin(ViewSendReferal.tobussiness, ViewSendReferal.frombussiness);


                    TimerReferralBindChat(ToOffice);
                    Cursor.Current = Cursors.Default;
                }
            }
        }

#if false // the fuller TimerReferralBindChat is in TreeviewHome.Chat.cs; this copy stays out of the build
        /// <summary>
        /// Switches the shared chat control to referral mode and loads history with CallBindChat,
        /// keyed by referral ID alone. Unlike the scheduled chat, it has no pair filter.
        /// </summary>
        public async void TimerReferralBindChat(Author ToOffice)
        {
            try
            {

                await Task.Yield();
                mainchat.ChatElement.ToolbarElement.ClearToolbarActions();
                this.mainchat.ToolbarActionClicked -= new ToolbarActionEventHandler(this.mainchat_ReferralToolbarActionClicked);
                this.mainchat.ToolbarActionClicked -= new ToolbarActionEventHandler(this.mainchat_BusinessToolbarActionClicked);
                this.mainchat.ToolbarActionClicked -= new ToolbarActionEventHandler(this.mainchat_ScheduledToolbarActionClicked);
                this.mainchat.SendMessage -= new SendMessageEventHandler(this.mainchat_ReferralSendMessage);
                this.mainchat.SendMessage -= new SendMessageEventHandler(this.mainchat_BusinessSendMessage);
                this.mainchat.SendMessage -= new SendMessageEventHandler(this.mainchat_ScheduledSendMessage);
                this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= new EventHandler(this.VScrollBar_ReferralValueChanged);
                this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= new EventHandler(this.VScrollBar_BusinessValueChanged);
                this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged -= new EventHandler(this.VScrollBar_ScheduledValueChanged);
                this.mainchat.SendMessage += new SendMessageEventHandler(this.mainchat_ReferralSendMessage);
                this.mainchat.ChatElement.MessagesViewElement.VScrollBar.ValueChanged += new EventHandler(this.VScrollBar_ReferralValueChanged);
                // Marks the referral view as the referrer side for the rest of the screen.
                ViewSendReferal.isReferrer = true;

                await this.CheckConnection(NotificationConnectionServer.GroupName);
                Cursor.Current = Cursors.WaitCursor;
                await Task.Yield();

                if (NotificationConnectionServer._signalRConnection.State == ConnectionState.Connected)
                {
                    try
                    {
                        // Items are cleared again right before binding, so a reload never appends
                        // to an older list.
                        mainchat.ChatElement.MessagesViewElement.Items.Clear();
                        mainchat.UseWaitCursor = true;
                        string result = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindChat", NotificationConnectionServer.GroupName, Convert.ToInt32(ViewSendReferal.ReferalID), limit, newoffset);
                        if (result != "")
                        {
                            ChatList chatModel = JsonConvert.DeserializeObject<ChatList>(result);
                            if (chatModel != null && chatModel.status == 200)
                            {
                                if (chatModel != null && chatModel.result != null && chatModel.result.Count > 0)
                                {
                                    List<ChatResult> ChatHistory = chatModel.result.Where(i => i.id > id).ToList();
                                    if (ChatHistory != null && ChatHistory.Count > 0)
                                    {
                                        foreach (ChatResult chat in ChatHistory)
                                        {
                                            // The form can close while the hub call is awaited.
                                            // Binding stops then, because its controls are gone.
                                            if (this.IsDisposed)
                                            { // this won't be accessible anymore!
                                                return;
                                            }
                                            Telerik.WinControls.UI.ChatTextMessage message = null;
                                            DateTime chatTime = TimeZoneInfo.ConvertTimeFromUtc(Convert.ToDateTime(chat.created_at), TimeZoneInfo.Local);
                                            id = chat.id;

                                            if (LoginNew.LoginUserBusinessInfo.BussinessID == ViewSendReferal.frombussiness)
                                            {
                                                if (chat.frombusiness == Convert.ToInt32(ViewSendReferal.frombussiness) && chat.frombusiness_name == ViewSendReferal.frombusinessname && chat.frompatient == 0)
                                                {
                                                    message = new Telerik.WinControls.UI.ChatTextMessage(chat.message, mainchat.Author, chatTime);
                                                }
                                                if (chat.tobusiness == Convert.ToInt32(ViewSendReferal.frombussiness) && chat.tobusiness_name == ViewSendReferal.frombusinessname && chat.frompatient == 0)
                                                {
                                                    message = new Telerik.WinControls.UI.ChatTextMessage(chat.message, ToOffice, chatTime);
                                                }
                                            }
                                            if (LoginNew.LoginUserBusinessInfo.BussinessID == ViewSendReferal.tobussiness)
                                            {
                                                // On the receiving side, a row sent by this
                                                // business is shown as its own message. A row
                                                // addressed to it is shown as the other office's.
                                                if (chat.frombusiness == Convert.ToInt32(ViewSendReferal.tobussiness) && chat.frombusiness_name == ViewSendReferal.tobusinessname && chat.frompatient == 0)
                                                {
                                                    message = new Telerik.WinControls.UI.ChatTextMessage(chat.message, mainchat.Author, chatTime);
                                                }
                                                if (chat.tobusiness == Convert.ToInt32(ViewSendReferal.tobussiness) && chat.tobusiness_name == ViewSendReferal.tobusinessname && chat.frompatient == 0)
                                                {
                                                    message = new Telerik.WinControls.UI.ChatTextMessage(chat.message, ToOffice, chatTime);
                                                }
                                            }

                                            if (message != null)
                                            {
                                                message.Message = message.Message.Replace(ViewSendReferal.frombusinessname + " :", "").Replace(ViewSendReferal.tobusinessname + " :", "");
                                                BindSMS(message);
                                            }

                                        }
                                    }
                                }
                            }
                        }
                        mainchat.UseWaitCursor = false;
                    }
                    catch (Exception e)
                    {

                    }
                }



                if (!isScrollUp)
                {
                    RadScrollBarElement scrollbar = this.mainchat.ChatElement.MessagesViewElement.Scroller.Scrollbar;
                    while (scrollbar.Value < scrollbar.Maximum - scrollbar.LargeChange + 1)
                    {
                        scrollbar.PerformSmallIncrement(1);
                        this.mainchat.ChatElement.MessagesViewElement.Scroller.UpdateScrollRange();
                        Application.DoEvents();
                    }
                    scrollbar.PerformLast();

                    isScrollUp = false;
                }



                await Task.Yield();
                CloseLoadScreen();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {

            }
        }
#endif

        private void LoadScreen()
        {
            this.rdChatWait.Visible = true;
            this.rdChatWait.StartWaiting();
            // The wait indicator is attached to whichever form is active, so it covers the window
            // the user is looking at.
            this.rdChatWait.AssociatedControl = Form.ActiveForm;
        }

        private void CloseLoadScreen()
        {
            // The indicator is detached before it is hidden, so it stops covering the form it was
            // attached to.
            this.rdChatWait.AssociatedControl = null;
            this.rdChatWait.Visible = false;
            this.rdChatWait.StopWaiting();
        }
        #endregion
    }
}

/*
 * Turns one hub notification into at most one chat bubble on the form's open chat, then reloads
 * referral or location lists from the SignalR hub. The display half reads form fields
 * (subcriptionAccessResult, chatParticipant, mainchat, ToOffice, actions) and the logged-in
 * business from LoginNew, but does not reassign any of them. The refresh half builds a sorted id
 * list, compares it with CurrentPairId to decide whether the open conversation is reloaded, then
 * rebinds StaticDataStorage.StaticRefferalStorage and calls RefershTabsCount. Display runs before
 * the refresh, and choosing Cancel in the subscription dialog returns before any hub call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using RentaNia.Helpers;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using Telerik.WinControls;
using RentaNia.Models;
using Newtonsoft.Json;
using System.Media;
using Microsoft.AspNet.SignalR.Client;
using System.Drawing;

using Microsoft.AspNet.SignalR.Client.Transports;

namespace RentaNia.UI
{
    public partial class TreeviewHome : Telerik.WinControls.UI.RadForm
    {
        #region Notification
        /// <summary>
        /// Entry point for an incoming chat notification. The message is shown in the open chat
        /// only when the subscription rights allow it. The participant's ChatType then decides
        /// which lists are reloaded from the hub. The method is async void, so a conversion failure
        /// before the reload is never observed by the caller. It surfaces on the UI synchronization
        /// context instead. A failure during the reload is dropped.
        /// </summary>
        public async void ReceiveMessage(string BusinessID, ParticipantModel participant, string Message, string ChatID)
        {
            // Lower-casing first makes the later "sent" and "received" tests case-insensitive, so
            // "Sent" or "SENT" both become "sent" before any branch compares them.
            participant.ReferralType = participant.ReferralType.ToLower();
            Cursor.Current = Cursors.WaitCursor;
            // Awaited before any branching, so both the display logic and the connection State
            // check further down run only after CheckConnection for the notification group has
            // finished.
            await CheckConnection(NotificationConnectionServer.GroupName);
            Helper objhelp = new Helper();
            // One local timestamp, taken when the notification arrives, is used for every message
            // built below, so a bubble shows when this client received it rather than any time
            // carried in the notification.
            DateTime chatTime = DateTime.Now;
            if (participant != null)
            {
                // When either the access result or its result payload is missing, no message is
                // displayed; the final else branch may instead show the subscription dialog.
                if (subcriptionAccessResult != null && subcriptionAccessResult.result != null)
                {
                    // Non-referral path: taken only when ReferralType is empty and at least one of
                    // the chat or networkchat rights is off. Example: chat true, networkchat false
                    // and ReferralType "" enter here; with both rights true the else branch is
                    // taken, where an empty ReferralType matches neither "sent" nor "received" and
                    // nothing is shown.
                    if (participant.ReferralType == "" && (!subcriptionAccessResult.result.chat || !subcriptionAccessResult.result.networkchat))
                    {
                        // StringToImage decides the kind of message: a non-null Image becomes an
                        // image card, while null means Message is shown as plain text. Each rights
                        // tier below repeats this decoding.
                        Image img = objhelp.StringToImage(Message);
                        // The notification's BusinessID chooses the author. Equal to the logged-in
                        // business, the bubble is attributed to mainchat.Author, otherwise to
                        // ToOffice. The comparison is on the raw strings before any conversion, so
                        // "007" and "7" count as different here although both convert to 7.
                        if (BusinessID == LoginNew.LoginUserBusinessInfo.BussinessID)
                        {
                            // Convert.ToInt32 throws FormatException for a non-numeric BusinessID
                            // and returns 0 for null. The From and To arms on this path render the
                            // same way, so together they only skip notifications in which neither
                            // side equals BusinessID.
                            if (participant.FromBussinessID == Convert.ToInt32(BusinessID))
                            {
                                if (img == null)
                                {
                                    ChatTextMessage txtmessage = new ChatTextMessage(Message, mainchat.Author, chatTime);

                                    // Nothing is added while chatParticipant is null, even when
                                    // the author is set.
                                    if (chatParticipant != null)
                                    {
                                        // Unlike the referral tiers further down, this path also
                                        // requires the open chatParticipant to have the same
                                        // ChatType as the incoming participant. Example: an
                                        // incoming "Refferal" message is not added while the open
                                        // chat's ChatType is "Scheduled".
                                        if (chatParticipant.ChatType == participant.ChatType && mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                }
                                else
                                {
                                    // Three empty strings leave the card's text fields blank, so
                                    // only the decoded image and the form's shared actions appear
                                    // on the card.
                                    ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                    // Wrapping the card in a ChatCardMessage lets it go through
                                    // the same AddMessage call as a text message, with the same
                                    // author and timestamp.
                                    ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, mainchat.Author, chatTime);

                                    if (chatParticipant != null)
                                    {
                                        if (chatParticipant.ChatType == participant.ChatType && mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }
                                }
                            }
                            else if (participant.ToBussinessID == Convert.ToInt32(BusinessID))
                            {
                                // Same rendering and the same checks as the From arm; only the
                                // side of the participant that must match BusinessID differs.
                                if (img == null)
                                {
                                    ChatTextMessage txtmessage = new ChatTextMessage(Message, mainchat.Author, chatTime);

                                    if (chatParticipant != null)
                                    {
                                        if (chatParticipant.ChatType == participant.ChatType && mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                }
                                else
                                {
                                    ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                    ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, mainchat.Author, chatTime);

                                    if (chatParticipant != null)
                                    {
                                        if (chatParticipant.ChatType == participant.ChatType && mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }
                                }
                            }
                        }
                        else if (BusinessID != LoginNew.LoginUserBusinessInfo.BussinessID)
                        {
                            // Foreign-sender arm: the same From and To tests, but the bubble is
                            // attributed to ToOffice, and ToOffice rather than mainchat.Author
                            // must be non-null.
                            if (participant.FromBussinessID == Convert.ToInt32(BusinessID))
                            {
                                if (img == null)
                                {
                                    ChatTextMessage txtmessage = new ChatTextMessage(Message, ToOffice, chatTime);

                                    if (chatParticipant != null)
                                    {
                                        // Both the ChatType match and a non-null ToOffice are
                                        // needed; if either fails, the message is dropped with no
                                        // feedback.
                                        if (chatParticipant.ChatType == participant.ChatType && ToOffice != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                }
                                else
                                {
                                    ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                    ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, ToOffice, chatTime);

                                    if (chatParticipant != null)
                                    {
                                        if (chatParticipant.ChatType == participant.ChatType && ToOffice != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }
                                }
                            }
                            else if (participant.ToBussinessID == Convert.ToInt32(BusinessID))
                            {
                                // Mirrors the From arm above with ToOffice as author.
                                if (img == null)
                                {
                                    ChatTextMessage txtmessage = new ChatTextMessage(Message, ToOffice, chatTime);

                                    if (chatParticipant != null)
                                    {
                                        if (chatParticipant.ChatType == participant.ChatType && ToOffice != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                }
                                else
                                {
                                    ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                    ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, ToOffice, chatTime);

                                    if (chatParticipant != null)
                                    {
                                        if (chatParticipant.ChatType == participant.ChatType && ToOffice != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached when ReferralType is non-empty, or when it is empty and both
                        // chat and networkchat are on. Three rights tiers are tried in order: full
                        // chat, then referral with an empty allow-list, then referral with an
                        // allow-list containing the participant's ReferralID. If none applies,
                        // nothing is shown. No tier compares the open chat's ChatType.
                        if (subcriptionAccessResult != null && subcriptionAccessResult.result != null && subcriptionAccessResult.result.chat)
                        {
                            Image img = objhelp.StringToImage(Message);
                            // Own-business notifications are shown only in the matching direction:
                            // a "sent" referral whose From side is this business, or a "received"
                            // one whose To side is.
                            if (BusinessID == LoginNew.LoginUserBusinessInfo.BussinessID)
                            {
                                // Example: BusinessID "12", ReferralType "sent" and
                                // FromBussinessID 12 match this arm. The same notification with
                                // FromBussinessID 30 and ToBussinessID 12 matches neither
                                // own-business arm, so nothing is shown.
                                if (participant.ReferralType == "sent" && participant.FromBussinessID == Convert.ToInt32(BusinessID))
                                {
                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, mainchat.Author, chatTime);
                                        // Only a non-null mainchat.Author is required on this
                                        // path; chatParticipant is not consulted, so the bubble is
                                        // added whichever chat is open.
                                        if (mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, mainchat.Author, chatTime);
                                        if (mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }
                                }
                                else if (participant.ReferralType == "received" && participant.ToBussinessID == Convert.ToInt32(BusinessID))
                                {
                                    // The received direction requires the To side to be this
                                    // business.
                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, mainchat.Author, chatTime);

                                        if (mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, mainchat.Author, chatTime);

                                        if (mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }
                                }

                            }
                            else if (BusinessID != LoginNew.LoginUserBusinessInfo.BussinessID)
                            {
                                // For a foreign BusinessID all four combinations of direction and
                                // side are accepted, so any "sent" or "received" notification in
                                // which either side equals BusinessID is shown, attributed to
                                // ToOffice.
                                if (participant.ReferralType == "sent" && participant.FromBussinessID == Convert.ToInt32(BusinessID))
                                {
                                    if (img == null)
                                    {
                                        // Foreign-sender bubbles use ToOffice as author and are
                                        // skipped while it is null.
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }

                                }
                                else if (participant.ReferralType == "received" && participant.ToBussinessID == Convert.ToInt32(BusinessID))
                                {
                                    // "received" with the To side matching BusinessID.
                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }

                                }
                                else if (participant.ReferralType == "sent" && participant.ToBussinessID == Convert.ToInt32(BusinessID))
                                {
                                    // Example: BusinessID "30", ReferralType "sent",
                                    // FromBussinessID 12 and ToBussinessID 30 fail the first two
                                    // arms and land here.
                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }
                                }
                                else if (participant.ReferralType == "received" && participant.FromBussinessID == Convert.ToInt32(BusinessID))
                                {
                                    // Last combination. A ReferralType other than "sent" or
                                    // "received" fails all four arms, so nothing is shown.
                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }

                                }
                            }
                        }
                        else if (subcriptionAccessResult != null && subcriptionAccessResult.result != null && subcriptionAccessResult.result.referral && subcriptionAccessResult.allowedReferralsIds.Count == 0)
                        {
                            // Referral-only tier with an empty allowedReferralsIds: every referral
                            // conversation qualifies, under the same direction rules as the chat
                            // tier.
                            Image img = objhelp.StringToImage(Message);
                            if (BusinessID == LoginNew.LoginUserBusinessInfo.BussinessID)
                            {

                                // Own business, sent direction, From side matching.
                                if (participant.ReferralType == "sent" && participant.FromBussinessID == Convert.ToInt32(BusinessID))
                                {
                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, mainchat.Author, chatTime);
                                        if (mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, mainchat.Author, chatTime);
                                        if (mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }

                                }
                                else if (participant.ReferralType == "received" && participant.ToBussinessID == Convert.ToInt32(BusinessID))
                                {
                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, mainchat.Author, chatTime);
                                        if (mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, mainchat.Author, chatTime);
                                        if (mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }

                                }

                            }
                            else if (BusinessID != LoginNew.LoginUserBusinessInfo.BussinessID)
                            {
                                // Same four combinations as the chat tier's foreign arm, each
                                // attributed to ToOffice.
                                if (participant.ReferralType == "sent" && participant.FromBussinessID == Convert.ToInt32(BusinessID))
                                {


                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }

                                }
                                else if (participant.ReferralType == "received" && participant.ToBussinessID == Convert.ToInt32(BusinessID))
                                {


                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }

                                }
                                else if (participant.ReferralType == "sent" && participant.ToBussinessID == Convert.ToInt32(BusinessID))
                                {

                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }
                                }
                                else if (participant.ReferralType == "received" && participant.FromBussinessID == Convert.ToInt32(BusinessID))
                                {
                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }

                                }
                            }
                        }
                        else if (subcriptionAccessResult != null && subcriptionAccessResult.result != null && subcriptionAccessResult.result.referral && subcriptionAccessResult.allowedReferralsIds.Count > 0 && subcriptionAccessResult.allowedReferralsIds.Contains(participant.ReferralID))
                        {
                            // Referral tier with a non-empty allow-list: entered only when
                            // participant.ReferralID is in allowedReferralsIds. Example: with the
                            // list [5, 9], ReferralID 9 enters, while ReferralID 7 matches no tier
                            // and is not displayed. The hub refresh below still runs in that case.
                            Image img = objhelp.StringToImage(Message);
                            if (BusinessID == LoginNew.LoginUserBusinessInfo.BussinessID)
                            {

                                if (participant.ReferralType == "sent" && participant.FromBussinessID == Convert.ToInt32(BusinessID))
                                {
                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, mainchat.Author, chatTime);
                                        if (mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, mainchat.Author, chatTime);
                                        if (mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }
                                }
                                else if (participant.ReferralType == "received" && participant.ToBussinessID == Convert.ToInt32(BusinessID))
                                {
                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, mainchat.Author, chatTime);
                                        if (mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, mainchat.Author, chatTime);
                                        if (mainchat.Author != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }
                                }

                            }
                            else if (BusinessID != LoginNew.LoginUserBusinessInfo.BussinessID)
                            {
                                // Foreign arms repeat the four combinations of the earlier tiers.
                                if (participant.ReferralType == "sent" && participant.FromBussinessID == Convert.ToInt32(BusinessID))
                                {

                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }

                                }
                                else if (participant.ReferralType == "received" && participant.ToBussinessID == Convert.ToInt32(BusinessID))
                                {

                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }
                                }
                                else if (participant.ReferralType == "sent" && participant.ToBussinessID == Convert.ToInt32(BusinessID))
                                {

                                    if (img == null)
                                    {
                                        // "sent" with the To side matching BusinessID.
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }
                                }
                                else if (participant.ReferralType == "received" && participant.FromBussinessID == Convert.ToInt32(BusinessID))
                                {
                                    if (img == null)
                                    {
                                        ChatTextMessage txtmessage = new ChatTextMessage(Message, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(txtmessage);
                                        }
                                    }
                                    else
                                    {
                                        ChatImageCardDataItem imageCard = new ChatImageCardDataItem(img, "", "", "", actions, null);
                                        ChatCardMessage mediaMessage = new ChatCardMessage(imageCard, ToOffice, chatTime);
                                        if (ToOffice != null)
                                        {
                                            mainchat.AddMessage(mediaMessage);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Reached when the access result or its result payload is null. With a null
                    // subcriptionAccessResult no dialog appears and execution goes straight to the
                    // refresh; otherwise its message is shown through MsgBox with OK and Cancel.
                    if (subcriptionAccessResult != null)
                    {
                        DialogResult result = RentaNia.Helpers.MsgBox.Show(subcriptionAccessResult.message, "Information", RentaNia.Helpers.MsgBox.Buttons.OKCancel, RentaNia.Helpers.MsgBox.Icon.Info, RentaNia.Helpers.MsgBox.AnimateStyle.FadeIn);
                        // OK opens the subscription screen, and execution then continues to the
                        // hub refresh, because only Cancel returns.
                        if (result == DialogResult.OK)
                        {
                            CallSubcriptionScreen();
                        }
                        // Cancel returns before the hub refresh, so the lists stay as they were.
                        // Any other dialog result falls through to the refresh.
                        if (result == DialogResult.Cancel)
                        {
                            return;
                        }

                    }
                }

            }
            // The hub refresh runs only while connected. A dropped connection, or a hub call that
            // fails, leaves the lists stale until the next notification.
            if (NotificationConnectionServer._signalRConnection.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected)
            {
                // Every hub call and bind below shares this one try, so the first failure skips
                // the remaining steps. For example, a failing CallBindScduledChat also skips both
                // referral lists and the tab counts.
                try
                {
                    // ChatType is compared case-sensitively with "Scheduled" and "Refferal". Any
                    // other value, null included, takes the business-chat branch.
                    if (participant.ChatType == "Scheduled")
                    {

                        // Conversation key: the referral id and both location ids, sorted
                        // ascending so that the message's direction does not matter. Example:
                        // ReferralID 42, From 15, To 7 gives [7, 15, 42], the same as From 7, To
                        // 15.
                        List<int> pairId = new List<int>();
                        pairId.Add(participant.ReferralID);
                        pairId.Add(participant.FromlocationID);
                        pairId.Add(participant.ToLocationID);
                        pairId = pairId.OrderBy(i => i).ToList();
                        // The open conversation is reloaded only when CurrentPairId holds the same
                        // sorted triple, element by element. Indexing [2] needs at least three
                        // entries; with fewer, the exception lands in the empty catch and the list
                        // refresh is skipped too.
                        if (CurrentPairId != null && CurrentPairId[0] == pairId[0] && CurrentPairId[1] == pairId[1] && CurrentPairId[2] == pairId[2])
                        {
                            // Passes the shared limit and newoffset fields, plus the business id
                            // as the raw string, unlike the list calls below, which convert it to
                            // int.
                            var chats = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindScduledChat", NotificationConnectionServer.GroupName, pairId, limit, newoffset, LoginNew.LoginUserBusinessInfo.BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken);


                        }
                        // Both referral lists are requested with Settings.Default.Limit and the
                        // string "0" rather than the chat paging fields, then bound into the
                        // static storage one after the other.
                        string outgoingReferrals = await NotificationConnectionServer._hubProxy.Invoke<string>("CallSendReferralWithLimit", NotificationConnectionServer.GroupName, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID), LoginNew.LoginUserBusinessInfo.AccessToken, RentaNia.Properties.Settings.Default.Limit, "0");

                        // The outgoing list is bound before the incoming one is requested, so a
                        // failure on the second call leaves outgoing updated and incoming stale.
                        StaticDataStorage.StaticRefferalStorage.BindOutgoingReferralFromNotification(outgoingReferrals);

                        string incomingReferrals = await NotificationConnectionServer._hubProxy.Invoke<string>("CallReceivedReferralWithLimit", NotificationConnectionServer.GroupName, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID), LoginNew.LoginUserBusinessInfo.AccessToken, RentaNia.Properties.Settings.Default.Limit, "0");

                        StaticDataStorage.StaticRefferalStorage.BindIncommingReferralFromNotification(incomingReferrals);
                        // Tab counts are refreshed only after both lists are bound, so they
                        // reflect the new data.
                        RefershTabsCount();
                    }
                    else if (participant.ChatType == "Refferal")
                    {

                        // Same sorted triple as the scheduled branch; only the hub method that
                        // reloads the open chat differs.
                        List<int> pairId = new List<int>();
                        pairId.Add(participant.ReferralID);
                        pairId.Add(participant.FromlocationID);
                        pairId.Add(participant.ToLocationID);
                        pairId = pairId.OrderBy(i => i).ToList();
                        if (CurrentPairId != null && CurrentPairId[0] == pairId[0] && CurrentPairId[1] == pairId[1] && CurrentPairId[2] == pairId[2])
                        {
                            // CallBindChat takes no business id, only the group, the pair, the
                            // paging fields and the token.
                            var chats = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindChat", NotificationConnectionServer.GroupName, pairId, limit, newoffset, LoginNew.LoginUserBusinessInfo.AccessToken);


                        }
                        // The referral lists reload exactly as in the scheduled branch.
                        string outgoingReferrals = await NotificationConnectionServer._hubProxy.Invoke<string>("CallSendReferralWithLimit", NotificationConnectionServer.GroupName, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID), LoginNew.LoginUserBusinessInfo.AccessToken, RentaNia.Properties.Settings.Default.Limit, "0");

                        StaticDataStorage.StaticRefferalStorage.BindOutgoingReferralFromNotification(outgoingReferrals);

                        string incomingReferrals = await NotificationConnectionServer._hubProxy.Invoke<string>("CallReceivedReferralWithLimit", NotificationConnectionServer.GroupName, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID), LoginNew.LoginUserBusinessInfo.AccessToken, RentaNia.Properties.Settings.Default.Limit, "0");

                        StaticDataStorage.StaticRefferalStorage.BindIncommingReferralFromNotification(incomingReferrals);
                        RefershTabsCount();
                    }
                    else
                    {

                        // Business chats carry no referral, so the key is just the two location
                        // ids, sorted; for example From 15, To 7 gives [7, 15]. Only the first two
                        // entries of CurrentPairId are compared, so a three-entry referral key
                        // that starts with the same two values also matches.
                        List<int> pairId = new List<int>();
                        pairId.Add(participant.FromlocationID);
                        pairId.Add(participant.ToLocationID);
                        pairId = pairId.OrderBy(i => i).ToList();
                        if (CurrentPairId != null && CurrentPairId[0] == pairId[0] && CurrentPairId[1] == pairId[1])
                        {
                            // Same paging fields and token as the referral reload, with the two-id
                            // pair.
                            var chats = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindBussinessChat", NotificationConnectionServer.GroupName, pairId, limit, newoffset, LoginNew.LoginUserBusinessInfo.AccessToken);


                        }

                        // Business chats refresh the location list instead of the referral lists,
                        // passing the business id as an int.
                        string result = await NotificationConnectionServer._hubProxy.Invoke<string>("CallBindLocation", NotificationConnectionServer.GroupName, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID), LoginNew.LoginUserBusinessInfo.AccessToken);
                        StaticDataStorage.StaticRefferalStorage.BindLocationsFromNotification(result);
                        // Tab counts follow the location bind, as in the other branches.
                        RefershTabsCount();
                    }
                }
                catch (Exception)
                {
                }
            }





        }
        #endregion
    }
}

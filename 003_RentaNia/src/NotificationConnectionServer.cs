/*
 * Connects the client to a SignalR hub named NotificationHub, loads the business's referral,
 * category, location and account data, and keeps that data current from server pushes. A start
 * method builds the connection, and AllDataFromNotificationServer starts it, registers the
 * business, attaches a handler for each server event and joins a group named after the business.
 * The start method then fills StaticRefferalStorage either from hub calls or from the JSON cache
 * kept by LocalStorageData. The connection, proxy, group name, business ID and token are static,
 * so handlers and later invokes use whatever the most recent start set. Handlers either update the
 * in-memory store and the cache, mostly only when the sender is the logged-in business, or pass
 * the event on to a new Print instance.
 */
using RentaNia;
using RentaNia.Models;
using RentaNia.Notifications;
using RentaNia.StaticDataStorage;
using RentaNia.UI;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;

namespace RentaNia
{
    /// <summary>
    /// Holds one hub connection in static fields; calling either start method again replaces the
    /// connection and proxy that every handler and invoke uses.
    /// </summary>
    public class NotificationConnectionServer
    {
        /// <summary>
        /// Created by each start method and started in AllDataFromNotificationServer; the static
        /// field is shared by all instances.
        /// </summary>
        public static HubConnection _signalRConnection;
        /// <summary>
        /// Proxy for NotificationHub, used both for server invokes and for the handler
        /// registrations.
        /// </summary>
        public static IHubProxy _hubProxy;
        SynchronizationContext synchronizationContext;
        /// <summary>
        /// Set in AllDataFromNotificationServer from BussinessID and passed as the first argument
        /// of every data invoke, so it is null until the first connection attempt reaches that
        /// line.
        /// </summary>
        public static string GroupName;
        public static string PatientMessage = "";
        public static int ChatID, NotChatID;
        /// <summary>
        /// Set to true as soon as Start succeeds and read by the start loops as their exit
        /// condition.
        /// </summary>
        public static bool isConnected = false;
        /// <summary>
        /// Kept as text but converted with Convert.ToInt32 for each invoke, so it must hold an
        /// integer.
        /// </summary>
        public static string BussinessID;
        /// <summary>
        /// Sent with each data invoke made by DynamicDataBinding and by the referral handlers that
        /// use the static fields.
        /// </summary>
        public static string AccessToken;
        /// <summary>
        /// Interactive start: it connects, then loads data from the local cache if the business
        /// already has one, or from the hub otherwise. It returns true whenever it ends without an
        /// exception.
        /// </summary>
        public async Task<bool> connectStartAsync(string _BussinessID, string _AccessToken)
        {
            // NotificationUrl must exist in the app settings; the indexer returns null for a
            // missing key and ToString then throws.
            string chaturl = System.Configuration.ConfigurationManager.AppSettings["NotificationUrl"].ToString();
            BussinessID = _BussinessID;
            AccessToken = _AccessToken;
            _signalRConnection = new HubConnection(chaturl);
            _hubProxy = _signalRConnection.CreateHubProxy("NotificationHub");
            isConnected = false;

            // The limit is read from application settings as text and passed unchanged to the
            // referral invokes.
            string Limit = Properties.Settings.Default.Limit;

            // The loop exits once Start has succeeded; a failed Start, SetParticipants or
            // JoinGroup ends this method with its exception, which the caller handles.
            while (isConnected == false)
            {
                await AllDataFromNotificationServer();
                if (_signalRConnection.State == ConnectionState.Connected)
                {
                    LocalStorageData _Data = new LocalStorageData();
                    // The business code comes from the logged-in user and is stored in the static
                    // field before BusinessFolder, which every later LocalStorageData instance
                    // then uses.
                    LocalStorageData._BussinessCode = LoginNew.LoginUserBusinessInfo.BussinessCode;
                    // A false result sends the code to DynamicDataBinding, which fetches from the
                    // hub and writes the cache; true reads only the cached JSON files.
                    bool ExsistingData = _Data.BusinessFolder();
                    if (ExsistingData == false)
                    {
                        await DynamicDataBinding(_Data, Limit);
                    }
                    else
                    {
                        await StaticDataBinding(_Data);
                    }

                }
            }
            // Always true here, because the loop only ends once isConnected is set; if the state
            // stopped being Connected after Start, no data was loaded but true is still returned.
            return isConnected;
        }

        /// <summary>
        /// Service start: the caller supplies the business code and limit, and data is always
        /// fetched from the hub whether or not a cache exists. The handlers still compare senders
        /// against LoginNew.LoginUserBusinessInfo.
        /// </summary>
        public async Task<bool> connectStartServiceAsync(string _BussinessID, string _AccessToken, string BusinessCode,string Limit)
        {
            string chaturl = "http://203.0.113.10:8082/signalr";
            // The fixed URL is used only when the configuration has no app settings at all; once
            // any setting exists, NotificationUrl is read and must be present.
            if (ConfigurationManager.AppSettings.Count > 0)
            {
                chaturl = System.Configuration.ConfigurationManager.AppSettings["NotificationUrl"].ToString();
            }
                
            BussinessID = _BussinessID;
            AccessToken = _AccessToken;
            _signalRConnection = new HubConnection(chaturl);
            _hubProxy = _signalRConnection.CreateHubProxy("NotificationHub");
            isConnected = false;

            while (isConnected == false)
            {
                await AllDataFromNotificationServer();
                if (_signalRConnection.State == ConnectionState.Connected)
                {
                    LocalStorageData _Data = new LocalStorageData();
                    LocalStorageData._BussinessCode = BusinessCode;
                    // Called for its effect only; the result is ignored, so existing cache data is
                    // overwritten by DynamicDataBinding.
                    _Data.BusinessFolder();
                    await DynamicDataBinding(_Data, Limit);
                }
            }
            return isConnected;
        }

        /// <summary>
        /// A failed Start, SetParticipants or JoinGroup is passed on to the caller.
        /// </summary>
        private async Task AllDataFromNotificationServer()
        {
            try
            {
                // Task.Yield makes the rest of the method run as a continuation, so the caller
                // receives a pending task before Start is called.
                await Task.Yield();
                await _signalRConnection.Start();
                // Set before SetParticipants and JoinGroup; a failure in either still reaches the
                // caller through the catch below.
                isConnected = true;
                // BussinessID must hold an integer; Convert.ToInt32 throws on other text, which
                // the catch below passes on.
                await _hubProxy.Invoke("SetParticipants", Convert.ToInt32(BussinessID));

                // Handlers are attached after Start and SetParticipants; the string must match the
                // event name the server calls, and the type parameters give the count and types of
                // the arguments it sends.
                _hubProxy.On<string, string>("BindSubscriptionDetails", (currentId, response) =>
                    BindSubscriptionDetails(currentId, response)
                );

                _hubProxy.On<string, int>("BindTrailAccount", (currentId, response) =>
                    BindTrailAccount(currentId, response)
                );

                _hubProxy.On<string, string>("BindMyNumberDetail", (currentId, response) =>
                    BindMyNumberDetail(currentId, response)
                );

                // Seven arguments are bound here: the sender, the text, three integers and two
                // strings, passed in the same order to ReceiveNotification.
                _hubProxy.On<string, string, int, int, int,string,string>("AddNotification", (currentId, message, FromPatient, ChatID, ReferralID, NotificationType, UnreadChats) =>
                    ReceiveNotification(currentId, message, FromPatient, ChatID, ReferralID, NotificationType,UnreadChats)
                );

                // The second argument is deserialized into a ParticipantModel; ChatID arrives here
                // as a string, unlike the integer in AddNotification.
                _hubProxy.On<string, ParticipantModel, string,string>("ReceiveMessage", (currentId, participant, Message,ChatID) =>
                    ReceiveMessage(currentId, participant, Message,ChatID)
                );

                _hubProxy.On<string,string, string>("BindReferralsUnreadCount", (currentId, sendReferrals, receiveReferrals) =>
                    BindReferralsUnreadCount(currentId, sendReferrals, receiveReferrals)
                );

                _hubProxy.On<string, string, string, string>("BindUnreadChatCount", (currentId, unreadChatLevel1, unreadChatLevel2, locations) =>
                    BindUnreadChatCount(currentId, unreadChatLevel1, unreadChatLevel2, locations)
                );

                _hubProxy.On<string, string, string>("BindReferralDetailViaWeb", (currentId, toBusinessID, referralType) =>
                   BindReferralDetailViaWeb(currentId, toBusinessID, referralType)
               );

                _hubProxy.On<string, string>("BindLocationByInvoke", (currentId, locations) =>
                    BindLocations(currentId, locations)
                );

                _hubProxy.On<string, string>("BindGetAllReferralStatusByInvoke", (currentId, status) =>
                    BindReferralStatus(currentId, status)
                );

                _hubProxy.On<string, string, string>("BindAttachmentsDetailsViaWeb", (currentId, referralId, response) =>
                    BindAttachmentsDetailsViaWeb(currentId, referralId, response)
                );

                _hubProxy.On<string, string, string>("BindNotesDetailViaWeb", (currentId, referralId, response) =>
                    BindNotesDetailViaWeb(currentId, referralId, response)
                );

                // All seven arguments are strings; they are passed by position, so their order
                // here decides which parameter of UpdateReferralsList receives each one.
                _hubProxy.On<string, string, string, string, string, string, string>("UpdateReferralsList", (currentId, response, frombussiness, tobusinessname, frombusinessname,ReferralName,ReferalID) =>
                    UpdateReferralsList(currentId, response, frombussiness, tobusinessname, frombusinessname,ReferralName, ReferalID)
                );

                _hubProxy.On<string, string, string, string, string, string, string>("UpdateAttachmentList", (currentId, loginedBusinessId, tobussiness, frombusinessname, tobusinessname, ReferralName, ReferalID) =>
                    UpdateAttachments(currentId, loginedBusinessId, tobussiness, frombusinessname, tobusinessname, ReferralName, ReferalID)
                );

                _hubProxy.On<string, string, string, string, string>("callUpdateReferralStatus", (currentId, fromBusiness, ReferralId, ReferralStatus, ReferralStatusId) =>
                    CallUpdateReferralStatus(currentId, fromBusiness, ReferralId, ReferralStatus, ReferralStatusId)
                );

                // For example, BussinessID "42" gives the group "NotificationGroup42", which later
                // invokes pass so that the server can answer the right business.
                GroupName = "NotificationGroup" + BussinessID;
                // If the connection has dropped by now, no group is joined and no error is raised;
                // the start method's State check then skips data loading.
                if (_signalRConnection.State == ConnectionState.Connected)
                {
                    await _hubProxy.Invoke("JoinGroup", GroupName);
                }
            }
            catch (Exception ex)
            {
                // The bare throw passes the original exception with its stack unchanged to the
                // start method and its caller.
                throw;
            }
        }
        /// <summary>
        /// Loads every data set from the hub in sequence; each awaited invoke must finish before
        /// the next starts, and an exception from any of them ends the start method. Each returned
        /// string goes to StaticRefferalStorage for the interface and to LocalStorageData for the
        /// cache.
        /// </summary>
        private async Task DynamicDataBinding(LocalStorageData _Data, string Limit)
        {
            // These four invokes have no result read here; data the server pushes back arrives
            // only through the handlers registered in AllDataFromNotificationServer.
            await _hubProxy.Invoke("CallSubscriptionDetail", GroupName, AccessToken);
            await _hubProxy.Invoke("CallGetMyNumberDetail", GroupName, AccessToken);
            await _hubProxy.Invoke("CallLocationByInvoke", GroupName, Convert.ToInt32(BussinessID), AccessToken);
            await _hubProxy.Invoke("CallGetAllReferralStatusByInvoke", GroupName, AccessToken);

            string response;
            // Limit and the trailing "0" are both sent as strings; the business ID is converted to
            // an integer for each call.
            response = await _hubProxy.Invoke<string>("CallSendReferralWithLimit", GroupName, Convert.ToInt32(BussinessID), AccessToken, Limit, "0");
            StaticRefferalStorage.BindOutgoingReferralFromNotification(response);
            // The parameter is replaced by a fresh instance for each write; where data lands is
            // governed by the static _BussinessCode set by the caller.
            _Data = new LocalStorageData();
            _Data.BindOutgoingReferral(response);

            response = await _hubProxy.Invoke<string>("CallReceivedReferralWithLimit", GroupName, Convert.ToInt32(BussinessID), AccessToken, Limit, "0");
            StaticRefferalStorage.BindIncommingReferralFromNotification(response);
            _Data = new LocalStorageData();
            _Data.BindIncommingReferral(response);

            response = await _hubProxy.Invoke<string>("CallBindCategory", GroupName, AccessToken);
            StaticRefferalStorage.BindCategoryViaNotification(response);
            _Data = new LocalStorageData();
            _Data.BindCategory(response);

            response = await _hubProxy.Invoke<string>("CallBindLinkedBussiness", GroupName, AccessToken);
            StaticRefferalStorage.BindLinkedBussinessViaNotification(response);
            _Data = new LocalStorageData();
            _Data.BindLinkedBusiness(response);

            response = await _hubProxy.Invoke<string>("CallBindLocation", GroupName, Convert.ToInt32(BussinessID), AccessToken);
            StaticRefferalStorage.BindLocationsFromNotification(response);
            _Data = new LocalStorageData();
            _Data.BindLocations(response);

            // This call takes its limit from application settings rather than from the Limit
            // parameter, so in the service start the two values can differ.
            await _hubProxy.Invoke("CallUpdateReferralsWithLimit", GroupName, Convert.ToInt32(BussinessID), AccessToken, Properties.Settings.Default.Limit, "0");

            _hubProxy.On<string, string>("BindSubscriptionDetails", (currentId, subscription) =>
                 BindSubscriptionDetails(currentId, subscription)
            );
        }
        /// <summary>
        /// Fills StaticRefferalStorage from eight cached JSON files without calling the hub; with
        /// no await inside, the method runs synchronously and completes before returning.
        /// </summary>
        private async Task StaticDataBinding(LocalStorageData _Data)
        {
            _Data = new LocalStorageData();
            string response = _Data.ReadStaticData("OutgoingReferral.json");
            StaticRefferalStorage.BindOutgoingReferralFromNotification(response);

            _Data = new LocalStorageData();
            response = _Data.ReadStaticData("IncommingReferral.json");
            StaticRefferalStorage.BindIncommingReferralFromNotification(response);

            _Data = new LocalStorageData();
             response = _Data.ReadStaticData("Category.json");
            StaticRefferalStorage.BindCategoryViaNotification(response);

            _Data = new LocalStorageData();
            response = _Data.ReadStaticData("LinkedBusiness.json");
            StaticRefferalStorage.BindLinkedBussinessViaNotification(response);

            _Data = new LocalStorageData();
            response = _Data.ReadStaticData("SubscriptionDetail.json");
            // Cached subscription data passes through SubcriptionAccessResult, the same method
            // that handles a pushed subscription.
            StaticRefferalStorage.SubcriptionAccessResult(response);

            _Data = new LocalStorageData();
            response = _Data.ReadStaticData("AllReferralStatus.json");
            StaticRefferalStorage.BindAllReferralStatusFromNotification(response);
            _Data = new LocalStorageData();
            response = _Data.ReadStaticData("Locations.json");
            StaticRefferalStorage.BindLocationsFromNotification(response);
            _Data = new LocalStorageData();
            response = _Data.ReadStaticData("GetMyNumberDetail.json");
            StaticRefferalStorage.GetMyNumber(response);
        }
        /// <summary>
        /// Each forwarding handler creates a new Print for every event and contains no await, so it
        /// runs to completion synchronously.
        /// </summary>
        private async void ReceiveNotification(string FromBusinessID, string Message, int FromPatient, int ChatID, int RefferalID, string NotificationType,string UnreadChats)
        {
            
            new Print().ReceiveNotification(FromBusinessID, Message, FromPatient, ChatID, RefferalID, NotificationType, UnreadChats);
        }
        private async void BindAttachmentsDetailsViaWeb(string FromBusinessID, string ReferralId, string Response)
        {
            new Print().BindAttachmentsDetailsViaWeb(FromBusinessID, ReferralId, Response);
        }

        private async void BindNotesDetailViaWeb(string FromBusinessID, string ReferralId, string Response)
        {
            new Print().BindNotesDetailViaWeb(FromBusinessID, ReferralId, Response);
        }

        /// <summary>
        /// The ordinal string comparison with the logged-in business ID drops pushes addressed to
        /// other businesses.
        /// </summary>
        private void BindSubscriptionDetails(string FromBusinessID, string Response)
        {
            if (FromBusinessID == LoginNew.LoginUserBusinessInfo.BussinessID)
            {
                StaticRefferalStorage.SubcriptionAccessResult(Response);
                LocalStorageData _data = new LocalStorageData();
                // _BussinessCode is static and shared by every LocalStorageData instance, so it is
                // set from the login before each cache write.
                LocalStorageData._BussinessCode = LoginNew.LoginUserBusinessInfo.BussinessCode;
                _data.BindSubscriptionDetail(Response);
            }
        }

        

        /// <summary>
        /// Stores the integer from the server straight into the login info, only for the logged-in
        /// business.
        /// </summary>
        private void BindTrailAccount(string FromBusinessID, int Response)
        {
            if (FromBusinessID == LoginNew.LoginUserBusinessInfo.BussinessID)
            {
                LoginNew.LoginUserBusinessInfo.TrialEnded = Response;
            }
        }

        /// <summary>
        /// Public, and it forwards messages from any sender without the business check.
        /// </summary>
        public void ReceiveMessage(string FromBusinessID, ParticipantModel participant, string Message,string ChatID)
        {
            
            new Print().ReceiveMessage(FromBusinessID, participant, Message,ChatID);
        }

        /// <summary>
        /// Chat counts and locations are stored only for the logged-in business, but Print is
        /// notified for every sender.
        /// </summary>
        private async void BindUnreadChatCount(string FromBusinessID, string unreadChatLevel1, string unreadChatLevel2, string locations)
        {
            if (FromBusinessID == LoginNew.LoginUserBusinessInfo.BussinessID)
            {
                StaticRefferalStorage.UnreadChatLevel1WithoutAPI(unreadChatLevel1);
                StaticRefferalStorage.UnreadChatLevel2WithoutAPI(unreadChatLevel2);
                StaticRefferalStorage.BindLocationsFromNotification(locations);
            }
            new Print().BindUnreadChatCount(FromBusinessID);
        }

        /// <summary>
        /// The first parameter receives the hub's currentId argument. An exception from either
        /// invoke skips BindReferralLists and is swallowed, since this is async void.
        /// </summary>
        public async void CallUpdateReferralStatus(string sender, string FromBusinessID, string ReferralId, string ReferralStatus, string ReferralStatusId)
        {
            // The trees, the status filter and the detail pane read the lists, so they are fetched again first;
            // the cache gets them too, for the next start.
            try
            {
                string sendReferrals = await _hubProxy.Invoke<string>("CallSendReferralWithLimit", GroupName, Convert.ToInt32(BussinessID), AccessToken, Properties.Settings.Default.Limit, "0");
                string receiveReferrals = await _hubProxy.Invoke<string>("CallReceivedReferralWithLimit", GroupName, Convert.ToInt32(BussinessID), AccessToken, Properties.Settings.Default.Limit, "0");
                BindReferralLists(sendReferrals, receiveReferrals);
            }
            catch (Exception ex)
            {

            }
            // Runs even when the refetch failed, so the interface is told of the status change
            // using the lists it already holds.
            new Print().CallUpdateReferralStatus(sender, FromBusinessID, ReferralId, ReferralStatus, ReferralStatusId);

            return;
        }

        public async void UpdateReferralsList(string FromBusinessID, string response, string FromBusinessId,string FromBusinessName, string ToBusinessName,string ReferralName,string ReferralId)
        {
            // Asks the server to push referral lists again before the interface is told of the
            // change; this is async void, so a failed invoke (a dropped connection) is caught here.
            try
            {
                // Uses the settings limit and the static group, ID and token from the last start;
                // the server's answer is not read here.
                await _hubProxy.Invoke("CallUpdateReferralsWithLimit", GroupName, Convert.ToInt32(BussinessID), AccessToken, Properties.Settings.Default.Limit, "0");
            }
            catch (Exception ex)
            {

            }
            new Print().UpdateReferralsList(FromBusinessID, response, FromBusinessId, FromBusinessName, ToBusinessName, ReferralName, ReferralId);
        }

        /// <summary>
        /// Forwards attachment updates from any sender, with no cache write.
        /// </summary>
        public async void UpdateAttachments(string FromBusinessID, string LoginedBusinessId, string ToBussinessId, string FromBusinessName, string ToBusinessName, string ReferralName, string ReferralId)
        {
            new Print().UpdateAttachments(FromBusinessID, LoginedBusinessId, ToBussinessId, FromBusinessName, ToBusinessName, ReferralName, ReferralId);
        }

        /// <summary>
        /// Stores the two referral lists that arrive with the push, for the logged-in business
        /// only; no counts are read here.
        /// </summary>
        private async void BindReferralsUnreadCount(string FromBusinessID, string sendReferrals, string ReceiveReferrals)
        {
            if (FromBusinessID == LoginNew.LoginUserBusinessInfo.BussinessID)
            {
                BindReferralLists(sendReferrals, ReceiveReferrals);
            }
        }

        /// <summary>
        /// Puts both referral lists into StaticRefferalStorage for the interface and into the cache
        /// that the next start reads.
        /// </summary>
        private void BindReferralLists(string sendReferrals, string ReceiveReferrals)
        {
            // The in-memory store is updated first, then the cache under the login's business
            // code.
            StaticRefferalStorage.BindOutgoingReferralFromNotification(sendReferrals);
            StaticRefferalStorage.BindIncommingReferralFromNotification(ReceiveReferrals);
            LocalStorageData _Data = new LocalStorageData();
            LocalStorageData._BussinessCode = LoginNew.LoginUserBusinessInfo.BussinessCode;
            _Data.BindOutgoingReferral(sendReferrals);
            _Data.BindIncommingReferral(ReceiveReferrals);
        }

        /// <summary>
        /// Locations pushed for the logged-in business replace both the in-memory list and the
        /// cached copy.
        /// </summary>
        private async void BindLocations(string FromBusinessID, string locations)
        {
            if (FromBusinessID == LoginNew.LoginUserBusinessInfo.BussinessID)
            {
                StaticRefferalStorage.BindLocationsFromNotification(locations);
                LocalStorageData _Data = new LocalStorageData();
                LocalStorageData._BussinessCode = LoginNew.LoginUserBusinessInfo.BussinessCode;
                _Data.BindLocations(locations);
            }
        }

        /// <summary>
        /// Status data for the logged-in business goes to both the in-memory store and the cache.
        /// </summary>
        private void BindReferralStatus(string FromBusinessID, string statuss)
        {
            if (FromBusinessID == LoginNew.LoginUserBusinessInfo.BussinessID)
            {
                StaticRefferalStorage.BindAllReferralStatusFromNotification(statuss);
                LocalStorageData _Data = new LocalStorageData();
                LocalStorageData._BussinessCode = LoginNew.LoginUserBusinessInfo.BussinessCode;
                _Data.BindAllReferralStatus(statuss);
            }
        }

        /// <summary>
        /// Refetches outgoing referrals when the logged-in business is the sender and incoming ones
        /// when it is the receiver, both when it is both. This method uses the login's ID and token
        /// rather than the static fields, and any failure is swallowed because this is async void.
        /// </summary>
        private async void BindReferralDetailViaWeb(string FromBusinessID, string ToBussinessID, string ReferralType)
        {
            try
            {
                if (FromBusinessID == LoginNew.LoginUserBusinessInfo.BussinessID)
                {
                    string Response;
                    Response = await _hubProxy.Invoke<string>("CallSendReferralWithLimit", GroupName, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID), LoginNew.LoginUserBusinessInfo.AccessToken, Properties.Settings.Default.Limit, "0");
                    LocalStorageData _Data = new LocalStorageData();
                    LocalStorageData._BussinessCode = LoginNew.LoginUserBusinessInfo.BussinessCode;
                    _Data.BindOutgoingReferral(Response);
                    StaticRefferalStorage.BindOutgoingReferralFromNotification(Response);
                }
                // Checked separately from the sender test, so a referral between two locations of
                // the same business refreshes both lists.
                if (ToBussinessID == LoginNew.LoginUserBusinessInfo.BussinessID)
                {
                    string Response;
                    Response = await _hubProxy.Invoke<string>("CallReceivedReferralWithLimit", GroupName, Convert.ToInt32(LoginNew.LoginUserBusinessInfo.BussinessID), LoginNew.LoginUserBusinessInfo.AccessToken, Properties.Settings.Default.Limit, "0");
                    LocalStorageData _Data = new LocalStorageData();
                    LocalStorageData._BussinessCode = LoginNew.LoginUserBusinessInfo.BussinessCode;
                    _Data.BindIncommingReferral(Response);
                    StaticRefferalStorage.BindIncommingReferralFromNotification(Response);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Number details for the logged-in business go to StaticRefferalStorage.GetMyNumber and to
        /// the cache; pushes for other businesses are ignored.
        /// </summary>
        private void BindMyNumberDetail(string FromBusinessID, string Response)
        {
            if (FromBusinessID == LoginNew.LoginUserBusinessInfo.BussinessID)
            {
                StaticRefferalStorage.GetMyNumber(Response);
                LocalStorageData _data = new LocalStorageData();
                LocalStorageData._BussinessCode = LoginNew.LoginUserBusinessInfo.BussinessCode;
                _data.BindGetMyNumberDetail(Response);
            }
        }
    }
}

// Stand-in for the backend server (not in this repository): the SignalR 2 hub "NotificationHub" the client invokes, and the pushes it sends to the groups "NotificationGroup"+businessId.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Hubs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    public class ParticipantModel
    {
        public int FromBussinessID { get; set; }
        public int ToBussinessID { get; set; }
        public int ReferralID { get; set; }
        public int FromlocationID { get; set; }
        public int ToLocationID { get; set; }
        public string FromBussinessName { get; set; }
        public string ToBussinessName { get; set; }
        public string ReferralType { get; set; }
        public string ChatType { get; set; }
        public string PhoneNo { get; set; }
        public string AccessToken { get; set; }
        public string LoginedBusinessId { get; set; }
    }

    [HubName("NotificationHub")]
    public class NotificationHub : Hub
    {
        static readonly ConcurrentDictionary<string, int> participants = new ConcurrentDictionary<string, int>();
        static IHubContext Ctx => GlobalHost.ConnectionManager.GetHubContext<NotificationHub>();
        static dynamic G(int bid) => Ctx.Clients.Group("NotificationGroup" + bid);
        static string J(object o) => JsonConvert.SerializeObject(o);
        static int Bid(string tok) => (Store.User(tok) ?? throw new HubException("Unauthenticated.")).business_id;
        static int GroupId(string grp) => int.TryParse((grp ?? "").Replace("NotificationGroup", ""), out int v) ? v : 0;
        static JObject Ref(string referalId, int bid) => Store.PartyReferral(referalId, bid) ?? throw new HubException("Referral not found");

        public void SetParticipants(int businessId) => participants[Context.ConnectionId] = businessId;
        public Task JoinGroup(string group) => Groups.Add(Context.ConnectionId, group);
        public Task LeaveGroup(string group) => Groups.Remove(Context.ConnectionId, group);

        public void CallSubscriptionDetail(string grp, string tok)
        {
            int bid = Bid(tok);
            G(bid).BindSubscriptionDetails(bid.ToString(), Store.Subscription());
            G(bid).BindTrailAccount(bid.ToString(), 1);
        }

        public void CallGetMyNumberDetail(string grp, string tok) { int bid = Bid(tok); G(bid).BindMyNumberDetail(bid.ToString(), J(Store.MyNumber())); }
        public void CallLocationByInvoke(string grp, int businessId, string tok) { int bid = Bid(tok); G(bid).BindLocationByInvoke(bid.ToString(), J(Store.Locations(businessId))); }
        public void CallGetAllReferralStatusByInvoke(string grp, string tok) { int bid = Bid(tok); G(bid).BindGetAllReferralStatusByInvoke(bid.ToString(), J(Store.Statuses())); }

        public string CallSendReferralWithLimit(string grp, string businessId, string tok, string limit, string offset) => J(Store.Referrals(Bid(tok), true, "0", "0", limit, offset));
        public string CallReceivedReferralWithLimit(string grp, string businessId, string tok, string limit, string offset) => J(Store.Referrals(Bid(tok), false, "0", "0", limit, offset));

        public void CallUpdateReferralsWithLimit(string grp, string businessId, string tok, string limit, string offset)
        {
            int bid = Bid(tok);
            G(bid).BindReferralsUnreadCount(bid.ToString(), J(Store.Referrals(bid, true, "0", "0", limit, offset)), J(Store.Referrals(bid, false, "0", "0", limit, offset)));
        }

        public string CallBindCategory(string grp, string tok) { Bid(tok); return J(Store.Categories()); }
        public string CallBindLinkedBussiness(string grp, string tok) => J(Store.LinkedBusinesses(Bid(tok)));
        public string CallBindLocation(string grp, string businessId, string tok) { Bid(tok); return J(Store.Locations(int.Parse(businessId))); }
        public string CallBindDoctors(string grp, string businessId, string tok) { Bid(tok); return J(Store.Doctors(int.Parse(businessId))); }
        public string CallBindSubCategory(string grp, string categoryId, string tok) { Bid(tok); return J(Store.SubCategory(categoryId) ?? Store.Fail(404, "Category not found")); }

        public string CallBindChat(string grp, List<int> key, int limit, int offset, string tok) => J(Store.PairChats("Refferal", key, limit, offset, Bid(tok)));
        public string CallBindChat(string grp, List<int> key, int limit, int offset, int businessId, string tok) => J(Store.PairChats("Refferal", key, limit, offset, Bid(tok)));
        public string CallBindChat(string grp, int referralId, int limit, int offset) => J(Store.ReferralChats(referralId, limit, offset, GroupId(grp)));
        public string CallBindBussinessChat(string grp, List<int> key, int limit, int offset, string tok) => J(Store.PairChats("Business", key, limit, offset, Bid(tok)));
        public string CallBindScduledChat(string grp, List<int> key, int limit, int offset, string businessId, string tok) => J(Store.ScheduledChats(key, limit, offset, Bid(tok)));

        public string CallBindAttachments(string grp, string frombussiness, string fromlocation, string referalId, string tok) => J(Store.Attachments((int)Ref(referalId, Bid(tok))["id"]));
        public string CallBindReferralNotes(string grp, string referalId, string tok) { int bid = Bid(tok); return J(Store.Notes((int)Ref(referalId, bid)["id"], bid)); }

        public void CallAddNotes(string grp, string note, string referalId, bool isPrivate, string tok)
        {
            var u = Store.User(tok) ?? throw new HubException("Unauthenticated.");
            var r = Ref(referalId, u.business_id);
            Store.AddNote(u, (int)r["id"], note, isPrivate);
            PushNotes(u.business_id, r);
        }

        public void CallUpdateNotificationReferralUntounch(string grp, string referalId, string tok, string businessId) { int bid = Bid(tok); Store.Untouch(Ref(referalId, bid), bid); }

        public void SendNotificationForReferralList(string targetGroup, string tobussiness, string frombussiness, string tobusinessname, string frombusinessname, string referralName, string referalId)
            => Clients.Group(targetGroup).UpdateReferralsList(frombussiness, tobussiness, frombussiness, tobusinessname, frombusinessname, referralName, referalId);

        int Sender(ParticipantModel p)
        {
            var u = Store.User(p.AccessToken);
            if (u != null) return u.business_id;
            if (int.TryParse(p.LoginedBusinessId, out int b) || participants.TryGetValue(Context.ConnectionId, out b)) return b;
            throw new HubException("Unauthenticated.");
        }

        public void SendMessage(ParticipantModel p, string text) => Chat(Sender(p), p, text, null);

        public void SendImageMessage(ParticipantModel p, byte[] image, string localFilePath)
        {
            int sender = Sender(p);
            string name = "chat-" + Guid.NewGuid().ToString("N") + (Path.GetExtension(localFilePath ?? "") is string e && e.Length > 0 ? e : ".png");
            File.WriteAllBytes(Path.Combine(Store.Folder, name), image ?? new byte[0]);
            Chat(sender, p, "", Store.Url(name), Convert.ToBase64String(image ?? new byte[0]));
        }

        // Stores the message and sends it to the other business's group: ReceiveMessage (the sender's participant) and AddNotification (with the recipient's unread chats).
        public static Chat Chat(int sender, ParticipantModel p, string message, string mediaUrl, string pushText = null)
        {
            p.AccessToken = null;
            var c = Store.AddChat(string.IsNullOrEmpty(p.ChatType) ? "Refferal" : p.ChatType, sender, p, message, mediaUrl);
            G(c.tobusiness).ReceiveMessage(sender.ToString(), p, pushText ?? mediaUrl ?? message, c.id.ToString());
            G(c.tobusiness).AddNotification(sender.ToString(), mediaUrl != null ? "Image" : message, 0, c.id, c.referral_id, c.type, J(Store.Unread(c.tobusiness)));
            G(c.tobusiness).BindUnreadChatCount(c.tobusiness.ToString(), J(Store.UnreadCounts(c.tobusiness, "0")), J(new { status = 200, message = "Unread chats", result = Store.Unread(c.tobusiness) }), J(Store.Locations(c.tobusiness)));
            return c;
        }

        static int[] Parties(JObject r) => new[] { (int)r["frombusiness"], (int)r["tobusiness"] };

        public static void PushReferral(JObject r)
        {
            foreach (int x in Parties(r)) G(x).BindReferralDetailViaWeb(r["frombusiness"].ToString(), r["tobusiness"].ToString(), "sent");
        }

        public static void PushNotes(int changer, JObject r)
        {
            foreach (int x in Parties(r)) G(x).BindNotesDetailViaWeb(changer.ToString(), r["id"].ToString(), J(Store.Notes((int)r["id"], x)));
        }

        public static void PushAttachments(int changer, JObject r, bool added)
        {
            string list = J(Store.Attachments((int)r["id"]));
            foreach (int x in Parties(r)) G(x).BindAttachmentsDetailsViaWeb(changer.ToString(), r["id"].ToString(), list);
            int other = Store.Other(r, changer);
            if (added)
                G(other).UpdateAttachmentList(changer.ToString(), other.ToString(), changer.ToString(), Store.BusinessName(other), Store.BusinessName(changer), (string)r["patientname"], r["id"].ToString());
        }

        public static void PushStatus(int changer, JObject r, Item st)
        {
            foreach (int x in Parties(r)) G(x).callUpdateReferralStatus(changer.ToString(), x.ToString(), r["id"].ToString(), st.name, st.id.ToString());
        }
    }
}

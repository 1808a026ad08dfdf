// Stand-in for the backend server (not in this repository): the REST API as one OWIN middleware dispatching on the path (POST .../business/<Method> with a JSON body, .../business/uploadAttachment, .../genrate/pdf), plus /update.xml, /files/<name> and /office/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Microsoft.Owin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    public class Rest : OwinMiddleware
    {
        static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        public Rest(OwinMiddleware next) : base(next) { }

        public override async Task Invoke(IOwinContext ctx)
        {
            string path = ctx.Request.Path.Value ?? "/";
            var body = new MemoryStream();
            await ctx.Request.Body.CopyToAsync(body);
            object reply;
            try
            {
                if (path == "/update.xml") { await Send(ctx, 200, "text/xml", Encoding.UTF8.GetBytes(UpdateXml())); return; }
                if (path.StartsWith("/files/")) { await File(ctx, HttpUtility.UrlDecode(path.Substring(7))); return; }
                if (path.StartsWith("/office")) { await Send(ctx, 200, "text/html", Encoding.UTF8.GetBytes("<html><body><h1>Office</h1><p>Stand-in office page.</p></body></html>")); return; }
                string auth = ctx.Request.Headers.Get("Authorization") ?? "";
                string token = auth.StartsWith("Bearer ") ? auth.Substring(7).Trim() : null;
                var segs = path.Trim('/').Split('/');
                string group = segs.Length >= 2 ? segs[segs.Length - 2] : "", name = segs.Last();
                if (ctx.Request.Method != "POST") reply = Store.Fail(404, "Not found");
                else if (group == "genrate" && name == "pdf")
                {
                    var form = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body.ToArray()));
                    reply = Pdf(Store.User(token), form["referralId"], form["officepdf"] == "True");
                }
                else if (group == "business" && name == "uploadAttachment") reply = Upload(Store.User(token), ctx.Request.ContentType ?? "", body.ToArray());
                else if (group == "business")
                {
                    string text = Encoding.UTF8.GetString(body.ToArray());
                    var a = text.Trim().StartsWith("{") ? JObject.Parse(text) : new JObject();
                    reply = Call(name, a, Store.User(token ?? (string)a["token"]));
                }
                else reply = Store.Fail(404, "Not found");
            }
            catch (Exception ex)
            {
                Console.WriteLine(path + ": " + ex);
                reply = Store.Fail(500, ex.Message);
            }
            var j = JToken.FromObject(reply);
            int code = j["status"]?.Type == JTokenType.Integer && (int)j["status"] >= 400 ? (int)j["status"] : 200;
            if (j["status"]?.Type == JTokenType.Boolean && !(bool)j["status"]) code = (int?)j["code"] ?? 400;
            await Send(ctx, code, "application/json", Encoding.UTF8.GetBytes(j.ToString(Formatting.None)));
        }

        static Task Send(IOwinContext ctx, int code, string type, byte[] data)
        {
            ctx.Response.StatusCode = code;
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength = data.Length;
            return ctx.Response.Body.WriteAsync(data, 0, data.Length);
        }

        static Task File(IOwinContext ctx, string name)
        {
            string file = Path.Combine(Store.Folder, Path.GetFileName(name));
            if (!System.IO.File.Exists(file)) return Send(ctx, 404, "text/plain", Encoding.UTF8.GetBytes("Not found"));
            string ext = Path.GetExtension(file).ToLowerInvariant();
            string type = ext == ".pdf" ? "application/pdf" : ext == ".png" ? "image/png" : ext == ".jpg" || ext == ".jpeg" ? "image/jpeg" : ext == ".gif" ? "image/gif" : "application/octet-stream";
            return Send(ctx, 200, type, System.IO.File.ReadAllBytes(file));
        }

        static string UpdateXml()
        {
            var u = Store.S.update ?? new JObject();
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<DentrixAPP>\n  <version>" + HttpUtility.HtmlEncode((string)u["version"] ?? "1.0.0") + "</version>\n  <url>"
                + HttpUtility.HtmlEncode((string)u["url"] ?? Program.BaseUrl + "files/setup.exe") + "</url>\n  <updates>" + ((int?)u["updates"] ?? 0) + "</updates>\n  <checkupdates>"
                + ((int?)u["checkupdates"] ?? 1) + "</checkupdates>\n</DentrixAPP>\n";
        }

        static object Pdf(Person u, string referralId, bool office)
        {
            if (u == null) return new { status = false, code = 401, message = "Unauthenticated." };
            var r = Store.PartyReferral(referralId, u.business_id);
            return r == null ? new { status = false, code = 404, message = "Referral not found" } : Store.PdfReply(r, office);
        }

        // The client's hand-made multipart body: the boundary is all the text after "boundary=" (it holds spaces); as a real parser, it stops at the closing delimiter.
        static object Upload(Person u, string contentType, byte[] data)
        {
            if (u == null) return Store.Fail(401, "Unauthenticated.");
            int at = contentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (at < 0) return Store.Fail(400, "No boundary");
            string boundary = contentType.Substring(at + 9).Trim('"');
            var fields = new Dictionary<string, string>();
            var files = new Dictionary<string, KeyValuePair<string, byte[]>>();
            foreach (var part in Latin1.GetString(data).Split(new[] { "\r\n--" + boundary }, StringSplitOptions.None))
            {
                if (part.StartsWith("--")) break;
                int head = part.IndexOf("\r\n\r\n");
                if (head < 0 || part.IndexOf("Content-Disposition", StringComparison.OrdinalIgnoreCase) < 0) continue;
                string headers = part.Substring(0, head), content = part.Substring(head + 4);
                string fname = Attr(headers, "name"), file = Attr(headers, "filename");
                if (fname == null) continue;
                if (file != null) files[fname] = new KeyValuePair<string, byte[]>(file, Latin1.GetBytes(content));
                else fields[fname] = Encoding.UTF8.GetString(Latin1.GetBytes(content));
            }
            if (!files.ContainsKey("attachment")) return Store.Fail(422, "The attachment field is required.");
            fields.TryGetValue("lettertype", out string type);
            fields.TryGetValue("letterdate", out string date);
            var att = Store.AddAttachment(u, type, date, files["attachment"].Key, files["attachment"].Value, files.ContainsKey("thumb") ? files["thumb"].Value : null);
            return new { status = 200, message = "Attachment uploaded successfully", result = Store.AttachmentDetail(att) };
        }

        static string Attr(string headers, string key)
        {
            foreach (var p in headers.Split(';', '\n'))
            {
                var kv = p.Trim().Split(new[] { '=' }, 2);
                if (kv.Length == 2 && kv[0].Trim() == key) return kv[1].Trim().Trim('"');
            }
            return null;
        }

        static object Call(string name, JObject a, Person u)
        {
            string A(string k) => a[k]?.Type == JTokenType.Null ? null : (string)a[k];
            int I(string k) => int.TryParse(A(k), out int v) ? v : 0;
            if (name == "Login")
            {
                var user = Store.Login(A("email"), A("password"), out string tok);
                return user == null ? Store.Fail(401, "Invalid email or password") : Store.LoginReply(user, tok);
            }
            if (name == "GetCurrentPatients")
            {
                var b = Store.Business(I("bussinessId"));
                return b == null || (string)b["unique_code"] != A("bussinessCode") ? Store.Fail(404, "Business not found") : Store.CurrentPatients(I("bussinessId"));
            }
            if (u == null) return Store.Fail(401, "Unauthenticated.");
            int bid = u.business_id;
            JObject r;
            switch (name)
            {
                case "BindSendReferral": return Store.Referrals(bid, true, A("locationId"), A("referralStatus"), "0", "0");
                case "BindReceivedReferral": return Store.Referrals(bid, false, A("locationId"), A("referralStatus"), "0", "0");
                case "BindSendReferralWithLimit": return Store.Referrals(bid, true, A("locationId"), A("referralStatus"), A("limit"), A("offset"));
                case "BindReceivedReferralWithLimit": return Store.Referrals(bid, false, A("locationId"), A("referralStatus"), A("limit"), A("offset"));
                case "BindLinkedBussiness": return Store.LinkedBusinesses(bid);
                case "BindLocation": return Store.Locations(I("bussinessId"));
                case "BindDoctors": return Store.Doctors(I("bussinessId"));
                case "BindCategory": return Store.Categories();
                case "SubCategory":
                case "BindRefferFor": return Store.SubCategory(A("categoryId")) ?? Store.Fail(404, "Category not found");
                case "BindDoctor": return Store.Doctor(I("doctorId")) ?? Store.Fail(404, "Doctor not found");
                case "BindBussinessDetail": return Store.BusinessDetail(I("bussinessId")) ?? Store.Fail(404, "Business not found");
                case "BindLocationDetail": return Store.LocationDetail(I("locationId")) ?? Store.Fail(404, "Location not found");
                case "GetAllReferralStatus": return Store.Statuses();
                case "CheckDuplicacy":
                    r = Store.Duplicate(u, a);
                    return r == null ? (object)new { status = 400, message = "No duplicate referral" } : new { status = 200, message = "A referral for this patient already exists", referral_id = r["id"].ToString() };
                case "SendReferal":
                    if ((int?)a["allowDuplicate"] != 1 && Store.Duplicate(u, a) != null) return new { status = 409, message = "A referral for this patient already exists", referral_id = Store.Duplicate(u, a)["id"].ToString() };
                    if (Store.Business(I("toOfficeId")) == null) return Store.Fail(422, "The office to refer to is required.");
                    r = Store.SaveReferral(u, a);
                    if (r == null) return Store.Fail(404, "Referral not found");
                    NotificationHub.PushReferral(r);
                    if (a["attachmentIds"]?.HasValues == true) NotificationHub.PushAttachments(bid, r, true);
                    return new { status = 200, message = "Referral sent successfully", result = Store.View(r, bid) };
                case "UpdateReferal":
                    if ((r = Store.PartyReferral(A("referalId"), bid)) == null) return Store.Fail(404, "Referral not found");
                    Store.Attach((int)r["id"], a["attachmentIds"]?.Values<int>());
                    NotificationHub.PushAttachments(bid, r, true);
                    return new { status = 200, message = "Referral updated" };
                case "BindViewRefferal":
                    if ((r = Store.PartyReferral(A("refferalId"), bid)) == null || Store.PartyReferral(A("refferalId"), I("bussinessId")) == null) return Store.Fail(404, "Referral not found");
                    return new { status = 200, message = "Referral", result = Store.View(r, bid) };
                case "BindReferralNoteList":
                    if ((r = Store.PartyReferral(A("referalId"), bid)) == null) return Store.Fail(404, "Referral not found");
                    return Store.Notes((int)r["id"], bid);
                case "AddNotes":
                    if ((r = Store.PartyReferral(A("referalId"), bid)) == null) return Store.Fail(404, "Referral not found");
                    Store.AddNote(u, (int)r["id"], A("notes"), (bool?)a["isPrivate"] == true);
                    NotificationHub.PushNotes(bid, r);
                    return new { status = 200, message = "Note added successfully" };
                case "BindAttachments":
                    if ((r = Store.PartyReferral(A("refferalId"), bid)) == null) return Store.Fail(404, "Referral not found");
                    return Store.Attachments((int)r["id"]);
                case "GetReferalAttachment":
                {
                    var at = Store.FindAttachment(A("attachmentId"), bid);
                    return at == null ? Store.Fail(404, "Attachment not found") : new { status = 200, message = "Attachment", result = Store.AttachmentDetail(at) };
                }
                case "DeleteReferalAttachment":
                case "UpdateLetterType":
                {
                    var at = Store.FindAttachment(A("attachmentId"), bid);
                    if (at == null) return Store.Fail(404, "Attachment not found");
                    if (name == "UpdateLetterType") at.letter = A("letterType") ?? ""; else Store.DeleteAttachment(at);
                    r = Store.PartyReferral(at.referral_id.ToString(), bid);
                    if (r != null) NotificationHub.PushAttachments(bid, r, false);
                    return new { status = 200, message = name == "UpdateLetterType" ? "Letter type updated" : "Attachment deleted" };
                }
                case "UpdateReferralStatus":
                {
                    if ((r = Store.PartyReferral(A("referalId"), bid)) == null) return Store.Fail(404, "Referral not found");
                    var st = (Item)Store.SetStatus(r, u, A("status"), A("date"), A("note"));
                    if (st == null) return Store.Fail(422, "Unknown status");
                    NotificationHub.PushStatus(bid, r, st);
                    return new { status = 200, message = "Status updated successfully", result = Store.View(r, bid) };
                }
                case "GeneratePDF":
                    if ((r = Store.PartyReferral(A("referalId"), bid)) == null) return new { status = false, code = 404, message = "Referral not found" };
                    return Store.PdfReply(r, (bool?)a["officePdf"] == true);
                // chats
                case "BindChat": return Store.PairChats("Refferal", a["chatId"].Values<int>(), I("limit"), I("offset"), bid);
                case "BussinessBindChat": return Store.PairChats("Business", a["chatId"].Values<int>(), I("limit"), I("offset"), bid);
                case "BindScduledChat": return Store.ScheduledChats(a["chatId"].Values<int>(), I("limit"), I("offset"), bid);
                case "UpdateChat": Store.Seen(I("id"), bid, "Refferal"); return new { status = 200, message = "Chat updated" };
                case "BussinessUpdateChat": Store.Seen(I("id"), bid, "Business"); return new { status = 200, message = "Chat updated" };
                case "UpdateScheduledChat":
                case "UpdateNotificationScheduledChat": Store.Seen(I("id"), bid, "Scheduled"); return new { status = 200, message = "Chat updated" };
                case "SendMessage":
                case "SendImage":
                case "SendMessageScheduled":
                {
                    if ((r = Store.PartyReferral(A("referalId"), bid)) == null) return Store.Fail(404, "Referral not found");
                    string type = name == "SendMessageScheduled" ? "Scheduled" : "Refferal";
                    var p = new ParticipantModel
                    {
                        FromBussinessID = (int)r["frombusiness"], ToBussinessID = (int)r["tobusiness"], ReferralID = (int)r["id"], FromlocationID = I("fromlocation"), ToLocationID = I("tolocation"),
                        FromBussinessName = (string)r["from_business_name"], ToBussinessName = (string)r["to_business_name"], ChatType = type, PhoneNo = A("patientNo") ?? "",
                        ReferralType = (int)r["frombusiness"] == bid ? "sent" : "received", LoginedBusinessId = bid.ToString()
                    };
                    return ChatReply(NotificationHub.Chat(bid, p, name == "SendImage" ? "" : A("message"), name == "SendImage" ? A("fileUrl") : null), bid);
                }
                case "BussinessSendMessage":
                case "BussinessSendImage":
                {
                    var from = Store.S.locations.FirstOrDefault(l => l.id == I("fromlocation"));
                    var to = Store.S.locations.FirstOrDefault(l => l.id == I("tolocation"));
                    if (from == null || to == null || (from.business_id != bid && to.business_id != bid)) return Store.Fail(404, "Location not found");
                    var p = new ParticipantModel
                    {
                        FromBussinessID = from.business_id, ToBussinessID = to.business_id, FromlocationID = from.id, ToLocationID = to.id, ChatType = "Business", ReferralType = "", PhoneNo = "",
                        FromBussinessName = Store.BusinessName(from.business_id), ToBussinessName = Store.BusinessName(to.business_id), LoginedBusinessId = bid.ToString()
                    };
                    return ChatReply(NotificationHub.Chat(bid, p, name == "BussinessSendImage" ? "" : A("message"), name == "BussinessSendImage" ? A("fileUrl") : null), bid);
                }
                case "GetBusinessChatList": return Store.BusinessChatList(bid);
                case "GetReferralChatHome": return Store.ChatHome(bid, "Refferal", A("fromlocation"), A("tolocation"));
                case "GetScheduledChatHome": return Store.ChatHome(bid, "Scheduled", A("fromlocation"), A("tolocation"));
                case "UnreadChatLevel1": return Store.UnreadCounts(bid, A("locationId"));
                case "UnreadChatLevel2": return new { status = 200, message = "Unread chats", result = Store.Unread(bid) };
                case "BindGetAllUnread": return Store.Unread(bid);
                // billing: unpaid
                case "GetMyNumber": return Store.MyNumber();
                case "GetVirtualNumbersList": return Store.VirtualNumbers(I("limit"), A("areaCode"));
                case "RegisterNewCustomer": return Store.Fail(402, "Card registration refused: payment is not available.");
                case "BuyNumber": return Store.Fail(402, "Number purchase refused: no active subscription.");
                case "RegisterDentrixMembership": return Store.Fail(402, "Membership refused: payment is not available.");
            }
            return Store.Fail(404, "Unknown method " + name);
        }

        static object ChatReply(Chat c, int bid) => new { status = 200, message = "Message sent successfully", result = JObject.FromObject(Store.PairChats(c.type, c.pair_id.Split('|').Select(int.Parse), 1, 0, bid))["result"].First };
    }
}

// Stand-in for the backend server (not in this repository): the data, in memory, seeded from seed.json; every reply has the shape of the client's model (RentaNia.Models / DataModel).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    public class Item { public int id; public string slug; public string name; }
    public class Location { public int id; public int business_id; public string name; }
    public class Person { public int id; public int business_id; public string first_name; public string last_name; public string email; public string password; }
    public class Cat { public int id; public string slug; public string name; public Dictionary<string, List<Item>> lists = new Dictionary<string, List<Item>>(); }
    public class Seed
    {
        public JObject update; public List<JObject> businesses; public List<Location> locations; public List<Person> doctors;
        public List<Person> users; public List<int[]> links = new List<int[]>(); public List<int[]> pending = new List<int[]>();
        public List<Cat> categories; public List<Item> statuses;
    }
    public class Note { public int id, referral_id, user_id, business_id; public bool priv; public string comment, created_at; }
    public class Attachment { public int id, referral_id, business_id, user_id; public string type, letter, letterdate, name, file, thumb, created_at; }
    public class Chat { public int id, frombusiness, fromlocation, tobusiness, tolocation, referral_id; public string type, pair_id, message, media_url, patientNo, created_at; public bool seen; }

    public static class Store
    {
        public static readonly object Gate = new object();
        public static Seed S;
        public static string Folder;
        static readonly Dictionary<string, Person> tokens = new Dictionary<string, Person>();
        static readonly List<JObject> referrals = new List<JObject>();
        static readonly List<Note> notes = new List<Note>();
        static readonly List<Attachment> attachments = new List<Attachment>();
        static readonly List<Chat> chats = new List<Chat>();
        static int nextId = 1000;

        static readonly string[] IntKeys = ("id frombusiness frombusinesslocation referring_doctor tobusiness tobusinesslocation user_id touser_id category leadsourcetype is_lead " +
            "referredbypatient offerid treatment_coordinator our_fee actual_fee discount status is_consulted is_chatbot is_same_day re_referred smsnotification " +
            "referral_verification_doctor_id is_verified_by_doctor UnreadReferralchat UnreadySch is_fresh").Split(' ');
        static readonly string[] TextKeys = ("patientname first_name last_name patientparent patientemail patientphone patientphone_sec referred_for primary_teeth permananet_teeth " +
            "patient_concerns patient_symptoms clinical_findings special_requests patient_condition referred_for_other patientdob visitdate address city state zip medical_insurance " +
            "casesummary privatecasesummary primary_insured_first_name primary_insured_last_name primary_insured_birthdate dental_ins_provider sec_dental_ins_provider group_number " +
            "group_number_sec dental_insured_ID sec_dental_insured_ID insurance_amount officecomment scheduledtime type patientid images probescore mewstatus treatment_type " +
            "correspond_officer consultdate start_date same_day re_referred_date protocol_joined pre_scheduled_date pre_scheduled_time verified_pdf_path unverified_pdf_path " +
            "landing_page_name office_pdf referral_type created_at updated_at from_doctor to_doctor from_business_name to_business_name from_business_location_name " +
            "to_business_location_name basic_info_snap insurance_info_snap").Split(' ');

        public static void Load(string json, string folder)
        {
            S = JsonConvert.DeserializeObject<Seed>(json);
            Folder = folder;
            Directory.CreateDirectory(folder);
        }

        public static string Now() => DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");
        public static string Url(string file) => Program.BaseUrl + "files/" + Uri.EscapeDataString(file);
        static int Int(string s) => int.TryParse(s, out int v) ? v : 0;
        static string Join(JToken list) => list == null || list.Type != JTokenType.Array ? "" : string.Join(",", list.Select(t => t.ToString()));
        public static object Fail(int status, string message) => new { status, message };

        public static JObject Business(int id) => S.businesses.FirstOrDefault(b => (int)b["id"] == id);
        public static string BusinessName(int id) => (string)Business(id)?["name"] ?? "";
        static Location Loc(int id) => S.locations.FirstOrDefault(l => l.id == id);
        static Person Doc(int id) => S.doctors.FirstOrDefault(d => d.id == id) ?? S.users.FirstOrDefault(d => d.id == id);
        static string DocName(int id) { var d = Doc(id); return d == null ? "" : d.first_name + " " + d.last_name; }

        public static Person Login(string email, string password, out string token)
        {
            token = null;
            lock (Gate)
            {
                var u = S.users.FirstOrDefault(x => string.Equals(x.email, email?.Trim(), StringComparison.OrdinalIgnoreCase) && x.password == password);
                if (u != null) { token = "tok-" + Guid.NewGuid().ToString("N"); tokens[token] = u; }
                return u;
            }
        }

        public static object LoginReply(Person u, string token)
        {
            var b = Business(u.business_id);
            return new
            {
                status = 200, message = "Login successfully", access_token = token,
                result = new { businessInfo = new { id = u.business_id, name = (string)b["name"], unique_code = (string)b["unique_code"], trail_ended = 1, subscribed = 0, vr_no = 0, stripe_customer_id = (string)null } }
            };
        }

        public static Person User(string token)
        {
            lock (Gate) return token != null && tokens.TryGetValue(token.Trim(), out Person u) ? u : null;
        }

        // ---- referrals ----
        public static JObject Referral(int id) => referrals.FirstOrDefault(r => (int)r["id"] == id);
        static bool Party(JObject r, int bid) => (int)r["frombusiness"] == bid || (int)r["tobusiness"] == bid;
        public static JObject PartyReferral(string id, int bid) { lock (Gate) { var r = Referral(Int(id)); return r != null && Party(r, bid) ? r : null; } }
        public static int Other(JObject r, int bid) => (int)r["frombusiness"] == bid ? (int)r["tobusiness"] : (int)r["frombusiness"];

        public static JObject View(JObject r, int viewer)
        {
            lock (Gate) return ViewOf(r, viewer);
        }

        static JObject ViewOf(JObject r, int viewer)
        {
            var v = (JObject)r.DeepClone();
            int id = (int)r["id"];
            v["referral_type"] = (int)r["frombusiness"] == viewer ? "sent" : "received";
            v["UnreadReferralchat"] = chats.Count(c => c.referral_id == id && c.type == "Refferal" && c.tobusiness == viewer && !c.seen);
            v["UnreadySch"] = chats.Count(c => c.referral_id == id && c.type == "Scheduled" && c.tobusiness == viewer && !c.seen);
            v["is_fresh"] = (int)r["tobusiness"] == viewer ? (int)r["fresh"] : 0;
            v.Remove("fresh");
            return v;
        }

        public static object Referrals(int bid, bool sent, string location, string status, string limit, string offset)
        {
            lock (Gate)
            {
                var q = referrals.Where(r => sent ? (int)r["frombusiness"] == bid : (int)r["tobusiness"] == bid && (string)r["type"] != "draft");
                if (Int(location) > 0) q = q.Where(r => (int)r[sent ? "frombusinesslocation" : "tobusinesslocation"] == Int(location));
                if (Int(status) > 0) q = q.Where(r => (int)r["status"] == Int(status));
                var all = q.OrderByDescending(r => (int)r["id"]).ToList();
                var page = all.Skip(Int(offset));
                if (Int(limit) > 0) page = page.Take(Int(limit));
                return new { status = 200, message = "Referral list", result = page.Select(r => View(r, bid)).ToList(), count = all.Count };
            }
        }

        // a: the SendReferal / CheckDuplicacy arguments as sent by the client
        public static JObject Duplicate(Person u, JObject a)
        {
            lock (Gate)
                return referrals.FirstOrDefault(r => (int)r["frombusiness"] == u.business_id && (int)r["tobusiness"] == Int((string)a["toOfficeId"])
                    && (int)r["id"] != Int((string)a["referral_id"]) && (string)r["type"] != "draft"
                    && string.Equals((string)r["first_name"], ((string)a["firstName"] ?? "").Trim(), StringComparison.OrdinalIgnoreCase)
                    && string.Equals((string)r["last_name"], ((string)a["lastName"] ?? "").Trim(), StringComparison.OrdinalIgnoreCase)
                    && (string)r["patientdob"] == ((string)a["dob"] ?? ""));
        }

        public static JObject SaveReferral(Person u, JObject a)
        {
            lock (Gate)
            {
                var r = Referral(Int((string)a["referral_id"]));
                if (r != null && (int)r["frombusiness"] != u.business_id) return null;
                if (r == null)
                {
                    r = new JObject();
                    foreach (var k in IntKeys) r[k] = 0;
                    foreach (var k in TextKeys) r[k] = "";
                    r["id"] = ++nextId; r["fresh"] = 1; r["created_at"] = Now();
                    r["frombusiness"] = u.business_id; r["user_id"] = u.id; r["status"] = S.statuses.First().id;
                    referrals.Add(r);
                }
                string S_(string k) => ((string)a[k] ?? "").Trim();
                r["tobusiness"] = Int(S_("toOfficeId")); r["frombusinesslocation"] = Int(S_("frombussinesslocation")); r["tobusinesslocation"] = Int(S_("tolocation"));
                r["referring_doctor"] = Int(S_("referring_doctor")); r["touser_id"] = Int(S_("touserId")); r["category"] = (int?)a["categoryId"] ?? 0;
                r["first_name"] = S_("firstName"); r["last_name"] = S_("lastName"); r["patientname"] = (S_("firstName") + " " + S_("lastName")).Trim();
                r["patientparent"] = S_("parentName"); r["patientemail"] = S_("email"); r["patientphone"] = S_("primaryPhone"); r["patientphone_sec"] = S_("secondaryPhone");
                r["patientdob"] = S_("dob"); r["visitdate"] = S_("visitDate"); r["address"] = S_("address"); r["city"] = S_("city"); r["state"] = S_("state"); r["zip"] = S_("zip");
                r["dental_ins_provider"] = S_("primaryInsuranceCarrier"); r["primary_insured_first_name"] = S_("primaryInsuredFirstName");
                r["primary_insured_last_name"] = S_("primaryInsuredLastName"); r["primary_insured_birthdate"] = S_("primaryBirthDate");
                r["sec_dental_ins_provider"] = S_("secInsuranceCarrier"); r["sec_dental_insured_ID"] = S_("secInsuranceSubscriberID");
                r["group_number"] = S_("primaryInsuranceGroup"); r["group_number_sec"] = S_("secInsuranceGroup"); r["dental_insured_ID"] = S_("primaryInsuranceSubscriberID");
                r["referred_for_other"] = S_("other"); r["referred_for"] = Join(a["refferFor"]); r["permananet_teeth"] = Join(a["permanentTeeth"]); r["primary_teeth"] = Join(a["primaryTeeth"]);
                r["patient_concerns"] = Join(a["patientConcerns"]); r["patient_symptoms"] = Join(a["patientSymptoms"]); r["clinical_findings"] = Join(a["clinicalFindings"]);
                r["special_requests"] = Join(a["specialRequests"]); r["patient_condition"] = Join(a["patientCondition"]);
                r["pre_scheduled_date"] = S_("appointmentDate"); r["pre_scheduled_time"] = S_("appointmentTime"); r["scheduledtime"] = (S_("appointmentDate") + " " + S_("appointmentTime")).Trim();
                r["casesummary"] = S_("publicNote"); r["privatecasesummary"] = S_("privateNote");
                r["is_verified_by_doctor"] = (bool?)a["doctorVerification"] == true ? 1 : 0; r["type"] = (int?)a["draft"] == 1 ? "draft" : "";
                r["basic_info_snap"] = S_("basic_info_snap"); r["insurance_info_snap"] = S_("insurance_info_snap");
                r["from_doctor"] = DocName((int)r["referring_doctor"]); r["to_doctor"] = DocName((int)r["touser_id"]);
                r["from_business_name"] = BusinessName(u.business_id); r["to_business_name"] = BusinessName((int)r["tobusiness"]);
                r["from_business_location_name"] = Loc((int)r["frombusinesslocation"])?.name ?? ""; r["to_business_location_name"] = Loc((int)r["tobusinesslocation"])?.name ?? "";
                r["updated_at"] = Now();
                Attach((int)r["id"], a["attachmentIds"]?.Values<int>());
                r["unverified_pdf_path"] = Url(Pdf(r, false));
                return r;
            }
        }

        public static void Attach(int referralId, IEnumerable<int> ids)
        {
            lock (Gate)
                foreach (var at in attachments.Where(x => ids != null && ids.Contains(x.id))) at.referral_id = referralId;
        }

        public static object SetStatus(JObject r, Person u, string status, string date, string note)
        {
            lock (Gate)
            {
                var st = S.statuses.FirstOrDefault(s => s.id == Int(status) || s.slug == status || s.name == status);
                if (st == null) return null;
                r["status"] = st.id; r["updated_at"] = Now();
                if (!string.IsNullOrWhiteSpace(note) || !string.IsNullOrWhiteSpace(date))
                    AddNote(u, (int)r["id"], ("Status changed to " + st.name + " " + date + " " + note).Trim(), false);
                return st;
            }
        }

        // ---- notes ----
        public static void AddNote(Person u, int referralId, string text, bool priv)
        {
            lock (Gate) notes.Add(new Note { id = ++nextId, referral_id = referralId, user_id = u.id, business_id = u.business_id, priv = priv, comment = text ?? "", created_at = Now() });
        }

        public static object Notes(int referralId, int viewer)
        {
            lock (Gate)
                return new
                {
                    status = 200, message = "Notes",
                    result = notes.Where(n => n.referral_id == referralId && (!n.priv || n.business_id == viewer)).Select(n => new
                    {
                        n.id, n.referral_id, n.user_id, is_private = n.priv ? 1 : 0, n.comment, comment_type = n.priv ? "private" : "public", treatmentletter = "", reminder_date = "",
                        status_id = "", is_seen = n.business_id == viewer ? 1 : 0, n.created_at, updated_at = n.created_at, refferby = BusinessName(n.business_id), appcomment = n.comment
                    }).ToList()
                };
        }

        // ---- attachments ----
        public static Attachment AddAttachment(Person u, string type, string date, string name, byte[] data, byte[] thumb)
        {
            lock (Gate)
            {
                var at = new Attachment { id = ++nextId, business_id = u.business_id, user_id = u.id, type = type ?? "", letter = type ?? "", letterdate = date ?? Now(), name = name ?? "file", created_at = Now() };
                at.file = at.id + "-" + string.Concat(at.name.Select(ch => char.IsLetterOrDigit(ch) || ch == '.' || ch == '-' ? ch : '_'));
                File.WriteAllBytes(Path.Combine(Folder, at.file), data);
                at.thumb = thumb != null && thumb.Length > 0 ? at.id + "-thumb.png" : at.file;
                if (at.thumb != at.file) File.WriteAllBytes(Path.Combine(Folder, at.thumb), thumb);
                attachments.Add(at);
                return at;
            }
        }

        public static Attachment FindAttachment(string id, int bid)
        {
            lock (Gate)
            {
                var at = attachments.FirstOrDefault(x => x.id == Int(id));
                if (at == null) return null;
                var r = Referral(at.referral_id);
                return at.business_id == bid || (r != null && Party(r, bid)) ? at : null;
            }
        }

        public static void DeleteAttachment(Attachment at)
        {
            lock (Gate) attachments.Remove(at);
            try { File.Delete(Path.Combine(Folder, at.file)); if (at.thumb != at.file) File.Delete(Path.Combine(Folder, at.thumb)); } catch (IOException) { }
        }

        static string Thumb(Attachment at) => Convert.ToBase64String(File.ReadAllBytes(Path.Combine(Folder, at.thumb)));

        public static object AttachmentDetail(Attachment at) => new
        {
            at.id, at.referral_id, from_business = at.business_id, at.user_id, at.type, letter = at.letter, at.letterdate, skip = 0, is_new = 1, referral_unq_id = "",
            thumb = at.thumb, thumbName = at.thumb, letterName = at.name, at.created_at, updated_at = at.created_at, url = Url(at.file), thumb_url = Url(at.thumb),
            thumb_url_binary = Thumb(at)
        };

        public static object Attachments(int referralId)
        {
            lock (Gate)
                return new
                {
                    status = 200, message = "Attachments",
                    result = attachments.Where(x => x.referral_id == referralId).OrderBy(x => x.id).Select(x => new
                    {
                        x.id, x.referral_id, url = Url(x.file), thumb_url = Url(x.thumb), thumb_url_binary = Thumb(x),
                        letterName = x.name, x.letterdate, type = x.letter
                    }).ToList()
                };
        }

        // ---- chats ----
        public static string Key(IEnumerable<int> ids) => string.Join("|", ids.OrderBy(i => i));

        public static Chat AddChat(string type, int sender, ParticipantModel p, string message, string mediaUrl)
        {
            lock (Gate)
            {
                bool fromSide = p.FromBussinessID == sender;
                var c = new Chat
                {
                    id = ++nextId, type = type, frombusiness = sender, tobusiness = fromSide ? p.ToBussinessID : p.FromBussinessID,
                    fromlocation = fromSide ? p.FromlocationID : p.ToLocationID, tolocation = fromSide ? p.ToLocationID : p.FromlocationID,
                    referral_id = type == "Business" ? 0 : p.ReferralID, patientNo = p.PhoneNo ?? "", message = message ?? "", media_url = mediaUrl, created_at = Now()
                };
                c.pair_id = type == "Business" ? Key(new[] { c.fromlocation, c.tolocation }) : Key(new[] { c.fromlocation, c.tolocation, c.referral_id });
                chats.Add(c);
                return c;
            }
        }

        static object Paired(Chat c) => new
        {
            c.id, c.pair_id, user_id = c.frombusiness, c.fromlocation, c.tolocation, is_seen = c.seen ? 1 : 0, notice = 0, c.message, c.media_url, c.created_at, updated_at = c.created_at,
            fromlocation_name = Loc(c.fromlocation)?.name ?? "", tolocation_name = Loc(c.tolocation)?.name ?? "", c.frombusiness, frombusiness_name = BusinessName(c.frombusiness),
            c.tobusiness, tobusiness_name = BusinessName(c.tobusiness), noti_heading = "New message from " + BusinessName(c.frombusiness), noti_user_name = BusinessName(c.frombusiness),
            base64_media_image = Base64OfStored(c.media_url), referral_id = c.referral_id, patient_name = (string)Referral(c.referral_id)?["patientname"] ?? "",
            referral_type = Referral(c.referral_id) == null ? "" : (int)Referral(c.referral_id)["frombusiness"] == c.tobusiness ? "sent" : "received",
            patientid = c.referral_id, schedulingNo = c.patientNo, patientNo = c.patientNo
        };

        // The image of an image message, from the file stored under the URL it was sent with.
        static string Base64OfStored(string url)
        {
            string prefix = Program.BaseUrl + "files/";
            if (url == null || !url.StartsWith(prefix)) return null;
            string file = Path.Combine(Folder, Uri.UnescapeDataString(url.Substring(prefix.Length)));
            return File.Exists(file) ? Convert.ToBase64String(File.ReadAllBytes(file)) : null;
        }

        static object Sched(Chat c, int viewer) => new
        {
            c.id, chat_id = c.pair_id, c.frombusiness, c.fromlocation, c.tobusiness, c.tolocation, patientid = c.referral_id, frompatient = 0, c.message, is_seen = c.seen ? 1 : 0,
            schedulingNo = c.patientNo, c.patientNo, c.created_at, updated_at = c.created_at, fromlocation_name = Loc(c.fromlocation)?.name ?? "", tolocation_name = Loc(c.tolocation)?.name ?? "",
            frombusiness_name = BusinessName(c.frombusiness), tobusiness_name = BusinessName(c.tobusiness), patient_name = (string)Referral(c.referral_id)?["patientname"] ?? "",
            pname = Referral(c.referral_id) == null ? null : View(Referral(c.referral_id), viewer)
        };

        static List<Chat> Page(IEnumerable<Chat> q, int limit, int offset)
        {
            var l = q.OrderByDescending(c => c.id).Skip(offset);
            return (limit > 0 ? l.Take(limit) : l).OrderBy(c => c.id).ToList();
        }

        // Pair chats (referral "Refferal" or "Business") of one key, visible to a business of the pair.
        public static object PairChats(string type, IEnumerable<int> key, int limit, int offset, int viewer)
        {
            lock (Gate)
            {
                string k = Key(key);
                var q = chats.Where(c => c.type == type && c.pair_id == k && (c.frombusiness == viewer || c.tobusiness == viewer || viewer == 0));
                return new { unreadcount = q.Count(c => c.tobusiness == viewer && !c.seen), status = 200, message = "Chats", result = Page(q, limit, offset).Select(Paired).ToList() };
            }
        }

        public static object ScheduledChats(IEnumerable<int> key, int limit, int offset, int viewer)
        {
            lock (Gate)
            {
                string k = Key(key);
                var q = chats.Where(c => c.type == "Scheduled" && c.pair_id == k && (c.frombusiness == viewer || c.tobusiness == viewer));
                return new { unreadcount = q.Count(c => c.tobusiness == viewer && !c.seen), status = 200, message = "Chats", result = Page(q, limit, offset).Select(c => Sched(c, viewer)).ToList() };
            }
        }

        public static object ReferralChats(int referralId, int limit, int offset, int viewer)
        {
            lock (Gate)
            {
                var q = chats.Where(c => c.type == "Refferal" && c.referral_id == referralId);
                return new { unreadcount = q.Count(c => c.tobusiness == viewer && !c.seen), status = 200, message = "Chats", result = Page(q, limit, offset).Select(c => Sched(c, viewer)).ToList() };
            }
        }

        // Marks seen the chats addressed to viewer with this chat id, or of this referral.
        public static void Seen(int id, int viewer, string type)
        {
            lock (Gate)
                foreach (var c in chats.Where(c => c.tobusiness == viewer && (type == null || c.type == type) && (c.id == id || (c.referral_id == id && id != 0)))) c.seen = true;
        }

        public static object Unread(int viewer)
        {
            lock (Gate)
            {
                var u = chats.Where(c => c.tobusiness == viewer && !c.seen).OrderByDescending(c => c.id).ToList();
                return new
                {
                    businesschat = u.Where(c => c.type == "Business").Select(Paired).ToList(),
                    referralchat = u.Where(c => c.type == "Refferal").Select(Paired).ToList(),
                    schedulechat = u.Where(c => c.type == "Scheduled").Select(Paired).ToList()
                };
            }
        }

        public static object UnreadCounts(int viewer, string location)
        {
            lock (Gate)
            {
                var u = chats.Where(c => c.tobusiness == viewer && !c.seen && (Int(location) == 0 || c.tolocation == Int(location))).ToList();
                Func<Chat, bool> sent = c => Referral(c.referral_id) != null && (int)Referral(c.referral_id)["frombusiness"] == viewer;
                return new
                {
                    status = 200, message = "Unread",
                    result = new
                    {
                        count = u.Count, schduledcount = u.Count(c => c.type == "Scheduled"), buschatcount = u.Count(c => c.type == "Business"),
                        referralcount = u.Count(c => c.type == "Refferal"), incount = u.Count(c => c.type == "Refferal" && !sent(c)), outcount = u.Count(c => c.type == "Refferal" && sent(c)),
                        untounch = referrals.Count(r => (int)r["tobusiness"] == viewer && (int)r["fresh"] == 1 && (string)r["type"] != "draft")
                    }
                };
            }
        }

        public static void Untouch(JObject r, int viewer) { lock (Gate) if ((int)r["tobusiness"] == viewer) r["fresh"] = 0; }

        // Every location pair between the business and its linked businesses, with the unread count of its business chat.
        public static object BusinessChatList(int bid)
        {
            lock (Gate)
                return new
                {
                    status = 200, message = "Business chats",
                    result = (from own in S.locations where own.business_id == bid
                              from l in S.locations where Linked(bid).Contains(l.business_id)
                              select new
                              {
                                  fromlocation = own.id, tolocation = l.id, fromlocation_name = own.name, tolocation_name = l.name, frombusiness = bid, frombusiness_name = BusinessName(bid),
                                  tobusiness = l.business_id, tobusiness_name = BusinessName(l.business_id), noti_heading = "", noti_user_name = BusinessName(l.business_id),
                                  UnreadCount = chats.Count(c => c.type == "Business" && c.tobusiness == bid && !c.seen && c.tolocation == own.id && c.fromlocation == l.id)
                              }).ToList()
                };
        }

        // Referrals between two locations that have chats of the type, newest chat first: from/to are the referral's own,
        // is_seen is 0 while a chat of it to the business is unread.
        public static object ChatHome(int bid, string type, string fromloc, string toloc)
        {
            lock (Gate)
            {
                var locs = new[] { Int(fromloc), Int(toloc) };
                var res = chats.Where(c => c.type == type && (c.frombusiness == bid || c.tobusiness == bid) && locs.Contains(c.fromlocation) && locs.Contains(c.tolocation) && Referral(c.referral_id) != null)
                    .GroupBy(c => type == "Scheduled" ? c.referral_id + "|" + c.patientNo : c.referral_id.ToString())
                    .Select(g => new { c = g.OrderByDescending(x => x.id).First(), unread = g.Any(x => x.tobusiness == bid && !x.seen), r = Referral(g.First().referral_id) })
                    .OrderByDescending(g => g.c.id).Select(g => new
                    {
                        frombusiness = (int)g.r["frombusiness"], fromlocation = (int)g.r["frombusinesslocation"], tobusiness = (int)g.r["tobusiness"], tolocation = (int)g.r["tobusinesslocation"],
                        frombusiness_name = BusinessName((int)g.r["frombusiness"]), fromlocation_name = Loc((int)g.r["frombusinesslocation"])?.name ?? "",
                        tobusiness_name = BusinessName((int)g.r["tobusiness"]), tolocation_name = Loc((int)g.r["tobusinesslocation"])?.name ?? "",
                        g.c.created_at, g.c.patientNo, is_seen = g.unread ? 0 : 1, referral = View(g.r, bid)
                    }).ToList();
                return new { status = 200, message = "Chats", result = res };
            }
        }

        // ---- reference data ----
        public static List<int> Linked(int bid) => S.links.Where(l => l.Contains(bid)).Select(l => l[0] == bid ? l[1] : l[0]).ToList();

        public static object LinkedBusinesses(int bid) => new
        {
            status = 200, message = "Linked businesses",
            result = new
            {
                linked = Linked(bid).Select(id => new { id, name = BusinessName(id) }).ToList(),
                pending = S.pending.Where(l => l.Contains(bid)).Select(l => l[0] == bid ? l[1] : l[0]).Select(id => new { id, name = BusinessName(id) }).ToList()
            }
        };

        public static object Locations(int bid)
        {
            var l = S.locations.Where(x => x.business_id == bid).Select(x => new { x.id, x.name, x.business_id }).ToList();
            return new { status = 200, message = "Locations", result = l, count = l.Count };
        }

        public static object LocationDetail(int id) { var l = Loc(id); return l == null ? null : new { status = 200, message = "Location", result = new { l.id, l.name, l.business_id } }; }

        public static object Doctors(int bid)
        {
            var l = S.doctors.Where(x => x.business_id == bid).Select(x => new { x.id, x.first_name, x.last_name, x.business_id }).ToList();
            return new { status = 200, message = "Doctors", result = l, count = l.Count };
        }

        public static object Doctor(int id) { var d = Doc(id); return d == null ? null : new { status = 200, message = "Doctor", result = new { d.id, d.first_name, d.last_name } }; }

        public static object BusinessDetail(int id)
        {
            var b = Business(id);
            if (b == null) return null;
            var r = new JObject { ["user_id"] = 0, ["map_place_id"] = "", ["practice_type"] = "", ["businesss_type"] = 1, ["ref_doc_id"] = 0, ["invitation_type"] = 0, ["membership_type"] = 0,
                ["logo"] = "", ["businesswebsite"] = "", ["lat"] = "", ["lng"] = "", ["is_invite"] = 0, ["approved"] = 1, ["locked"] = 0, ["subscribed"] = 0, ["raf_subscribe"] = 0,
                ["businessscomment"] = "", ["correspond_active"] = 0, ["phase_2"] = 0, ["patient_sms"] = 0, ["force_content_restriction"] = 0, ["lock_account"] = 0,
                ["created_at"] = "", ["updated_at"] = "" };
            r.Merge(b);
            return new { status = 200, message = "Business", result = r };
        }

        static object CategoryRow(Cat c)
        {
            int Has(string k) => c.lists.TryGetValue(k, out var l) && l.Count > 0 ? 1 : 0;
            return new
            {
                c.id, c.slug, c.name, referred_for = c.lists.TryGetValue("referredFor", out var rf) ? string.Join(",", rf.Select(i => i.id)) : "", teeths = Has("teeth"),
                patient_concerns = Has("patientConcerns"), patient_symptoms = Has("patientSymptoms"), clinical_findings = Has("clinicalFindings"),
                special_requests = Has("specialRequests"), patient_condition = Has("patientCondition"), created_at = "", updated_at = ""
            };
        }

        public static object Categories() => new { status = 200, message = "Categories", result = S.categories.Select(CategoryRow).ToList() };

        public static object SubCategory(string id)
        {
            var c = S.categories.FirstOrDefault(x => x.id == Int(id));
            if (c == null) return null;
            List<Item> L(string k) => c.lists.TryGetValue(k, out var l) ? l : new List<Item>();
            return new
            {
                status = 200, message = "Category",
                result = new
                {
                    categoryData = CategoryRow(c), referredFor = L("referredFor"), teeth = L("teeth"), patientConcerns = L("patientConcerns"), patientCondition = L("patientCondition"),
                    patientSymptoms = L("patientSymptoms"), clinicalFindings = L("clinicalFindings"), specialRequests = L("specialRequests")
                }
            };
        }

        public static object Statuses() => new { status = 200, message = "Statuses", result = S.statuses };

        public static object CurrentPatients(int bid)
        {
            lock (Gate)
                return new
                {
                    status = 200, message = "Patients",
                    result = referrals.Where(r => Party(r, bid) && (string)r["type"] != "draft").Select(r => new
                    {
                        id = (int)r["id"], patientname = (string)r["patientname"], first_name = (string)r["first_name"], last_name = (string)r["last_name"],
                        patientemail = (string)r["patientemail"], patientphone = (string)r["patientphone"], patientdob = (string)r["patientdob"]
                    }).ToList()
                };
        }

        // ---- billing: unpaid, stays unpaid ----
        public static string Subscription() => JsonConvert.SerializeObject(new { message = "No active subscription", result = new { chat = false, networkchat = false, referral = false }, allowedReferralsIds = new int[0] });
        public static object MyNumber() => new { status = 200, message = "No number purchased", result = new object[0] };

        public static object VirtualNumbers(int limit, string areaCode)
        {
            string code = new string((areaCode ?? "").Where(char.IsDigit).ToArray());
            if (code.Length == 0) return Fail(400, "Area code required");
            return new
            {
                status = 200, message = "Available numbers",
                result = Enumerable.Range(1, limit > 0 ? limit : 10).Select(i => new
                {
                    phone_number = "+1" + code + "555" + (1000 + i).ToString("0000"), friendly_name = "(" + code + ") 555-" + (1000 + i).ToString("0000"), region = "", iso_country = "US"
                }).ToList()
            };
        }

        // ---- PDF of a referral: a hand-written one-page PDF, returns its file name ----
        public static string Pdf(JObject r, bool office)
        {
            var lines = new List<string>
            {
                office ? "Referral (office copy)" : "Referral", "Referral no. " + r["id"], "Patient: " + r["patientname"], "Date of birth: " + r["patientdob"],
                "From: " + r["from_business_name"] + " - " + r["from_business_location_name"] + " (" + r["from_doctor"] + ")",
                "To: " + r["to_business_name"] + " - " + r["to_business_location_name"] + " (" + r["to_doctor"] + ")",
                "Phone: " + r["patientphone"] + "  Email: " + r["patientemail"], "Teeth: " + r["permananet_teeth"] + " " + r["primary_teeth"], "Notes: " + r["casesummary"], "Created: " + r["created_at"]
            };
            var text = new StringBuilder("BT /F1 12 Tf 50 790 Td 16 TL\n");
            foreach (var l in lines) text.Append("(" + new string(l.Select(ch => ch < 128 ? ch : '?').ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*\n");
            text.Append("ET");
            var objs = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>", "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objs.Length; i++) { offsets.Add(pdf.Length); pdf.Append((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"); }
            int xref = pdf.Length;
            pdf.Append("xref\n0 " + (objs.Length + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) pdf.Append(o.ToString("0000000000") + " 00000 n \n");
            pdf.Append("trailer\n<< /Size " + (objs.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            string name = "referral-" + r["id"] + (office ? "-office" : "") + ".pdf";
            File.WriteAllBytes(Path.Combine(Folder, name), Encoding.ASCII.GetBytes(pdf.ToString()));
            return name;
        }

        public static object PdfReply(JObject r, bool office)
        {
            lock (Gate)
            {
                string name = Pdf(r, office);
                if (office) r["office_pdf"] = Url(name); else r["unverified_pdf_path"] = Url(name);
                return new { status = true, patient_pdf = name, unverified_pdf_path = (string)r["unverified_pdf_path"], office_pdf_name = office ? name : "", office_pdf = office ? Url(name) : "" };
            }
        }
    }
}

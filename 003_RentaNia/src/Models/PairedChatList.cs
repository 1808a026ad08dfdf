/*
 * Models a paired chat listing. PairedChatList carries an unread count, a status, a message and a
 * List of PairedChat entries. Each entry holds a pair_id, the sending user, the from and to
 * locations, a seen flag, a notice value, the message text and media, plus business names and
 * notification text.
 */
using System.Collections.Generic;

namespace RentaNia.Models
{
    public class PairedChat
    {
        public int id { get; set; }
        public string pair_id { get; set; }
        public int user_id { get; set; }
        public int fromlocation { get; set; }
        public int tolocation { get; set; }
        public int is_seen { get; set; }
        public int notice { get; set; }
        public string message { get; set; }
        public string media_url { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }

        /// <summary>
        /// The name fields sit beside numeric ids and are not derived from them, so both must be
        /// set for an entry to read consistently.
        /// </summary>
        public string fromlocation_name { get; set; }
        public string tolocation_name { get; set; }
        public int frombusiness { get; set; }
        public string frombusiness_name { get; set; }
        public int tobusiness { get; set; }
        public string tobusiness_name { get; set; }
        public string noti_heading { get; set; }
        public string noti_user_name { get; set; }
        /// <summary>
        /// Both media fields are plain strings; either may be null, and nothing here converts one
        /// into the other.
        /// </summary>
        public string base64_media_image { get; set; }

    }

    public class PairedChatList
    {
        public int unreadcount { get; set; }
        public int status { get; set; }
        public string message { get; set; }
        public List<PairedChat> result { get; set; }
    }
}

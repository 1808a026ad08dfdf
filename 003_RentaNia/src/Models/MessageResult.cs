/*
 * Message result envelope with an integer status, a message text and one MessageResponse record.
 */
namespace RentaNia.Models
{
    public class MessageResult
    {
        public int status { get; set; }
        public string message { get; set; }
        public MessageResponse result { get; set; }
    }

    /// <summary>
    /// A single message record with sender and receiver ids and names for both location and
    /// business, seen and notice flags, media URL, notification heading and user name, and
    /// timestamps.
    /// </summary>
    public class MessageResponse
    {
        public int user_id { get; set; }
        public string pair_id { get; set; }
        /// <summary>
        /// Seen and notice flags are stored as ints, not bools.
        /// </summary>
        public int is_seen { get; set; }
        public int notice { get; set; }
        public int fromlocation { get; set; }
        public int tolocation { get; set; }
        /// <summary>
        /// Typed object, unlike the envelope's string message, so it can hold any value.
        /// </summary>
        public object message { get; set; }
        public string media_url { get; set; }
        /// <summary>
        /// Timestamps are kept as strings and are never parsed here.
        /// </summary>
        public string updated_at { get; set; }
        public string created_at { get; set; }
        public int id { get; set; }
        public string fromlocation_name { get; set; }
        public string tolocation_name { get; set; }
        public int frombusiness { get; set; }
        public string frombusiness_name { get; set; }
        public int tobusiness { get; set; }
        public string tobusiness_name { get; set; }
        public string noti_heading { get; set; }
        public string noti_user_name { get; set; }
    }
}

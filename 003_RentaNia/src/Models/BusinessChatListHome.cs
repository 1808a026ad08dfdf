using System.Collections.Generic;

namespace RentaNia.Models
{
    /// <summary>
    /// Declared at namespace level with the general name Result, so any other Result type in
    /// RentaNia.Models would clash with it.
    /// </summary>
    public class Result
    {
        public int fromlocation { get; set; }
        public int tolocation { get; set; }
        public string fromlocation_name { get; set; }
        public string tolocation_name { get; set; }
        public int frombusiness { get; set; }
        public string frombusiness_name { get; set; }
        public int tobusiness { get; set; }
        public string tobusiness_name { get; set; }
        public string noti_heading { get; set; }
        public string noti_user_name { get; set; }
        public int UnreadCount { get; set; }
    }

    public class BusinessChatListHome
    {
        public int status { get; set; }
        public string message { get; set; }
        public List<Result> result { get; set; }
    }
}

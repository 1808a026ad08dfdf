using System.Collections.Generic;

namespace RentaNia.Models
{
    /// <summary>
    /// The unread chats of the signed-in office, newest first in each list.
    /// </summary>
    public class Chats
    {
        public List<UnreadBusinessChat> businesschat { get; set; }
        public List<UnreadReferralChat> referralchat { get; set; }
        public List<UnreadScheduleChat> schedulechat { get; set; }
    }

    public class UnreadBusinessChat
    {
        public int id { get; set; }
        public int frombusiness { get; set; }
        public int fromlocation { get; set; }
        public int tobusiness { get; set; }
        public int tolocation { get; set; }
        public string message { get; set; }
        public string fromlocation_name { get; set; }
        public string tolocation_name { get; set; }
        public string frombusiness_name { get; set; }
        public string tobusiness_name { get; set; }
        public string noti_heading { get; set; }
        public string noti_user_name { get; set; }
        public string referral_type { get; set; }
        public string base64_media_image { get; set; }
    }

    public class UnreadReferralChat : UnreadBusinessChat
    {
        public int referral_id { get; set; }
        public string patient_name { get; set; }
    }

    /// <summary>
    /// A patient scheduling chat; patientid identifies the patient.
    /// </summary>
    public class UnreadScheduleChat
    {
        public int id { get; set; }
        public int patientid { get; set; }
        public int frombusiness { get; set; }
        public int fromlocation { get; set; }
        public int tobusiness { get; set; }
        public int tolocation { get; set; }
        public string message { get; set; }
        public string noti_heading { get; set; }
        public string noti_user_name { get; set; }
        public string referral_type { get; set; }
        public string schedulingNo { get; set; }
        public string patientNo { get; set; }
        public string fromlocation_name { get; set; }
        public string tolocation_name { get; set; }
        public string frombusiness_name { get; set; }
        public string tobusiness_name { get; set; }
        public string patient_name { get; set; }
    }
}

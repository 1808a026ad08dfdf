/*
 * Holds the fields of a chat notification as static properties, so the whole process shares one
 * current notification and each assignment overwrites the previous value. As a static class it
 * cannot be instantiated or used as a type argument, so JSON cannot be deserialized into it
 * directly and values must be assigned one property at a time.
 */
using System.Drawing;

namespace RentaNia.Models
{
    public static class ChatNotification
    {
        public static int referral_id { get; set; }
        public static int id { get; set; }

        public static string pair_id { get; set; }

        public static int user_id { get; set; }

        public static int fromlocation { get; set; }

        public static int tolocation { get; set; }

        public static int is_seen { get; set; }

        public static int notice { get; set; }

        public static string message { get; set; }

        /// <summary>
        /// Typed object, so it takes any value, including null.
        /// </summary>
        public static object media_url { get; set; }

        public static string created_at { get; set; }

        public static string updated_at { get; set; }

        public static string fromlocation_name { get; set; }

        public static string tolocation_name { get; set; }

        public static string frombusiness_name { get; set; }

        public static string tobusiness_name { get; set; }

        public static string noti_heading { get; set; }

        public static string noti_user_name { get; set; }

        public static int frombusiness { get; set; }

        public static int tobusiness { get; set; }
        public static string referral_type { get; set; }
        public static string patient_name { get; set; }
        public static string type { get; set; }

        public static string patientNo { get; set; }
        public static int chatid { get; set; }

        /// <summary>
        /// The one member that holds an in-memory System.Drawing.Image rather than text or a
        /// number.
        /// </summary>
        public static Image photo { get; set; }
    }
}

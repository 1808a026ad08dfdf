/*
 * Models notes on referrals. ReferralNoteList holds a status, a message and a List of ReferralNote
 * entries, each tied to a referral_id and user_id.
 */
using System.Collections.Generic;

namespace RentaNia.Models
{
    public class ReferralNote
    {
        public int id { get; set; }
        public int referral_id { get; set; }
        public int user_id { get; set; }
        /// <summary>
        /// is_private, treatmentletter, reminder_date and status_id are object, so they accept any
        /// value or null without conversion.
        /// </summary>
        public object is_private { get; set; }
        public string comment { get; set; }
        public string comment_type { get; set; }
        public object treatmentletter { get; set; }
        public object reminder_date { get; set; }
        public object status_id { get; set; }
        public int is_seen { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
        public string refferby { get; set; }
        public string appcomment { get; set; }
    }

    public   class ReferralNoteList
    {
        public int status { get; set; }
        public string message { get; set; }
        public List<ReferralNote> result { get; set; }
    }

}

/*
 * Describes a reply with a status code, a message and a list of referral statuses, each an id,
 * slug and name; BindAllReferralStatus merges such lists by id.
 */
using System.Collections.Generic;

namespace RentaNia.Models
{
    public class AllReferralStatus
    {
        public int status { get; set; }
        public string message { get; set; }
        public List<ReferralStatus> result { get; set; }
    }

    public class ReferralStatus
    {
        public int id { get; set; }
        public string slug { get; set; }
        public string name { get; set; }
    }
}

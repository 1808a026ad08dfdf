using System.Collections.Generic;

namespace RentaNia.Models
{
    /// <summary>
    /// The subscription push (BindSubscriptionDetails): the rights granted and, for a referral-only
    /// plan, the referrals they cover (an empty list covers all).
    /// </summary>
    public class SubscriptionAccess
    {
        public string message { get; set; }
        public SubscriptionRights result { get; set; }
        public List<int> allowedReferralsIds { get; set; }
    }

    public class SubscriptionRights
    {
        public bool chat { get; set; }
        public bool referral { get; set; }
        public bool networkchat { get; set; }
    }
}

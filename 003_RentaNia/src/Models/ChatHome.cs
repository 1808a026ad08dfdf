using System.Collections.Generic;

namespace RentaNia.Models
{
    /// <summary>
    /// Referral chat threads for the home screen: the last message of each thread with its
    /// referral.
    /// </summary>
    public class ReferralChatHomeResult
    {
        public int status { get; set; }
        public string message { get; set; }
        public List<ReferralChatHomeList> result { get; set; }
    }

    public class ReferralChatHomeList : PairedChat
    {
        public ReferralListSingle referral { get; set; }
    }

    /// <summary>
    /// Scheduled (patient) chat threads for the home screen, each with its referral.
    /// </summary>
    public class ScheduledChatHomeResult
    {
        public int status { get; set; }
        public string message { get; set; }
        public List<ScheduledResult> result { get; set; }
    }

    public class ScheduledResult : ChatResult
    {
        public ReferralListSingle referral { get; set; }
    }

    public class AllUnreadChatLevel2
    {
        public int status { get; set; }
        public string message { get; set; }
        public Chats result { get; set; }
    }
}

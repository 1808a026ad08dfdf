/*
 * Describes a reply carrying a status code, a message and one result object of seven integer
 * counts, all plain settable properties that stay zero when absent from the JSON.
 */
namespace RentaNia.Models
{
    public class AllUnreadChatLevel1Result
    {
        public int count { get; set; }
        public int schduledcount { get; set; }
        public int buschatcount { get; set; }
        public int referralcount { get; set; }
        public int incount { get; set; }
        public int outcount { get; set; }
        public int untounch { get; set; }

    }

    public class AllUnreadChatLevel1
    {
        public int status { get; set; }
        public string message { get; set; }
        public AllUnreadChatLevel1Result result { get; set; }
    }
}

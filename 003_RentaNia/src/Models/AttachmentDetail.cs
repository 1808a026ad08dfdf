/*
 * Describes a reply with a status code and one attachment record; unlike the other reply types it
 * has no message field, and its dates stay as strings that are never parsed here.
 */
namespace RentaNia.Models
{
    public class AttachmentDetail
    {
        public int status { get; set; }
        public AttachmentDetailResult result { get; set; }
    }

    public class AttachmentDetailResult
    {
        public int id { get; set; }
        public int referral_id { get; set; }
        public int from_business { get; set; }
        public int user_id { get; set; }
        public string type { get; set; }
        public string letter { get; set; }
        public string letterdate { get; set; }
        public int skip { get; set; }
        public int is_new { get; set; }
        /// <summary>
        /// Typed object, so any JSON value, or null, is accepted here without conversion.
        /// </summary>
        public object referral_unq_id { get; set; }
        public string thumb { get; set; }
        public string thumbName { get; set; }
        public string letterName { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
        public string url { get; set; }
        public string thumb_url { get; set; }
    }
}

using System.Collections.Generic;

namespace RentaNia.Models
{
    /// <summary>
    /// A referral's attachments. Each item is an attachment record as in AttachmentDetailResult,
    /// plus the thumbnail as Base64 text (optionally with a data:image/...;base64, prefix).
    /// </summary>
    public class AttachmentsList
    {
        public int status { get; set; }
        public string message { get; set; }
        public List<Attachments> result { get; set; }
    }

    public class Attachments : AttachmentDetailResult
    {
        public string thumb_url_binary { get; set; }
    }

    public class UploadAttachmentResult
    {
        public int status { get; set; }
        public string message { get; set; }
        public Attachments result { get; set; }
    }
}

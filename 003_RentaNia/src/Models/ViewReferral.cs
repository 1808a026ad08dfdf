namespace RentaNia.Models
{
    /// <summary>
    /// One referral as the service returns it when viewed; the snapshot fields hold attachment ids
    /// ("" or null when there is none).
    /// </summary>
    public class ViewReferral
    {
        public int status { get; set; }
        public string message { get; set; }
        public ViewReferralResult result { get; set; }
    }

    public class ViewReferralResult : ReferralListSingle
    {
        public string basic_info_snap { get; set; }
        public string insurance_info_snap { get; set; }
    }

    /// <summary>
    /// Reply to sending or saving a referral: the stored referral row.
    /// </summary>
    public class SendReferallResult
    {
        public int status { get; set; }
        public string message { get; set; }
        public ReferralListSingle result { get; set; }
    }
}

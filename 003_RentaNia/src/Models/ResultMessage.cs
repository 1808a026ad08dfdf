namespace RentaNia.Models
{
    /// <summary>
    /// Replies whose content no caller reads beyond the {status, message} envelope.
    /// </summary>
    public class ResultMessage
    {
        public int status { get; set; }
        public string message { get; set; }
    }

    public class CurrentPatientList
    {
        public int status { get; set; }
        public string message { get; set; }
    }

    public class VirtualNumbersList
    {
        public int status { get; set; }
        public string message { get; set; }
    }

    public class ReferralStatusResponse
    {
        public int status { get; set; }
        public string message { get; set; }
    }
}

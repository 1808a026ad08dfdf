using System.Collections.Generic;

namespace RentaNia.Models
{
    /// <summary>
    /// Replies whose content no caller reads beyond the {status, message} envelope (the numbers on
    /// offer carry their list as well).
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
        public List<BuyNumberData> result { get; set; }
    }

    public class ReferralStatusResponse
    {
        public int status { get; set; }
        public string message { get; set; }
    }
}

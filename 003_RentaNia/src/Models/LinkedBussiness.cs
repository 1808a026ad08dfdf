using System.Collections.Generic;

namespace RentaNia.Models
{
    /// <summary>
    /// Offices this business is linked with, and those whose link is still pending.
    /// </summary>
    public class LinkedBussiness
    {
        public int status { get; set; }
        public string message { get; set; }
        public LinkedBussinessResult result { get; set; }
    }

    public class LinkedBussinessResult
    {
        public List<Linked> linked { get; set; }
        public List<Pending> pending { get; set; }
    }

    public class Linked
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class Pending
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}

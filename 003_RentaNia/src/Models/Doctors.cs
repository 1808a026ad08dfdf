/*
 * Envelope for a doctor list: status, message, a List of records and a separately stored count.
 */
using System.Collections.Generic;

namespace RentaNia.Models
{
    public  class Doctors
    {
        public int status { get; set; }
        public string message { get; set; }
        public List<DoctorsDetails> result { get; set; }
        public int count { get; set; }
    }
}

/*
 * Envelope for one doctor: a status, a message and a single result record.
 */
namespace RentaNia.Models
{
    public class DoctorDetails
    {
        public int status { get; set; }
        public string message { get; set; }
        public DoctorDetailsResult result { get; set; }
    }

}

/*
 * Response with a status, a message and a referral_id held as a string.
 */
namespace RentaNia.Models
{
    public class ExsistingReferal
    {
        public int status { get; set; }
        public string message { get; set; }
        public string referral_id { get; set; }
    }
}

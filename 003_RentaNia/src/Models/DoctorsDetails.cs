namespace RentaNia.Models
{
    public class DoctorsDetails
    {
        public int id { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
    }

    public class DoctorDetailsResult : DoctorsDetails
    {
    }
}

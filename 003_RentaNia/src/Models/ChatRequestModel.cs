/*
 * Input for starting a chat. It carries ChatResult's business, location and patient ids, the two
 * number strings and display names, but no id, chat_id, message or timestamps.
 */
namespace RentaNia.Models
{
    public class ChatRequestModel
    {


        public int frombusiness { get; set; }
        public int tobusiness { get; set; }
        public int fromlocation { get; set; }
        public int tolocation { get; set; }
        public int patientid { get; set; }
        public int frompatient { get; set; }
        public string schedulingNo { get; set; }
        public string patientNo { get; set; }
        public string frombusinessname { get; set; }
        public string tobusinessname { get; set; }
        public string PatientName { get; set; }
    }
}

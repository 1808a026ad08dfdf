namespace RentaNia.Models
{
    /// <summary>
    /// Who talks to whom in a chat; sent to and received from the hub as JSON, so the property
    /// names are the hub's. ChatType is "Refferal", "Scheduled" or "Business".
    /// </summary>
    public class ParticipantModel
    {
        public int FromBussinessID { get; set; }
        public int ToBussinessID { get; set; }
        public int ReferralID { get; set; }
        public int ToLocationID { get; set; }
        public int FromlocationID { get; set; }
        public string FromBussinessName { get; set; }
        public string ToBussinessName { get; set; }
        public string ReferralType { get; set; }
        public string ChatType { get; set; }
        public string PhoneNo { get; set; }
        public string AccessToken { get; set; }
        public string LoginedBusinessId { get; set; }
    }
}

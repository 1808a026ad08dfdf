/*
 * Holds two unrelated record shapes. Data keeps a business's identity, contact, location and
 * status flags in snake_case properties. DentrixPatientInformation keeps one patient's name,
 * contact, address, dates, primary and secondary insurance details, notes and a status, all as
 * PascalCase strings.
 */
namespace RentaNia.Models
{
    /// <summary>
    /// Data has a subset of BussinessDetailByIDResult's fields with the same names and types. It
    /// lacks the subscribed-profile, raf_subscribe, patient_sms, force_content_restriction and
    /// lock_account fields, so values copy across field by field without conversion.
    /// </summary>
    public class Data
    {
        public  int id { get; set; }
        public string map_place_id { get; set; }
        public int user_id { get; set; }
        public int ref_doc_id { get; set; }
        public int invitation_type { get; set; }
        public int businesss_type { get; set; }
        public string practice_type { get; set; }
        public int membership_type { get; set; }
        public string name { get; set; }
        public string unique_code { get; set; }
        public string logo { get; set; }
        public string email { get; set; }
        public string businesswebsite { get; set; }
        public string address { get; set; }
        public string lat { get; set; }
        public string lng { get; set; }
        public string state { get; set; }
        public string city { get; set; }
        public string zip { get; set; }
        public string phone { get; set; }
        public int is_invite { get; set; }
        public int approved { get; set; }
        public int locked { get; set; }
        public int subscribed { get; set; }
        public string businessscomment { get; set; }
        public int correspond_active { get; set; }
        public int phase_2 { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
    }

    /// <summary>
    /// Every property is a string, including DOB, VisiteDate, PrimaryInsuredDOB and Status, so no
    /// date or number parsing happens in this type and an unset value is null.
    /// </summary>
    public class DentrixPatientInformation
    {
        public string Firstname { get; set; }
        public string LastName { get; set; }
        public string PrimaryPhoneNumber { get; set; }
        public string PatientId { get; set; }
        public string EmployeeId { get; set; }
        public string SecondaryPhoneNo { get; set; }
        public string PrimaryInsuranceId { get; set; }
        public string SecondaryInsurancedId { get; set; }
        public string DOB { get; set; }
        public string Email { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        /// <summary>
        /// FullName is stored beside Firstname and LastName and is not computed from them, so the
        /// three can disagree.
        /// </summary>
        public string FullName { get; set; }
        public string VisiteDate { get; set; }
        public string ParentName { get; set; }
        public string City { get; set; }
        public string Zip { get; set; }
        public string State { get; set; }
        public string PrimaryInsuredFirstName { get; set; }
        public string PrimaryInsuredLastName { get; set; }
        public string PrimaryInsuredDOB { get; set; }
        public string DentalPrimaryInsuranceCarrier { get; set; }
        /// <summary>
        /// Primary and secondary insurance each have their own carrier, subscriber id and group
        /// strings; a missing secondary plan simply leaves its three fields null.
        /// </summary>
        public string DentalPrimarySubscriberId { get; set; }
        public string DentalPrimaryInsuranceGroup { get; set; }
        public string DentalSecondaryInsuranceCarrier { get; set; }
        public string DentalSecondarySubscriberId { get; set; }
        public string DentalSecondaryInsuranceGroup { get; set; }
        public string PatientPrivateNote { get; set; }
        public string PatientPublicNote { get; set; }
        public string Status { get; set; }


    }
}

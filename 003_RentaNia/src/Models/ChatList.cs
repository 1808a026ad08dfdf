/*
 * Shapes a chat listing. ChatList holds an unread count, a status, a message and a List of
 * ChatResult messages. Each ChatResult carries the sending and receiving business and location as
 * ids and as names, the text, a seen flag, and a nested Pname record with patient and case fields.
 * No class here has methods, so data moves only by setting and reading properties.
 */
using System.Collections.Generic;

namespace RentaNia.Models
{
    /// <summary>
    /// Pname shares most field names with ReferralListSingle, but the types differ. Here
    /// patientdob, visitdate and primary_insured_birthdate are object, and leadsourcetype, our_fee
    /// and tobusinesslocation are plain int. ReferralListSingle uses string and int? for these, so
    /// copying between the two needs explicit conversion.
    /// </summary>
    public class Pname
    {
      

        public int id { get; set; }
        public int frombusiness { get; set; }
        public int frombusinesslocation { get; set; }
        public int referring_doctor { get; set; }
        public int tobusiness { get; set; }
        public int tobusinesslocation { get; set; }
        public int user_id { get; set; }
        public int touser_id { get; set; }
        public string patientname { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string patientparent { get; set; }
        public string patientemail { get; set; }
        public string patientphone { get; set; }
        public string patientphone_sec { get; set; }
        public int category { get; set; }
        public string referred_for { get; set; }
        public string primary_teeth { get; set; }
        public string permananet_teeth { get; set; }
        public string patient_concerns { get; set; }
        public string patient_symptoms { get; set; }
        public string clinical_findings { get; set; }
        public string special_requests { get; set; }
        public string patient_condition { get; set; }
        public string referred_for_other { get; set; }
        /// <summary>
        /// These date-like fields are object, so they accept any value, including null, and nothing
        /// here parses them; consumers must inspect the runtime type first.
        /// </summary>
        public object patientdob { get; set; }
        public object visitdate { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string medical_insurance { get; set; }
        public string casesummary { get; set; }
        public string privatecasesummary { get; set; }
        public string primary_insured_first_name { get; set; }
        public string primary_insured_last_name { get; set; }
        public object primary_insured_birthdate { get; set; }
        public string dental_ins_provider { get; set; }
        public string sec_dental_ins_provider { get; set; }
        public string group_number { get; set; }
        public string group_number_sec { get; set; }
        public string dental_insured_ID { get; set; }
        public string sec_dental_insured_ID { get; set; }
        public string insurance_amount { get; set; }
        public string officecomment { get; set; }
        public string scheduledtime { get; set; }
        public string type { get; set; }
        public int leadsourcetype { get; set; }
        public int is_lead { get; set; }
        public int referredbypatient { get; set; }
        public string patientid { get; set; }
        public int offerid { get; set; }
        public string images { get; set; }
        public string probescore { get; set; }
        public string mewstatus { get; set; }
        public int treatment_coordinator { get; set; }
        public string treatment_type { get; set; }
        /// <summary>
        /// Fees and discount are whole-number ints here, so a fractional amount cannot be stored
        /// and a missing one reads 0, the same as a real zero.
        /// </summary>
        public int our_fee { get; set; }
        public int actual_fee { get; set; }
        public int discount { get; set; }
        public int status { get; set; }
        public int is_consulted { get; set; }
        public int is_chatbot { get; set; }
        public string correspond_officer { get; set; }
        public object consultdate { get; set; }
        public object start_date { get; set; }
        public int is_same_day { get; set; }
        public object same_day { get; set; }
        public int re_referred { get; set; }
        public object re_referred_date { get; set; }
        public string protocol_joined { get; set; }
        public object pre_scheduled_date { get; set; }
        public object pre_scheduled_time { get; set; }
        public int smsnotification { get; set; }
        public int referral_verification_doctor_id { get; set; }
        public int is_verified_by_doctor { get; set; }
        public string verified_pdf_path { get; set; }
        public string unverified_pdf_path { get; set; }
        public string landing_page_name { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
    }
    /// <summary>
    /// One chat message. Both ends appear twice, as ids (frombusiness, fromlocation, tobusiness,
    /// tolocation) and as the *_name strings, and nothing here ties them together, so an id and its
    /// name can disagree if only one is set.
    /// </summary>
    public  class ChatResult
    {
        public int id { get; set; }
        public string chat_id { get; set; }
        public int frombusiness { get; set; }
        public int fromlocation { get; set; }
        public int tobusiness { get; set; }
        public int tolocation { get; set; }
        /// <summary>
        /// patientid is int here but string in Pname, so matching a message to its pname record
        /// needs a conversion.
        /// </summary>
        public int patientid { get; set; }
        public int frompatient { get; set; }
        public string message { get; set; }
        /// <summary>
        /// is_seen is an int flag; nothing restricts it to 0 and 1.
        /// </summary>
        public int is_seen { get; set; }
        public string schedulingNo { get; set; }
        public string patientNo { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
        public string fromlocation_name { get; set; }
        public string tolocation_name { get; set; }
        public string frombusiness_name { get; set; }
        public string tobusiness_name { get; set; }
        public string patient_name { get; set; }
        public Pname pname { get; set; }
    }

    public  class ChatList
    {
        /// <summary>
        /// unreadcount is stored separately and not derived from counting unseen entries in result,
        /// so it may differ from what the list shows.
        /// </summary>
        public int unreadcount { get; set; }
        public int status { get; set; }
        public string message { get; set; }
        public List<ChatResult> result { get; set; }
    }
}

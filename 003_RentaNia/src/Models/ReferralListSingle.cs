/*
 * Describes a referral listing. ReferralLists wraps a status, a message, a List of
 * ReferralListSingle records and a count. Each record covers the referring and receiving business,
 * location and doctor; the patient's identity and contact; clinical fields held as text; insurance
 * details; scheduling and fee values; verification flags with PDF paths; display names for both
 * sides; and unread counters. Nullable ints let some fields tell a missing value from 0, while
 * plain ints fall back to 0.
 */
using System.Collections.Generic;

namespace RentaNia.Models
{
    public class ReferralListSingle
    {
        public int id { get; set; }
        public int frombusiness { get; set; }
        public int frombusinesslocation { get; set; }
        public int referring_doctor { get; set; }
        public int tobusiness { get; set; }
        /// <summary>
        /// tobusinesslocation is int? here, so a referral with no receiving location holds null
        /// rather than 0.
        /// </summary>
        public int? tobusinesslocation { get; set; }
        public int user_id { get; set; }
        public int touser_id { get; set; }
        public string patientname { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string patientparent { get; set; }
        public string patientemail { get; set; }
        public string patientphone { get; set; }
        /// <summary>
        /// patientphone_sec is object while patientphone is string, so reading it as text needs a
        /// type check.
        /// </summary>
        public object patientphone_sec { get; set; }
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
        public string patientdob { get; set; }
        public string visitdate { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string medical_insurance { get; set; }
        public string casesummary { get; set; }
        public string privatecasesummary { get; set; }
        public string primary_insured_first_name { get; set; }
        public string primary_insured_last_name { get; set; }
        public string primary_insured_birthdate { get; set; }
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
        /// <summary>
        /// leadsourcetype, is_lead, offerid, treatment_coordinator, the fee fields, is_consulted
        /// and is_chatbot are int?, so null marks an absent value distinct from 0. Read them with
        /// ?? or HasValue before arithmetic. For example, our_fee null minus discount 10 gives
        /// null, not -10.
        /// </summary>
        public int? leadsourcetype { get; set; }
        public int? is_lead { get; set; }
        public int referredbypatient { get; set; }
        public string patientid { get; set; }
        public int? offerid { get; set; }
        public string images { get; set; }
        public string probescore { get; set; }
        public string mewstatus { get; set; }
        public int? treatment_coordinator { get; set; }
        public string treatment_type { get; set; }
        public int? our_fee { get; set; }
        public int? actual_fee { get; set; }
        public int? discount { get; set; }
        public int status { get; set; }
        public int? is_consulted { get; set; }
        public int? is_chatbot { get; set; }
        public string correspond_officer { get; set; }
        /// <summary>
        /// These object fields accept any value or null and are not parsed here.
        /// </summary>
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
        /// <summary>
        /// The verifying doctor id may be null, while is_verified_by_doctor is a plain int that
        /// reads 0 when unset; the two are not kept consistent by this type.
        /// </summary>
        public int? referral_verification_doctor_id { get; set; }
        public int is_verified_by_doctor { get; set; }
        public string verified_pdf_path { get; set; }
        public string unverified_pdf_path { get; set; }
        public string landing_page_name { get; set; }
        public object office_pdf { get; set; }
        public string referral_type { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
        /// <summary>
        /// These six names are text beside the numeric ids above; nothing here links an id to its
        /// name.
        /// </summary>
        public string from_doctor { get; set; }
        public string to_doctor { get; set; }
        public string from_business_name { get; set; }
        public string to_business_name { get; set; }
        public string from_business_location_name { get; set; }
        public string to_business_location_name { get; set; }
        /// <summary>
        /// UnreadReferralchat, UnreadySch and is_fresh are plain ints and read 0 when not provided.
        /// </summary>
        public int UnreadReferralchat { get; set; }
        public int UnreadySch { get; set; }
        public int is_fresh { get; set; }

        

    }
    
    /// <summary>
    /// count is stored on its own and is not derived from result.Count, so the two can differ, and
    /// a null result with a nonzero count is possible.
    /// </summary>
    public class ReferralLists
    {
        public int status { get; set; }
        public string message { get; set; }

        public List<ReferralListSingle> result { get; set; }
        public int count { get; set; }
    }
  
}

/*
 * Plain data holders for a response about one business. BussinessDetailByID is an envelope with a
 * status code, a message and a single BussinessDetailByIDResult record carrying the business's
 * identity, contact, location and flag fields. Neither class has behaviour: every member is an
 * auto-property with public get and set.
 */
namespace RentaNia.Models
{
    /// <summary>
    /// Flags such as approved, locked and subscribed are int, not bool, so nothing limits them to 0
    /// and 1, and an unset one reads 0. Unset strings and object fields read null.
    /// </summary>
    public class BussinessDetailByIDResult
    {
        public int id { get; set; }
        public int user_id { get; set; }
            public string name { get; set; }
            public string email { get; set; }
            public string map_place_id { get; set; }
            public string practice_type { get; set; }
            public int businesss_type { get; set; }
            public int ref_doc_id { get; set; }
            public int invitation_type { get; set; }
            public int membership_type { get; set; }
            public string unique_code { get; set; }
            public string logo { get; set; }
            public string businesswebsite { get; set; }
            public string address { get; set; }
            /// <summary>
            /// lat and lng are strings, so any numeric use needs parsing by the caller, and an
            /// unparsable or null value must be handled there.
            /// </summary>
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
            /// <summary>
            /// Typed as object rather than int or string, so it can hold any value, including null,
            /// without conversion; callers must check its runtime type before using it.
            /// </summary>
            public object rr_subscribed_profie_id { get; set; }
            public int raf_subscribe { get; set; }
            public object raf_subscribed_profie_id { get; set; }
            public string businessscomment { get; set; }
            public int correspond_active { get; set; }
            public int phase_2 { get; set; }
            public int patient_sms { get; set; }
            public int force_content_restriction { get; set; }
            public int lock_account { get; set; }
            public string created_at { get; set; }
            public string updated_at { get; set; }

        
    }

    public class BussinessDetailByID
    {
        public int status { get; set; }
        public string message { get; set; }
        public BussinessDetailByIDResult result { get; set; }
    }
}

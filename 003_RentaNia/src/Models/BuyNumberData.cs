/*
 * Describes a reply whose result is a list of phone number records, with every field of a record
 * kept as a string.
 */
using System.Collections.Generic;

namespace RentaNia.Models
{
    public class BuyNumberData
    {
        public string user_id { get; set; }
        public string account_sid { get; set; }
        public string sid { get; set; }
        public string phone_number { get; set; }
        public string friendly_name { get; set; }
        /// <summary>
        /// Amount and next_payout are text, so any arithmetic or date use must parse them first.
        /// </summary>
        public string amount { get; set; }
        public string next_payout { get; set; }
        public string call_farwading_no { get; set; }
        public string for_widget { get; set; }
        public string for_vr { get; set; }
    }

    public class BuyNumberResult
    {
        public int status { get; set; }
        public string message { get; set; }
        public List<BuyNumberData> result { get; set; }
    }
}

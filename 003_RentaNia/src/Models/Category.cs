/*
 * Models a category listing. CategoryList wraps a status, a message and a List of Category
 * records, each with identity fields, a referred_for text and integer switches.
 */
using System.Collections.Generic;

namespace RentaNia.Models
{
    public  class Category
    {
        public int id { get; set; }
        public string slug { get; set; }
        public string name { get; set; }
        public string referred_for { get; set; }
        /// <summary>
        /// teeths through patient_condition are int switches rather than bool, so each reads 0 when
        /// it is not set.
        /// </summary>
        public int teeths { get; set; }
        public int patient_concerns { get; set; }
        public int patient_symptoms { get; set; }
        public int clinical_findings { get; set; }
        public int special_requests { get; set; }
        public int patient_condition { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
    }

    public  class CategoryList
    {
        public int status { get; set; }
        public string message { get; set; }
        public List<Category> result { get; set; }
    }
}

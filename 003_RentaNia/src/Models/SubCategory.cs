using System.Collections.Generic;

namespace RentaNia.Models
{
    /// <summary>
    /// Options that depend on a referral category. The lists are bound to controls with
    /// ValueMember "id" and DisplayMember "name", so their items need those properties.
    /// </summary>
    public class SubCategory
    {
        public int status { get; set; }
        public string message { get; set; }
        public SubCategoryDetail result { get; set; }
    }

    public class SubCategoryDetail
    {
        public Category categoryData { get; set; }
        public List<SubCategoryItem> referredFor { get; set; }
        public List<SubCategoryItem> teeth { get; set; }
        public List<SubCategoryItem> patientConcerns { get; set; }
        public List<SubCategoryItem> patientCondition { get; set; }
        public List<SubCategoryItem> patientSymptoms { get; set; }
        public List<SubCategoryItem> clinicalFindings { get; set; }
        public List<SubCategoryItem> specialRequests { get; set; }
    }

    public class SubCategoryItem
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}

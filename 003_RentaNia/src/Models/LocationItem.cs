/*
 * Holds locations as id and name pairs, plus a wrapper that keeps them in a list.
 */
using System.Collections.Generic;

namespace RentaNia.Models
{
    public class LocationItem
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class LocationList
    {
        public List<LocationItem> locationItems { get; set; }
    }
}

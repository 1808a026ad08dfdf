/*
 * Two response envelopes. LocationDetail wraps one location record, while Locations wraps a List
 * of them plus a count that is stored apart from the list.
 */
using System.Collections.Generic;

namespace RentaNia.Models
{
    public class LocationDetail
    {
        public int status { get; set; }
        public string message { get; set; }
        public LocationDetailResult result { get; set; }
    }


    public class Locations
    {
        public int status { get; set; }
        public string message { get; set; }
        public List<LocationResult> result { get; set; }
        public int count { get; set; }
    }
}

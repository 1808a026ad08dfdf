namespace RentaNia
{
    /// <summary>
    /// The business (network) chat that is open or about to open: both businesses and the names of
    /// both locations.
    /// </summary>
    public partial class BussinessChat
    {
        public static string frombussiness;
        public static string tobussiness;
        public static string fromLocationName;
        public static string toLocationName;
    }
}

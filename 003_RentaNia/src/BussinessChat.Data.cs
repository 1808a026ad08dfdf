namespace RentaNia
{
    public partial class BussinessChat
    {
        public static string fromlocation;
        public static string tolocation;
    }
}

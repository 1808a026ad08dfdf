namespace RentaNia
{
    public partial class LoginNew
    {
        /// <summary>
        /// The signed-in business, filled after a successful Login; empty (null) until then.
        /// </summary>
        public static class LoginUserBusinessInfo
        {
            public static string BussinessID;
            public static string BussinessName;
            public static string BussinessCode;
            public static string AccessToken;
            public static int TrialEnded;
            public static int Subscribed;
            public static int IsTwilioNumber;
            public static string StripeCustomerId;
        }
    }
}

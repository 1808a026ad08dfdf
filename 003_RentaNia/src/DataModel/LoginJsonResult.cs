namespace RentaNia.DataModel
{
    /// <summary>
    /// Sign-in reply; a success has status 200 and "successfully" in message.
    /// </summary>
    public class LoginJsonResult
    {
        public int status { get; set; }
        public string message { get; set; }
        public string access_token { get; set; }
        public LoginResult result { get; set; }
    }

    public class LoginResult
    {
        public LoginBusinessInfo businessInfo { get; set; }
    }

    /// <summary>
    /// stripe_customer_id is object because the service may send it as null, text or a number.
    /// </summary>
    public class LoginBusinessInfo
    {
        public int id { get; set; }
        public string name { get; set; }
        public string unique_code { get; set; }
        public int trail_ended { get; set; }
        public int subscribed { get; set; }
        public int vr_no { get; set; }
        public object stripe_customer_id { get; set; }
    }
}

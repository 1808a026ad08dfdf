using System.Collections.Generic;

namespace RentaNia
{
    public partial class ViewSendReferal
    {
        #region "Shared referral state"
        public static string ReferalID = "";
        public static string frombussiness = "";
        public static string fromlocation = "";
        public static string tobussiness = "";
        public static string tolocation = "";
        public static string frombusinessname = "";
        public static string tobusinessname = "";
        public static string PatientName = "";
        public static string patientNo = "";
        public static string ReferralType = "";
        public static string ReferralName = "";
        public static string fromfriend = "";
        public static List<int> ReferralPairId;
        public static List<int> ScheduledPairId;
        public static List<int> BussinessPairId;
        public static int schuledChatCount;
        public static int is_fresh;
        public static bool isReferrer;
        public static int LastIndex;
        public static int lastID;
        public int firsttime;
        private static string DownloadURL = "";
        private List<string> AllAttachedID = null;
        #endregion
    }
}

using System;
using Newtonsoft.Json;
using RentaNia.DataModel;
using RentaNia.Models;
using RentaNia.UI;

namespace RentaNia.StaticDataStorage
{
    /// <summary>
    /// The office's data as last pushed by the hub or read from the cache files. Referral lists,
    /// the subscription's rights and the office's numbers go to the home window's statics; the
    /// rest is kept here. A reply that is empty or does not parse leaves the old value.
    /// </summary>
    public static class StaticRefferalStorage
    {
        public static Locations Locations;
        public static CategoryList Categories;
        public static LinkedBussiness LinkedBussiness;
        public static AllReferralStatus AllReferralStatus;
        public static AllUnreadChatLevel1 UnreadChatLevel1;
        public static AllUnreadChatLevel2 UnreadChatLevel2;

        private static T Read<T>(string json, T old)
        {
            try
            {
                var settings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, MissingMemberHandling = MissingMemberHandling.Ignore };
                T value = JsonConvert.DeserializeObject<T>(json, settings);
                return value != null ? value : old;
            }
            catch (Exception)
            {
                return old;
            }
        }

        public static void BindOutgoingReferralFromNotification(string json) { TreeviewHome.SendReferralList = Read(json, TreeviewHome.SendReferralList); }
        public static void BindIncommingReferralFromNotification(string json) { TreeviewHome.ReceiveReferralList = Read(json, TreeviewHome.ReceiveReferralList); }
        public static void SubcriptionAccessResult(string json) { TreeviewHome.subcriptionAccessResult = Read(json, TreeviewHome.subcriptionAccessResult); }
        public static void GetMyNumber(string json) { TreeviewHome.MyNumberResult = Read(json, TreeviewHome.MyNumberResult); }
        public static void BindLocationsFromNotification(string json) { Locations = Read(json, Locations); }
        public static void BindCategoryViaNotification(string json) { Categories = Read(json, Categories); }
        public static void BindLinkedBussinessViaNotification(string json) { LinkedBussiness = Read(json, LinkedBussiness); }
        public static void BindAllReferralStatusFromNotification(string json) { AllReferralStatus = Read(json, AllReferralStatus); }
        public static void UnreadChatLevel1WithoutAPI(string json) { UnreadChatLevel1 = Read(json, UnreadChatLevel1); }
        public static void UnreadChatLevel2WithoutAPI(string json) { UnreadChatLevel2 = Read(json, UnreadChatLevel2); }
    }
}

using RentaNia.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;


namespace RentaNia.Notifications
{
    /// <summary>
    /// Per-business JSON cache under C:\zenvitro\DataStorage\&lt;code&gt; (/zenvitro/DataStorage/&lt;code&gt;
    /// off Windows, where no drive letter exists). Every method builds its
    /// path from the static _BussinessCode, so that must be set before any Bind or Read call. If
    /// the business folder does not exist, the Bind methods write nothing.
    /// </summary>
    public class LocalStorageData
    {
        /// <summary>
        /// Static, so it is shared by every instance. BusinessFolderForService sets it, and each
        /// later call reads whatever code was set last.
        /// </summary>
        public static string _BussinessCode;
        static readonly string DataStorage = Path.DirectorySeparatorChar == '\\' ? @"C:\zenvitro\DataStorage" : "/zenvitro/DataStorage";
        /// <summary>
        /// Returns true only when the first subfolder already carries the current code. It returns
        /// false after creating the folder, and false on any exception.
        /// </summary>
        public bool BusinessFolder()
        {

            bool result = false;
            string path = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
            DirectoryInfo main = new DirectoryInfo(DataStorage);
            try
            {
                if (main.Exists)
                {

                    DirectoryInfo[] dirs = main.GetDirectories();
                    if (dirs.Length > 0)
                    {

                        // Only dirs[0] is compared. Any other layout deletes every business
                        // subfolder and starts a fresh one, so the cached data of the previous
                        // business is lost.
                        if (dirs[0].Name == _BussinessCode)
                        {
                            result = true;
                        }
                        else
                        {
                            foreach (DirectoryInfo dir in dirs)
                            {
                                var files = dir.GetFiles();

                                foreach (var file in files)
                                {
                                    file.Delete();
                                }

                                dir.Delete(true);

                            }
                            Directory.CreateDirectory(path);
                        }

                    }
                    else
                    {
                        Directory.CreateDirectory(path);
                    }
                }
                else
                {
                    Directory.CreateDirectory(path);

                }


                return result;
            }
            catch (Exception ex)
            {
                result = false;
                return result;

            }
        }

        /// <summary>
        /// Stores the code and then checks the folder. When the first subfolder has a different
        /// name, this branch deletes the subfolders with their files and creates the new one.
        /// </summary>
        public bool BusinessFolderForService(string BussinessCode)
        {
            _BussinessCode = BussinessCode;
            bool result = false;
            string path = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
            DirectoryInfo main = new DirectoryInfo(DataStorage);
            try
            {
                if (main.Exists)
                {

                    DirectoryInfo[] dirs = main.GetDirectories();
                    if (dirs.Length > 0)
                    {

                        if (dirs[0].Name == _BussinessCode)
                        {
                            result = true;
                        }
                        else
                        {
                            foreach (DirectoryInfo dir in dirs)
                            {
                                dir.Delete(true);

                            }
                            Directory.CreateDirectory(path);
                        }

                    }
                    else
                    {
                        Directory.CreateDirectory(path);
                    }
                }
                else
                {
                    Directory.CreateDirectory(path);

                }


                return result;
            }
            catch (Exception ex)
            {
                result = false;
                return result;

            }
        }
        /// <summary>
        /// Merges the server reply into OutgoingReferral.json. The reply goes first and the cache
        /// is appended after it, so on duplicate ids the server record wins.
        /// </summary>
        public void BindOutgoingReferral(string result)
        {
            try
            {


                string Path = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(Path);
                if (DInfo.Exists)
                {
                    string FileName = System.IO.Path.Combine(Path, "OutgoingReferral.json");

                    // ReadStaticData gets the full path here. Path.Combine returns a rooted second
                    // argument unchanged, so the same file is read.
                    string status = ReadStaticData(FileName);
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        MissingMemberHandling = MissingMemberHandling.Ignore
                    };

                    var referralLists = JsonConvert.DeserializeObject<ReferralLists>(result, settings);



                    // If the reply is empty or unparsable, it is written raw and replaces the
                    // whole cache. If the reply's result is missing, the catch swallows the error
                    // and nothing is written.
                    if (referralLists != null && referralLists.result.Count > 0)
                    {
                        var incommingreferralLists = JsonConvert.DeserializeObject<ReferralLists>(status, settings);
                        if (incommingreferralLists != null && incommingreferralLists.result != null && incommingreferralLists.result.Count > 0)
                        {
                            referralLists.result.AddRange(incommingreferralLists.result);

                        }

                        // First() keeps the earliest entry per id, which is the reply's. Example:
                        // reply ids 1,2 and cache ids 2,3 give 1, 2 (from the reply) and 3.
                        List<ReferralListSingle> resultnewList = referralLists.result.GroupBy(x => x.id).Select(x => x.First()).ToList();

                        referralLists.result = resultnewList.Distinct().ToList();


                        string ssss = JsonConvert.SerializeObject(referralLists);
                        File.WriteAllText(FileName, ssss);
                    }
                    else
                    {
                        File.WriteAllText(FileName, result);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same merge as BindOutgoingReferral, but for IncommingReferral.json. The reply wins on
        /// duplicate ids.
        /// </summary>
        public void BindIncommingReferral(string result)
        {
            try
            {


                string Path = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(Path);
                if (DInfo.Exists)
                {
                    string FileName = System.IO.Path.Combine(Path, "IncommingReferral.json");

                    string status = ReadStaticData(FileName);
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        MissingMemberHandling = MissingMemberHandling.Ignore
                    };

                    var referralLists = JsonConvert.DeserializeObject<ReferralLists>(result, settings);



                    if (referralLists != null && referralLists.result.Count > 0)
                    {
                        var incommingreferralLists = JsonConvert.DeserializeObject<ReferralLists>(status, settings);
                        if (incommingreferralLists != null && incommingreferralLists.result != null && incommingreferralLists.result.Count > 0)
                        {
                            referralLists.result.AddRange(incommingreferralLists.result);

                        }

                        List<ReferralListSingle> resultnewList = referralLists.result.GroupBy(x => x.id).Select(x => x.First()).ToList();

                        referralLists.result = resultnewList.Distinct().ToList();


                        string ssss = JsonConvert.SerializeObject(referralLists);
                        File.WriteAllText(FileName, ssss);
                    }
                    else
                    {
                        File.WriteAllText(FileName, result);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Here the condition is on the cache, not the reply. An empty or missing Category.json is
        /// simply overwritten with the raw reply.
        /// </summary>
        public void BindCategory(string result)
        {
            try
            {


                string Path = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(Path);
                if (DInfo.Exists)
                {
                    string FileName = System.IO.Path.Combine(Path, "Category.json");


                    string status = ReadStaticData(FileName);
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        MissingMemberHandling = MissingMemberHandling.Ignore
                    };

                    var CategoryList = JsonConvert.DeserializeObject<CategoryList>(status, settings);
                    if (CategoryList != null && CategoryList.result != null && CategoryList.result.Count > 0)
                    {
                        // The cache comes first and the reply is appended. A null reply or a
                        // missing result throws, and the catch leaves the file untouched.
                        var catlist = JsonConvert.DeserializeObject<CategoryList>(result, settings);
                        if (catlist.result.Count > 0)
                        {
                            CategoryList.result.AddRange(catlist.result);
                        }
                        // Last() keeps the later entry per id, so the reply replaces cached
                        // categories. Example: cache ids 1,2 and reply ids 2,4 give 1, 2 (from the
                        // reply) and 4.
                        List<Category> resultnewList = CategoryList.result.GroupBy(x => x.id).Select(x => x.Last()).ToList();
                        List<Category> resultnewList1 = resultnewList.Distinct().ToList();
                        CategoryList.result = resultnewList1;

                        string ssss = JsonConvert.SerializeObject(CategoryList);

                        File.WriteAllText(FileName, ssss);
                    }
                    else
                    {
                        File.WriteAllText(FileName, result);
                    }


                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Pending is checked first; when the cache has pending entries, both lists are merged with
        /// the reply's. Otherwise linked is merged and the pending list is the reply's.
        /// </summary>
        public void BindLinkedBusiness(string result)
        {
            try
            {


                string Path = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(Path);
                if (DInfo.Exists)
                {
                    string FileName = System.IO.Path.Combine(Path, "LinkedBusiness.json");


                    string status = ReadStaticData(FileName);
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        MissingMemberHandling = MissingMemberHandling.Ignore
                    };

                    var LinkedBussiness = JsonConvert.DeserializeObject<LinkedBussiness>(status, settings);
                    if (LinkedBussiness != null && LinkedBussiness.result != null && LinkedBussiness.result.pending != null && LinkedBussiness.result.pending.Count > 0)
                    {
                        var linkedbus = JsonConvert.DeserializeObject<LinkedBussiness>(result, settings);
                        if (linkedbus.result.pending != null && linkedbus.result.pending.Count > 0)
                        {
                            LinkedBussiness.result.pending.AddRange(linkedbus.result.pending);
                        }
                        // Last() lets the reply's pending entry replace the cached one with the
                        // same id.
                        List<Pending> resultnewList = LinkedBussiness.result.pending.GroupBy(x => x.id).Select(x => x.Last()).ToList();
                        List<Pending> resultnewList1 = resultnewList.Distinct().ToList();

                        LinkedBussiness.result.pending = resultnewList1;
                        LinkedBussiness.result.linked = (LinkedBussiness.result.linked ?? new List<Linked>()).Concat(linkedbus.result.linked ?? new List<Linked>()).GroupBy(x => x.id).Select(x => x.Last()).ToList();
                        string ssss = JsonConvert.SerializeObject(LinkedBussiness);
                        File.WriteAllText(FileName, ssss);
                    }
                    else if (LinkedBussiness != null && LinkedBussiness.result != null && LinkedBussiness.result.linked != null && LinkedBussiness.result.linked.Count > 0)
                    {


                        var linkedbus = JsonConvert.DeserializeObject<LinkedBussiness>(result, settings);
                        if (linkedbus.result.linked != null && linkedbus.result.linked.Count > 0)
                        {
                            LinkedBussiness.result.linked.AddRange(linkedbus.result.linked);
                        }
                        List<Linked> resultnewList = LinkedBussiness.result.linked.GroupBy(x => x.id).Select(x => x.Last()).ToList();
                        List<Linked> resultnewList1 = resultnewList.Distinct().ToList();

                        LinkedBussiness.result.linked = resultnewList1;
                        LinkedBussiness.result.pending = linkedbus.result.pending;
                        string ssss = JsonConvert.SerializeObject(LinkedBussiness);
                        File.WriteAllText(FileName, ssss);



                    }
                    else
                    {
                        // With neither cached list filled, the raw reply replaces the file.
                        File.WriteAllText(FileName, result);
                    }


                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// No merge. Each reply fully replaces SubscriptionDetail.json.
        /// </summary>
        public void BindSubscriptionDetail(string result)
        {
            try
            {


                string Path = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(Path);
                if (DInfo.Exists)
                {
                    string FileName = System.IO.Path.Combine(Path, "SubscriptionDetail.json");
                    File.WriteAllText(FileName, result);
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// No merge. The latest reply overwrites GetMyNumberDetail.json.
        /// </summary>
        public void BindGetMyNumberDetail(string result)
        {
            try
            {


                string Path = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(Path);
                if (DInfo.Exists)
                {
                    string FileName = System.IO.Path.Combine(Path, "GetMyNumberDetail.json");
                    File.WriteAllText(FileName, result);


                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Counts are overwritten, never summed. Only the newest reply is kept.
        /// </summary>
        public void BindUnreadChatCount(string result)
        {
            try
            {


                string Path = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(Path);
                if (DInfo.Exists)
                {
                    string FileName = System.IO.Path.Combine(Path, "UnreadChatCount.json");
                    File.WriteAllText(FileName, result);


                }
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Status merge. The cache comes first and the reply is appended; Last() per id lets the
        /// reply's name and slug replace cached ones.
        /// </summary>
        public void BindAllReferralStatus(string result)
        {
            try
            {


                string Path = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(Path);
                if (DInfo.Exists)
                {
                    string FileName = System.IO.Path.Combine(Path, "AllReferralStatus.json");

                    string status = ReadStaticData(FileName);
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        MissingMemberHandling = MissingMemberHandling.Ignore
                    };
                    var AllReferralStatus = JsonConvert.DeserializeObject<AllReferralStatus>(status, settings);
                    if (AllReferralStatus != null && AllReferralStatus.result != null && AllReferralStatus.result.Count > 0)
                    {
                        var referralstatus = JsonConvert.DeserializeObject<AllReferralStatus>(result, settings);
                        if (referralstatus.result.Count > 0)
                        {
                            AllReferralStatus.result.AddRange(referralstatus.result);
                        }
                        List<ReferralStatus> resultnewList = AllReferralStatus.result.GroupBy(x => x.id).Select(x => x.Last()).ToList();
                        List<ReferralStatus> resultnewList1 = resultnewList.Distinct().ToList();

                        AllReferralStatus.result = resultnewList1;
                        string ssss = JsonConvert.SerializeObject(AllReferralStatus);
                        File.WriteAllText(FileName, ssss);
                    }
                    else
                    {
                        File.WriteAllText(FileName, result);

                    }


                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same merge as statuses, for Locations.json. A location's id is the key, and the reply
        /// wins on duplicates.
        /// </summary>
        public void BindLocations(string result)
        {
            try
            {


                string Path = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(Path);
                if (DInfo.Exists)
                {
                    string FileName = System.IO.Path.Combine(Path, "Locations.json");

                    string status = ReadStaticData(FileName);
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        MissingMemberHandling = MissingMemberHandling.Ignore
                    };

                    var Locations = JsonConvert.DeserializeObject<Locations>(status, settings);
                    if (Locations != null && Locations.result != null && Locations.result.Count > 0)
                    {
                        var referralstatus = JsonConvert.DeserializeObject<Locations>(result, settings);
                        if (referralstatus.result.Count > 0)
                        {
                            Locations.result.AddRange(referralstatus.result);
                        }
                        List<LocationResult> resultnewList = Locations.result.GroupBy(x => x.id).Select(x => x.Last()).ToList();
                        List<LocationResult> resultnewList1 = resultnewList.Distinct().ToList();

                        Locations.result = resultnewList1;
                        string ssss = JsonConvert.SerializeObject(Locations);
                        File.WriteAllText(FileName, ssss);
                    }
                    else
                    {
                        File.WriteAllText(FileName, result);

                    }


                }
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Returns "" when the folder or file is missing or the read throws. Newtonsoft
        /// deserializes "" to null, which the callers treat as "no cache".
        /// </summary>
        public string ReadStaticData(string FileName)
        {
            try
            {


                string data = "";
                string Path = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(Path);
                if (DInfo.Exists)
                {
                    // FileName may be a bare name or a full path. Combine keeps a rooted FileName
                    // as it is.
                    string localData = System.IO.Path.Combine(Path, FileName);
                    if (System.IO.File.Exists(localData))
                        data = System.IO.File.ReadAllText(localData);

                }
                return data;
            }
            catch (Exception ex)
            {
                return "";

            }

        }
    }
}

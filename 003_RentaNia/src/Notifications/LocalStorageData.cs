/*
 * Keeps a local copy of server replies for the current business as JSON files, one file per kind
 * of data. BusinessFolder or BusinessFolderForService prepares the folder, leaving at most one
 * business folder under DataStorage, and the Bind methods then take a reply's raw JSON text.
 * Referral, category, linked-business, status and location replies are merged with the cached file
 * read through ReadStaticData, reduced to one entry per id and written back, while subscription,
 * number and unread-count replies simply replace their file. Every Bind method has an empty catch,
 * so a failure gives the caller no signal.
 */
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
        /// Static, so all instances share one current business; a call to BusinessFolderForService
        /// from any instance redirects every later Bind and Read call.
        /// </summary>
        public static string _BussinessCode;
        /// <summary>
        /// Chosen by the separator character: a backslash means Windows and the drive-rooted path,
        /// anything else the path at the file system root.
        /// </summary>
        static readonly string DataStorage = Path.DirectorySeparatorChar == '\\' ? @"C:\zenvitro\DataStorage" : "/zenvitro/DataStorage";
        /// <summary>
        /// Returns true only when the first folder listed under DataStorage already has the current
        /// code's name; creating the folder fresh, clearing other folders or hitting an exception
        /// all return false, so callers cannot tell a new empty folder from a failure.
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

                        if (dirs[0].Name == _BussinessCode)
                        {
                            result = true;
                        }
                        else
                        {
                            // Only dirs[0] was compared, so every folder goes, including one for
                            // the current code that was not listed first: with folders A and B and
                            // code B, a listing that puts A first deletes both and recreates B
                            // empty.
                            foreach (DirectoryInfo dir in dirs)
                            {
                                // Top-level files go first; Delete(true) then removes the folder
                                // together with anything nested inside it.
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
                        // DataStorage exists but has no subfolders, so the business folder is made
                        // and the method still returns false.
                        Directory.CreateDirectory(path);
                    }
                }
                else
                {
                    // CreateDirectory also creates the missing DataStorage parent.
                    Directory.CreateDirectory(path);

                }


                return result;
            }
            catch (Exception ex)
            {
                // Deletions made before the error are not undone, so storage may be left with some
                // folders removed and no new one created.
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
            // Set before the folder check and outside the try, so the new code stays in effect
            // even when the check fails and returns false.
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
        /// Keeps reply entries ahead of cached ones when merging, then writes the combined list
        /// back to OutgoingReferral.json.
        /// </summary>
        public void BindOutgoingReferral(string result)
        {
            try
            {


                string folderPath = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(folderPath);
                if (DInfo.Exists)
                {
                    string filePath = System.IO.Path.Combine(folderPath, "OutgoingReferral.json");

                    // The cached file's text, or an empty string if it is missing or unreadable;
                    // it is only deserialized below when the reply has entries.
                    string cachedJson = ReadStaticData(filePath);
                    // Nulls in the JSON leave properties at their defaults, and unknown members
                    // are skipped rather than raising errors.
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        MissingMemberHandling = MissingMemberHandling.Ignore
                    };

                    var referralLists = JsonConvert.DeserializeObject<ReferralLists>(result, settings);



                    // A reply that parses to null or has an empty list is written as raw text,
                    // replacing the whole cache; one with no result list throws here, and the
                    // empty catch leaves the file unchanged. Invalid reply JSON also ends in that
                    // catch.
                    if (referralLists != null && referralLists.result.Count > 0)
                    {
                        var cachedReferralLists = JsonConvert.DeserializeObject<ReferralLists>(cachedJson, settings);
                        if (cachedReferralLists != null && cachedReferralLists.result != null && cachedReferralLists.result.Count > 0)
                        {
                            referralLists.result.AddRange(cachedReferralLists.result);

                        }

                        // Reply entries precede cached ones, so First keeps the reply's copy:
                        // reply [5 new] and cache [5 old, 7] give [5 new, 7]. Cached ids absent
                        // from the reply survive, so a merge never drops an entry.
                        List<ReferralListSingle> resultnewList = referralLists.result.GroupBy(x => x.id).Select(x => x.First()).ToList();

                        referralLists.result = resultnewList.Distinct().ToList();


                        File.WriteAllText(filePath, JsonConvert.SerializeObject(referralLists));
                    }
                    else
                    {
                        File.WriteAllText(filePath, result);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same flow as BindOutgoingReferral against IncommingReferral.json: the reply's copy wins
        /// for a shared id, cached-only entries stay, and a null or empty reply list overwrites the
        /// file with the raw reply.
        /// </summary>
        public void BindIncommingReferral(string result)
        {
            try
            {


                string folderPath = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(folderPath);
                if (DInfo.Exists)
                {
                    string filePath = System.IO.Path.Combine(folderPath, "IncommingReferral.json");

                    string cachedJson = ReadStaticData(filePath);
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        MissingMemberHandling = MissingMemberHandling.Ignore
                    };

                    var referralLists = JsonConvert.DeserializeObject<ReferralLists>(result, settings);



                    if (referralLists != null && referralLists.result.Count > 0)
                    {
                        var cachedReferralLists = JsonConvert.DeserializeObject<ReferralLists>(cachedJson, settings);
                        if (cachedReferralLists != null && cachedReferralLists.result != null && cachedReferralLists.result.Count > 0)
                        {
                            referralLists.result.AddRange(cachedReferralLists.result);

                        }

                        List<ReferralListSingle> resultnewList = referralLists.result.GroupBy(x => x.id).Select(x => x.First()).ToList();

                        referralLists.result = resultnewList.Distinct().ToList();


                        File.WriteAllText(filePath, JsonConvert.SerializeObject(referralLists));
                    }
                    else
                    {
                        File.WriteAllText(filePath, result);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Merges cached categories with the reply in the opposite order from the referral methods:
        /// the cache comes first and the reply is appended.
        /// </summary>
        public void BindCategory(string result)
        {
            try
            {


                string folderPath = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(folderPath);
                if (DInfo.Exists)
                {
                    string filePath = System.IO.Path.Combine(folderPath, "Category.json");


                    string cachedJson = ReadStaticData(filePath);
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        MissingMemberHandling = MissingMemberHandling.Ignore
                    };

                    var cachedCategoryList = JsonConvert.DeserializeObject<CategoryList>(cachedJson, settings);
                    // Merging happens only when the cache holds categories; with no file, an
                    // unreadable one or an empty list, the reply text is written unchanged.
                    if (cachedCategoryList != null && cachedCategoryList.result != null && cachedCategoryList.result.Count > 0)
                    {
                        // A reply that is not valid JSON, parses to null or has no result list
                        // throws here or on the next line, and the empty catch leaves the cached
                        // file as it was.
                        var replyCategoryList = JsonConvert.DeserializeObject<CategoryList>(result, settings);
                        if (replyCategoryList.result.Count > 0)
                        {
                            cachedCategoryList.result.AddRange(replyCategoryList.result);
                        }
                        // Last keeps the reply's copy while each id stays at its cached position:
                        // cache [1 old, 2] and reply [1 new, 3] give [1 new, 2, 3]. Merging never
                        // removes an id.
                        List<Category> resultnewList = cachedCategoryList.result.GroupBy(x => x.id).Select(x => x.Last()).ToList();
                        cachedCategoryList.result = resultnewList.Distinct().ToList();

                        File.WriteAllText(filePath, JsonConvert.SerializeObject(cachedCategoryList));
                    }
                    else
                    {
                        File.WriteAllText(filePath, result);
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


                string folderPath = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(folderPath);
                if (DInfo.Exists)
                {
                    string filePath = System.IO.Path.Combine(folderPath, "LinkedBusiness.json");


                    string cachedJson = ReadStaticData(filePath);
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        MissingMemberHandling = MissingMemberHandling.Ignore
                    };

                    var cachedLinkedBussiness = JsonConvert.DeserializeObject<LinkedBussiness>(cachedJson, settings);
                    // Only the pending list picks this branch, so a cache with linked entries but
                    // no pending ones takes the next branch, where pending is replaced rather than
                    // merged.
                    if (cachedLinkedBussiness != null && cachedLinkedBussiness.result != null && cachedLinkedBussiness.result.pending != null && cachedLinkedBussiness.result.pending.Count > 0)
                    {
                        // A reply that is not valid JSON or lacks a result object throws here or
                        // just below, and the empty catch leaves the file unchanged.
                        var replyLinkedBussiness = JsonConvert.DeserializeObject<LinkedBussiness>(result, settings);
                        if (replyLinkedBussiness.result.pending != null && replyLinkedBussiness.result.pending.Count > 0)
                        {
                            cachedLinkedBussiness.result.pending.AddRange(replyLinkedBussiness.result.pending);
                        }
                        // Example: cached pending [4 old, 8] and reply pending [4 new, 6] give [4
                        // new, 8, 6], the reply's copy at the cached position.
                        List<Pending> resultnewList = cachedLinkedBussiness.result.pending.GroupBy(x => x.id).Select(x => x.Last()).ToList();
                        cachedLinkedBussiness.result.pending = resultnewList.Distinct().ToList();
                        // The ?? guards let either side lack a linked list; reply entries are
                        // concatenated last, so Last picks the reply's copy of a shared id.
                        cachedLinkedBussiness.result.linked = (cachedLinkedBussiness.result.linked ?? new List<Linked>()).Concat(replyLinkedBussiness.result.linked ?? new List<Linked>()).GroupBy(x => x.id).Select(x => x.Last()).ToList();
                        File.WriteAllText(filePath, JsonConvert.SerializeObject(cachedLinkedBussiness));
                    }
                    else if (cachedLinkedBussiness != null && cachedLinkedBussiness.result != null && cachedLinkedBussiness.result.linked != null && cachedLinkedBussiness.result.linked.Count > 0)
                    {


                        var replyLinkedBussiness = JsonConvert.DeserializeObject<LinkedBussiness>(result, settings);
                        if (replyLinkedBussiness.result.linked != null && replyLinkedBussiness.result.linked.Count > 0)
                        {
                            cachedLinkedBussiness.result.linked.AddRange(replyLinkedBussiness.result.linked);
                        }
                        List<Linked> resultnewList = cachedLinkedBussiness.result.linked.GroupBy(x => x.id).Select(x => x.Last()).ToList();
                        cachedLinkedBussiness.result.linked = resultnewList.Distinct().ToList();
                        // Pending is taken straight from the reply and may be null or empty; in
                        // that case the next call picks this branch again as long as linked
                        // entries remain.
                        cachedLinkedBussiness.result.pending = replyLinkedBussiness.result.pending;
                        File.WriteAllText(filePath, JsonConvert.SerializeObject(cachedLinkedBussiness));



                    }
                    else
                    {
                        // Reached when the cache has neither pending nor linked entries; the reply
                        // text becomes the file as is, even if both its lists are empty.
                        File.WriteAllText(filePath, result);
                    }


                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Overwrites SubscriptionDetail.json with the reply text unchecked; with no merge,
        /// whatever the reply holds replaces the stored detail.
        /// </summary>
        public void BindSubscriptionDetail(string result)
        {
            try
            {


                // This local named Path hides the System.IO.Path type inside the method, which is
                // why Combine is called through its full name.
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
        /// Overwrites GetMyNumberDetail.json with the reply as given, with no parsing or merge.
        /// </summary>
        public void BindGetMyNumberDetail(string result)
        {
            try
            {


                string folderPath = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(folderPath);
                if (DInfo.Exists)
                {
                    string filePath = System.IO.Path.Combine(folderPath, "GetMyNumberDetail.json");
                    File.WriteAllText(filePath, result);


                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Overwrites UnreadChatCount.json on each call, so the file holds only the latest reply
        /// text.
        /// </summary>
        public void BindUnreadChatCount(string result)
        {
            try
            {


                string folderPath = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(folderPath);
                if (DInfo.Exists)
                {
                    string filePath = System.IO.Path.Combine(folderPath, "UnreadChatCount.json");
                    File.WriteAllText(filePath, result);


                }
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Same cache-first merge as BindCategory for referral statuses: the reply's copy of an id
        /// wins, cached-only statuses remain, and with no cached list the raw reply is written.
        /// </summary>
        public void BindAllReferralStatus(string result)
        {
            try
            {


                string folderPath = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(folderPath);
                if (DInfo.Exists)
                {
                    string filePath = System.IO.Path.Combine(folderPath, "AllReferralStatus.json");

                    string cachedJson = ReadStaticData(filePath);
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        MissingMemberHandling = MissingMemberHandling.Ignore
                    };
                    var cachedStatuses = JsonConvert.DeserializeObject<AllReferralStatus>(cachedJson, settings);
                    if (cachedStatuses != null && cachedStatuses.result != null && cachedStatuses.result.Count > 0)
                    {
                        // Invalid reply JSON, a null parse or a missing result list throws here or
                        // on the next line; the empty catch leaves the file as it was.
                        var replyStatuses = JsonConvert.DeserializeObject<AllReferralStatus>(result, settings);
                        if (replyStatuses.result.Count > 0)
                        {
                            cachedStatuses.result.AddRange(replyStatuses.result);
                        }
                        List<ReferralStatus> resultnewList = cachedStatuses.result.GroupBy(x => x.id).Select(x => x.Last()).ToList();
                        cachedStatuses.result = resultnewList.Distinct().ToList();
                        File.WriteAllText(filePath, JsonConvert.SerializeObject(cachedStatuses));
                    }
                    else
                    {
                        File.WriteAllText(filePath, result);

                    }


                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same merge as BindCategory for LocationResult entries in Locations.json; a location
        /// missing from a later reply stays cached because merging never removes ids.
        /// </summary>
        public void BindLocations(string result)
        {
            try
            {


                string folderPath = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(folderPath);
                if (DInfo.Exists)
                {
                    string filePath = System.IO.Path.Combine(folderPath, "Locations.json");

                    string cachedJson = ReadStaticData(filePath);
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        MissingMemberHandling = MissingMemberHandling.Ignore
                    };

                    var cachedLocations = JsonConvert.DeserializeObject<Locations>(cachedJson, settings);
                    if (cachedLocations != null && cachedLocations.result != null && cachedLocations.result.Count > 0)
                    {
                        var replyLocations = JsonConvert.DeserializeObject<Locations>(result, settings);
                        if (replyLocations.result.Count > 0)
                        {
                            cachedLocations.result.AddRange(replyLocations.result);
                        }
                        List<LocationResult> resultnewList = cachedLocations.result.GroupBy(x => x.id).Select(x => x.Last()).ToList();
                        cachedLocations.result = resultnewList.Distinct().ToList();
                        File.WriteAllText(filePath, JsonConvert.SerializeObject(cachedLocations));
                    }
                    else
                    {
                        File.WriteAllText(filePath, result);

                    }


                }
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Returns the file's text, or an empty string when the business folder or file is missing
        /// or reading throws. FileName may be a bare name or a full path: Path.Combine returns a
        /// rooted second argument unchanged, which is how the full paths passed by the Bind methods
        /// still resolve to the right file.
        /// </summary>
        public string ReadStaticData(string FileName)
        {
            try
            {


                string data = "";
                string folderPath = DataStorage + System.IO.Path.DirectorySeparatorChar + _BussinessCode;
                DirectoryInfo DInfo = new DirectoryInfo(folderPath);
                if (DInfo.Exists)
                {
                    string filePath = System.IO.Path.Combine(folderPath, FileName);
                    if (System.IO.File.Exists(filePath))
                        data = System.IO.File.ReadAllText(filePath);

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

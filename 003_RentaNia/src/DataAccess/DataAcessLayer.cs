/*
 * Wraps the calls of a referral and chat web service for a Windows desktop client and turns each
 * JSON reply into a typed model. Most methods copy the configured base address into the static
 * basicURL of DataAccessLayer.DataAccess.DataAccessLayer and create a new instance of that class.
 * They then call its matching method with values taken from the static session in
 * LoginNew.LoginUserBusinessInfo or from static fields such as ViewSendReferal, BussinessChat and
 * ManageFile, and parse the returned string with Newtonsoft.Json. Most failures are caught and
 * become null, or are dropped for void calls, so callers test results for null instead of
 * catching. UploadAttachment and GeneratePDF build their own HTTP requests, and the
 * ViaNotification group only parses JSON that was already received.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using DataAccessLayer.DataAccess;
using Newtonsoft.Json;
using System.Net;
using RentaNia.Models;
using System.IO;
using RentaNia.DataModel;
using MimeTypes;
namespace RentaNia.DataAccess
{
    /// <summary>
    /// One instance can serve any sequence of calls, because each call replaces the lower-layer
    /// instance it uses. The state shared between calls lives in static fields of this class and of
    /// other classes. Calls from several threads on one instance share the dataAccessLayer field
    /// and the static base address.
    /// </summary>
    public class DataAcessLayer
    {
        /// <summary>
        /// Prefix for the error dialogs shown by BindCategory, UpdateChat and
        /// BindCategoryViaNotification. It ends with a newline so the exception text starts on its
        /// own line. Because it is public and static, a change made anywhere applies to every
        /// instance.
        /// </summary>
        public static string Message = "This issue occured due to server end  " + Environment.NewLine;
        /// <summary>
        /// Read from the newbasicurl app setting and trimmed each time an instance is constructed.
        /// GeneratePDF appends genrate/pdf straight to this value, so the setting needs a trailing
        /// slash for that path to form a separate segment. If the key is absent, AppSettings yields
        /// null and Trim throws while the object is being constructed.
        /// </summary>
        string basicURL = ConfigurationManager.AppSettings["newbasicurl"].Trim();
        /// <summary>
        /// Overwritten with a fresh instance at the start of each wrapped call and read only within
        /// that call, so no method depends on what an earlier call left here.
        /// </summary>
        DataAccessLayer.DataAccess.DataAccessLayer dataAccessLayer;
        /// <summary>
        /// Set by UploadAttachment to the path of the JPEG thumbnail it last saved. Because it is
        /// static, every instance sees the same value, which stays until the next upload overwrites
        /// it.
        /// </summary>
        public static string thumbnailurl;
        /// <summary>
        /// Sends the credentials through the lower layer and parses the reply into LoginJsonResult.
        /// Unlike most methods here it reads nothing from LoginNew, so it can run before a session
        /// exists. A null result means the call or the parse threw; a reply that parses comes back
        /// as a model even if the server rejected the credentials.
        /// </summary>
        public LoginJsonResult Login(string Email, string password)
        {
            try
            {
                // Copies this instance's base address into the lower layer's static field before
                // the new instance is created and called. Because that field is static, every
                // method here repeats this step, and the value set by the most recent caller is
                // the one any instance sees.
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string LoginResponse = dataAccessLayer.Login(Email, password);
                // With NullValueHandling.Ignore, JSON nulls leave model properties at their
                // defaults. With MissingMemberHandling.Ignore, the reply may carry fields the
                // model lacks without causing an exception. Every parse in this class uses these
                // same two settings.
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<LoginJsonResult>(LoginResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                // The test lowercases the message and looks for four substrings; for example
                // "Unable to connect" becomes "unable to connect" and matches "unable". Both
                // branches here return null, so the result is null for every exception, whether it
                // came from the network, from the lower layer or from parsing.
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Fetches the current patient list for the logged-in business, identified by both its code
        /// and its ID from the static login info. If LoginUserBusinessInfo has not been filled, the
        /// resulting NullReferenceException is caught like any other and null comes back.
        /// </summary>
        public CurrentPatientList GetCurrentPatients()
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string patientsResponse = dataAccessLayer.GetCurrentPatients(LoginNew.LoginUserBusinessInfo.BussinessCode, LoginNew.LoginUserBusinessInfo.BussinessID);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                // The string from the lower layer is parsed as is; a reply that is not valid JSON
                // makes Json.NET throw, and the catch below turns that into null.
                return JsonConvert.DeserializeObject<CurrentPatientList>(patientsResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Lists referrals sent by the logged-in business, filtered by the LocationId and
        /// ReferralStatus held in the application's user settings. The result therefore depends on
        /// whatever filter values the settings hold at call time, not on arguments.
        /// </summary>
        public ReferralLists BindSendReferral()
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                // Both filter values are converted with ToString, so the lower layer always
                // receives text whatever type the settings declare. The access token is trimmed
                // before being passed.
                string LocationId = Properties.Settings.Default.LocationId.ToString();
                string ReferralStatus = Properties.Settings.Default.ReferralStatus.ToString();
                string ReferralResponse = dataAccessLayer.BindSendReferral(LocationId, ReferralStatus, LoginNew.LoginUserBusinessInfo.BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken.Trim());
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<ReferralLists>(ReferralResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Same flow as BindSendReferral but against the received-referral call. It reads the same
        /// LocationId and ReferralStatus settings, so changing either setting changes both lists.
        /// </summary>
        public ReferralLists BindReceivedReferral()
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string LocationId = Properties.Settings.Default.LocationId.ToString();
                string ReferralStatus = Properties.Settings.Default.ReferralStatus.ToString();
                // The business ID and trimmed token come from the static session, so this must run
                // after login has filled LoginUserBusinessInfo.
                string ReferralResponse = dataAccessLayer.BindReceivedReferral(LocationId, ReferralStatus, LoginNew.LoginUserBusinessInfo.BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken.Trim());
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<ReferralLists>(ReferralResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Fetches the businesses linked to the current one. Only the trimmed access token
        /// identifies the caller; no business ID is sent.
        /// </summary>
        public LinkedBussiness BindLinkedBussiness()
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string accessToken = LoginNew.LoginUserBusinessInfo.AccessToken.Trim();
                string DataResponse = dataAccessLayer.BindLinkedBussiness(accessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<LinkedBussiness>(DataResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Gets the locations of the business whose ID the caller supplies, which need not be the
        /// logged-in business; authorization still uses the session token.
        /// </summary>
        public Locations BindLocation(string BussinessID)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string DataResponse = dataAccessLayer.BindLocation(BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken.Trim());
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<Locations>(DataResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Gets the doctors of the business whose ID the caller supplies; apart from the
        /// lower-layer call and the Doctors model, the flow matches BindLocation.
        /// </summary>
        public Doctors BindDoctors(string BussinessID)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string DataResponse = dataAccessLayer.BindDoctors(BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken.Trim());
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<Doctors>(DataResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Loads the category list. It is one of the few methods that shows a failure to the user.
        /// An exception whose lowercased message contains none of the four substrings is displayed
        /// after the Message prefix, and null is returned in both cases.
        /// </summary>
        public CategoryList BindCategory()
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string DataResponse = dataAccessLayer.BindCategory(LoginNew.LoginUserBusinessInfo.AccessToken.Trim());
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<CategoryList>(DataResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {

                // A message that matches any one substring is dropped without a dialog; for
                // example "request canceled" matches "request".
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                // System.Windows.MessageBox is the WPF dialog. The call blocks until the user
                // closes it, so BindCategory does not return until then.
                System.Windows.MessageBox.Show(Message + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Gets the subcategories of one category by its ID. The reply is parsed into SubCategory,
        /// the same model BindRefferFor returns, so both lists share one shape.
        /// </summary>
        public SubCategory SubCategory(string categoryid)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string DataResponse = dataAccessLayer.SubCategory(categoryid, LoginNew.LoginUserBusinessInfo.AccessToken.Trim());
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<SubCategory>(DataResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }

                return null;
            }
        }
        /// <summary>
        /// Tells the server which attachments belong to the referral in ViewSendReferal.ReferalID,
        /// using the IDs gathered in ManageFile.AttachmentIds. There is no try block, so any
        /// exception, including one caused by a null session, reaches the caller, and the lower
        /// layer's reply is discarded.
        /// </summary>
        public void UpdateReferal()
        {
            DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
            dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
            dataAccessLayer.UpdateReferal(ViewSendReferal.ReferalID, ManageFile.AttachmentIds, LoginNew.LoginUserBusinessInfo.AccessToken.Trim());
        }
        /// <summary>
        /// Posts one file and a JPEG thumbnail of it as a multipart form to
        /// business/uploadAttachment and parses the JSON reply. The whole body is built in memory
        /// first: header text goes through a StreamWriter, while file bytes are written straight to
        /// the underlying MemoryStream, so the writer is flushed before each raw write to keep the
        /// parts in order. Title names both uploaded files and Type is sent as lettertype. As a
        /// side effect the thumbnail stays on disk and its path is stored in
        /// ManageFile.thumbnailurl and thumbnailurl.
        /// </summary>
        public UploadAttachmentResult UploadAttachment(string file, string Title, string Type)
        {
            try
            {

                // Reads the app setting again instead of using the basicURL field; both are the
                // same trimmed value unless the configuration changed in between. The relative
                // path is appended directly.
                string uploadUrl = ConfigurationManager.AppSettings["newbasicurl"].Trim() + "business/uploadAttachment";
                HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create(uploadUrl);
                // The boundary is the current time as text. The same string must be used in the
                // Content-Type header (quoted there, as it holds spaces, slashes and colons) and in
                // every separator below.
                string boundary = DateTime.Now.ToString();
                // The bearer token is sent as stored, without the Trim that most calls here apply.
                httpWReq.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + LoginNew.LoginUserBusinessInfo.AccessToken);

                httpWReq.Method = "POST";
                httpWReq.ContentType = "multipart/form-data; boundary=\"" + boundary + "\"";
                // KeepAlive false asks for the connection to be closed after this response instead
                // of being kept for reuse.
                httpWReq.KeepAlive = false;

                // Buffering the whole body gives its exact length for ContentLength before
                // anything is sent. It also means the complete file and thumbnail sit in memory
                // until the request is written.
                MemoryStream postData = new MemoryStream();
                // A StreamWriter created over a stream writes UTF-8 without a byte order mark, so
                // the header text enters the body as plain UTF-8 bytes.
                StreamWriter writer = new StreamWriter(postData);

                // Each part opens with CRLF, two dashes and the boundary. On the first part the
                // leading CRLF comes before the first boundary line.
                writer.Write("\r\n--" + boundary + "\r\n");
                // business_id comes from the static session. If the session is missing, the
                // NullReferenceException goes to the catch and nothing is sent.
                writer.Write(string.Format("Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}", "business_id", LoginNew.LoginUserBusinessInfo.BussinessID));

                writer.Write("\r\n--" + boundary + "\r\n");
                // Type is written unescaped as the lettertype value; UpdateLetterType can change
                // it later for the same attachment.
                writer.Write(string.Format("Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}", "lettertype", Type));


                writer.Write("\r\n--" + boundary + "\r\n");
                // letterdate is DateTime.Now formatted by string.Format with the current culture,
                // so its text depends on the machine's regional settings.
                writer.Write(string.Format("Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}", "letterdate", DateTime.Now));

                writer.Write("\r\n--" + boundary + "\r\n");

                writer.Write("\r\n--" + boundary + "\r\n");
                // The attachment's filename is Title plus the source file's extension, and its
                // Content-Type is looked up from that extension. For Title "Xray" and file
                // scan.pdf it is Xray.pdf, with whatever type MimeTypeMap gives for .pdf.
                // Path.GetExtension keeps the leading dot, so none is added here.
                writer.Write(string.Format("Content-Disposition: form-data;name=\"{0}\";filename=\"{1}\"\r\nContent-Type: {2}\r\n\r\n",
                          "attachment", Title + Path.GetExtension(file), MimeTypeMap.GetMimeType(System.IO.Path.GetExtension(file))));
                // Pushes the buffered header text into postData before raw file bytes are written
                // to the same stream. Without this flush the header would land after the file
                // data.
                writer.Flush();

                //file stream Start
                FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read);
                // The file is copied in 1024-byte chunks. Read returns how many bytes it actually
                // filled, so only that many are written, and a return of 0 ends the loop at end of
                // file.
                byte[] buffer = new byte[1024];
                int bytesRead = 0;
                while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
                {
                    postData.Write(buffer, 0, bytesRead);
                }
                // Closing here releases the source file before the thumbnail provider reads it.
                fileStream.Close();

                //file Stream End
                writer.Write("\r\n--" + boundary + "\r\n");
                // Flushed so this separator sits before the thumbnail part, which is appended
                // next; the closing separator follows the thumbnail.
                writer.Flush();
                //thumbnail
                int thumbnailsize = 512;
                // Requests a 512 by 512 thumbnail of the same file from WindowsThumbnailProvider
                // with no extra options. If that throws, the catch returns null and no request is
                // sent.
                Bitmap thumbnail = WindowsThumbnailProvider.GetThumbnail(file, thumbnailsize, thumbnailsize, ThumbnailOptions.None);
                // The thumbnail is saved in the executable's folder under a name from
                // Capshot.ActionForm.GetAutoFormat plus .jpg, so that folder must be writable. If
                // that method returns a name it gave before, the earlier file is overwritten.
                String thumbnailPath = Path.Combine(Application.StartupPath, Capshot.ActionForm.GetAutoFormat() + ".jpg");
                // Saved as JPEG, as its name and the thumb part's Content-Type say.
                thumbnail.Save(thumbnailPath, System.Drawing.Imaging.ImageFormat.Jpeg);
                // Both statics receive the same saved path, ManageFile's and this class's.
                ManageFile.thumbnailurl = thumbnailPath;
                thumbnailurl = thumbnailPath;

                // The thumb part's filename is Title plus .jpg, because thumbnailPath always ends
                // in .jpg; its Content-Type is written literally as image/jpeg.
                writer.Write("\r\n--" + boundary + "\r\n");
                writer.Write(string.Format("Content-Disposition: form-data;name=\"{0}\";filename=\"{1}\"\r\nContent-Type:  image/jpeg\r\n\r\n",
                          "thumb", Title + Path.GetExtension(thumbnailPath), MimeTypeMap.GetMimeType("." + System.IO.Path.GetExtension(thumbnailPath))));
                writer.Flush();

                //thumbnail stream
                fileStream = new FileStream(thumbnailPath, FileMode.Open, FileAccess.Read);
                buffer = new byte[1024];
                bytesRead = 0;
                while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
                {
                    postData.Write(buffer, 0, bytesRead);
                }
                fileStream.Close();
                // The closing delimiter has two dashes after the boundary, which marks the end of
                // the multipart body; the flush that follows gets it into postData before the
                // length is taken.
                writer.Write("\r\n--" + boundary + "--\r\n");
                writer.Flush();



                // ContentLength has to be set before GetRequestStream. It is the full buffered
                // size, covering the header text and both files.
                httpWReq.ContentLength = postData.Length;
                using (Stream stream = httpWReq.GetRequestStream())
                {
                    // Send the data.  
                    postData.WriteTo(stream);
                }

                // The buffered copy is no longer needed once it has been written to the request
                // stream.
                postData.Close();


                // GetResponse throws a WebException for an error HTTP status, and the catch turns
                // that into null. A server rejection and a network failure therefore look the same
                // to the caller.
                WebResponse wr = httpWReq.GetResponse();

                StreamReader sr = new StreamReader(wr.GetResponseStream());
                var response = sr.ReadToEnd();

                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                // Parsed with the same lenient settings as every other reply. The reader and
                // response are closed only after parsing succeeds.
                var UploadResultInfo = JsonConvert.DeserializeObject<UploadAttachmentResult>(response, jsonSerializerOptions);
                sr.Close();
                wr.Close();
                return UploadResultInfo;
            }
            catch (Exception ex)
            {
                // Both branches return null, so every failure, from a missing file to a failed
                // request, gives the caller null.
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }

        }
        /// <summary>
        /// Fetches one page of business chat messages for the given chat IDs. limit and offset pass
        /// through unchanged, so the caller does the paging arithmetic. The reply is parsed into
        /// PairedChatList.
        /// </summary>
        public PairedChatList BussinessBindChat(List<int> ChatId, int limit, int offset)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string DataResponse = dataAccessLayer.BussinessBindChat(ChatId, limit, offset, LoginNew.LoginUserBusinessInfo.AccessToken.Trim());
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<PairedChatList>(DataResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Same flow as BussinessBindChat but through the lower layer's BindChat; both results use
        /// PairedChatList, so one display routine can take either.
        /// </summary>
        public PairedChatList BindChat(List<int> ChatId, int limit, int offset)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string DataResponse = dataAccessLayer.BindChat(ChatId, limit, offset, LoginNew.LoginUserBusinessInfo.AccessToken.Trim());
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<PairedChatList>(DataResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Reports an update for one chat by ID and ignores the reply. Exceptions whose message
        /// matches one of the four substrings are dropped without notice; any other is shown after
        /// the Message prefix. Nothing is returned, so the caller cannot tell whether the update
        /// happened.
        /// </summary>
        public void UpdateChat(int id)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                dataAccessLayer.UpdateChat(id, LoginNew.LoginUserBusinessInfo.AccessToken.Trim());
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                }
                else
                {
                    System.Windows.MessageBox.Show(Message + ex.Message);
                }

            }
        }
        /// <summary>
        /// Sends a text message in the referral chat. Its context is the sending business, the
        /// referral ID and the to and from locations held in static fields of ViewSendReferal,
        /// which must be set before this is called, since nothing here checks them.
        /// </summary>
        public MessageResult SendMessage(string txtMessage)
        {
            try
            {

                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                // Argument order matters: this call passes tolocation before fromlocation, while
                // SendImage passes fromlocation first. Each order has to match its own lower-layer
                // signature.
                string Response = dataAccessLayer.SendMessage(txtMessage, LoginNew.LoginUserBusinessInfo.BussinessID, ViewSendReferal.frombussiness, ViewSendReferal.ReferalID, ViewSendReferal.tolocation, ViewSendReferal.fromlocation, LoginNew.LoginUserBusinessInfo.AccessToken.Trim());
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<MessageResult>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Counterpart of UpdateChat for business chats, but both branches of the message test are
        /// empty, so no exception is reported in any form.
        /// </summary>
        public void BussinessUpdateChat(int id)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                dataAccessLayer.BussinessUpdateChat(id, LoginNew.LoginUserBusinessInfo.AccessToken.Trim());
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                }
                else
                {
                }
            }
        }
        /// <summary>
        /// Sends the image referred to by fileUrl into the business chat whose locations are held
        /// in BussinessChat's static fields. fromlocation goes before tolocation here.
        /// </summary>
        public MessageResult BussinessSendImage(string fileUrl)
        {
            try
            {

                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string DataResponse = dataAccessLayer.BussinessSendImage(fileUrl, BussinessChat.fromlocation, BussinessChat.tolocation, LoginNew.LoginUserBusinessInfo.AccessToken.Trim());
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<MessageResult>(DataResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Sends text into the business chat using BussinessChat's locations. Unlike
        /// BussinessSendImage, this call passes tolocation before fromlocation.
        /// </summary>
        public MessageResult BussinessSendMessage(string txtMessage)
        {
            try
            {

                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.BussinessSendMessage(txtMessage, BussinessChat.tolocation, BussinessChat.fromlocation, LoginNew.LoginUserBusinessInfo.AccessToken.Trim());
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<MessageResult>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Sends an image into the referral chat using the ViewSendReferal context and the
        /// logged-in business ID. The token is passed untrimmed.
        /// </summary>
        public MessageResult SendImage(string fileUrl)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string DataResponse = dataAccessLayer.SendImage(fileUrl, LoginNew.LoginUserBusinessInfo.BussinessID, ViewSendReferal.frombussiness, ViewSendReferal.fromlocation, ViewSendReferal.tolocation, ViewSendReferal.ReferalID, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<MessageResult>(DataResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Fetches a page of scheduled chat for the given chat IDs. It also sends the logged-in
        /// business ID, which the paired-chat calls do not, and parses the reply into ChatList
        /// rather than PairedChatList.
        /// </summary>
        public ChatList BindScduledChat(List<int> ChatId, int limit, int offset)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string DataResponse = dataAccessLayer.BindScduledChat(ChatId, limit, offset, LoginNew.LoginUserBusinessInfo.BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<ChatList>(DataResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Reports an update for one scheduled chat by ID for the logged-in business. The reply is
        /// ignored and every exception is swallowed, so a failure leaves no trace.
        /// </summary>
        public void UpdateScheduledChat(int id)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                dataAccessLayer.UpdateScheduledChat(id, LoginNew.LoginUserBusinessInfo.BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                }
                else
                {
                }
            }
        }
        /// <summary>
        /// Same shape as UpdateScheduledChat but through the notification variant of the
        /// lower-layer call; exceptions are swallowed here too.
        /// </summary>
        public void UpdateNotificationScheduledChat(int id)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                dataAccessLayer.UpdateNotificationScheduledChat(id, LoginNew.LoginUserBusinessInfo.BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                }
                else
                {
                }
            }
        }
        /// <summary>
        /// Sends a scheduled-chat message with more context than any other send call: both
        /// businesses, both locations, the referral ID and ViewSendReferal.patientNo. All of these
        /// are read from static fields at the moment of the call.
        /// </summary>
        public MessageResult SendMessageScheduled(string txtMessage)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.SendMessageScheduled(txtMessage, LoginNew.LoginUserBusinessInfo.BussinessID, ViewSendReferal.frombussiness, ViewSendReferal.fromlocation, ViewSendReferal.tobussiness, ViewSendReferal.tolocation, ViewSendReferal.ReferalID, ViewSendReferal.patientNo, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<MessageResult>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Changes the letter type of an uploaded attachment to selectedText, the same value that
        /// UploadAttachment first sent as lettertype. The reply is ignored and errors are
        /// swallowed.
        /// </summary>
        public void UpdateLetterType(string AttachmentId, string selectedText)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                dataAccessLayer.UpdateLetterType(AttachmentId, selectedText, LoginNew.LoginUserBusinessInfo.AccessToken);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                }
                else
                {
                }
            }
        }
        /// <summary>
        /// Fetches one referral for display, identified by the business, location and referral IDs
        /// the caller supplies rather than by the static referral context.
        /// </summary>
        public ViewReferral BindViewRefferal(string BussinessID, string LocationID, string RefferalID)
        {
            try
            {

                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.BindViewRefferal(BussinessID, LocationID, RefferalID, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<ViewReferral>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Fetches the details of one doctor by ID and parses them into DoctorDetails; only the
        /// token comes from the session.
        /// </summary>
        public DoctorDetails BindDoctor(string DoctorID)
        {
            try
            {

                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.BindDoctor(DoctorID, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<DoctorDetails>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Fetches the details of the business whose ID the caller supplies and parses them into
        /// BussinessDetailByID.
        /// </summary>
        public BussinessDetailByID BindBussinessDetail(string BussinessID)
        {
            try
            {

                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.BindBussinessDetail(BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<BussinessDetailByID>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Asks the server to delete one attachment by ID. The reply is ignored and every exception
        /// is swallowed. ManageFile.AttachmentIds is not changed here, so the caller removes the ID
        /// there if later referral calls should no longer send it.
        /// </summary>
        public void DeleteReferalAttachment(string AttachmentId)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                dataAccessLayer.DeleteReferalAttachment(AttachmentId, LoginNew.LoginUserBusinessInfo.AccessToken);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                }
                else
                {
                }
            }
        }
        /// <summary>
        /// Fetches the details of one location by ID into LocationDetail, using the same token-only
        /// flow as BindDoctor.
        /// </summary>
        public LocationDetail BindLocationDetail(string LocationID)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.BindLocationDetail(LocationID, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<LocationDetail>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Fetches the notes of one referral into ReferralNoteList.
        /// CallBindReferralNotesListViaNotifications builds the same model from JSON received
        /// elsewhere.
        /// </summary>
        public ReferralNoteList BindReferralNoteList(string ReferalID)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.BindReferralNoteList(ReferalID, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<ReferralNoteList>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Fetches the attachments of one referral, identified by business, location and referral
        /// IDs, into AttachmentsList; CallBindAttachmentsViaNotifications parses the same model.
        /// </summary>
        public AttachmentsList BindAttachments(string BussinessID, string LocationID, string RefferalID)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.BindAttachments(BussinessID, LocationID, RefferalID, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<AttachmentsList>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Fetches the refer-for options of a category. They are parsed into SubCategory, the model
        /// SubCategory() also uses.
        /// </summary>
        public SubCategory BindRefferFor(string CategoryID)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.BindRefferFor(CategoryID, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<SubCategory>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Adds a note to a referral, marked private or public by isprivate. There is no try block,
        /// so exceptions reach the caller, and the lower layer's reply is not returned.
        /// </summary>
        public void AddNotes(string Notes, string ReferalID, bool isprivate)
        {
            DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
            dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
            dataAccessLayer.AddNotes(Notes, ReferalID, isprivate, LoginNew.LoginUserBusinessInfo.AccessToken);
        }
        /// <summary>
        /// Submits a referral form. Every field is forwarded unchanged, followed by the attachment
        /// IDs collected in ManageFile.AttachmentIds and the session token. Draft and
        /// AllowDuplicate are ints passed as given, so the server decides which values it accepts.
        /// The result is the parsed SendReferallResult, or null on any exception.
        /// </summary>
        public SendReferallResult SendReferal(string referral_id, string rdDDLReferToOffice, string frombussinesslocation, string tolocation, string referring_doctor, string rdtxtFirstName, string rdtxtLastName, string rdtxtParentName, string rdtxtPrimaryInsuranceCarrier, string rdtxtPrimaryInsuredFirstName, string rdtxtPrimaryInsuredLastName, string rdPrimaryBirthDate, string rdAddress, string rdtxtCity, string rdtxtState, string rdZip, string rdtxtDentalSecondaryInsuranceCarrier, string rdtxtDentalSecondaryInsuranceSubscriberID, string rdtxtPrimaryInsuranceGroup, string rdtxtDentalSecondaryInsuranceGroup, string rdtxtPrimaryInsuranceSubscriberID, string rdtxtOther, List<int> Refferfor, List<string> Permanentlist, List<string> Primarylist, List<int> PatientConcerns, List<int> PatientSytmptoms, List<int> Clinicalfindings, List<int> Specialrequests, List<int> PatientCondition, string touserId, string rdtxtEmail, string rdPrimaryPhone, string rdtxtSecondaryPhone, string rddtDOB, string rddtVisitDate, string dtAppointmentDate, string rdAppointmentTimer, string rdtxtPublicNote, string rdtxtPrivateNote, int categoryid, bool cbDoctorVerification, int Draft, string basic_info_snap, string insurance_info_snap, int AllowDuplicate)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                // The attachment list is read from ManageFile at this moment, so uploads completed
                // after this call are not included in the referral.
                string Response = dataAccessLayer.SendReferal(referral_id, rdDDLReferToOffice, frombussinesslocation, tolocation, referring_doctor, rdtxtFirstName, rdtxtLastName, rdtxtParentName, rdtxtPrimaryInsuranceCarrier, rdtxtPrimaryInsuredFirstName, rdtxtPrimaryInsuredLastName, rdPrimaryBirthDate, rdAddress, rdtxtCity, rdtxtState, rdZip, rdtxtDentalSecondaryInsuranceCarrier, rdtxtDentalSecondaryInsuranceSubscriberID, rdtxtPrimaryInsuranceGroup, rdtxtDentalSecondaryInsuranceGroup, rdtxtPrimaryInsuranceSubscriberID, rdtxtOther, Refferfor, Permanentlist, Primarylist, PatientConcerns, PatientSytmptoms, Clinicalfindings, Specialrequests, PatientCondition, touserId, rdtxtEmail, rdPrimaryPhone, rdtxtSecondaryPhone, rddtDOB, rddtVisitDate, dtAppointmentDate, rdAppointmentTimer, rdtxtPublicNote, rdtxtPrivateNote, categoryid, cbDoctorVerification, Draft, basic_info_snap, insurance_info_snap, AllowDuplicate, ManageFile.AttachmentIds, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<SendReferallResult>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Sends the same form fields as SendReferal, except AllowDuplicate, and parses the reply
        /// into ExsistingReferal. The parameters match SendReferal's in order up to
        /// insurance_info_snap, so the same values can be passed to both.
        /// </summary>
        public ExsistingReferal CheckDuplicacy(string referral_id, string rdDDLReferToOffice, string frombussinesslocation, string tolocation, string referring_doctor, string rdtxtFirstName, string rdtxtLastName, string rdtxtParentName, string rdtxtPrimaryInsuranceCarrier, string rdtxtPrimaryInsuredFirstName, string rdtxtPrimaryInsuredLastName, string rdPrimaryBirthDate, string rdAddress, string rdtxtCity, string rdtxtState, string rdZip, string rdtxtDentalSecondaryInsuranceCarrier, string rdtxtDentalSecondaryInsuranceSubscriberID, string rdtxtPrimaryInsuranceGroup, string rdtxtDentalSecondaryInsuranceGroup, string rdtxtPrimaryInsuranceSubscriberID, string rdtxtOther, List<int> Refferfor, List<string> Permanentlist, List<string> Primarylist, List<int> PatientConcerns, List<int> PatientSytmptoms, List<int> Clinicalfindings, List<int> Specialrequests, List<int> PatientCondition, string touserId, string rdtxtEmail, string rdPrimaryPhone, string rdtxtSecondaryPhone, string rddtDOB, string rddtVisitDate, string dtAppointmentDate, string rdAppointmentTimer, string rdtxtPublicNote, string rdtxtPrivateNote, int categoryid, bool cbDoctorVerification, int Draft, string basic_info_snap, string insurance_info_snap)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.CheckDuplicacy(referral_id, rdDDLReferToOffice, frombussinesslocation, tolocation, referring_doctor, rdtxtFirstName, rdtxtLastName, rdtxtParentName, rdtxtPrimaryInsuranceCarrier, rdtxtPrimaryInsuredFirstName, rdtxtPrimaryInsuredLastName, rdPrimaryBirthDate, rdAddress, rdtxtCity, rdtxtState, rdZip, rdtxtDentalSecondaryInsuranceCarrier, rdtxtDentalSecondaryInsuranceSubscriberID, rdtxtPrimaryInsuranceGroup, rdtxtDentalSecondaryInsuranceGroup, rdtxtPrimaryInsuranceSubscriberID, rdtxtOther, Refferfor, Permanentlist, Primarylist, PatientConcerns, PatientSytmptoms, Clinicalfindings, Specialrequests, PatientCondition, touserId, rdtxtEmail, rdPrimaryPhone, rdtxtSecondaryPhone, rddtDOB, rddtVisitDate, dtAppointmentDate, rdAppointmentTimer, rdtxtPublicNote, rdtxtPrivateNote, categoryid, cbDoctorVerification, Draft, basic_info_snap, insurance_info_snap, ManageFile.AttachmentIds, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                // The reply is trimmed before parsing. A null reply makes Trim throw, which the
                // catch turns into null.
                return JsonConvert.DeserializeObject<ExsistingReferal>(Response.Trim(), jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Forwards its single argument, named BussinessID, as the only identifier and parses the
        /// reply into AttachmentDetail.
        /// </summary>
        public AttachmentDetail GetReferalAttachment(string BussinessID)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.GetReferalAttachment(BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<AttachmentDetail>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Lists up to Limit virtual phone numbers available in AreaCode. Both values go through
        /// unchanged, and the reply is parsed into VirtualNumbersList.
        /// </summary>
        public VirtualNumbersList GetVirtualNumbersList(int Limit, string AreaCode)
        {
            try

            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.GetVirtualNumbersList(Limit, AreaCode, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                var ResultInfo = JsonConvert.DeserializeObject<VirtualNumbersList>(Response, jsonSerializerOptions);
                return ResultInfo;
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Forwards card number, expiry month and year, CVV and cardholder name, together with
        /// business_id, to the lower layer and parses the reply into ResultMessage. Nothing here
        /// validates or formats the card fields, and this class keeps none of them after the call.
        /// </summary>
        public ResultMessage RegisterNewCustomer(string cardnumber, string cardmth, string cardyr, string cardcvv, string cardname, int business_id)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.RegisterNewCustomer(cardnumber, cardmth, cardyr, cardcvv, cardname, business_id, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                var ResultInfo = JsonConvert.DeserializeObject<ResultMessage>(Response, jsonSerializerOptions);
                return ResultInfo;
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Requests phoneNumber for business_id under friendly_name. The reply is parsed into
        /// ResultMessage, the same model RegisterNewCustomer returns.
        /// </summary>
        public ResultMessage BuyNumber(string phoneNumber, string friendly_name, int business_id)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.BuyNumber(phoneNumber, friendly_name, business_id, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                var ResultInfo = JsonConvert.DeserializeObject<ResultMessage>(Response, jsonSerializerOptions);
                return ResultInfo;
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Sends only business_id and the token. The reply is parsed into the same ResultMessage
        /// model as the card and number calls.
        /// </summary>
        public ResultMessage RegisterDentrixMembership(int business_id)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.RegisterDentrixMembership(business_id, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                var ResultInfo = JsonConvert.DeserializeObject<ResultMessage>(Response, jsonSerializerOptions);
                return ResultInfo;
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Fetches the number held by the token's account. Unlike BuyNumber, the reply is parsed
        /// into BuyNumberResult, not ResultMessage.
        /// </summary>
        public BuyNumberResult GetMyNumber()
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.GetMyNumber(LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                var ResultInfo = JsonConvert.DeserializeObject<BuyNumberResult>(Response, jsonSerializerOptions);
                return ResultInfo;
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Loads the business chat overview for the token's account.
        /// GetBusinessChatListHomeViaNotification builds the same model from JSON received
        /// elsewhere.
        /// </summary>
        public BusinessChatListHome GetBusinessChatList()
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.GetBusinessChatList(LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<BusinessChatListHome>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Loads the referral chat overview between two locations, passed as strings exactly as
        /// given.
        /// </summary>
        public ReferralChatHomeResult GetReferralChatHome(string fromlocation, string tolocation)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.GetReferralChatHome(fromlocation, tolocation, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<ReferralChatHomeResult>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Loads the scheduled chat overview between two locations; the flow matches
        /// GetReferralChatHome, with ScheduledChatHomeResult as the model.
        /// </summary>
        public ScheduledChatHomeResult GetScheduledChatHome(string fromlocation, string tolocation)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.GetScheduledChatHome(fromlocation, tolocation, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<ScheduledChatHomeResult>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Fetches unread chat data for one location into AllUnreadChatLevel1.
        /// </summary>
        public AllUnreadChatLevel1 UnreadChatLevel1(string LocationID)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.UnreadChatLevel1(LocationID, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<AllUnreadChatLevel1>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }

        /// <summary>
        /// Fetches unread chat data with no location argument, identified only by the token, into
        /// AllUnreadChatLevel2.
        /// </summary>
        public AllUnreadChatLevel2 UnreadChatLevel2()
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.UnreadChatLevel2(LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<AllUnreadChatLevel2>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Fetches all referral statuses into AllReferralStatus;
        /// GetAllReferralStatusViaNotification parses the same model.
        /// </summary>
        public AllReferralStatus GetAllReferralStatus()
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.GetAllReferralStatus(LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<AllReferralStatus>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Sets a referral's status with a date and a note, all passed as strings in whatever
        /// format the caller uses. The reply is parsed into ReferralStatusResponse.
        /// </summary>
        public ReferralStatusResponse UpdateReferralStatus(string referalId, string status, string date, string note)
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string Response = dataAccessLayer.UpdateReferralStatus(referalId, status, date, note, LoginNew.LoginUserBusinessInfo.AccessToken);
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<ReferralStatusResponse>(Response, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }


        #region ViaNitificationCalls

        /// <summary>
        /// Parses a JSON reply received elsewhere, with no network call and no use of the session.
        /// Malformed JSON makes Json.NET throw, and the exception ends in null. The same four
        /// message checks run, but every branch returns null.
        /// </summary>
        public AttachmentsList CallBindAttachmentsViaNotifications(string responseFromServer)
        {
            try
            {
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<AttachmentsList>(responseFromServer, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Builds ReferralNoteList from received JSON; BindReferralNoteList produces the same model
        /// by calling the server.
        /// </summary>
        public ReferralNoteList CallBindReferralNotesListViaNotifications(string responseFromServer)
        {
            try
            {
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<ReferralNoteList>(responseFromServer, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Builds PairedChatList from received JSON, the model BindChat returns.
        /// </summary>
        public PairedChatList CallBindChatViaNotification(string responseFromServer)
        {
            try
            {
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<PairedChatList>(responseFromServer, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Has the same body as CallBindChatViaNotification and also parses into PairedChatList,
        /// matching BussinessBindChat's model.
        /// </summary>
        public PairedChatList CallBindBussinessChatViaNotification(string responseFromServer)
        {
            try
            {
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<PairedChatList>(responseFromServer, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Builds ChatList from received JSON, the model BindScduledChat returns.
        /// </summary>
        public ChatList CallBindScduledChatViaNotification(string responseFromServer)
        {
            try
            {
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<ChatList>(responseFromServer, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Builds BusinessChatListHome from received JSON, the model GetBusinessChatList returns.
        /// </summary>
        public BusinessChatListHome GetBusinessChatListHomeViaNotification(string responseFromServer)
        {
            try
            {
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<BusinessChatListHome>(responseFromServer, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Builds ReferralChatHomeResult from received JSON, the model GetReferralChatHome returns.
        /// </summary>
        public ReferralChatHomeResult GetReferralChatHomeViaNotification(string responseFromServer)
        {
            try
            {
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<ReferralChatHomeResult>(responseFromServer, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Builds ScheduledChatHomeResult from received JSON, the model GetScheduledChatHome
        /// returns.
        /// </summary>
        public ScheduledChatHomeResult GetScheduledChatHomeViaNotification(string responseFromServer)
        {
            try
            {
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<ScheduledChatHomeResult>(responseFromServer, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Builds AllReferralStatus from received JSON, the model GetAllReferralStatus returns.
        /// </summary>
        public AllReferralStatus GetAllReferralStatusViaNotification(string responseFromServer)
        {
            try
            {
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<AllReferralStatus>(responseFromServer, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Builds Locations from received JSON, the model BindLocation returns.
        /// </summary>
        public Locations BindLocationViaNotification(string responseFromServer)
        {
            try
            {
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<Locations>(responseFromServer, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Builds Doctors from received JSON, the model BindDoctors returns.
        /// </summary>
        public Doctors BindDoctorsViaNotification(string responseFromServer)
        {
            try
            {
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<Doctors>(responseFromServer, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        /// <summary>
        /// Builds CategoryList from received JSON. Like BindCategory, it shows the message of an
        /// exception that matches none of the four substrings before returning null.
        /// </summary>
        public CategoryList BindCategoryViaNotification(string responseFromServer)
        {
            try
            {
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<CategoryList>(responseFromServer, jsonSerializerOptions);
            }
            catch (Exception ex)
            {

                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                // Here the exception can only come from parsing, so any such message reaches the
                // user unless it happens to contain one of the four substrings.
                System.Windows.MessageBox.Show(Message + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Builds SubCategory from received JSON. Any exception gives null and no dialog is shown.
        /// </summary>
        public SubCategory SubCategoryViaNotification(string responseFromServer)
        {
            try
            {
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<SubCategory>(responseFromServer, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }

                return null;
            }
        }

        /// <summary>
        /// Builds LinkedBussiness from received JSON, the model BindLinkedBussiness returns.
        /// </summary>
        public LinkedBussiness BindLinkedBussinessViaNotification(string responseFromServer)
        {
            try
            {
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<LinkedBussiness>(responseFromServer, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }


        /// <summary>
        /// Builds ViewReferral from received JSON, the model BindViewRefferal returns.
        /// </summary>
        public ViewReferral BindViewRefferalViaNotification(string responseFromServer)
        {
            try
            {

                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<ViewReferral>(responseFromServer, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        #endregion
        /// <summary>
        /// Asks genrate/pdf to build a PDF for a referral and returns the raw reply text. It takes
        /// the token as a parameter instead of reading the session. On any failure it returns the
        /// exception's message, so the caller gets a string either way and has to tell a reply from
        /// an error by its content.
        /// </summary>
        public string GeneratePDF(string referalId, string AccessToken, bool officePdf)
        {
            try
            {
                HttpWebRequest WReq = (HttpWebRequest)WebRequest.Create(basicURL + "genrate/pdf");
                WReq.Method = "POST";
                // The form body is built by plain concatenation without URL encoding.
                // bool.ToString gives True or False, so referalId 42 with officePdf true produces
                // referralId=42&officepdf=True.
                string postdata = "referralId=" + referalId + "&officepdf=" + officePdf.ToString();
                // ContentLength is taken from this UTF-8 byte array, which can be longer than the
                // string when referalId holds non-ASCII characters.
                byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(postdata);
                // The token is used as passed, with no Trim.
                WReq.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + AccessToken);
                WReq.KeepAlive = false;
                WReq.ContentType = "application/x-www-form-urlencoded";
                WReq.ContentLength = byteArray.Length;
                Stream datastream = WReq.GetRequestStream();
                datastream.Write(byteArray, 0, byteArray.Length);
                datastream.Close();
                // GetResponse throws a WebException on an error status, so for such a reply the
                // text returned is the exception's message, not the server's body.
                HttpWebResponse webResponse = (HttpWebResponse)WReq.GetResponse();
                datastream = webResponse.GetResponseStream();
                StreamReader reader = new StreamReader(datastream);
                return reader.ReadToEnd();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        #region ReferralListPagination
        /// <summary>
        /// First page of sent referrals: the same settings-based filters as BindSendReferral, plus
        /// the Limit setting converted to text and an offset fixed at "0". Later pages are not
        /// fetched here.
        /// </summary>
        public ReferralLists BindSendReferralWithLimit()
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string LocationId = Properties.Settings.Default.LocationId.ToString();
                string ReferralStatus = Properties.Settings.Default.ReferralStatus.ToString();
                string limit = Properties.Settings.Default.Limit.ToString();
                // Both limit and the offset go to the lower layer as strings, and the offset is
                // always "0", so every call returns the same first window for the current filters.
                string ReferralResponse = dataAccessLayer.BindSendReferralWithLimit(LocationId, ReferralStatus, LoginNew.LoginUserBusinessInfo.BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken.Trim(), limit, "0");
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<ReferralLists>(ReferralResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }

        /// <summary>
        /// First page of received referrals, built like BindSendReferralWithLimit: the Limit
        /// setting, offset "0", and the same LocationId and ReferralStatus filters.
        /// </summary>
        public ReferralLists BindReceivedReferralWithLimit()
        {
            try
            {
                DataAccessLayer.DataAccess.DataAccessLayer.basicURL = basicURL;
                dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                string LocationId = Properties.Settings.Default.LocationId.ToString();
                string ReferralStatus = Properties.Settings.Default.ReferralStatus.ToString();
                string limit = Properties.Settings.Default.Limit.ToString();
                string ReferralResponse = dataAccessLayer.BindReceivedReferralWithLimit(LocationId, ReferralStatus, LoginNew.LoginUserBusinessInfo.BussinessID, LoginNew.LoginUserBusinessInfo.AccessToken.Trim(), limit, "0");
                var jsonSerializerOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };
                return JsonConvert.DeserializeObject<ReferralLists>(ReferralResponse, jsonSerializerOptions);
            }
            catch (Exception ex)
            {
                if (ex.Message.ToLower().Contains("remote name could not") || ex.Message.ToLower().Contains("timeout") || ex.Message.ToLower().Contains("request") || ex.Message.ToLower().Contains("unable"))
                {
                    return null;
                }
                return null;
            }
        }
        #endregion
    }
}

using System;
using System.Configuration;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace RentaNia.Models
{
    /// <summary>
    /// Reads the office's unread chats for the toast: from the server, or from the JSON that came
    /// with a hub notification. Both return null on any failure.
    /// </summary>
    public class ChatNotificationMaster
    {
        /// <summary>
        /// POSTs {"token": ...} to newbasicurl + "business/BindGetAllUnread" with the token as a
        /// Bearer header; the reply is a Chats object.
        /// </summary>
        public Chats BindGetAllUnread()
        {
            try
            {
                string token = LoginNew.LoginUserBusinessInfo.AccessToken;
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
                    string url = ConfigurationManager.AppSettings["newbasicurl"].Trim() + "business/BindGetAllUnread";
                    return BindGetAllUnread(client.UploadString(url, JsonConvert.SerializeObject(new { token })));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public Chats BindGetAllUnread(string unreadChats)
        {
            try
            {
                return JsonConvert.DeserializeObject<Chats>(unreadChats);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}

using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;

namespace DataAccessLayer.DataAccess
{
    /// <summary>
    /// Inner REST client: each method POSTs its parameters as a JSON object to
    /// basicURL + "business/" + its own name, with the token as a Bearer header when it takes one,
    /// and returns the reply body.
    /// </summary>
    public class DataAccessLayer
    {
        public static string basicURL;

        public DataAccessLayer()
        {
        }

        // A non-2xx reply with a body is returned like any other (callers read its status);
        // without a body the WebException is rethrown.
        private string Post(string token, object parameters, [CallerMemberName] string method = "")
        {
            var request = (HttpWebRequest)WebRequest.Create(basicURL + "business/" + method);
            request.Method = "POST";
            request.ContentType = "application/json";
            if (token != null)
                request.Headers.Add("Authorization", "Bearer " + token);
            byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(parameters));
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            try
            {
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                    return reader.ReadToEnd();
            }
            catch (WebException ex)
            {
                if (ex.Response == null)
                    throw;
                string errorBody;
                using (var reader = new StreamReader(ex.Response.GetResponseStream()))
                    errorBody = reader.ReadToEnd();
                if (errorBody.Length == 0)
                    throw;
                return errorBody;
            }
        }

        public string Login(string email, string password) => Post(null, new { email, password });
        public string GetCurrentPatients(string bussinessCode, string bussinessId) => Post(null, new { bussinessCode, bussinessId });
        public string BindSendReferral(string locationId, string referralStatus, string bussinessId, string token) => Post(token, new { locationId, referralStatus, bussinessId, token });
        public string BindReceivedReferral(string locationId, string referralStatus, string bussinessId, string token) => Post(token, new { locationId, referralStatus, bussinessId, token });
        public string BindSendReferralWithLimit(string locationId, string referralStatus, string bussinessId, string token, string limit, string offset) => Post(token, new { locationId, referralStatus, bussinessId, token, limit, offset });
        public string BindReceivedReferralWithLimit(string locationId, string referralStatus, string bussinessId, string token, string limit, string offset) => Post(token, new { locationId, referralStatus, bussinessId, token, limit, offset });
        public string BindLinkedBussiness(string token) => Post(token, new { token });
        public string BindLocation(string bussinessId, string token) => Post(token, new { bussinessId, token });
        public string BindDoctors(string bussinessId, string token) => Post(token, new { bussinessId, token });
        public string BindCategory(string token) => Post(token, new { token });
        public string SubCategory(string categoryId, string token) => Post(token, new { categoryId, token });
        public string UpdateReferal(string referalId, List<int> attachmentIds, string token) => Post(token, new { referalId, attachmentIds, token });
        public string BussinessBindChat(List<int> chatId, int limit, int offset, string token) => Post(token, new { chatId, limit, offset, token });
        public string BindChat(List<int> chatId, int limit, int offset, string token) => Post(token, new { chatId, limit, offset, token });
        public string UpdateChat(int id, string token) => Post(token, new { id, token });
        public string SendMessage(string message, string bussinessId, string frombussiness, string referalId, string tolocation, string fromlocation, string token) => Post(token, new { message, bussinessId, frombussiness, referalId, tolocation, fromlocation, token });
        public string BussinessUpdateChat(int id, string token) => Post(token, new { id, token });
        public string BussinessSendImage(string fileUrl, string fromlocation, string tolocation, string token) => Post(token, new { fileUrl, fromlocation, tolocation, token });
        public string BussinessSendMessage(string message, string tolocation, string fromlocation, string token) => Post(token, new { message, tolocation, fromlocation, token });
        public string SendImage(string fileUrl, string bussinessId, string frombussiness, string fromlocation, string tolocation, string referalId, string token) => Post(token, new { fileUrl, bussinessId, frombussiness, fromlocation, tolocation, referalId, token });
        public string BindScduledChat(List<int> chatId, int limit, int offset, string bussinessId, string token) => Post(token, new { chatId, limit, offset, bussinessId, token });
        public string UpdateScheduledChat(int id, string bussinessId, string token) => Post(token, new { id, bussinessId, token });
        public string UpdateNotificationScheduledChat(int id, string bussinessId, string token) => Post(token, new { id, bussinessId, token });
        public string SendMessageScheduled(string message, string bussinessId, string frombussiness, string fromlocation, string tobussiness, string tolocation, string referalId, string patientNo, string token) => Post(token, new { message, bussinessId, frombussiness, fromlocation, tobussiness, tolocation, referalId, patientNo, token });
        public string UpdateLetterType(string attachmentId, string letterType, string token) => Post(token, new { attachmentId, letterType, token });
        public string BindViewRefferal(string bussinessId, string locationId, string refferalId, string token) => Post(token, new { bussinessId, locationId, refferalId, token });
        public string BindDoctor(string doctorId, string token) => Post(token, new { doctorId, token });
        public string BindBussinessDetail(string bussinessId, string token) => Post(token, new { bussinessId, token });
        public string DeleteReferalAttachment(string attachmentId, string token) => Post(token, new { attachmentId, token });
        public string BindLocationDetail(string locationId, string token) => Post(token, new { locationId, token });
        public string BindReferralNoteList(string referalId, string token) => Post(token, new { referalId, token });
        public string BindAttachments(string bussinessId, string locationId, string refferalId, string token) => Post(token, new { bussinessId, locationId, refferalId, token });
        public string BindRefferFor(string categoryId, string token) => Post(token, new { categoryId, token });
        public string AddNotes(string notes, string referalId, bool isPrivate, string token) => Post(token, new { notes, referalId, isPrivate, token });
        public string SendReferal(string referral_id, string toOfficeId, string frombussinesslocation, string tolocation, string referring_doctor, string firstName, string lastName, string parentName, string primaryInsuranceCarrier, string primaryInsuredFirstName, string primaryInsuredLastName, string primaryBirthDate, string address, string city, string state, string zip, string secInsuranceCarrier, string secInsuranceSubscriberID, string primaryInsuranceGroup, string secInsuranceGroup, string primaryInsuranceSubscriberID, string other, List<int> refferFor, List<string> permanentTeeth, List<string> primaryTeeth, List<int> patientConcerns, List<int> patientSymptoms, List<int> clinicalFindings, List<int> specialRequests, List<int> patientCondition, string touserId, string email, string primaryPhone, string secondaryPhone, string dob, string visitDate, string appointmentDate, string appointmentTime, string publicNote, string privateNote, int categoryId, bool doctorVerification, int draft, string basic_info_snap, string insurance_info_snap, int allowDuplicate, List<int> attachmentIds, string token)
            => Post(token, new { referral_id, toOfficeId, frombussinesslocation, tolocation, referring_doctor, firstName, lastName, parentName, primaryInsuranceCarrier, primaryInsuredFirstName, primaryInsuredLastName, primaryBirthDate, address, city, state, zip, secInsuranceCarrier, secInsuranceSubscriberID, primaryInsuranceGroup, secInsuranceGroup, primaryInsuranceSubscriberID, other, refferFor, permanentTeeth, primaryTeeth, patientConcerns, patientSymptoms, clinicalFindings, specialRequests, patientCondition, touserId, email, primaryPhone, secondaryPhone, dob, visitDate, appointmentDate, appointmentTime, publicNote, privateNote, categoryId, doctorVerification, draft, basic_info_snap, insurance_info_snap, allowDuplicate, attachmentIds, token });
        public string CheckDuplicacy(string referral_id, string toOfficeId, string frombussinesslocation, string tolocation, string referring_doctor, string firstName, string lastName, string parentName, string primaryInsuranceCarrier, string primaryInsuredFirstName, string primaryInsuredLastName, string primaryBirthDate, string address, string city, string state, string zip, string secInsuranceCarrier, string secInsuranceSubscriberID, string primaryInsuranceGroup, string secInsuranceGroup, string primaryInsuranceSubscriberID, string other, List<int> refferFor, List<string> permanentTeeth, List<string> primaryTeeth, List<int> patientConcerns, List<int> patientSymptoms, List<int> clinicalFindings, List<int> specialRequests, List<int> patientCondition, string touserId, string email, string primaryPhone, string secondaryPhone, string dob, string visitDate, string appointmentDate, string appointmentTime, string publicNote, string privateNote, int categoryId, bool doctorVerification, int draft, string basic_info_snap, string insurance_info_snap, List<int> attachmentIds, string token)
            => Post(token, new { referral_id, toOfficeId, frombussinesslocation, tolocation, referring_doctor, firstName, lastName, parentName, primaryInsuranceCarrier, primaryInsuredFirstName, primaryInsuredLastName, primaryBirthDate, address, city, state, zip, secInsuranceCarrier, secInsuranceSubscriberID, primaryInsuranceGroup, secInsuranceGroup, primaryInsuranceSubscriberID, other, refferFor, permanentTeeth, primaryTeeth, patientConcerns, patientSymptoms, clinicalFindings, specialRequests, patientCondition, touserId, email, primaryPhone, secondaryPhone, dob, visitDate, appointmentDate, appointmentTime, publicNote, privateNote, categoryId, doctorVerification, draft, basic_info_snap, insurance_info_snap, attachmentIds, token });
        public string GetReferalAttachment(string attachmentId, string token) => Post(token, new { attachmentId, token });
        public string GetVirtualNumbersList(int limit, string areaCode, string token) => Post(token, new { limit, areaCode, token });
        public string RegisterNewCustomer(string cardnumber, string cardmth, string cardyr, string cardcvv, string cardname, int business_id, string token) => Post(token, new { cardnumber, cardmth, cardyr, cardcvv, cardname, business_id, token });
        public string BuyNumber(string phoneNumber, string friendly_name, int business_id, string token) => Post(token, new { phoneNumber, friendly_name, business_id, token });
        public string RegisterDentrixMembership(int business_id, string token) => Post(token, new { business_id, token });
        public string GetMyNumber(string token) => Post(token, new { token });
        public string GetBusinessChatList(string token) => Post(token, new { token });
        public string GetReferralChatHome(string fromlocation, string tolocation, string token) => Post(token, new { fromlocation, tolocation, token });
        public string GetScheduledChatHome(string fromlocation, string tolocation, string token) => Post(token, new { fromlocation, tolocation, token });
        public string UnreadChatLevel1(string locationId, string token) => Post(token, new { locationId, token });
        public string UnreadChatLevel2(string token) => Post(token, new { token });
        public string GetAllReferralStatus(string token) => Post(token, new { token });
        public string UpdateReferralStatus(string referalId, string status, string date, string note, string token) => Post(token, new { referalId, status, date, note, token });
        public string GeneratePDF(string referalId, string token, bool officePdf) => Post(token, new { referalId, token, officePdf });
    }
}

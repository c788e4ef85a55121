using RestSharp;
using ELVEZO.IntouchAPI.Client.Models;
using Newtonsoft.Json;
using System;

namespace ELVEZO.IntouchAPI.Client.Repositories
{
    /// <summary>
    /// Intouch API Profile Repository Class
    /// </summary>
    public class ProfileRepository
    {
        private readonly string PROFILE_API_BASE = "profile";

        /// <summary>
        /// Get available document types for this account
        /// </summary>
        /// <param name="authToken">Authentication token</param>
        /// <returns>List of document types</returns>
        public DocumentTypesResponses GetDocumentTypes(string authToken)
        {
            if (string.IsNullOrEmpty(authToken))
            {
                throw new ArgumentNullException("authToken");
            }

            string requestUrl = string.Format("{0}/documenttypes", PROFILE_API_BASE);
            RestRequest request = new RestRequest(requestUrl, Method.GET);
            request.AddHeader("X-Auth-Token", authToken);
            request.OnBeforeDeserialization = resp => { resp.ContentType = "application/json"; };

            var response = ApiHelper.GetRestClient().Execute(request);
            return JsonConvert.DeserializeObject<DocumentTypesResponses>(response.Content);
        }
    }
}

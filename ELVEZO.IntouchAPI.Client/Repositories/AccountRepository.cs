using System;
using System.Net;
using Newtonsoft.Json;
using RestSharp;
using ELVEZO.IntouchAPI.Client.Models;

namespace ELVEZO.IntouchAPI.Client.Repositories
{
    /// <summary>
    /// Intouch API Account Repository Class
    /// </summary>
    public class AccountRepository
    {
        /// <summary>
        /// Authenticate the user with username and password
        /// </summary>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <param name="itcVersion">IntelliTrac Connect version, submitted through the X-ITC-Ver-Token http header.</param>
        /// <returns>Authentication token pair</returns>
        public AuthenticateResponse Authenticate(string username, string password, string itcVersion)
        {
            if (string.IsNullOrEmpty(username))
            {
                throw new ArgumentNullException("username");
            }

            if (string.IsNullOrEmpty(password))
            {
                throw new ArgumentNullException("password");
            }

            RestRequest request = new RestRequest("authenticate", Method.POST);
            request.RequestFormat = DataFormat.Json;
            request.AddHeader("X-ITC-Ver-Token", itcVersion);
            request.AddBody(new User(username, password));
            var response = ApiHelper.GetRestClientWithBaseUrl().Execute(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                if(!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    throw new Exception(response.ErrorMessage);
                }
                else
                {
                    throw new Exception(response.Content);
                }
            }

            return JsonConvert.DeserializeObject<AuthenticateResponse>(response.Content);
        }
    }
}

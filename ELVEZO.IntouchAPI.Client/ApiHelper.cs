/*
 * Stores static connection settings: Initialize checks both root URLs, adds a trailing slash to
 * each and saves them with an optional proxy, and the two factories build a new RestClient from
 * those values on every call. Initialize must run first, or the factories throw. A later
 * Initialize replaces the settings for all clients created after it.
 */
using RestSharp;
using System;
using System.Net;

namespace ELVEZO.IntouchAPI.Client
{
    public class ApiHelper
    {
        public static string BaseUrl { get; private set; }
        public static string CurrentVersionUrl { get; private set; }
        public static IWebProxy Proxy { get; private set; }

        public static void Initialize(string baseUrl,string currentVersionUrl, IWebProxy proxy = null)
        {
            if (string.IsNullOrEmpty(baseUrl))
            {
                throw new ArgumentNullException("baseUrl");
            }

            if (string.IsNullOrEmpty(currentVersionUrl))
            {
                throw new ArgumentNullException("currentVersionUrl");
            }

            // Appending the slash lets relative resource paths land under the root, so "api"
            // becomes "api/" and "api/" stays unchanged.
            BaseUrl = baseUrl.EndsWith("/") ? baseUrl : baseUrl + "/";
            CurrentVersionUrl = currentVersionUrl.EndsWith("/") ? currentVersionUrl : currentVersionUrl + "/";
            Proxy = proxy;
        }

        internal static RestClient GetRestClient()
        {
            if (string.IsNullOrEmpty(CurrentVersionUrl))
            {
                throw new Exception("Invalid current version url.");
            }
            // Proxy is null when Initialize got none.
            return new RestClient(CurrentVersionUrl) { Proxy = Proxy  };
        }

        internal static RestClient GetRestClientWithBaseUrl()
        {
            if (string.IsNullOrEmpty(BaseUrl))
            {
                throw new Exception("Invalid base url.");
            }
            return new RestClient(BaseUrl) { Proxy = Proxy };
        }
    }
}

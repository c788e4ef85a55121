/*
 * Checks a remote update endpoint for the newest application version and downloads the file it
 * points to. Both public methods validate their arguments, then call GetAppVersionInfo, which does
 * an HTTP GET and deserializes the JSON body into AppVersionInfo; a null result becomes an
 * exception. DownloadLatestVersion saves the file named by DownloadUrl to the given path and
 * returns true, or throws.
 */
using Newtonsoft.Json;
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Models;
using System;
using System.IO;
using System.Net;

namespace ELVEZO.IntouchConnect.Core.Services
{
    public class AutoUpdateService : IAutoUpdateService
    {
        public string GetLatestVersion(string updateUrl)
        {
            if (string.IsNullOrWhiteSpace(updateUrl))
                throw new ArgumentNullException("updateUrl", "Update url is either null or empty.");

            AppVersionInfo info = GetAppVersionInfo(updateUrl);
            if (info == null)
                throw new Exception("Unable to get latest verion info");

            return info.LatestVersion;
        }

        public bool DownloadLatestVersion(string updateUrl, string downloadPath)
        {
            if (string.IsNullOrWhiteSpace(updateUrl))
                throw new ArgumentNullException("updateUrl", "Update url is either null or empty.");

            if (string.IsNullOrWhiteSpace(downloadPath))
                throw new ArgumentNullException("downloadPath", "Download path is either null or empty.");

            AppVersionInfo info = GetAppVersionInfo(updateUrl);
            if (info == null)
                throw new Exception("Unable to get latest verion info");

            WebClient webClient = new System.Net.WebClient();
            webClient.DownloadFile(info.DownloadUrl, downloadPath);

            return true;
        }

        private AppVersionInfo GetAppVersionInfo(string updateUrl)
        {
            var request = (HttpWebRequest)WebRequest.Create(updateUrl);
            // GetResponse throws WebException for non-success status codes, so only a successful
            // response reaches the JSON step.
            var response = (HttpWebResponse)request.GetResponse();

            AppVersionInfo info = null;
            using (var streamReader = new StreamReader(response.GetResponseStream()))
            {
                var result = streamReader.ReadToEnd();
                // A JSON null body deserializes to null, which both callers turn into their
                // "Unable to get latest" exception.
                info = JsonConvert.DeserializeObject<AppVersionInfo>(result);

                streamReader.Close();
            }

            return info;
        }
    }
}

namespace ELVEZO.IntouchConnect.Core.Models
{
    /// <summary>
    /// Describes the newest available release for the update check.
    /// </summary>
    public class AppVersionInfo
    {
        //The latest version of the app.
        public string LatestVersion { get; set; }
        //The url of the latest version's setup file.
        public string DownloadUrl { get; set; }
    }
}

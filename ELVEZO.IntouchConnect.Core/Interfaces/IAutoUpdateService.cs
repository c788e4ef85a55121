/*
 * Contract for looking up and downloading the newest application version from an update URL.
 */
namespace ELVEZO.IntouchConnect.Core.Interfaces
{
    public interface IAutoUpdateService
    {
        string GetLatestVersion(string updateUrl);

        bool DownloadLatestVersion(string updateUrl, string downloadPath);
    }
}

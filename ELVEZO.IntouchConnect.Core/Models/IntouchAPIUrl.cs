/*
 * Carries two settable string arrays of URLs, null until assigned.
 */
namespace ELVEZO.IntouchConnect.Core.Models
{
    public class IntouchAPIUrl
    {
        public string[] BaseUrl { get; set; }
        public string[] APIUrls { get; set; }
    }
}

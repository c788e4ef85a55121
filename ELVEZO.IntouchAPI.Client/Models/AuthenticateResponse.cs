namespace ELVEZO.IntouchAPI.Client.Models
{
    /// <summary>
    /// Authenticate Response Model
    /// </summary>
    public class AuthenticateResponse
    {
        /// <summary>
        /// Access Token
        /// </summary>
        public string access_token { get; set; }
    }
}

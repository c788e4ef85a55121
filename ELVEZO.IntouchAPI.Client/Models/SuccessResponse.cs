namespace ELVEZO.IntouchAPI.Client.Models
{
    /// <summary>
    /// Success Response Model
    /// </summary>
    public class SuccessResponse
    {
        /// <summary>
        /// Respond result, true: success, false: otherwise
        /// </summary>
        public bool success { get; set; }
    }
}

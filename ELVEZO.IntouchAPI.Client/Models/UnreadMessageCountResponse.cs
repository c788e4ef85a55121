namespace ELVEZO.IntouchAPI.Client.Models
{
    /// <summary>
    /// Unread Message Count Response Model
    /// </summary>
    public class UnreadMessageCountResponse
    {
        /// <summary>
        /// Unread count
        /// </summary>
        public long count { get; set; }
    }
}

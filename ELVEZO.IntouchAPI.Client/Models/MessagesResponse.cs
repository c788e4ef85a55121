namespace ELVEZO.IntouchAPI.Client.Models
{
    /// <summary>
    /// Messages Response Model
    /// </summary>
    public class MessagesResponse
    {
        /// <summary>
        /// Returned message Ids
        /// </summary>
        public long[] message_ids { get; set; }
    }
}

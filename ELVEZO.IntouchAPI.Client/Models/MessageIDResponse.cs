namespace ELVEZO.IntouchAPI.Client.Models
{
    /// <summary>
    /// Message Id Response Model
    /// </summary>
    public class MessageIDResponse
    {
        /// <summary>
        /// Message Id
        /// </summary>
        public long message_id { get; set; }
    }
}

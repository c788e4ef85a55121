namespace ELVEZO.IntouchAPI.Client.Models
{
    /// <summary>
    /// Message Content Response Model
    /// </summary>
    public class MessageContentResponse
    {
        /// <summary>
        /// Content in string, if the content is a file, this will be a base64 string
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// File name of the message content, if the message content is a text message, then this property is null or empty
        /// </summary>
        public string fileName { get; set; }
    }
}

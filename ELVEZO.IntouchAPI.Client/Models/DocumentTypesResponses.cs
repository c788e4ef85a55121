namespace ELVEZO.IntouchAPI.Client.Models
{
    /// <summary>
    /// Document Types Responses Model
    /// </summary>
    public class DocumentTypesResponses
    {
        /// <summary>
        /// Document types
        /// </summary>
        public string [] document_types { get; set; }
    }
}

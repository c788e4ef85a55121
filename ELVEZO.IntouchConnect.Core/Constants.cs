/*
 * Static, read-only event code numbers paired with their description strings for logging, plus a
 * "None" entry and three numbered labels.
 */
namespace ELVEZO.IntouchConnect.Core
{
    public class Constants
    {
        public static readonly int EVENT_CODE_OUTBOUND = 5001;
        public static readonly int EVENT_CODE_INBOUND = 5002;
        public static readonly int EVENT_CODE_COMM = 5003;
        public static readonly int EVENT_CODE_APP = 5004;
        public static readonly string EVENT_DESC_OUTBOUND = "Outbound";
        public static readonly string EVENT_DESC_INBOUND = "Inbound";
        public static readonly string EVENT_DESC_COMM = "Communications";
        public static readonly string EVENT_NONE = "None";
        /// <summary>
        /// The numeric prefixes are part of the label text, so any comparison against these values
        /// must use the full string.
        /// </summary>
        public static readonly string EVENT_COMM = "(1): Communications";
        public static readonly string EVENT_DIAGNOSTICS = "(2): Diagnostics";
        public static readonly string EVENT_UPDATE = "(3): Update";
    }
}

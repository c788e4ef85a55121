using System;
using System.Linq;
using System.Text;

namespace ELVEZO.IntouchConnect.Core.Models
{
    /// <summary>
    /// Serialized with short custom keys that must match between the constructor and GetObjectData.
    /// </summary>
    [Serializable]
    public class ProfileSetting : System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Profile ID.
        /// </summary>
        public string ID;

        /// <summary>
        /// Specifies the URL of the API version to connect to.
        /// </summary>
        public string APIVersionUrl;

        /// <summary>
        /// Specifies the name of the profile.
        /// </summary>
        public string Name;

        /// <summary>
        /// Specifies the username to access the intouch server.
        /// </summary>
        public string Username;

        /// <summary>
        /// Specifies the password to authenticate the user.
        /// </summary>
        public string Password;

        /// <summary>
        /// Specifies the local directory where the program scans for files to upload.
        /// </summary>
        public string UnsentFolder;

        /// <summary>
        /// Specifies the local directory where the program places successfully transferred files.
        /// </summary>
        public string SentFolder;

        /// <summary>
        /// Determines how files are scanned in the unsent folder.
        /// </summary>
        public SendFileType SendFileType;

        /// <summary>
        /// Specifies the scanning filter to determines the files to send in the unsent folder.
        /// </summary>
        public string SendFileMask;

        /// <summary>
        /// Specifies the local directory where the program places the files downloaded from the server.
        /// </summary>
        public string ReceiveFolder;

        /// <summary>
        /// Determines how the program places the received messages from the server.
        /// </summary>
        public ReceiveFileType ReceiveFileType;

        /// <summary>
        /// Specifies custom file naming for downloaded files from the server.
        /// </summary>
        public string ReceiveFileNaming;

        /// <summary>
        /// Specifies whether a file should be overwritten if a file by the same name already exists in the ReceivedDirectory.
        /// </summary>
        public bool FailIfReceivedFileExists;

        /// <summary>
        /// Determines whether this profile is the default profile.
        /// </summary>
        public bool IsDefault;

        /// <summary>
        /// Indicates whether to execute a program before sending or receiving a message to the server.
        /// </summary>
        public bool InboundPreProcess;

        /// <summary>
        /// Indicates whether to execute a program after sending or receiving a message to the server.
        /// </summary>
        public bool InboundPostProcess;

        /// <summary>
        /// Specifies the directory to the program to execute before sending or receiving a message to the server.
        /// </summary>
        public string InboundPreProcessDirectory;

        /// <summary>
        /// Specifies the directory to the program to execute after sending or receiving a message to the server.
        /// </summary>
        public string InboundPostProcessDirectory;

        //Outbound

        /// <summary>
        /// Indicates whether to execute a program before sending or receiving a message to the server.
        /// </summary>
        public bool OutboundPreProcess;

        /// <summary>
        /// Indicates whether to execute a program after sending or receiving a message to the server.
        /// </summary>
        public bool OutboundPostProcess;

        /// <summary>
        /// Specifies the directory to the program to execute before sending or receiving a message to the server.
        /// </summary>
        public string OutboundPreProcessDirectory;

        /// <summary>
        /// Specifies the directory to the program to execute after sending or receiving a message to the server.
        /// </summary>
        public string OutboundPostProcessDirectory;


        public ProfileSetting()
        {
            APIVersionUrl = string.Empty;
            Name = string.Empty;
            Username = string.Empty;
            Password = string.Empty;
            UnsentFolder = string.Empty;
            SentFolder = string.Empty;
            SendFileType = SendFileType.All;
            SendFileMask = string.Empty;
            ReceiveFolder = string.Empty;
            ReceiveFileType = ReceiveFileType.ServerDefined;
            ReceiveFileNaming = string.Empty;
            FailIfReceivedFileExists = true;
            IsDefault = false;
            InboundPreProcess = false;
            InboundPostProcess = false;
            InboundPreProcessDirectory = string.Empty;
            InboundPostProcessDirectory = string.Empty;
            OutboundPreProcess = false;
            OutboundPostProcess = false;
            OutboundPreProcessDirectory = string.Empty;
            OutboundPostProcessDirectory = string.Empty;
        }

        /// <summary>
        /// All keys are required. Adding a field needs a tolerant read, as done for "cfn" in
        /// GlobalSetting, or older files stop loading.
        /// </summary>
        public ProfileSetting(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        { 
            APIVersionUrl = (string)info.GetValue("aurl", typeof(string));
            Name = (string)info.GetValue("name", typeof(string));
            Username = (string)info.GetValue("uname", typeof(string));
            Password = (string)info.GetValue("pwd", typeof(string));
            UnsentFolder = (string)info.GetValue("uf", typeof(string));
            SentFolder = (string)info.GetValue("sf", typeof(string));
            SendFileType = (SendFileType)info.GetValue("sft", typeof(SendFileType));
            SendFileMask = (string)info.GetValue("sfm", typeof(string));
            ReceiveFolder = (string)info.GetValue("rf", typeof(string));
            ReceiveFileType = (ReceiveFileType)info.GetValue("rft", typeof(ReceiveFileType)); 
            ReceiveFileNaming = (string)info.GetValue("rfn", typeof(string));
            FailIfReceivedFileExists = (bool)info.GetValue("firfe", typeof(bool));
            // Key "id" holds IsDefault, not ID.
            IsDefault = (bool)info.GetValue("id", typeof(bool));
            InboundPreProcess = (bool)info.GetValue("ipre", typeof(bool));
            InboundPostProcess = (bool)info.GetValue("ipos", typeof(bool));
            InboundPreProcessDirectory = (string)info.GetValue("ipredir", typeof(string));
            InboundPostProcessDirectory = (string)info.GetValue("iposdir", typeof(string));
            OutboundPreProcess = (bool)info.GetValue("opre", typeof(bool));
            OutboundPostProcess = (bool)info.GetValue("opos", typeof(bool));
            OutboundPreProcessDirectory = (string)info.GetValue("opredir", typeof(string));
            OutboundPostProcessDirectory = (string)info.GetValue("oposdir", typeof(string));
        }

        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("aurl", APIVersionUrl);
            info.AddValue("name", Name);
            info.AddValue("uname", Username);
            info.AddValue("pwd", Password);
            info.AddValue("uf", UnsentFolder);
            info.AddValue("sf", SentFolder);
            info.AddValue("sft", SendFileType);
            info.AddValue("sfm", SendFileMask);
            info.AddValue("rf", ReceiveFolder);
            info.AddValue("rft", ReceiveFileType);
            info.AddValue("rfn", ReceiveFileNaming);
            info.AddValue("firfe", FailIfReceivedFileExists);
            info.AddValue("id", IsDefault);
            info.AddValue("ipre", InboundPreProcess);
            info.AddValue("ipos", InboundPostProcess);
            info.AddValue("ipredir", InboundPreProcessDirectory);
            info.AddValue("iposdir", InboundPostProcessDirectory);
            info.AddValue("opre", OutboundPreProcess);
            info.AddValue("opos", OutboundPostProcess);
            info.AddValue("opredir", OutboundPreProcessDirectory);
            info.AddValue("oposdir", OutboundPostProcessDirectory);
        }

        /// <summary>
        /// Leaves out credentials. Only the name and folder paths are written.
        /// </summary>
        public string ToStringForLog()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(string.Format("Profile Name   : {0}", Name));
            sb.AppendLine(string.Format("Unsent Folder  : {0}", UnsentFolder));
            sb.AppendLine(string.Format("Sent Folder    : {0}", SentFolder));
            sb.AppendLine(string.Format("Receive Folder : {0}", ReceiveFolder));
            sb.AppendLine("");

            return sb.ToString();
        }
    }
}

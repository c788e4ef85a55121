using System;

namespace ELVEZO.IntouchConnect.Core.Models
{
    /// <summary>
    /// Serialized with short custom keys. Renaming a key breaks reading of existing settings files.
    /// </summary>
    [Serializable]
    public class GlobalSetting : System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Specifies the number of milliseconds to wait before the request times out.
        /// </summary>
        public long RequestTimeout;

        /// <summary>
        /// Determines the number of times the operations will retry.
        /// </summary>
        public int RequestRetryCount;

        /// <summary>
        /// Specifies the proxy settings.
        /// </summary>
        public Proxy Proxy;

        /// <summary>
        /// Specifies the custom proxy address/server name.
        /// </summary>
        public string CustomProxyAddress;

        /// <summary>
        /// Specifies the custom proxy port.
        /// </summary>
        public int CustomProxyPort;

        /// <summary>
        /// Specifies the username/account name to authenticate with the custom proxy.
        /// </summary>
        public string CustomProxyUsername;

        /// <summary>
        /// Specifies the password to use to authenticate with the custom proxy.
        /// </summary>
        public string CustomProxyPassword;

        /// <summary>
        /// Specifies the domain name to use to authenticate with the custom proxy.
        /// </summary>
        public string CustomProxyDomain;

        /// <summary>
        /// Determines whether to log "informational" records.
        /// </summary>
        public bool LogInformation;

        /// <summary>
        /// Determines whether to log "warning" records.
        /// </summary>
        public bool LogWarnings;

        /// <summary>
        /// Determines whether to log "error" records.
        /// </summary>
        public bool LogErrors;

        /// <summary>
        /// Determines where the logs are stored. Options: Text file, or Windows Event Viewer.
        /// </summary>
        public LogDestination LogDestination;

        /// <summary>
        /// Determines whether to trace the connection to the Intouch server.
        /// </summary>
        public bool TraceLog;

        /// <summary>
        /// Specifies the directory where trace logs are stored.
        /// </summary>
        public string TraceLogFolder;

        /// <summary>
        /// Determines whether to automatically check for updates.
        /// </summary>
        public bool AutomaticCheck;

        /// <summary>
        /// Stored as a culture-formatted string from DateTime.Now, so parsing it depends on the
        /// culture it was written in.
        /// </summary>
        public string LastCheckDate;

        /// <summary>
        /// Stores the last custom file number used in outbound files.
        /// </summary>
        public int CustomFileNo;

        public GlobalSetting()
        {
            // 60000 ms is 60 seconds.
            RequestTimeout = 60000; //60seconds
            RequestRetryCount = 3;
            Proxy = Proxy.AutoDetect;
            CustomProxyAddress = string.Empty;
            CustomProxyPort = 8080;
            CustomProxyUsername = string.Empty;
            CustomProxyPassword = string.Empty;
            CustomProxyDomain = string.Empty;
            LogInformation = true;
            LogWarnings = true;
            LogErrors = true;
            LogDestination = LogDestination.WindowsEventLog;
            TraceLog = false;
            TraceLogFolder = string.Empty;
            AutomaticCheck = true;
            LastCheckDate = DateTime.Now.ToString();
            CustomFileNo = 1;
        }

        /// <summary>
        /// Every key except "cfn" is required. A file missing one of them fails to load.
        /// </summary>
        public GlobalSetting(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            RequestTimeout = (long)info.GetValue("rt", typeof(long));
            RequestRetryCount = (int)info.GetValue("rrc", typeof(int));
            Proxy = (Proxy)info.GetValue("prxy", typeof(Proxy));
            CustomProxyAddress = (string)info.GetValue("cpa", typeof(string));
            CustomProxyPort = (int)info.GetValue("cpp", typeof(int));
            CustomProxyUsername = (string)info.GetValue("cpu", typeof(string));
            CustomProxyPassword = (string)info.GetValue("cppwd", typeof(string));
            CustomProxyDomain = (string)info.GetValue("cpd", typeof(string));
            LogInformation = (bool)info.GetValue("li", typeof(bool));
            LogWarnings = (bool)info.GetValue("lw", typeof(bool));
            LogErrors = (bool)info.GetValue("le", typeof(bool));
            LogDestination = (LogDestination)info.GetValue("ld", typeof(LogDestination));
            TraceLog = (bool)info.GetValue("tl", typeof(bool));
            TraceLogFolder = (string)info.GetValue("tlf", typeof(string));
            AutomaticCheck = (bool)info.GetValue("ac", typeof(bool));
            LastCheckDate = (string)info.GetValue("lcd", typeof(string));
            
            // Files written before "cfn" existed load with 0 here, not with the constructor
            // default of 1.
            try
            {
                CustomFileNo = info.GetInt32("cfn");
            }
            catch
            {
                CustomFileNo = 0;
            }
        }

        /// <summary>
        /// Keys must match the deserializing constructor exactly. Add a new key there as optional,
        /// as with "cfn".
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("rt", RequestTimeout);
            info.AddValue("rrc", RequestRetryCount);
            info.AddValue("prxy", Proxy);
            info.AddValue("cpa", CustomProxyAddress);
            info.AddValue("cpp", CustomProxyPort);
            info.AddValue("cpu", CustomProxyUsername);
            info.AddValue("cppwd", CustomProxyPassword);
            info.AddValue("cpd", CustomProxyDomain);
            info.AddValue("li", LogInformation);
            info.AddValue("lw", LogWarnings);
            info.AddValue("le", LogErrors);
            info.AddValue("ld", LogDestination);
            info.AddValue("tl", TraceLog);
            info.AddValue("tlf", TraceLogFolder);
            info.AddValue("ac", AutomaticCheck);
            info.AddValue("lcd", LastCheckDate);
            info.AddValue("cfn", CustomFileNo);
        }
    }
}

/*
 * Loads two configuration sources into memory: a JSON file of API URLs that is only ever read, and
 * a binary-serialized settings object with a global block and a list of profiles. LoadSettings
 * must run first. Until it succeeds, the settings object is null and almost every other method
 * throws ArgumentNullException. The getters hand back the live in-memory objects, and the
 * persisting calls write the whole object through UpdateAppSetting. Any save therefore also stores
 * earlier unsaved edits, such as those made by SetTrace. GetProfileAsXML turns one profile plus
 * the global block into an ASCII diagnostic XML document.
 */
using Newtonsoft.Json;
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using System.Text;

namespace ELVEZO.IntouchConnect.Core.Services
{
    /// <summary>
    /// Holds the API URL config (JSON) and the app settings (binary file) in memory. Every mutating
    /// call rewrites the whole settings file.
    /// </summary>
    public class AppConfigService : IConfigService
    {
        /// <summary>
        /// Path of the JSON URL file. It is read in LoadSettings and never written.
        /// </summary>
        private string _itxAPIConfigFilePath;
        /// <summary>
        /// Path of the binary settings file. LoadSettings reads it or creates it, and
        /// UpdateAppSetting overwrites it.
        /// </summary>
        private string _appConfigFilePath;
        /// <summary>
        /// Null until LoadSettings finishes the binary read or creates defaults. The guard at the
        /// top of each accessor tests this field.
        /// </summary>
        private AppSetting _appSetting;
        /// <summary>
        /// Stays null until LoadSettings has parsed the JSON. GetIntouchAPIUrl has no guard, so it
        /// simply returns null before that.
        /// </summary>
        private IntouchAPIUrl _intouchAPIUrl;

        /// <summary>
        /// Neither path is checked here. Validation happens in LoadSettings, and the settings path
        /// is checked again in UpdateAppSetting.
        /// </summary>
        public AppConfigService(string itxAPIConfigFilePath, string appConfigFilePath)
        {
            _itxAPIConfigFilePath = itxAPIConfigFilePath;
            _appConfigFilePath = appConfigFilePath;
        }

        /// <summary>
        /// Runs in this order: check both paths, parse the JSON, then read or create the settings
        /// file. Calling it again replaces both in-memory objects, so unsaved changes from
        /// SetLogDestination or SetTrace are lost. If the settings read throws, _intouchAPIUrl has
        /// already been replaced, while _appSetting keeps its previous value.
        /// </summary>
        public void LoadSettings()
        {
            // The API config must already exist. The app config file may be missing and is created
            // below.
            if (string.IsNullOrWhiteSpace(_itxAPIConfigFilePath) || !System.IO.File.Exists(_itxAPIConfigFilePath))
            {
                // ArgumentNullException is used both for a blank path and for a file that does not
                // exist. The offending path is appended to the message.
                throw new ArgumentNullException("itxAPIConfigFilePath", "Intouch API config file path is either invalid or does't exists." + _itxAPIConfigFilePath);
            }
            if (string.IsNullOrWhiteSpace(_appConfigFilePath))
            {
                // Only a blank path is rejected here. A missing settings file is allowed because
                // FileMode.OpenOrCreate creates it below.
                throw new ArgumentNullException("_appConfigFilePath", "App config file path is either null or empty.");
            }

            //Load and deserialize the API urls in the json config file.
            using (var configReader = new StreamReader(_itxAPIConfigFilePath))
            {
                // The entire file is read as one string before it is parsed.
                var configJson = configReader.ReadToEnd();
                if (string.IsNullOrWhiteSpace(configJson))
                {
                    // Content made only of whitespace counts as empty and stops loading before any
                    // settings file is touched.
                    throw new Exception("Intouch API config file is empty.");
                }

                // Json.NET maps the JSON onto IntouchAPIUrl. Properties absent from the file keep
                // the type's default values.
                _intouchAPIUrl = JsonConvert.DeserializeObject<IntouchAPIUrl>(configJson);
                configReader.Close();
            }

            //Load App Configurations
            using (FileStream fs = new FileStream(_appConfigFilePath, FileMode.OpenOrCreate))
            {
                // The binder limits which types the settings file may bring back during
                // deserialization.
                BinaryFormatter formatter = new BinaryFormatter { Binder = new AppSettingBinder() };
                // OpenOrCreate has already created the file, so File.Exists is true at this point
                // and the length decides which branch runs. A new file, or one left at zero bytes
                // by an interrupted UpdateAppSetting, takes the else branch and gets fresh
                // defaults.
                if (File.Exists(_appConfigFilePath) && fs.Length > 0)
                {
                    // A type rejected by AppSettingBinder raises SerializationException, and a
                    // root object that is not an AppSetting fails the cast. Either exception
                    // leaves LoadSettings without assigning _appSetting.
                    _appSetting = (AppSetting)formatter.Deserialize(fs);
                }
                else
                {
                    // Whether Global and Profiles start as null depends on AppSetting's
                    // constructor. The guards elsewhere test both.
                    _appSetting = new AppSetting();
                    // Writing the defaults at once means the next LoadSettings finds a non-empty
                    // file and deserializes it instead.
                    formatter.Serialize(fs, _appSetting);
                }
                fs.Close();
            }
        }

        public IntouchAPIUrl GetIntouchAPIUrl()
        {
            // Returns the object parsed during the last LoadSettings call, or null if none ran.
            return _intouchAPIUrl;
        }

        public void SetLogDestination(LogDestination logDestination)
        {
            // Getters and setters of global values need LoadSettings to have run first and
            // otherwise throw.
            if (_appSetting == null || _appSetting.Global == null)
            {
                // The same parameter name "appSetting" is reported when _appSetting itself is set
                // but its Global block is null.
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            // This setter changes only memory and does not persist. UpdateGlobalSetting or another
            // saving call must follow for the change to last.
            _appSetting.Global.LogDestination = logDestination;
        }

        public LogDestination GetLogDestination()
        {
            if (_appSetting == null || _appSetting.Global == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            return _appSetting.Global.LogDestination;
        }

        public void SetTrace(bool enabled, string traceLocation)
        {
            if (_appSetting == null || _appSetting.Global == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            // Like SetLogDestination, this is not saved to disk by itself.
            _appSetting.Global.TraceLog = enabled;
            // The folder is stored as given. It is not checked for null or for existence here.
            _appSetting.Global.TraceLogFolder = traceLocation;
        }

        public bool IsTraceEnabled()
        {
            if (_appSetting == null || _appSetting.Global == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            return _appSetting.Global.TraceLog;
        }

        public string GetTraceLocation()
        {
            if (_appSetting == null || _appSetting.Global == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            return _appSetting.Global.TraceLogFolder;
        }

        /// <summary>
        /// Only _appSetting is guarded, not Global, because the whole block is about to be
        /// replaced.
        /// </summary>
        public void UpdateGlobalSetting(GlobalSetting globalSetting)
        {
            if (_appSetting == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            if (globalSetting == null)
            {
                throw new ArgumentNullException("globalSetting", "Invalid globalSettings.");
            }

            // Replaces the whole global block, so the caller must pass every field, not just the
            // changed ones.
            _appSetting.Global = globalSetting;

            // Writes the whole settings object, including profile changes and any earlier unsaved
            // global edits.
            UpdateAppSetting();
        }

        /// <summary>
        /// May return null when the loaded settings have no Global block. GetProfileAsXML checks
        /// for that case.
        /// </summary>
        public GlobalSetting GetGlobalSetting()
        {
            if (_appSetting == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            return _appSetting.Global;
        }

        /// <summary>
        /// Adds the profile and saves at once. This is the only method that creates the Profiles
        /// list, so until the first call the other profile methods throw on a null list.
        /// </summary>
        public void AddProfile(ProfileSetting profile)
        {
            if (_appSetting == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            if (profile == null)
            {
                throw new ArgumentNullException("profile", "Invalid profile.");
            }

            // Only ID and Name are checked. Duplicate names are not rejected, yet lookups by name
            // return the first match.
            if (string.IsNullOrWhiteSpace(profile.ID))
            {
                throw new ArgumentNullException("profile.ID", "Invalid profile ID.");
            }
            
            if (string.IsNullOrWhiteSpace(profile.Name))
            {
                throw new ArgumentNullException("profile.Name", "Invalid profile name.");
            }

            if (_appSetting.Profiles == null)
            {
                // Created lazily so a settings file written before any profile existed can still
                // be extended.
                _appSetting.Profiles = new List<ProfileSetting>();
            }

            //Update the first added profile as the default profile
            if (_appSetting.Profiles.Count <= 0)
            {
                // This sets the flag on the caller's object. Later profiles keep whatever
                // IsDefault value the caller set, and only SetDefaultProfile clears the flag on
                // the others.
                profile.IsDefault = true;
            }

            // The list holds the caller's instance, so later edits the caller makes to that object
            // show up in memory and are saved by the next persisting call.
            _appSetting.Profiles.Add(profile);

            UpdateAppSetting();
        }

        /// <summary>
        /// The match uses Name only; ID is not consulted. GetProfile throws if the profile list was
        /// never created.
        /// </summary>
        public void UpdateProfile(ProfileSetting profile)
        {
            if (_appSetting == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            if (profile == null)
            {
                throw new ArgumentNullException("profile", "Invalid profile.");
            }

            if (string.IsNullOrWhiteSpace(profile.Name))
            {
                throw new ArgumentNullException("profile.Name", "Invalid profile name.");
            }

            // The profile found by name is replaced by the one passed in.
            var currProfile = GetProfile(profile.Name);
            if (currProfile != null)
            {
                // The new object takes the position of the matched profile, so list order is kept.
                // Nothing checks that its IsDefault value fits with the flags on the other
                // profiles.
                _appSetting.Profiles[_appSetting.Profiles.IndexOf(currProfile)] = profile;
            }

            // The file is rewritten even when no profile matched and memory is unchanged.
            UpdateAppSetting();
        }

        public void DeleteProfile(string name)
        {
            if (_appSetting == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            if (_appSetting.Profiles == null)
            {
                throw new ArgumentNullException("appSetting.Profile", "Profiles settings is either invalid or empty.");
            }

            // An unknown name is ignored, and the file is not rewritten.
            var profile = GetProfile(name);

            if (profile != null)
            {
                // Removing the default profile leaves no default. None is promoted.
                _appSetting.Profiles.Remove(profile);

                UpdateAppSetting();
            }
        }

        /// <summary>
        /// The match is exact and case-sensitive, the same comparison GetProfile uses.
        /// </summary>
        public bool IsProfileExists(string name)
        {
            if (_appSetting == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            if (_appSetting.Profiles == null)
            {
                throw new ArgumentNullException("appSetting.Profile", "Profiles settings is either invalid or empty.");
            }

            return _appSetting.Profiles.Exists(x => x.Name == name);
        }

        public ProfileSetting GetProfile(string name)
        {
            if (_appSetting == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            if (_appSetting.Profiles == null)
            {
                throw new ArgumentNullException("appSetting.Profile", "Profiles settings is either invalid or empty.");
            }

            // Name match is case-sensitive and exact. Returns null when no profile matches.
            return _appSetting.Profiles.Where(x => x.Name == name).FirstOrDefault();
        }

        /// <summary>
        /// Returns the first profile flagged as default. Returns null when none is flagged, for
        /// example after the default profile was deleted or SetDefaultProfile was given an unknown
        /// name.
        /// </summary>
        public ProfileSetting GetDefaultProfile()
        {
            if (_appSetting == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            if (_appSetting.Profiles == null)
            {
                throw new ArgumentNullException("appSetting.Profile", "Profiles settings is either invalid or empty.");
            }

            return _appSetting.Profiles.Where(x => x.IsDefault == true).FirstOrDefault();
        }

        /// <summary>
        /// Unlike the other profile getters, this one does not throw on a missing list. It returns
        /// null before the first AddProfile and otherwise the live list, whose changes are saved
        /// only by a later persisting call.
        /// </summary>
        public List<ProfileSetting> GetProfiles()
        {
            if (_appSetting == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            return _appSetting.Profiles;
        }

        /// <summary>
        /// Returns null when the profile or global settings are missing. The proxy password is
        /// always masked, and the text values are XML-escaped.
        /// </summary>
        public byte[] GetProfileAsXML(string name, string version)
        {
            // Throws when settings are not loaded or the profile list is missing. Only an unknown
            // name reaches the null return.
            var profileSettings = GetProfile(name);
            if (profileSettings == null)
            {
                return null;
            }

            // The reference check on _appSetting is repeated inside GetGlobalSetting, so reaching
            // this point means only Global can still be null.
            var globalSettings = GetGlobalSetting();

            if (globalSettings == null)
            {
                return null;
            }

            StringBuilder sb = new StringBuilder();
            // The timestamp uses local time in the current culture's short date and time pattern
            // ("g"). The version text is inserted exactly as passed.
            sb.AppendLine(string.Format("<Diagnostics Sender=\"{0}\" Receiver=\"System\" Version=\"{1}\" Sent=\"{2}\">", SecurityElement.Escape(profileSettings.Username), version, DateTime.Now.ToString("g")));
            sb.AppendLine("<XMLPropertyBag>");
            sb.AppendLine("<Operations>");
            sb.AppendLine("<Configuration>");
            sb.AppendLine(string.Format("<LogErrors>{0}</LogErrors>", globalSettings.LogErrors.ToString()));
            sb.AppendLine(string.Format("<LogInformation>{0}</LogInformation>", globalSettings.LogInformation.ToString()));
            sb.AppendLine(string.Format("<LogWarnings>{0}</LogWarnings>", globalSettings.LogWarnings.ToString()));
            sb.AppendLine("</Configuration>");
            sb.AppendLine("<Pipeline>");
            // Enum values are written by name through ToString.
            sb.AppendLine(string.Format("<ProxySettings>{0}</ProxySettings>", globalSettings.Proxy.ToString()));
            // SecurityElement.Escape gives null for null input, and string.Format renders null as
            // an empty string. So an unset proxy field yields an empty element rather than an
            // exception.
            sb.AppendLine(string.Format("<ProxyAddress>{0}</ProxyAddress>", SecurityElement.Escape(globalSettings.CustomProxyAddress)));
            sb.AppendLine(string.Format("<ProxyPort>{0}</ProxyPort>", globalSettings.CustomProxyPort));
            sb.AppendLine(string.Format("<ProxyUser>{0}</ProxyUser>", SecurityElement.Escape(globalSettings.CustomProxyUsername)));
            // The stored proxy password is never read here. The literal text always takes its
            // place.
            sb.AppendLine(string.Format("<ProxyPass>{0}</ProxyPass>", "- Masked -"));
            sb.AppendLine(string.Format("<ProxyDomain>{0}</ProxyDomain>", SecurityElement.Escape(globalSettings.CustomProxyDomain)));
            // Numbers are formatted with the current culture, the same as the date in the header.
            sb.AppendLine(string.Format("<Timeout>{0}</Timeout>", globalSettings.RequestTimeout));
            sb.AppendLine(string.Format("<Retries>{0}</Retries>", globalSettings.RequestRetryCount));
            sb.AppendLine(string.Format("<TraceDirectory>{0}</TraceDirectory>", SecurityElement.Escape(globalSettings.TraceLogFolder)));
            sb.AppendLine(string.Format("<Trace>{0}</Trace>", globalSettings.TraceLog.ToString()));
            sb.AppendLine("</Pipeline>");
            sb.AppendLine("<Events>");
            // The flag is inverted: any destination other than the Windows event log is reported
            // as True.
            sb.AppendLine(string.Format("<UseXmlEventLog>{0}</UseXmlEventLog>", (globalSettings.LogDestination == LogDestination.WindowsEventLog) ? "False" : "True"));
            sb.AppendLine("</Events>");

            //Profiles
            sb.AppendLine("<ProfileCount>1</ProfileCount>");
            sb.AppendLine("<Profile_1>");
            sb.AppendLine(string.Format("<ReceivedDirectory>{0}</ReceivedDirectory>", SecurityElement.Escape(profileSettings.ReceiveFolder)));
            sb.AppendLine(string.Format("<UnsentDirectory>{0}</UnsentDirectory>", SecurityElement.Escape(profileSettings.UnsentFolder)));
            sb.AppendLine(string.Format("<SentDirectory>{0}</SentDirectory>", SecurityElement.Escape(profileSettings.SentFolder)));
            sb.AppendLine(string.Format("<UnsentMask>{0}</UnsentMask>", SecurityElement.Escape(profileSettings.SendFileMask)));
            sb.AppendLine(string.Format("<Name>{0}</Name>", SecurityElement.Escape(profileSettings.Name)));
            sb.AppendLine(string.Format("<ServerAddress>{0}</ServerAddress>", SecurityElement.Escape(profileSettings.APIVersionUrl)));
            // The enum member name is written, while the custom naming string goes in the next
            // element.
            sb.AppendLine(string.Format("<FileNameSetting>{0}</FileNameSetting>", profileSettings.ReceiveFileType));
            sb.AppendLine(string.Format("<FileNameString>{0}</FileNameString>", SecurityElement.Escape(profileSettings.ReceiveFileNaming)));
            sb.AppendLine("<ITXSupport></ITXSupport>");
            // The Append element carries the value of FailIfReceivedFileExists unchanged.
            sb.AppendLine(string.Format("<Append>{0}</Append>", profileSettings.FailIfReceivedFileExists));
            // bool.ToString yields "True" or "False", the same casing as the other flags and the
            // UseXmlEventLog element.
            sb.AppendLine(string.Format("<Default>{0}</Default>", profileSettings.IsDefault.ToString()));
            sb.AppendLine("</Profile_1>");
            //End Profiles

            sb.AppendLine("</Operations>");
            sb.AppendLine("</XMLPropertyBag>");
            sb.AppendLine("</Diagnostics>");

            // ASCII encoding turns any non-ASCII character in paths or names into '?'.
            return Encoding.ASCII.GetBytes(sb.ToString());
        }

        public bool IsAutoUpdateCheckEnabled()
        {
            if (_appSetting == null || _appSetting.Global == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            return _appSetting.Global.AutomaticCheck;
        }

        /// <summary>
        /// Marks the named profile as default and saves immediately. The save happens even if no
        /// profile had that name.
        /// </summary>
        public void SetDefaultProfile(string name)
        {
            if (_appSetting == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            if (_appSetting.Profiles == null)
            {
                throw new ArgumentNullException("appSetting.Profile", "Profiles settings is either invalid or empty.");
            }

            foreach (var profile in _appSetting.Profiles)
            {
                // Exactly the profiles with the given name become default, all others are cleared.
                // An unknown name leaves no default.
                profile.IsDefault = profile.Name == name;
            }

            // Because every flag was cleared first, saving here also clears defaults in the file
            // when the name was unknown.
            UpdateAppSetting();
        }

        public bool IsLogInfoEnabled()
        {
            if (_appSetting == null || _appSetting.Global == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            return _appSetting.Global.LogInformation;
        }

        public bool IsLogErrorEnabled()
        {
            if (_appSetting == null || _appSetting.Global == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            return _appSetting.Global.LogErrors;
        }

        public bool IsLogWarningEnabled()
        {
            if (_appSetting == null || _appSetting.Global == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            return _appSetting.Global.LogWarnings;
        }

        /// <summary>
        /// Any int is stored, with no range check. The immediate save also writes out any pending
        /// unsaved global changes, such as those from SetTrace.
        /// </summary>
        public void UpdateCustomFileNo(int number)
        {
            if (_appSetting == null || _appSetting.Global == null)
            {
                throw new ArgumentNullException("appSetting", "App settings is either invalid or not loaded.");
            }

            _appSetting.Global.CustomFileNo = number;

            UpdateAppSetting();
        }

        /// <summary>
        /// FileMode.Create truncates the file before writing, so a failure during serialization
        /// leaves a partial or empty settings file.
        /// </summary>
        private void UpdateAppSetting()
        {
            // The path is checked again because the constructor accepts any value. Callers have
            // already checked _appSetting, so the object to write exists.
            if (string.IsNullOrWhiteSpace(_appConfigFilePath))
            {
                throw new ArgumentNullException("_appConfigFilePath", "App config file path is either null or empty.");
            }

            // Each call writes the entire object graph from scratch. There is no merge with the
            // file's current content.
            using (FileStream fs = new FileStream(_appConfigFilePath, FileMode.Create))
            {
                // No binder is needed when writing; the binder only matters on reading.
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(fs, _appSetting);
                fs.Close();
            }
        }

        /// <summary>
        /// Restricts the types read from the app config file to the settings types.
        /// </summary>
        private sealed class AppSettingBinder : SerializationBinder
        {
            /// <summary>
            /// Allows only types from the models assembly and List&lt;ProfileSetting&gt;. Any other
            /// type in the file aborts loading with a SerializationException.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the assembly-qualified name that was recorded in the stream.
                // Type.GetType returns null for a type it cannot find, and that also falls through
                // to the exception.
                Type type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                // Any type from the assembly that holds AppSetting is accepted, including its
                // enums. From elsewhere, only the exact closed type List<ProfileSetting> is
                // allowed. For example, a List<string> or a Dictionary in the stream would be
                // rejected even though they are framework types.
                if (type != null && (type.Assembly == typeof(AppSetting).Assembly || type == typeof(List<ProfileSetting>)))
                {
                    return type;
                }

                // The exception aborts formatter.Deserialize in LoadSettings, so _appSetting is
                // not replaced.
                throw new SerializationException(string.Format("Type '{0}' is not allowed in the app config file.", typeName));
            }
        }
    }
}

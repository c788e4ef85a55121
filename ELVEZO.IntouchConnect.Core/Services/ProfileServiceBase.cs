/*
 * Shared base for profile-driven work against the Intouch API. A subclass calls LoadSettings first
 * to pull the global, profile and API URL settings, then Authenticate, which sets up the proxy,
 * initializes the API client and returns the access token that later MessageRepository calls take
 * as their first argument. The cached settings are shared state read by the logging helpers and
 * subclasses, so most helpers assume LoadSettings has already run. It also prints a profile's
 * folders and runs external pre/post-processing programs.
 */
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Loggers;
using ELVEZO.IntouchConnect.Core.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace ELVEZO.IntouchConnect.Core.Services
{
    public abstract class ProfileServiceBase
    {
        private IConfigService _configService;
        private Logger _logger;
        private string _name;
        private string _version;
        private ProfileSetting _profileSettings;
        private GlobalSetting _globalSettings;
        private IntouchAPIUrl _apiSettings;
        /// <summary>
        /// One repository is created per service object and reused for all of its message calls.
        /// </summary>
        private ELVEZO.IntouchAPI.Client.Repositories.MessageRepository _messageRepository;

        protected IConfigService ConfigService { get { return _configService; } }
        protected Logger Logger { get { return _logger; } }
        protected string Name { get { return _name; } }
        protected ProfileSetting ProfileSettings { get { return _profileSettings; } }
        protected GlobalSetting GlobalSettings { get { return _globalSettings; } }
        protected IntouchAPIUrl APISettings { get { return _apiSettings; } }
        protected ELVEZO.IntouchAPI.Client.Repositories.MessageRepository MessageRepository { get { return _messageRepository; } }

        public ProfileServiceBase(IConfigService configService, Logger logger, string name, string version)
        {
            _configService = configService;
            _logger = logger;
            _name = name;
            _version = version;
            _messageRepository = new ELVEZO.IntouchAPI.Client.Repositories.MessageRepository();
        }

        /// <summary>
        /// Must run before Authenticate and before LogWarning or LogInfo; each call replaces all
        /// three cached settings with fresh reads.
        /// </summary>
        protected void LoadSettings()
        {
            _globalSettings = _configService.GetGlobalSetting();
            _profileSettings = _configService.GetProfile(this._name);
            _apiSettings = _configService.GetIntouchAPIUrl();
        }

        protected string Authenticate()
        {
            // Throws ArgumentNullException if LoadSettings was not called or returned missing
            // settings.
            ValidateSettings();

            // Configure proxy.
            WebProxy webProxy = null;
            if (_globalSettings.Proxy == Proxy.Custom)
            {
                webProxy = new WebProxy(_globalSettings.CustomProxyAddress, _globalSettings.CustomProxyPort);

                webProxy.Credentials = (string.IsNullOrWhiteSpace(_globalSettings.CustomProxyDomain))
                    ? new NetworkCredential(_globalSettings.CustomProxyUsername, _globalSettings.CustomProxyPassword)
                    : new NetworkCredential(_globalSettings.CustomProxyUsername, _globalSettings.CustomProxyPassword, _globalSettings.CustomProxyDomain);

                //Check connection
                try
                {
                    // A request to a fixed public page through the proxy tests it before any API
                    // call; any failure, whatever its cause, is reported as a proxy authentication
                    // error.
                    var client = new WebClient { Proxy = webProxy };
                    client.DownloadString("http://google.com/");
                }
                catch
                {
                    throw new Exception("Proxy authentication failed. Verify your proxy settings.");
                }
            }
            else if (_globalSettings.Proxy == Proxy.AutoDetect)
            {
                // Auto-detect takes the system default proxy; any other Proxy value leaves
                // webProxy null, so the API client gets no explicit proxy.
                webProxy = System.Net.WebProxy.GetDefaultProxy();
            }

            // Initialization goes through a static helper, so each Authenticate call points the
            // shared API client at this profile's base URL and version URL.
            IntouchAPI.Client.ApiHelper.Initialize(
                GetBaseURL(_profileSettings.APIVersionUrl, _apiSettings),
                _profileSettings.APIVersionUrl,
                webProxy);

            _logger.LogInfo($"Authenticating user ({_profileSettings.Username}, {_version})", EventCode.Communication);

            var accountRepository = new IntouchAPI.Client.Repositories.AccountRepository();
            IntouchAPI.Client.Models.AuthenticateResponse result = accountRepository.Authenticate(_profileSettings.Username, _profileSettings.Password, _version);

            // A response without an access token counts as no response: it is logged as a
            // communication error, then thrown.
            if (result == null || string.IsNullOrEmpty(result.access_token))
            {
                _logger.LogError($"Authenticating user ({_profileSettings.Username}, {_version}) failed.", EventCode.Communication);
                throw new Exception("Invalid authentication token. Response is null, please check your connection setting.");
            }

            return result.access_token; // session string
        }

        /// <summary>
        /// Reads the profile again from the config service rather than the cached copy, so it works
        /// without LoadSettings; an unknown name prints nothing.
        /// </summary>
        public virtual void PrintProfileDetails()
        {
            ProfileSetting profile = _configService.GetProfile(this._name);
            if (profile != null)
            {
                Console.WriteLine();
                Console.WriteLine(String.Format("Date:\t  {0}", DateTime.Now));
                Console.WriteLine(String.Format("Profile:  {0}", profile.Name));
                Console.WriteLine(String.Format("Unsent:\t  {0}", profile.UnsentFolder));
                Console.WriteLine(String.Format("Sent:\t  {0}", profile.SentFolder));
                Console.WriteLine(String.Format("Received: {0}", profile.ReceiveFolder));
                Console.WriteLine();
            }
        }

        /// <summary>
        /// Builds a multi-line block of timestamp, profile summary, message and stack trace. The ?.
        /// lets it run before settings are loaded, leaving the profile line empty.
        /// </summary>
        protected void LogError(string message, EventCode eventCode, Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("");
            sb.AppendLine(string.Format("Timestamp      : {0}", DateTime.Now.ToString("dd/MM/yyy HH:mm:ss tt")));
            sb.AppendLine(_profileSettings?.ToStringForLog());
            sb.AppendLine(message);
            sb.AppendLine("");
            sb.AppendLine(string.Format("Stack Trace: {0}", ex.StackTrace));

            _logger.LogError(sb.ToString(), eventCode);
        }

        /// <summary>
        /// The message is a format string whose {0} receives the exception's message, so literal
        /// braces in it must be doubled; ReceiveProfileService writes {{0}} inside interpolation to
        /// get {0}. Unlike LogError, this reads ProfileSettings with no null check.
        /// </summary>
        protected void LogWarning(string message, EventCode eventCode, Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("");
            sb.AppendLine(string.Format("Timestamp      : {0}", DateTime.Now.ToString("dd/MM/yyy HH:mm:ss tt")));
            sb.AppendLine(this.ProfileSettings.ToStringForLog());
            sb.AppendLine(string.Format(message, ex.Message));
            sb.AppendLine("");
            sb.AppendLine(string.Format("Stack Trace: {0}", ex.StackTrace));

            _logger.LogWarning(sb.ToString(), eventCode);
        }

        protected void LogInfo(string message, EventCode eventCode)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("");
            sb.AppendLine(string.Format("Timestamp      : {0}", DateTime.Now.ToString("dd/MM/yyy HH:mm:ss tt")));
            sb.AppendLine(this.ProfileSettings.ToStringForLog());
            sb.AppendLine(message);
            sb.AppendLine("");

            _logger.LogInfo(sb.ToString(), eventCode);
        }

        protected void ValidateSettings()
        {
            if (_globalSettings == null)
                throw new ArgumentNullException("globalSetting", "Invalid global settings.");

            if (_profileSettings == null)
                throw new ArgumentNullException("profile", "Invalid profile settings.");

            if (_apiSettings == null)
                throw new ArgumentNullException("urlSetting", "Invalid API settings.");
        }

        /// <summary>
        /// Starts the configured program and blocks until it exits; its exit code is not read, so
        /// the transfer carries on whatever the program returns.
        /// </summary>
        protected void RunExternalConfiguration(string filePath)
        {
            if (!File.Exists(filePath))
                throw new Exception($"Pre/Post-Processor file path '{filePath}' is invalid. Could not find the file to be executed");

            using (var process = Process.Start(filePath))
            {
                process.WaitForExit();
            }
        }

        /// <summary>
        /// Returns the first configured base URL found anywhere in apiUrl, in list order, or null
        /// when none matches. Example: with entries "X" and "XY", an apiUrl containing both gives
        /// "X".
        /// </summary>
        private string GetBaseURL(string apiUrl, IntouchAPIUrl apiSettings)
        {
            foreach (string url in apiSettings.BaseUrl)
            {
                if (apiUrl.Contains(url))
                    return url;
            }

            return null;
        }
    }
}

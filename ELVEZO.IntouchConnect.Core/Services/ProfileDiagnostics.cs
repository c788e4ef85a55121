/*
 * Runs a connectivity check for one profile: it loads settings, authenticates, writes the supplied
 * bytes to a fixed test file in the application's special folder, uploads it and deletes it.
 * Success returns true; any exception on the way is caught, logged as an error and a trace,
 * printed to the console and returned as false, so callers never see it.
 */
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Loggers;
using System;
using System.IO;

namespace ELVEZO.IntouchConnect.Core.Services
{
    public class ProfileDiagnostics : ProfileServiceBase
    {
        public ProfileDiagnostics(IConfigService configService, Logger logger, string name, string version)
             : base(configService, logger, name, version)
        {
        }

        public bool RunDiagnostics(byte[] content)
        {
            bool result = false;
            try
            {
                Console.WriteLine();

                LoadSettings();
                string authToken = Authenticate();

                // Set the filepath and save the content to temporary location
                string filepath = "ITCProfileVerification.test";
                filepath = Path.Combine(FactoryConfig.GetAppSpecialPath(), filepath);
                // The file name is fixed, so WriteAllBytes replaces any test file already at this
                // path.
                File.WriteAllBytes(filepath, content);

                // Upload the resource.
                var outbound = MessageRepository.Upload(authToken, filepath, true, GlobalSettings.RequestTimeout, GlobalSettings.RequestRetryCount);
                if (outbound == null)
                {
                    File.Delete(filepath);
                    throw new Exception("Unable to upload diagnostic message.");
                }

                File.Delete(filepath);

                result = true;
                Logger.LogTrace($"Diagnostics check for {Name} is sucessfull");
            }
            catch (Exception ex)
            {
                string errorMessage;
                // Prefers the inner exception's message when there is one, falling back to the
                // outer message.
                if (ex.InnerException != null)
                    errorMessage = ex.InnerException.Message;
                else
                    errorMessage = ex.Message;

                errorMessage = $"Failed diagnostics check for {Name}. Reason: {errorMessage}";

                // LogError accepts unloaded profile settings, so this still works when the failure
                // came from LoadSettings itself.
                LogError(errorMessage, EventCode.Communication, ex);
                Logger.LogTrace(errorMessage);

                Console.WriteLine(errorMessage);
            }

            return result;
        }
    }
}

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
                string warningMessage = "No Error";
                if (ex.InnerException != null)
                    warningMessage = ex.InnerException.Message;
                else
                    warningMessage = ex.Message;

                warningMessage = $"Failed diagnostics check for {Name}. Reason: {warningMessage}";

                LogError(warningMessage, EventCode.Communication, ex);
                Logger.LogTrace(warningMessage);

                Console.WriteLine(warningMessage);
            }

            return result;
        }
    }
}

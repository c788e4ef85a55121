/*
 * Uploads the files in a profile's unsent folder to the server and moves each accepted one into
 * the sent folder. Process validates the profile, optionally runs the outbound pre-process, lists
 * matching files, authenticates once only if there are files, sends each file with that token,
 * then optionally runs the post-process. A failure on one file is logged as a warning and the loop
 * continues; any other exception ends the run and is logged as an error. Warnings and errors go
 * both to the log and to the console.
 */
using System;
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Loggers;
using ELVEZO.IntouchConnect.Core.Models;

namespace ELVEZO.IntouchConnect.Core.Services
{
    public class SendProfileService : ProfileServiceBase, IProfileService
    {
        public SendProfileService(IConfigService configService, Logger logger, string name, string version)
            : base(configService, logger, name, version)
        { }

        /// <summary>
        /// Process the outgoing file(s).
        /// </summary>
        public void Process()
        {
            // Any exception from the steps below is caught at the end, logged as an error and not
            // rethrown.
            try
            {
                // Runs before every step that reads ProfileSettings or GlobalSettings.
                LoadSettings();

                // A throw here lands in the outer catch, so neither the pre-process nor any upload
                // runs.
                ValidateProfile();

                if (ProfileSettings.OutboundPreProcess)
                {
                    // The pre-process runs before the folder scan, so files it creates are sent
                    // in this run.
                    RunExternalConfiguration(ProfileSettings.OutboundPreProcessDirectory);
                }

                // Custom uses the stored mask, e.g. "*.xml"; any other type falls back to "*.*",
                // which matches every file.
                string fileMask = ProfileSettings.SendFileType == SendFileType.Custom ? ProfileSettings.SendFileMask : "*.*";

                // Lists only files directly in the unsent folder, not its subfolders.
                var files = System.IO.Directory.GetFiles(ProfileSettings.UnsentFolder, fileMask);
                // An empty folder is logged as information, not an error, and returns before
                // authenticating and before the post-process.
                if (files == null || files.Length == 0)
                {
                    var message = string.Format("No files to send. Reason: Unsent folder '{0}' does not have any files matching the pattern '{1}', for profile '{2}'.", ProfileSettings.UnsentFolder, fileMask, ProfileSettings.Name);
                    LogInfo(message, EventCode.Outbound);
                    Console.WriteLine(message);
                    return;
                }

                // One token is obtained per run and reused for every file.
                string authToken = Authenticate();

                Console.WriteLine();
                Console.WriteLine("Sending files...");
                Console.WriteLine();

                // Files go in the order GetFiles returns them, which is not guaranteed to be
                // sorted.
                foreach (var file in files)
                {
                    // If the upload succeeds but the move throws, the file stays in the unsent
                    // folder and is sent again on the next run.
                    try
                    {
                        Send(file, authToken);
                    }
                    catch (Exception ex)
                    {
                        string message = string.Format("Warning: {0}, {1}. Skipping file", file, ex.Message);
                        LogWarning(message, EventCode.Outbound, ex);
                        Console.WriteLine(message);
                    }
                }

                // Runs even when some files failed, since per-file errors are caught above.
                if (ProfileSettings.OutboundPostProcess)
                {
                    RunExternalConfiguration(ProfileSettings.OutboundPostProcessDirectory);
                }
            }
            catch (Exception ex)
            {
                string message = string.Format("Failed sending files. Reason: {0}", ex.Message);
                LogError(message, EventCode.Outbound, ex);
                Console.WriteLine(message);
            }
        }

        /// <summary>
        /// Validate the profile before processing the files
        /// </summary>
        /// <exception cref="Exception"></exception>
        private void ValidateProfile()
        {
            if (!System.IO.Directory.Exists(ProfileSettings.UnsentFolder))
            {
                throw new Exception(string.Format("Unsent folder '{0}' does not exists or is invalid for profile '{1}'.", ProfileSettings.UnsentFolder, ProfileSettings.Name));
            }

            // Checked up front so a missing sent folder fails before any upload rather than at the
            // first move.
            if (!System.IO.Directory.Exists(ProfileSettings.SentFolder))
            {
                throw new Exception(string.Format("Sent folder '{0}' does not exists or is invalid for profile '{1}'.", ProfileSettings.SentFolder, ProfileSettings.Name));
            }

            // With type All the mask is ignored, so only a custom type needs a non-empty one.
            if (ProfileSettings.SendFileType == SendFileType.Custom && string.IsNullOrEmpty(ProfileSettings.SendFileMask))
            {
                throw new Exception(string.Format("File mask for profile '{0}' is invalid.", ProfileSettings.Name));
            }
        }

        /// <summary>
        /// Upload the file to the server.
        /// </summary>
        /// <param name="file"></param>
        /// <param name="authToken"></param>
        /// <exception cref="Exception"></exception>
        private void Send(string file, string authToken)
        {
            // A null response is reported as the retry count being used up.
            var responseObj = MessageRepository.Upload(authToken, file, true, GlobalSettings.RequestTimeout, GlobalSettings.RequestRetryCount);

            if (responseObj == null)
            {
                throw new Exception(string.Format("Unable to upload file '{0}'. Possible cause: Number of attempts has been reached.", file));
            }

            // A message_id of zero or less counts as rejected, so the file is left in place.
            if (responseObj.message_id <= 0)
            {
                throw new Exception(string.Format("Unable to upload file '{0}'.", file));
            }

            System.IO.FileInfo fileInfo = new System.IO.FileInfo(file);
            // Appends a braced GUID to the full name, e.g. "order.xml" becomes "order.xml.{guid}",
            // so two sends of the same name do not clash in the sent folder.
            var sentFileName = string.Format("{0}.{1}", fileInfo.Name, Guid.NewGuid().ToString("B"));
            // Moving the file out is what keeps it from being picked up by the next scan.
            System.IO.File.Move(file, System.IO.Path.Combine(ProfileSettings.SentFolder, sentFileName));

            Console.WriteLine(fileInfo.Name);
        }
    }
}

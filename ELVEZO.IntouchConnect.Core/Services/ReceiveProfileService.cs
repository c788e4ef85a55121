/*
 * Downloads every unread message for one profile into its receive folder. Process loads settings,
 * checks the folder and naming rule, authenticates, may run a pre-processor, then fetches the
 * unread IDs and calls Receive for each before an optional post-processor. Receive picks a file
 * name, downloads the content, writes it and only then marks the message read, so a message that
 * fails at any step stays unread. A failure for one message is logged as a warning and the loop
 * goes on; failures outside the loop are logged as errors and not rethrown.
 */
using ELVEZO.IntouchAPI.Client.Models;
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Loggers;
using System;
using System.IO;
using System.Linq;

namespace ELVEZO.IntouchConnect.Core.Services
{
    public class ReceiveProfileService : ProfileServiceBase, IProfileService
    {
        public ReceiveProfileService(IConfigService configService, Logger logger, string name, string version)
             : base(configService, logger, name, version)
        {
        }

        public void Process()
        {
            try
            {
                LoadSettings();
                ValidateProfile();

                string authToken = Authenticate();

                // The pre-processor runs after authentication but before any message is fetched; a
                // missing program file aborts the whole receive.
                if (ProfileSettings.InboundPreProcess == true)
                    RunExternalConfiguration(ProfileSettings.InboundPreProcessDirectory);

                // Get messages that have not yet been marked as read.
                var unreadMessageIds = MessageRepository.GetAllUnreadIDs(authToken, "");
                // A null response, a null ID array or an empty array all take the "No files to
                // receive" branch.
                if (unreadMessageIds != null && unreadMessageIds.message_ids != null && unreadMessageIds.message_ids.Length > 0)
                {
                    Console.WriteLine();
                    Console.WriteLine("Receiving files...");
                    Console.WriteLine();

                    // Download each unread message.
                    foreach (var messageId in unreadMessageIds.message_ids)
                    {
                        try { Receive(messageId, authToken); }
                        catch (Exception ex)
                        {
                            LogWarning($"Failed to download file for message [{messageId}]. Reason: {{0}}", EventCode.Inbound, ex);
                        }
                    }
                }
                else
                {
                    Console.WriteLine();
                    Console.WriteLine("No files to receive.");
                    Console.WriteLine();
                }

                // The post-processor runs even when there were no files, but not when an earlier
                // step threw.
                if (ProfileSettings.InboundPostProcess == true)
                    RunExternalConfiguration(ProfileSettings.InboundPostProcessDirectory);
            }
            catch (Exception ex)
            {
                string errorMessage = string.Format("Failed receiving files. Reason: {0}", ex.Message);
                LogError(errorMessage, EventCode.Inbound, ex);

                Console.WriteLine(errorMessage);
            }
        }

        #region Private Methods

        /// <summary>
        /// Only the two custom naming types need a naming pattern; the other types generate or take
        /// their names in Receive.
        /// </summary>
        private void ValidateProfile()
        {
            if (!Directory.Exists(this.ProfileSettings.ReceiveFolder))
                throw new Exception($"Receive folder '{this.ProfileSettings.ReceiveFolder}' does not exists or is invalid for profile '{this.ProfileSettings.Name}'.");

            if (ProfileSettings.ReceiveFileType == ReceiveFileType.Custom
               || ProfileSettings.ReceiveFileType == ReceiveFileType.CustomWithServerNotDefined)
            {
                if (string.IsNullOrEmpty(this.ProfileSettings.ReceiveFileNaming))
                    throw new Exception($"Receive file name for profile '{this.ProfileSettings.Name}' is invalid.");
            }
        }

        private void Receive(long messageId, string authToken)
        {
            // The default name is a fresh GUID with .itx, kept for every non-custom type unless
            // the server supplies a name.
            string fileName = $"{Guid.NewGuid()}.itx";
            if (ProfileSettings.ReceiveFileType == ReceiveFileType.Custom
               || ProfileSettings.ReceiveFileType == ReceiveFileType.CustomWithServerNotDefined)
            {
                // The name, and any %u counter increment, is produced before the download is
                // attempted.
                fileName = GetCustomReceivingFileName();
            }

            // Download the message contents.
            var response = MessageRepository.GetContent(authToken, messageId);
            if (response == null || string.IsNullOrEmpty(response.content))
                throw new Exception($"Downloading failed for message [{messageId}].");

            // The server's name is used only for ServerDefined and only when non-empty; any
            // character invalid in a file name, path separators included, rejects the message
            // instead of being replaced.
            if (ProfileSettings.ReceiveFileType == ReceiveFileType.ServerDefined
               && !string.IsNullOrEmpty(response.fileName))
            {
                fileName = response.fileName;
                var invalidChars = Path.GetInvalidFileNameChars();
                var invalidCharIndex = fileName.IndexOfAny(invalidChars);
                if (invalidCharIndex >= 0)
                    throw new Exception($"Downloading failed for message [{messageId}], invalid character on filename exist.");
            }

            // Follows the default behavior before
            // the setting of skipping an existing file has been added
            if (ProfileSettings.FailIfReceivedFileExists
               && File.Exists(Path.Combine(ProfileSettings.ReceiveFolder, fileName)))
            {
                // Skipping returns before MarkAsRead, so the message stays unread and is offered
                // again on the next run.
                Console.WriteLine();
                Console.WriteLine("File with name of {0} already exist, will proceed to the next step", fileName);
                return;
            }

            // Write the downloaded file.
            using (var writeFile = new StreamWriter(Path.Combine(ProfileSettings.ReceiveFolder, fileName),
               !ProfileSettings.FailIfReceivedFileExists))
            {
                // When FailIfReceivedFileExists is false the writer appends, so content is added
                // after any existing file of the same name; when true, the check above means the
                // file is new.
                writeFile.Write(response.content);
                writeFile.Close();
            }

            // Mark the message as read once its file is written.
            var successResponse = MessageRepository.MarkAsRead(authToken, messageId, GlobalSettings.RequestTimeout, GlobalSettings.RequestRetryCount);
            // A failed mark throws to Process, which logs a warning; the written file stays in
            // place while the message stays unread.
            if (successResponse == null || !successResponse.success)
                throw new Exception($"Unable to mark message [{messageId}] as read.");

            Console.WriteLine(fileName);
        }

        /// <summary>
        /// Expands the profile's naming pattern. All date tokens use one DateTime reading, so they
        /// agree within one name, and the upper and lower case of each letter give the same value.
        /// </summary>
        private string GetCustomReceivingFileName()
        {
            string fileName = ProfileSettings.ReceiveFileNaming;

            DateTime currDateTime = DateTime.Now;

            // %g is replaced first; a GUID string holds no % sign, so the later replacements
            // cannot alter it.
            fileName = fileName.Replace("%g", Guid.NewGuid().ToString()); //g	    Globally Unique Identifier
            fileName = fileName.Replace("%Y", currDateTime.ToString("yyyy"));    //Y	    4 digit year (ex. 2014)
            fileName = fileName.Replace("%y", currDateTime.ToString("yy"));      //y	    2 digit year (ex. 14)
            fileName = fileName.Replace("%M", currDateTime.ToString("MM"));      //M	    2 digit month (ex. 01, 11)
            fileName = fileName.Replace("%m", currDateTime.ToString("MM"));      //m	    2 digit month (ex. 01, 11)
            fileName = fileName.Replace("%D", currDateTime.ToString("dd"));      //D	    2 digit day (ex. 02, 28, 31)
            fileName = fileName.Replace("%d", currDateTime.ToString("dd"));      //d	    2 digit day (ex. 02, 28, 31)
            fileName = fileName.Replace("%S", currDateTime.ToString("ss"));	    //S  	2 digit seconds
            fileName = fileName.Replace("%s", currDateTime.ToString("ss"));     //s  	2 digit seconds
            fileName = fileName.Replace("%N", currDateTime.ToString("mm"));     //N    	2 digit minutes
            fileName = fileName.Replace("%n", currDateTime.ToString("mm"));     //n    	2 digit minutes
            fileName = fileName.Replace("%H", currDateTime.ToString("HH"));     //H    	2 digit hours (Military time)
            fileName = fileName.Replace("%h", currDateTime.ToString("HH"));  //h    	2 digit hours (Military time)
            if (fileName.Contains("%u"))
            {
                // Every %u in the pattern gets the same number, one above the stored counter, and
                // the new value is saved back. Example: CustomFileNo 41 gives 00000042; PadLeft
                // never truncates, so 123456789 stays nine digits.
                int customFileNo = GlobalSettings.CustomFileNo + 1;
                string paddedFileNo = customFileNo.ToString().PadLeft(8, '0');
                fileName = fileName.Replace("%u", paddedFileNo);   //u     	8 digit unique file number (ex. 00000001, 00000003)
                ConfigService.UpdateCustomFileNo(customFileNo);
            }

            return fileName;
        }

        #endregion
    }
}

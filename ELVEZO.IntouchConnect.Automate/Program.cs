namespace ELVEZO.IntouchConnect.Automate
{
    #region References.

    using System;
    using System.Reflection;

    using ELVEZO.IntouchConnect.Core;
    using ELVEZO.IntouchConnect.Core.Interfaces;
    using ELVEZO.IntouchConnect.Core.Loggers;
    using ELVEZO.IntouchConnect.Core.Models;
    using ELVEZO.IntouchConnect.Core.Services;

    #endregion

    internal class Program
    {
        /// <summary>
        ///     The command-line entry point. Call with for help:
        ///         "ITCAutomate -?" to get command-line help
        /// </summary>
        /// <param name="args">
        ///     List of arguments.
        /// </param>
        private static void Main(string[] args)
        {
            // Any exception from argument loading, settings, lookup or processing ends the run
            // with only its message on the console.
            try
            {
                // Do "About" version for help text.
                var versionText = Assembly.GetExecutingAssembly().GetName().Version.ToString(3);

                // Create Arguments instance.
                var arguments = new Arguments(args, versionText);

                // Check Arguments
                if (!arguments.AreValid())
                {
                    // Invalid arguments print the help text and stop before any settings are read.
                    Console.WriteLine(Arguments.GetHelp());
                    return;
                }

                // Load the properties from arguments.
                arguments.Load();

                // Create configuration service.
                var configService = FactoryConfig.GetConfigService(versionText);
                // Settings must be loaded before the logger is created and before the profile is
                // looked up, since both read from this service.
                configService.LoadSettings();

                // Create logger.
                var log = new Logger(configService);

                // Get profile for executiom.
                var profile = !string.IsNullOrWhiteSpace(arguments.ProfileName) ?
                    configService.GetProfile(arguments.ProfileName) : configService.GetDefaultProfile();

                // Check profile exists.
                if (profile == null)
                {
                    // Reached both when the named profile is not found and when no default profile
                    // exists.
                    Console.WriteLine(
                        @"No profile found. Please use InTouch Connect application to add a profile.");
                    return;
                }

                // Declare variables.
                IProfileService profileService;
                // Stays false when Send is not allowed, so the Receive step then prints the
                // profile details itself.
                var isProfilePrinted = false;

                // Perform "Send" if allowed.
                if (arguments.IsSendAllowed)
                {
                    // Write message to the log.
                    log.LogInfo(
                        string.Format("Sending files for profile '{0}'...", profile.Name),
                        EventCode.Application);

                    // Create profile service.
                    profileService = new SendProfileService(configService, log, profile.Name, versionText);
                    profileService.PrintProfileDetails();
                    // This flag only records that the profile details were printed, so it is set
                    // before Process runs; Receive uses it to avoid printing the same details
                    // twice.
                    isProfilePrinted = true;
                    // If sending throws, control jumps to the catch block, so Receive is skipped
                    // for this run even when it is allowed.
                    profileService.Process();

                    // Write message to the log.
                    log.LogInfo(
                        string.Format("Files sent for profile '{0}'.", profile.Name),
                        EventCode.Application);
                }

                // Perform "Receive" if allowed.
                if (arguments.IsReceiveAllowed)
                {
                    // Write message to the log.
                    log.LogInfo(
                        string.Format("Receiving files for profile '{0}'...", profile.Name),
                        EventCode.Application);

                    // Create profile service.
                    profileService = new ReceiveProfileService(configService, log, profile.Name, versionText);

                    // Check if "Send" process has printed details.
                    if (!isProfilePrinted)
                    {
                        profileService.PrintProfileDetails();
                    }

                    profileService.Process();

                    // Write message to the log.
                    log.LogInfo(
                        string.Format("Files received for profile '{0}'.", profile.Name),
                        EventCode.Application);
                }
            }
            catch (Exception ex)
            {
                // Only the message is printed; the stack trace and inner exceptions are not shown.
                Console.WriteLine(string.Format(@"ERROR: {0}", ex.Message));
            }
        }
    }
}

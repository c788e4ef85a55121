/*
 * Starts the update checker by loading settings, building a logger and creating the tray
 * application, which decides in its constructor whether anything needs showing. The message loop
 * runs only when the tray application has not set Shutdown, so with checks disabled or no newer
 * version the process just returns.
 */
using ELVEZO.IntouchConnect.Core;
using ELVEZO.IntouchConnect.Core.Loggers;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ELVEZO.IntouchConnect.UpdateCheck
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Logger logger = null;
            try
            {
                // The executing assembly's version is cut to three parts, for example "2.1.4",
                // before it is handed to the config factory.
                var configService = FactoryConfig.GetConfigService(Assembly.GetExecutingAssembly().GetName().Version.ToString(3));
                configService.LoadSettings();

                logger = new ELVEZO.IntouchConnect.Core.Loggers.Logger(configService);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                var taskTrayApp = new TaskTrayApplication(configService, new Core.Services.TaskSchedulerService(), new Core.Services.AutoUpdateService(), logger);
                if (!taskTrayApp.Shutdown)
                    Application.Run(taskTrayApp);
            }
            catch (Exception ex)
            {
                var message = String.Format("Failed to start ITCUpdateCheck. More Info: {0}", ex.Message);
                Console.WriteLine(message);
                MessageBox.Show(message, "InTouch Connect Update Check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If the failure came before the logger was built, for example in LoadSettings,
                // the logger is still null and the error goes only to the console and the message
                // box.
                if (logger != null)
                    logger.LogError(message, EventCode.Application);
            }
        }
    }
}

/*
 * Builds the core services with Autofac: the configuration service, a logger chosen by that
 * configuration, and the full container from ServiceModule. Each method builds its own container
 * and resolves from it, so no registrations are shared between calls. GetLoggerService needs the
 * service GetConfigService returns, and Configure takes both. GetAppSpecialPath decides where the
 * settings file lives.
 */
using Autofac;
using ELVEZO.IntouchConnect.Core.FactoryModules;
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Loggers;
using ELVEZO.IntouchConnect.Core.Services;
using System;
using System.IO;
using System.Reflection;

namespace ELVEZO.IntouchConnect.Core
{
    public class FactoryConfig
    {
        private static string _appVersion;
        private static readonly string COMPANY_NAME = "Contoso Software";
        private static readonly string APP_NAME = "Intouch Connect";
        private static readonly string APP_SETTINGS_FILE = "IntouchConnect.cfg";
        private static readonly string ITX_API_FILE = @"IntouchAPI.json";

        public static IConfigService GetConfigService(string appVersion)
        {
            _appVersion = appVersion;

            string appPath = GetAppSpecialPath();
            string appConfigFilePath = Path.Combine(appPath, APP_SETTINGS_FILE);

            // The API URL file is read from beside the running assembly, while the user settings
            // file comes from the special path above.
            string appRoot = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string itxAPIConfigFilePath = Path.Combine(appRoot, ITX_API_FILE);

            var builder = new ContainerBuilder();
            builder.Register(c => new AppConfigService(itxAPIConfigFilePath, appConfigFilePath)).As<IConfigService>();
            return builder.Build().Resolve<IConfigService>();
        }

        public static ILogger GetLoggerService(IConfigService configService)
        {
            var builder = new ContainerBuilder();

            // Only WindowsEventLog and XmlFile get a registration; for any other destination
            // nothing is registered and Resolve throws.
            if (configService.GetLogDestination() == ELVEZO.IntouchConnect.Core.LogDestination.WindowsEventLog)
                builder.Register(c => new EventLogger(configService)).As<ILogger>();
            else if (configService.GetLogDestination() == ELVEZO.IntouchConnect.Core.LogDestination.XmlFile)
                builder.Register(c => new FileLogger(configService)).As<ILogger>();

            return builder.Build().Resolve<ILogger>();
        }

        public static IContainer Configure(IConfigService configService, Logger loggerService)
        {
            var builder = new ContainerBuilder();
            builder.RegisterModule(new ServiceModule(configService, loggerService));

            return builder.Build();
        }

        /// <summary>
        /// Uses the per-user roaming folder only if it already exists; otherwise falls back to the
        /// machine-wide common folder, creating it and its parents when needed. The per-user folder
        /// is never created here.
        /// </summary>
        public static string GetAppSpecialPath()
        {
            string appRoot = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), COMPANY_NAME, APP_NAME);
            if (!Directory.Exists(appRoot))
            {
                appRoot = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), COMPANY_NAME, APP_NAME);
                if (!Directory.Exists(appRoot))
                    Directory.CreateDirectory(appRoot);
            }
            return appRoot;
        }

    }
}

/*
 * Starts the desktop application: loads settings, builds a logger from them, resolves
 * IAutoUpdateService from what FactoryConfig.Configure returns, then runs the main form until it
 * closes.
 */
using ELVEZO.IntouchConnect.Core;
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Loggers;
using Autofac;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ELVEZO.IntouchConnect
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Stays null until the logger is built, so a failure while loading settings or
			// creating the logger is shown in the message box but never logged.
			Logger logger = null;
			try
			{
				var configService = FactoryConfig.GetConfigService(Assembly.GetExecutingAssembly().GetName().Version.ToString(3));
				configService.LoadSettings();

				logger = new Logger(configService);
				var autoUpdateService = FactoryConfig.Configure(configService, logger).Resolve<IAutoUpdateService>();

				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Application.Run(new frmMain(configService, autoUpdateService, logger));
			}
			catch (Exception ex)
			{
				var message = String.Format("Failed to start InTouch Connect. More Info: {0}", ex.Message);
				MessageBox.Show(message, "InTouch Connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
				if (logger != null)
					logger.LogError(message, EventCode.Application);
			}
		}
	}
}

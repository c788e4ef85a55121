/*
 * Tray context that compares the installed InTouchConnect.exe version with the latest version
 * reported by the update service and, when it is newer, shows a tray icon and balloon. Clicking
 * the icon or the balloon asks to upgrade, lets the user pick where to save the setup, downloads
 * it and exits once the file exists. Initialize runs last in the constructor because the check may
 * show the icon; when nothing is shown, Shutdown is set and Program never starts the message loop.
 */
using ELVEZO.IntouchConnect.Core;
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Loggers;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ELVEZO.IntouchConnect.UpdateCheck
{
    class TaskTrayApplication : ApplicationContext
    {
        private NotifyIcon _notifyIcon;
        private IConfigService _configService;
        private ITaskSchedulerService _taskSchedulerService;
        private IAutoUpdateService _autoUpdateService;
        private Logger _loggerService;
        private readonly string ITC_APP = "InTouchConnect.exe";
        /// <summary>
        /// Filled with the latest version string, giving a suggested save name such as
        /// "InTouchConnect-Setup-3.2.0.exe".
        /// </summary>
        private readonly string ITC_APP_SETUP_NAME = "InTouchConnect-Setup-{0}.exe";
        /// <summary>
        /// Set only during construction and read by Program to skip Application.Run.
        /// </summary>
        public bool Shutdown { get; private set; }

        public TaskTrayApplication(IConfigService configService, ITaskSchedulerService taskSchedulerService, IAutoUpdateService autoUpdateService, Logger loggerService)
        {
            _configService = configService;
            _taskSchedulerService = taskSchedulerService;
            _autoUpdateService = autoUpdateService;
            _loggerService = loggerService;

            // Hides the icon on every exit path so it does not stay behind in the tray.
            Application.ApplicationExit += new EventHandler(OnApplicationExit);
            MenuItem menuItem = new MenuItem("Exit");
            menuItem.Click += new EventHandler(mnuExit_Click);


            _notifyIcon = new NotifyIcon();
            _notifyIcon.Text = "InTouch Connect Update";
            _notifyIcon.Visible = false;
            _notifyIcon.Icon = ELVEZO.IntouchConnect.UpdateCheck.Properties.Resources.logo;
            // Only a left click asks; the right button opens the Exit menu, and a double click
            // already raises one click.
            _notifyIcon.MouseClick += (s, e) => { if (e.Button == MouseButtons.Left) notifyIcon_Click(s, e); };
            _notifyIcon.BalloonTipClicked += new EventHandler(notifyIcon_Click);
            _notifyIcon.ContextMenu = new ContextMenu(new MenuItem[] { menuItem });

            Initialize();
        }

        void OnApplicationExit(object sender, EventArgs e)
        {
            _notifyIcon.Visible = false;
        }

        void notifyIcon_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you wish to upgrade to the latest version?", "InTouch Connect Upgrade", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    var isDownloaded = false;
                    // Stays Cancel when the URL is empty or the dialog is cancelled, so the error
                    // message below is not shown in those cases.
                    DialogResult result = DialogResult.Cancel;
                    var updateUrl = GetUpdateUrl();
                    if (!String.IsNullOrWhiteSpace(updateUrl))
                    {
                        using (var saveFileDialog = new SaveFileDialog())
                        {
                            saveFileDialog.FileName = String.Format(ITC_APP_SETUP_NAME, _autoUpdateService.GetLatestVersion(updateUrl));
                            result = saveFileDialog.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                _autoUpdateService.DownloadLatestVersion(updateUrl, saveFileDialog.FileName);
                                // Success is judged only by whether a file exists at the chosen
                                // path after the download call.
                                if (File.Exists(saveFileDialog.FileName))
                                {
                                    isDownloaded = true;
                                    _notifyIcon.Visible = false;
                                    Application.Exit();
                                }
                            }
                        }
                    }
                    if (!isDownloaded && result == DialogResult.OK)
                        MessageBox.Show("Unable to download new version. Please try again later", "InTouch Connect Upgrade", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    // Failures here are only logged, and the user sees no message.
                    _loggerService.LogError(ex.Message, EventCode.Application);
                }
            }
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            _notifyIcon.Visible = false;
            Application.Exit();
        }

        /// <summary>
        /// Runs from the constructor, so an exception thrown during the check reaches the catch in
        /// Main.
        /// </summary>
        private void Initialize()
        {
            if (_configService.IsAutoUpdateCheckEnabled())
                CheckNewVersion();
            else
                Shutdown = true;
        }

        private void CheckNewVersion()
        {
            // Reads the product version of InTouchConnect.exe from the same folder as this
            // executable; System.Version compares each part as a number, so 1.10.0 counts as newer
            // than 1.9.0.
            var currentVersion = new System.Version(FileVersionInfo.GetVersionInfo(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), ITC_APP)).ProductVersion);
            var latestVersion = new System.Version(_autoUpdateService.GetLatestVersion(GetUpdateUrl()));
            if (latestVersion > currentVersion)
            {
                _notifyIcon.Visible = true;
                _notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
                _notifyIcon.BalloonTipText = String.Format("New version {0} available.", latestVersion);
                _notifyIcon.BalloonTipTitle = "InTouch Connect";
                // Requests a 5000 ms balloon; the icon stays visible afterwards, so the user can
                // still click it.
                _notifyIcon.ShowBalloonTip(5000);
            }
            else
                Shutdown = true;
        }

        private string GetUpdateUrl()
        {
            var attribute = (ProductUpdateUrlAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(ProductUpdateUrlAttribute), false).FirstOrDefault();
            // Null when the assembly carries no ProductUpdateUrlAttribute; because AllowMultiple
            // is false, there is at most one.
            return attribute != null ? attribute.Url : null;
        }
    }
}

namespace ELVEZO.IntouchConnect
{
    using ELVEZO.IntouchConnect.Core;
    using ELVEZO.IntouchConnect.Core.Interfaces;
    using ELVEZO.IntouchConnect.Core.Loggers;
    using ELVEZO.IntouchConnect.Core.Models;
    using ELVEZO.IntouchConnect.UpdateCheck;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Options window to configure settings for InTouchConnect.
    /// </summary>
    public partial class frmOptions : Form
    {
        // Name of the setup file offered when downloading a new version.
        private readonly string ITC_APP_SETUP_NAME = "InTouchConnect-Setup-{0}.exe";

        // Name of the trace log file.
        private readonly string TRACE_FILE = "ITCTrace.log";

        // This field holds the form instance that is the main window (frmMain).
        private frmMain _mainForm;

        // Represent the currently selected option on the sidebar.
        private Button _selectedSidebarOption;

        // This field holds the global settings for the InTouch Connect client.
        private GlobalSetting _globalSettings;

        private IConfigService _configService;
        private IAutoUpdateService _autoUpdateService;
        private Logger _loggerService;
        private string _latestVersion;

        /// <summary>
        /// Initializes a new instance of the frmOptions class.
        /// </summary>
        /// <param name="mainForm">Represent the main window (frmMain).</param>
        /// <param name="configService">Represent the service that handles config processing.</param>
        /// <param name="autoUpdateService">Represent the service that handles auto update processing.</param>
        /// <param name="loggerService">Represent the service that handles logging.</param>
        public frmOptions(frmMain mainForm, IConfigService configService, IAutoUpdateService autoUpdateService, Logger loggerService)
        {
            // This method is required for the Windows Forms designer.
            this.InitializeComponent();

            // Get the values passed in as arguments.
            this._mainForm = mainForm;
            // The services are held for the form's lifetime. The global settings are read once,
            // here, and reused on every save.
            this._configService = configService;
            this._autoUpdateService = autoUpdateService;
            this._loggerService = loggerService;

            // Get global settings
            this._globalSettings = this._configService.GetGlobalSetting();
        }

        /// <summary>
        /// This event handler is called when the form has initialized.
        /// </summary>
        /// <param name="sender">Identifies the control sending the event.</param>
        /// <param name="e">Contains any additional event information.</param>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            // Initialize the view to show Network options
            this.SetView(this.panelNetwork);

            // Make network as selected option from the sidebar and select the same
            this._selectedSidebarOption = this.btnSidebarNetwork;
            // The field must be set before any mouse event fires, because the hover handlers read
            // its Name.
            this.SelectSidebarOption(this._selectedSidebarOption);

            // Load options
            this.LoadOptions();
        }

        /// <summary>
        /// This event handler is called when the form has resized.
        /// </summary>
        /// <param name="sender">Identifies the control sending the event.</param>
        /// <param name="e">Contains any additional event information.</param>
        private void frmOptions_Resize(object sender, EventArgs e)
        {
            // The sidebar container is repainted on every resize so its custom border is redrawn
            // at the new size.
            this.panelSidebarNavContainer.Invalidate();
        }

        /// <summary>
        /// This event handler is called when the user click the save button.
        /// </summary>
        /// <param name="sender">Identifies the control sending the event.</param>
        /// <param name="e">Contains any additional event information.</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The success message appears only when validation and the save both succeed. Failures
            // already showed their own dialog.
            if (this.SaveSettings())
            {
                MessageBox.Show(this, "Successfully saved!", "Options", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// This event handler is called when the user mouses over the sidebar button.
        /// </summary>
        /// <param name="sender">Identifies the control sending the event.</param>
        /// <param name="e">Contains any additional event information.</param>
        private void btnSidebarNav_MouseEnter(object sender, EventArgs e)
        {
            // Buttons are matched by Name rather than by reference. The hover colour equals the
            // selected foreground colour, so the selected button keeps its look while the others
            // light up.
            if (((Button)sender).Name != this._selectedSidebarOption.Name)
            {
                ((Button)sender).ForeColor = Color.FromArgb(0, 121, 165);
            }
        }

        /// <summary>
        /// This event handler is called when the user mouses out the sidebar button.
        /// </summary>
        /// <param name="sender">Identifies the control sending the event.</param>
        /// <param name="e">Contains any additional event information.</param>
        private void btnSidebarNav_MouseLeave(object sender, EventArgs e)
        {
            // This restores the default foreground colour used in SelectSidebarOption. The
            // selected button is skipped so that leaving it does not undo its selected colour.
            if (((Button)sender).Name != this._selectedSidebarOption.Name)
            {
                ((Button)sender).ForeColor = Color.FromArgb(0, 170, 229);
            }
        }

        /// <summary>
        /// This event handler is called when the user click the sidebar button.
        /// </summary>
        /// <param name="sender">Identifies the control sending the event.</param>
        /// <param name="e">Contains any additional event information.</param>
        private void btnSidebarNav_Click(object sender, EventArgs e)
        {
            // Denote sender as button
            Button senderButton = (Button)sender;

            // Select sidebar option
            this._selectedSidebarOption = senderButton;
            this.SelectSidebarOption(senderButton);

            // Set view
            if (senderButton.Name == "btnSidebarNetwork")
            {
                // Views are chosen by button Name, so renaming a sidebar button in the designer
                // needs the matching string changed here.
                this.SetView(this.panelNetwork);
            }
            else if (senderButton.Name == "btnSidebarProxy")
            {
                this.SetView(this.panelProxy);
            }
            else if (senderButton.Name == "btnSidebarNotification")
            {
                this.SetView(this.panelEventLogging);
            }
            else if (senderButton.Name == "btnSidebarSoftwareUpdate")
            {
                this.SetView(this.panelSoftwareUpdate);
            }
        }

        /// <summary>
        /// This event handler is called when the custom proxy option changed.
        /// </summary>
        /// <param name="sender">Identifies the control sending the event.</param>
        /// <param name="e">Contains any additional event information.</param>
        private void rbtnCustomProxy_CheckedChanged(object sender, EventArgs e)
        {
            // Only custom proxy mode lets the user edit address, port and credentials. Other modes
            // keep the old values visible but locked.
            this.txtCustomProxyAddress.ReadOnly = !this.rbtnCustomProxy.Checked;
            this.txtCustomProxyPort.ReadOnly = !this.rbtnCustomProxy.Checked;
            this.txtProxyUsername.ReadOnly = !this.rbtnCustomProxy.Checked;
            this.txtProxyPassword.ReadOnly = !this.rbtnCustomProxy.Checked;
            this.txtProxyDomain.ReadOnly = !this.rbtnCustomProxy.Checked;
        }

        /// <summary>
        /// This event handler is called when trace log option changed.
        /// </summary>
        /// <param name="sender">Identifies the control sending the event.</param>
        /// <param name="e">Contains any additional event information.</param>
        private void ckbTrace_CheckedChanged(object sender, EventArgs e)
        {
            // Browsing and typing a trace location are both tied to the trace checkbox.
            this.txtTraceLocation.ReadOnly = !this.ckbTrace.Checked;
            this.btnBrowseTrace.Enabled = this.ckbTrace.Checked;
        }

        /// <summary>
        /// This event handler is called when the user click the browse trace button.
        /// </summary>
        /// <param name="sender">Identifies the control sending the event.</param>
        /// <param name="e">Contains any additional event information.</param>
        private void btnBrowseTrace_Click(object sender, EventArgs e)
        {
            // Create folder browser
            using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog())
            {
                // Set the folder browser dialog properties
                // Note:- Hide the make new folder button
                folderBrowser.ShowNewFolderButton = false;
                // The new-folder button is hidden, so only an existing folder can be picked. Save
                // validation checks Directory.Exists in any case.
                folderBrowser.Description = "Specify the target directory";
                folderBrowser.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                // Check for the result of the folder browser
                if (folderBrowser.ShowDialog() == DialogResult.OK)
                {
                    // Set the selected folder
                    this.txtTraceLocation.Text = folderBrowser.SelectedPath;
                }
            }
        }

        /// <summary>
        /// This event handler is called when the user click the check version button.
        /// </summary>
        /// <param name="sender">Identifies the control sending the event.</param>
        /// <param name="e">Contains any additional event information.</param>
        private void btnCheckForUpdate_Click(object sender, EventArgs e)
        {
            // Catch errors
            try
            {
                // Get the current version
                string currentVersion = this.GetCurrentVersion();

                // Check if current version is empty
                if (string.IsNullOrWhiteSpace(currentVersion))
                {
                    // Denote the message
                    string message = "Unable to identify current version.";

                    // Show the message
                    MessageBox.Show(this, message, "Check New Version", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // Log the error
                    this._loggerService.LogError(message, EventCode.Application);

                    // Finish event
                    return;
                }

                // Get the latest version from the update URL
                this._latestVersion = this.GetLatestVersion();

                // Check if latest version is empty
                if (string.IsNullOrWhiteSpace(this._latestVersion))
                {
                    // Denote the message
                    string message = "Unable to identify latest version.";

                    // Show the message
                    MessageBox.Show(this, message, "Check New Version", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // Log the error
                    this._loggerService.LogError(message, EventCode.Application);

                    // Finish event
                    return;
                }

                // Check for update
                if (new Version(this._latestVersion) > new Version(currentVersion))
                {
                    // Show new version
                    this.lblNewVersion.Text = this._latestVersion;
                    // The download button relies on _latestVersion set above, which is also used
                    // to name the setup file.
                    this.lblForNewVersion.Visible = true;

                    // Hide version is up to date
                    this.lblVersionUptoDate.Visible = false;

                    // Show download button
                    this.btnDownload.Visible = true;
                }
                else
                {
                    // This branch leaves any earlier new-version display as it was.
                    this.lblVersionUptoDate.Visible = true;
                }

                // Get current date time
                string checkDate = DateTime.Now.ToString();

                // Save global settings
                this.lblLastUpdateCheck.Text = checkDate;
                // The check date is saved through SaveSettings, which also runs every validation.
                // If any field on another page is invalid, the date shows in the label but is not
                // stored.
                this._globalSettings.LastCheckDate = checkDate;
                // Its result is ignored, because failures already show their own message.
                this.SaveSettings();
                this._loggerService.LogInfo("InTouch Connect latest version check done.", EventCode.Application);
            }
            catch (Exception ex)
            {
                // Denote the message
                string errorMessage = string.Format("Unable to check for latest update. More Info: {0}", ex.Message);

                // Show the message
                MessageBox.Show(this, errorMessage, "Options", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Log the error
                this._loggerService.LogError(errorMessage, EventCode.Application);
            }
        }

        /// <summary>
        /// This event handler is called when the user click the download button.
        /// </summary>
        /// <param name="sender">Identifies the control sending the event.</param>
        /// <param name="e">Contains any additional event information.</param>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Ask to save the exe file
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                // The setup name takes the latest version, e.g. "InTouchConnect-Setup-4.1.0.exe" for
                // version 4.1.0.
                saveDialog.FileName = string.Format(this.ITC_APP_SETUP_NAME, this._latestVersion);
                // Cancelling the dialog ends the handler before any download is attempted.
                if (saveDialog.ShowDialog() != DialogResult.OK)
                {
                    // Finish the event
                    return;
                }

                // Catch errors
                try
                {
                    // Get update URL from the assembly attribute
                    string serverFileUrl = this.GetUpdateUrl();
                    // The download source is the same update URL used for the version check.
                    string clientFileDest = saveDialog.FileName;

                    // Check download URL and destination are valid
                    if (!string.IsNullOrWhiteSpace(serverFileUrl) && !string.IsNullOrWhiteSpace(clientFileDest))
                    {
                        // Download the latest version
                        if (this._autoUpdateService.DownloadLatestVersion(serverFileUrl, clientFileDest))
                        {
                            // Denote the message
                            string message = string.Format("InTouch Connect version {0} successfully downloaded to '{1}'. \nUninstall the current version before installing the new version.", this._latestVersion, clientFileDest);

                            // Show dialog with info
                            MessageBox.Show(this, message, "Options", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // Log the message
                            this._loggerService.LogInfo(message, EventCode.Application);
                        }
                        else
                        {
                            // Denote the message
                            string message = string.Format("Unable to downloaded the new version {0}.", this._latestVersion);

                            // Show dialog with warning
                            MessageBox.Show(this, message, "Options", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            // Log the error
                            this._loggerService.LogError(message, EventCode.Application);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Denote the message
                    string errorMessage = string.Format("Unable to download the new version {0}. Reason: {1}", this._latestVersion, ex.Message);
                    // Exceptions from the download service end up here. A false return is handled
                    // above with its own message.
                    MessageBox.Show(this, errorMessage, "Options", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // Log the error
                    this._loggerService.LogError(errorMessage, EventCode.Application);
                }
            }
        }

        /// <summary>
        /// This event handler is called when the user click the view trace button.
        /// </summary>
        /// <param name="sender">Identifies the control sending the event.</param>
        /// <param name="e">Contains any additional event information.</param>
        private void btnViewTrace_Click(object sender, EventArgs e)
        {
            // Check if trace is enabled
            if (this.ckbTrace.Checked)
            {
                // Check if trace location is empty or not a valid folder
                if (string.IsNullOrWhiteSpace(this.txtTraceLocation.Text) || (!string.IsNullOrWhiteSpace(this.txtTraceLocation.Text) && !Directory.Exists(this.txtTraceLocation.Text)))
                {
                    // Denote the message
                    string message = "Trace location is invalid.";

                    // Show the message
                    MessageBox.Show(this, message, "View Trace Log", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // Finish the event
                    return;
                }
            }

            // Catch errors
            try
            {
                // Combine trace location and ITC Trace file
                string traceFilePath = Path.Combine(this.txtTraceLocation.Text, this.TRACE_FILE);

                // Check if ITC Trace file exist
                if (!File.Exists(traceFilePath))
                {
                    // Denote the message
                    string message = string.Format("Cannot find trace log file '{0}'.", this.TRACE_FILE);

                    // Show the message
                    MessageBox.Show(this, message, "View Trace Log", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // Finish the event
                    return;
                }

                // Go to trace file
                Process.Start(traceFilePath);
            }
            catch (Exception ex)
            {
                // Denote the message
                string errorMessage = string.Format("Unable to open trace log file. More Info: {0}", ex.Message);

                // Show the message
                MessageBox.Show(this, errorMessage, "Trace Log", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Log error
                this._loggerService.LogError(errorMessage, EventCode.Application);
            }
        }

        /// <summary>
        /// Set the view to display.
        /// </summary>
        /// <param name="viewPanel">Panel to display.</param>
        private void SetView(Panel viewPanel)
        {
            // Remove display of all child controls
            foreach (Control control in this.panelBody.Controls)
            {
                // This is an exact type match, so controls derived from Panel are left visible.
                // Only plain Panel children of the body are hidden before the chosen view is
                // shown.
                if (control.GetType() == typeof(Panel))
                {
                    ((Panel)control).Visible = false;
                }
            }

            // If body panel does not contain the view
            if (!this.panelBody.Controls.Contains(viewPanel))
            {
                // Add child control to the body panel
                this.panelBody.Controls.Add(viewPanel);
            }

            // Show view
            viewPanel.Visible = true;

            // Fill the entire view to its parent control
            viewPanel.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Select sidebar option as the selected sidebar option.
        /// </summary>
        /// <param name="selectedButton">Represent the selected button.</param>
        private void SelectSidebarOption(Button selectedButton)
        {
            // Loop through and set others back to default
            foreach (Button option in this.panelSidebarNavContainer.Controls.OfType<Button>())
            {
                // Set colors to default
                option.ForeColor = Color.FromArgb(0, 170, 229);
                // Every button in the container is reset first, so exactly one shows the selected
                // colours afterwards.
                option.BackColor = Color.White;
            }

            // Set colors to selected
            selectedButton.ForeColor = Color.FromArgb(0, 121, 165);
            selectedButton.BackColor = Color.FromArgb(217, 242, 251);
        }

        /// <summary>
        /// Load options.
        /// </summary>
        private void LoadOptions()
        {
            // Network
            this.nudTimeout.Value = this._globalSettings.RequestTimeout;
            // NumericUpDown throws ArgumentOutOfRangeException if the stored value lies outside
            // 1..5. The same applies to the timeout outside 10000..360000.
            this.nudAttempts.Value = this._globalSettings.RequestRetryCount;

            // Proxy
            this.rbtnNoProxy.Checked = this._globalSettings.Proxy == ELVEZO.IntouchConnect.Core.Proxy.DontUse;
            // At most one of these three comparisons is true. If none is, the designer's default
            // leaves auto detect checked.
            this.rbtnAutoDetectProxy.Checked = this._globalSettings.Proxy == ELVEZO.IntouchConnect.Core.Proxy.AutoDetect;
            this.rbtnCustomProxy.Checked = this._globalSettings.Proxy == ELVEZO.IntouchConnect.Core.Proxy.Custom;
            this.txtCustomProxyAddress.Text = this._globalSettings.CustomProxyAddress;
            // The port is stored as an int and shown as text. Saving parses it back.
            this.txtCustomProxyPort.Text = this._globalSettings.CustomProxyPort.ToString();
            this.txtProxyUsername.Text = this._globalSettings.CustomProxyUsername;
            this.txtProxyPassword.Text = this._globalSettings.CustomProxyPassword;
            this.txtProxyDomain.Text = this._globalSettings.CustomProxyDomain;
            // Read-only state is set here directly as well. The CheckedChanged handler only fires
            // when Checked actually changes, and the designer starts these boxes read-only.
            this.txtCustomProxyAddress.ReadOnly = !(this._globalSettings.Proxy == ELVEZO.IntouchConnect.Core.Proxy.Custom);
            this.txtCustomProxyPort.ReadOnly = !(this._globalSettings.Proxy == ELVEZO.IntouchConnect.Core.Proxy.Custom);
            this.txtProxyUsername.ReadOnly = !(this._globalSettings.Proxy == ELVEZO.IntouchConnect.Core.Proxy.Custom);
            this.txtProxyPassword.ReadOnly = !(this._globalSettings.Proxy == ELVEZO.IntouchConnect.Core.Proxy.Custom);
            this.txtProxyDomain.ReadOnly = !(this._globalSettings.Proxy == ELVEZO.IntouchConnect.Core.Proxy.Custom);

            // Event Logging
            this.ckbInformation.Checked = this._globalSettings.LogInformation;
            this.ckbErrors.Checked = this._globalSettings.LogErrors;
            this.ckbWarnings.Checked = this._globalSettings.LogWarnings;
            // If the destination matches neither value, the designer default keeps Windows Event
            // Log checked.
            this.rbtnWindowsLog.Checked = this._globalSettings.LogDestination == LogDestination.WindowsEventLog;
            this.rbtnXmlFile.Checked = this._globalSettings.LogDestination == LogDestination.XmlFile;
            this.ckbTrace.Checked = this._globalSettings.TraceLog;
            // This mirrors ckbTrace_CheckedChanged for the same reason as the proxy fields: the
            // handler may not fire if the box stays unchecked.
            this.btnBrowseTrace.Enabled = this._globalSettings.TraceLog;
            this.txtTraceLocation.Text = this._globalSettings.TraceLogFolder;
            this.txtTraceLocation.ReadOnly = !this._globalSettings.TraceLog;

            // Software Update
            this.lblCurrentVersion.Text = this.GetCurrentVersion();
            this.lblLastUpdateCheck.Text = this._globalSettings.LastCheckDate;
            this.ckbAutoUpdateCheck.Checked = this._globalSettings.AutomaticCheck;
            // This label and its caption are hidden in the designer, so clearing it only removes
            // the placeholder text.
            this.lblNextUpdateCheck.Text = string.Empty;

            // New version should only be shown if update is found
            // Download button only show once new version found
            this.lblNewVersion.Text = string.Empty;
            // The new-version caption and download button stay hidden until a check finds a higher
            // version.
            this.lblForNewVersion.Visible = false;
            this.btnDownload.Visible = false;
        }

        /// <summary>
        /// Save settings.
        /// </summary>
        private bool SaveSettings()
        {
            ////
            //  Validations
            ////

            // Check if proxy timeout is out of range
            if (this.nudTimeout.Value < 10000 || this.nudTimeout.Value > 360000)
            {
                // The bounds match the designer's Minimum and Maximum. This still guards values
                // set from code or loaded settings.
                MessageBox.Show(this, "Timeout must be between 10000 and 360000.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Check if retry no is out of range
            if (this.nudAttempts.Value < 1 || this.nudAttempts.Value > 5)
            {
                MessageBox.Show(this, "Retry count must be between 1 and 5.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Check custom proxy is check
            if (this.rbtnCustomProxy.Checked)
            {
                // Check if custom proxy address or port is empty
                if (string.IsNullOrWhiteSpace(this.txtCustomProxyAddress.Text) || string.IsNullOrWhiteSpace(this.txtCustomProxyPort.Text))
                {
                    // Address and port are required only in custom proxy mode.
                    MessageBox.Show(this, "Custom proxy address or port no cannot be left blank.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Check if custom proxy port is numeric
            int proxyPortNo;
            // This runs before the int.Parse in the save block, so that parse gets only text that
            // has already passed TryParse. The key filter blocks typed letters, but pasted text
            // can still reach here. An all-digit value past int range, such as 99999999999, also
            // fails TryParse and stops the save.
            if (!int.TryParse(this.txtCustomProxyPort.Text, out proxyPortNo))
            {
                MessageBox.Show(this, "Custom proxy port must be in the correct format.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Check if trace is enabled
            if (this.ckbTrace.Checked)
            {
                // Check if trace location is empty or not a valid folder
                if (string.IsNullOrWhiteSpace(this.txtTraceLocation.Text) || (!string.IsNullOrWhiteSpace(this.txtTraceLocation.Text) && !Directory.Exists(this.txtTraceLocation.Text)))
                {
                    // A trace folder is required only when tracing is on, and it must already
                    // exist.
                    MessageBox.Show(this, "Trace location must be valid and cannot be left blank.", "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            //// Save

            // Catch errors
            try
            {
                // Network
                this._globalSettings.Proxy = this.GetSelectedProxy();
                // Proxy address and credentials are saved whatever proxy mode is chosen, so
                // switching back to custom restores them.
                this._globalSettings.CustomProxyAddress = this.txtCustomProxyAddress.Text;
                this._globalSettings.CustomProxyPort = int.Parse(this.txtCustomProxyPort.Text);
                this._globalSettings.CustomProxyUsername = this.txtProxyUsername.Text;
                this._globalSettings.CustomProxyPassword = this.txtProxyPassword.Text;
                this._globalSettings.CustomProxyDomain = this.txtProxyDomain.Text;
                // NumericUpDown values are decimal, so they are rounded before the cast to int.
                // Math.Round on decimal rounds halves to even, so 2.5 becomes 2 and 10000.6
                // becomes 10001.
                this._globalSettings.RequestTimeout = (int)Math.Round(this.nudTimeout.Value);
                // Range checks above guarantee this is 1 to 5 before the cast.
                this._globalSettings.RequestRetryCount = (int)Math.Round(this.nudAttempts.Value);

                // Notification Logging
                this._globalSettings.LogInformation = this.ckbInformation.Checked;
                this._globalSettings.LogWarnings = this.ckbWarnings.Checked;
                this._globalSettings.LogErrors = this.ckbErrors.Checked;
                // Anything other than Windows Event Log being checked is saved as XML file.
                this._globalSettings.LogDestination = this.rbtnWindowsLog.Checked ? LogDestination.WindowsEventLog : LogDestination.XmlFile;
                this._globalSettings.TraceLog = this.ckbTrace.Checked;
                this._globalSettings.TraceLogFolder = this.txtTraceLocation.Text;

                // Software Update
                this._globalSettings.AutomaticCheck = this.ckbAutoUpdateCheck.Checked;

                // Save config
                this._configService.UpdateGlobalSetting(this._globalSettings);

                // Any changes to the logging settings will re-initialize the logger
                this._loggerService.SwitchLogger();

                // Return true - Success
                return true;
            }
            catch (Exception ex)
            {
                // Denote the message
                string message = string.Format("Unable to save options. More Info: {0}", ex.Message);

                // Show the message
                MessageBox.Show(this, message, "Options", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Log error
                this._loggerService.LogError(message, EventCode.Application);
            }

            // Return false - Failed
            return false;
        }

        /// <summary>
        /// Get selected proxy.
        /// </summary>
        /// <returns>Represent the selected proxy.</returns>
        private Proxy GetSelectedProxy()
        {
            // The order of checks does not matter because the three buttons share one radio group
            // panel.
            if (this.rbtnAutoDetectProxy.Checked)
            {
                return Proxy.AutoDetect;
            }
            else if (this.rbtnNoProxy.Checked)
            {
                return Proxy.DontUse;
            }
            else if (this.rbtnCustomProxy.Checked)
            {
                return Proxy.Custom;
            }

            // Unknown is returned only when no proxy radio button is checked.
            return Proxy.Unknown;
        }

        /// <summary>
        /// Get the current version.
        /// </summary>
        /// <returns>Represent the current version.</returns>
        private string GetCurrentVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
        }

        /// <summary>
        /// Get latest version.
        /// </summary>
        /// <returns>Represent the latest version.</returns>
        private string GetLatestVersion()
        {
            // A missing update URL attribute yields null, which the caller reports as "unable to
            // identify latest version".
            string updateUrl = this.GetUpdateUrl();
            if (!string.IsNullOrWhiteSpace(updateUrl))
            {
                return this._autoUpdateService.GetLatestVersion(updateUrl);
            }

            return null;
        }

        /// <summary>
        /// Get update url.
        /// </summary>
        /// <returns>Represent the update url.</returns>
        private string GetUpdateUrl()
        {
            // Get the ProductUpdateUrlAttribute from current assembly
            var attribute = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(ProductUpdateUrlAttribute), false).FirstOrDefault() as ProductUpdateUrlAttribute;
            // Only the first ProductUpdateUrlAttribute on the executing assembly is used.
            // Inherited attributes are not searched.
            if (attribute != null)
            {
                return attribute.Url;
            }

            return null;
        }

        /// <summary>
        /// This event handler is called when the user press the custom proxy port.
        /// </summary>
        /// <param name="sender">Identifies the control sending the event.</param>
        /// <param name="e">Contains any additional event information.</param>
        private void txtCustomProxyPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every non-digit key but backspace is swallowed, so no sign, space or separator can be
            // typed into the port box.
            char keyPressed = e.KeyChar;

            // Allow control codes, like backspace and allow digits
            if (!(char.IsDigit(keyPressed) || keyPressed == (char)Keys.Back))
            {
                // Mark the keyPress event as handled, so no character will show in text box
                e.Handled = true;
            }
        }
    }
}

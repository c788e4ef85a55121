namespace ELVEZO.IntouchConnect
{
    public partial class frmOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelSidebar = new System.Windows.Forms.Panel();
            this.panelContent = new System.Windows.Forms.Panel();
            this.panelBody = new System.Windows.Forms.Panel();
            this.panelProxy = new System.Windows.Forms.Panel();
            this.txtProxyDomain = new System.Windows.Forms.TextBox();
            this.txtProxyPassword = new System.Windows.Forms.TextBox();
            this.txtProxyUsername = new System.Windows.Forms.TextBox();
            this.txtCustomProxyPort = new System.Windows.Forms.TextBox();
            this.txtCustomProxyAddress = new System.Windows.Forms.TextBox();
            this.lblForProxyDomain = new System.Windows.Forms.Label();
            this.lblForProxyPassword = new System.Windows.Forms.Label();
            this.lblForProxyUsername = new System.Windows.Forms.Label();
            this.lblLegendProxyAuthentication = new System.Windows.Forms.Label();
            this.lblForCustomProxyPort = new System.Windows.Forms.Label();
            this.lblForCustomProxyAddress = new System.Windows.Forms.Label();
            this.lblLegendProxyAddress = new System.Windows.Forms.Label();
            this.panelRadioGrouping1 = new System.Windows.Forms.Panel();
            this.rbtnCustomProxy = new System.Windows.Forms.RadioButton();
            this.rbtnAutoDetectProxy = new System.Windows.Forms.RadioButton();
            this.rbtnNoProxy = new System.Windows.Forms.RadioButton();
            this.lblLegendProxyConnection = new System.Windows.Forms.Label();
            this.panelEventLogging = new System.Windows.Forms.Panel();
            this.txtTraceLocation = new System.Windows.Forms.TextBox();
            this.btnViewTrace = new System.Windows.Forms.Button();
            this.btnBrowseTrace = new System.Windows.Forms.Button();
            this.ckbTrace = new System.Windows.Forms.CheckBox();
            this.lblLegendTraceLocation = new System.Windows.Forms.Label();
            this.panelRadioGrouping2 = new System.Windows.Forms.Panel();
            this.rbtnXmlFile = new System.Windows.Forms.RadioButton();
            this.rbtnWindowsLog = new System.Windows.Forms.RadioButton();
            this.lblForLogDestination = new System.Windows.Forms.Label();
            this.ckbErrors = new System.Windows.Forms.CheckBox();
            this.ckbWarnings = new System.Windows.Forms.CheckBox();
            this.ckbInformation = new System.Windows.Forms.CheckBox();
            this.lblForEventTypes = new System.Windows.Forms.Label();
            this.lblLegendEventLogging = new System.Windows.Forms.Label();
            this.panelNetwork = new System.Windows.Forms.Panel();
            this.lblForAttempts = new System.Windows.Forms.Label();
            this.nudAttempts = new System.Windows.Forms.NumericUpDown();
            this.lblForMilliSec = new System.Windows.Forms.Label();
            this.nudTimeout = new System.Windows.Forms.NumericUpDown();
            this.lblForGeneralComm = new System.Windows.Forms.Label();
            this.lblLegendStandComm = new System.Windows.Forms.Label();
            this.panelSoftwareUpdate = new System.Windows.Forms.Panel();
            this.lblVersionUptoDate = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Button();
            this.lblNewVersion = new System.Windows.Forms.Label();
            this.lblForNewVersion = new System.Windows.Forms.Label();
            this.btnCheckForUpdate = new System.Windows.Forms.Button();
            this.lblNextUpdateCheck = new System.Windows.Forms.Label();
            this.lblForNextUpdateCheck = new System.Windows.Forms.Label();
            this.lblLastUpdateCheck = new System.Windows.Forms.Label();
            this.lblForLastUpdateCheck = new System.Windows.Forms.Label();
            this.lblCurrentVersion = new System.Windows.Forms.Label();
            this.ckbAutoUpdateCheck = new System.Windows.Forms.CheckBox();
            this.lblForCurrentVersion = new System.Windows.Forms.Label();
            this.lblLegendSoftwareVersion = new System.Windows.Forms.Label();
            this.panelFooter = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.panelSidebarNavContainer = new ELVEZO.IntouchConnect.CustomsControls.CustomPanel();
            this.btnSidebarSoftwareUpdate = new ELVEZO.IntouchConnect.CustomsControls.CustomButton();
            this.btnSidebarNotification = new ELVEZO.IntouchConnect.CustomsControls.CustomButton();
            this.btnSidebarProxy = new ELVEZO.IntouchConnect.CustomsControls.CustomButton();
            this.btnSidebarNetwork = new ELVEZO.IntouchConnect.CustomsControls.CustomButton();
            this.lblSidebarTitle = new ELVEZO.IntouchConnect.CustomsControls.CustomLabel();
            this.panelSidebar.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.panelBody.SuspendLayout();
            this.panelProxy.SuspendLayout();
            this.panelRadioGrouping1.SuspendLayout();
            this.panelEventLogging.SuspendLayout();
            this.panelRadioGrouping2.SuspendLayout();
            this.panelNetwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAttempts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeout)).BeginInit();
            this.panelSoftwareUpdate.SuspendLayout();
            this.panelFooter.SuspendLayout();
            this.panelSidebarNavContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // panelSidebar
            //
            this.panelSidebar.Controls.Add(this.panelSidebarNavContainer);
            this.panelSidebar.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSidebar.Location = new System.Drawing.Point(635, 0);
            this.panelSidebar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelSidebar.Name = "panelSidebar";
            this.panelSidebar.Size = new System.Drawing.Size(262, 1047);
            this.panelSidebar.TabIndex = 0;
            //
            // panelContent
            //
            this.panelContent.Controls.Add(this.panelBody);
            this.panelContent.Controls.Add(this.panelFooter);
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 0);
            this.panelContent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelContent.Name = "panelContent";
            this.panelContent.Padding = new System.Windows.Forms.Padding(25, 0, 25, 25);
            this.panelContent.Size = new System.Drawing.Size(635, 1047);
            this.panelContent.TabIndex = 1;
            //
            // panelBody
            //
            this.panelBody.Controls.Add(this.panelProxy);
            this.panelBody.Controls.Add(this.panelEventLogging);
            this.panelBody.Controls.Add(this.panelNetwork);
            this.panelBody.Controls.Add(this.panelSoftwareUpdate);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(25, 0);
            this.panelBody.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(585, 969);
            this.panelBody.TabIndex = 2;
            //
            // panelProxy
            //
            this.panelProxy.AutoScroll = true;
            this.panelProxy.Controls.Add(this.txtProxyDomain);
            this.panelProxy.Controls.Add(this.txtProxyPassword);
            this.panelProxy.Controls.Add(this.txtProxyUsername);
            this.panelProxy.Controls.Add(this.txtCustomProxyPort);
            this.panelProxy.Controls.Add(this.txtCustomProxyAddress);
            this.panelProxy.Controls.Add(this.lblForProxyDomain);
            this.panelProxy.Controls.Add(this.lblForProxyPassword);
            this.panelProxy.Controls.Add(this.lblForProxyUsername);
            this.panelProxy.Controls.Add(this.lblLegendProxyAuthentication);
            this.panelProxy.Controls.Add(this.lblForCustomProxyPort);
            this.panelProxy.Controls.Add(this.lblForCustomProxyAddress);
            this.panelProxy.Controls.Add(this.lblLegendProxyAddress);
            this.panelProxy.Controls.Add(this.panelRadioGrouping1);
            this.panelProxy.Controls.Add(this.lblLegendProxyConnection);
            this.panelProxy.Location = new System.Drawing.Point(9, 12);
            this.panelProxy.Name = "panelProxy";
            this.panelProxy.Size = new System.Drawing.Size(556, 227);
            this.panelProxy.TabIndex = 0;
            //
            // txtProxyDomain
            //
            this.txtProxyDomain.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtProxyDomain.Location = new System.Drawing.Point(268, 372);
            this.txtProxyDomain.Multiline = true;
            this.txtProxyDomain.Name = "txtProxyDomain";
            this.txtProxyDomain.ReadOnly = true;
            this.txtProxyDomain.Size = new System.Drawing.Size(264, 30);
            this.txtProxyDomain.TabIndex = 19;
            //
            // txtProxyPassword
            //
            this.txtProxyPassword.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtProxyPassword.Location = new System.Drawing.Point(268, 304);
            this.txtProxyPassword.Multiline = false;
            this.txtProxyPassword.Name = "txtProxyPassword";
            this.txtProxyPassword.PasswordChar = '*';
            this.txtProxyPassword.ReadOnly = true;
            this.txtProxyPassword.Size = new System.Drawing.Size(264, 30);
            this.txtProxyPassword.TabIndex = 18;
            //
            // txtProxyUsername
            //
            this.txtProxyUsername.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtProxyUsername.Location = new System.Drawing.Point(268, 239);
            this.txtProxyUsername.Multiline = true;
            this.txtProxyUsername.Name = "txtProxyUsername";
            this.txtProxyUsername.ReadOnly = true;
            this.txtProxyUsername.Size = new System.Drawing.Size(264, 30);
            this.txtProxyUsername.TabIndex = 17;
            //
            // txtCustomProxyPort
            //
            this.txtCustomProxyPort.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtCustomProxyPort.Location = new System.Drawing.Point(0, 304);
            this.txtCustomProxyPort.Multiline = true;
            this.txtCustomProxyPort.Name = "txtCustomProxyPort";
            this.txtCustomProxyPort.ReadOnly = true;
            this.txtCustomProxyPort.Size = new System.Drawing.Size(132, 30);
            this.txtCustomProxyPort.TabIndex = 16;
            this.txtCustomProxyPort.Text = "8080";
            this.txtCustomProxyPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustomProxyPort_KeyPress);
            //
            // txtCustomProxyAddress
            //
            this.txtCustomProxyAddress.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtCustomProxyAddress.Location = new System.Drawing.Point(0, 239);
            this.txtCustomProxyAddress.Multiline = true;
            this.txtCustomProxyAddress.Name = "txtCustomProxyAddress";
            this.txtCustomProxyAddress.ReadOnly = true;
            this.txtCustomProxyAddress.Size = new System.Drawing.Size(260, 30);
            this.txtCustomProxyAddress.TabIndex = 15;
            //
            // lblForProxyDomain
            //
            this.lblForProxyDomain.AutoSize = true;
            this.lblForProxyDomain.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblForProxyDomain.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.lblForProxyDomain.Location = new System.Drawing.Point(264, 350);
            this.lblForProxyDomain.Name = "lblForProxyDomain";
            this.lblForProxyDomain.Size = new System.Drawing.Size(53, 17);
            this.lblForProxyDomain.TabIndex = 13;
            this.lblForProxyDomain.Text = "Domain";
            //
            // lblForProxyPassword
            //
            this.lblForProxyPassword.AutoSize = true;
            this.lblForProxyPassword.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblForProxyPassword.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.lblForProxyPassword.Location = new System.Drawing.Point(264, 281);
            this.lblForProxyPassword.Name = "lblForProxyPassword";
            this.lblForProxyPassword.Size = new System.Drawing.Size(64, 17);
            this.lblForProxyPassword.TabIndex = 11;
            this.lblForProxyPassword.Text = "Password";
            //
            // lblForProxyUsername
            //
            this.lblForProxyUsername.AutoSize = true;
            this.lblForProxyUsername.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblForProxyUsername.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.lblForProxyUsername.Location = new System.Drawing.Point(264, 213);
            this.lblForProxyUsername.Name = "lblForProxyUsername";
            this.lblForProxyUsername.Size = new System.Drawing.Size(67, 17);
            this.lblForProxyUsername.TabIndex = 9;
            this.lblForProxyUsername.Text = "Username";
            //
            // lblLegendProxyAuthentication
            //
            this.lblLegendProxyAuthentication.AutoSize = true;
            this.lblLegendProxyAuthentication.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblLegendProxyAuthentication.ForeColor = System.Drawing.Color.FromArgb(0, 121, 165);
            this.lblLegendProxyAuthentication.Location = new System.Drawing.Point(264, 178);
            this.lblLegendProxyAuthentication.Name = "lblLegendProxyAuthentication";
            this.lblLegendProxyAuthentication.Size = new System.Drawing.Size(154, 21);
            this.lblLegendProxyAuthentication.TabIndex = 8;
            this.lblLegendProxyAuthentication.Text = "Proxy Authentication";
            //
            // lblForCustomProxyPort
            //
            this.lblForCustomProxyPort.AutoSize = true;
            this.lblForCustomProxyPort.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblForCustomProxyPort.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.lblForCustomProxyPort.Location = new System.Drawing.Point(-2, 281);
            this.lblForCustomProxyPort.Name = "lblForCustomProxyPort";
            this.lblForCustomProxyPort.Size = new System.Drawing.Size(32, 17);
            this.lblForCustomProxyPort.TabIndex = 5;
            this.lblForCustomProxyPort.Text = "Port";
            //
            // lblForCustomProxyAddress
            //
            this.lblForCustomProxyAddress.AutoSize = true;
            this.lblForCustomProxyAddress.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblForCustomProxyAddress.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.lblForCustomProxyAddress.Location = new System.Drawing.Point(-2, 213);
            this.lblForCustomProxyAddress.Name = "lblForCustomProxyAddress";
            this.lblForCustomProxyAddress.Size = new System.Drawing.Size(56, 17);
            this.lblForCustomProxyAddress.TabIndex = 4;
            this.lblForCustomProxyAddress.Text = "Address";
            //
            // lblLegendProxyAddress
            //
            this.lblLegendProxyAddress.AutoSize = true;
            this.lblLegendProxyAddress.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblLegendProxyAddress.ForeColor = System.Drawing.Color.FromArgb(0, 121, 165);
            this.lblLegendProxyAddress.Location = new System.Drawing.Point(-4, 178);
            this.lblLegendProxyAddress.Name = "lblLegendProxyAddress";
            this.lblLegendProxyAddress.Size = new System.Drawing.Size(109, 21);
            this.lblLegendProxyAddress.TabIndex = 3;
            this.lblLegendProxyAddress.Text = "Proxy Address";
            //
            // panelRadioGrouping1
            //
            this.panelRadioGrouping1.Controls.Add(this.rbtnCustomProxy);
            this.panelRadioGrouping1.Controls.Add(this.rbtnAutoDetectProxy);
            this.panelRadioGrouping1.Controls.Add(this.rbtnNoProxy);
            this.panelRadioGrouping1.Location = new System.Drawing.Point(0, 44);
            this.panelRadioGrouping1.Name = "panelRadioGrouping1";
            this.panelRadioGrouping1.Size = new System.Drawing.Size(364, 115);
            this.panelRadioGrouping1.TabIndex = 2;
            //
            // rbtnCustomProxy
            //
            this.rbtnCustomProxy.AutoSize = true;
            this.rbtnCustomProxy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnCustomProxy.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rbtnCustomProxy.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.rbtnCustomProxy.Location = new System.Drawing.Point(3, 77);
            this.rbtnCustomProxy.Name = "rbtnCustomProxy";
            this.rbtnCustomProxy.Size = new System.Drawing.Size(124, 21);
            this.rbtnCustomProxy.TabIndex = 5;
            this.rbtnCustomProxy.Text = "Specify your own";
            this.rbtnCustomProxy.UseVisualStyleBackColor = true;
            this.rbtnCustomProxy.CheckedChanged += new System.EventHandler(this.rbtnCustomProxy_CheckedChanged);
            //
            // rbtnAutoDetectProxy
            //
            this.rbtnAutoDetectProxy.AutoSize = true;
            this.rbtnAutoDetectProxy.Checked = true;
            this.rbtnAutoDetectProxy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnAutoDetectProxy.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rbtnAutoDetectProxy.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.rbtnAutoDetectProxy.Location = new System.Drawing.Point(3, 44);
            this.rbtnAutoDetectProxy.Name = "rbtnAutoDetectProxy";
            this.rbtnAutoDetectProxy.Size = new System.Drawing.Size(300, 21);
            this.rbtnAutoDetectProxy.TabIndex = 4;
            this.rbtnAutoDetectProxy.TabStop = true;
            this.rbtnAutoDetectProxy.Text = "Automatically detect proxy server configuration";
            this.rbtnAutoDetectProxy.UseVisualStyleBackColor = true;
            //
            // rbtnNoProxy
            //
            this.rbtnNoProxy.AutoSize = true;
            this.rbtnNoProxy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnNoProxy.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rbtnNoProxy.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.rbtnNoProxy.Location = new System.Drawing.Point(3, 12);
            this.rbtnNoProxy.Name = "rbtnNoProxy";
            this.rbtnNoProxy.Size = new System.Drawing.Size(128, 21);
            this.rbtnNoProxy.TabIndex = 3;
            this.rbtnNoProxy.Text = "Don't use a proxy";
            this.rbtnNoProxy.UseVisualStyleBackColor = true;
            //
            // lblLegendProxyConnection
            //
            this.lblLegendProxyConnection.AutoSize = true;
            this.lblLegendProxyConnection.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblLegendProxyConnection.ForeColor = System.Drawing.Color.FromArgb(0, 121, 165);
            this.lblLegendProxyConnection.Location = new System.Drawing.Point(-4, 10);
            this.lblLegendProxyConnection.Name = "lblLegendProxyConnection";
            this.lblLegendProxyConnection.Size = new System.Drawing.Size(132, 21);
            this.lblLegendProxyConnection.TabIndex = 1;
            this.lblLegendProxyConnection.Text = "Proxy Connection";
            //
            // panelEventLogging
            //
            this.panelEventLogging.AutoScroll = true;
            this.panelEventLogging.Controls.Add(this.txtTraceLocation);
            this.panelEventLogging.Controls.Add(this.btnViewTrace);
            this.panelEventLogging.Controls.Add(this.btnBrowseTrace);
            this.panelEventLogging.Controls.Add(this.ckbTrace);
            this.panelEventLogging.Controls.Add(this.lblLegendTraceLocation);
            this.panelEventLogging.Controls.Add(this.panelRadioGrouping2);
            this.panelEventLogging.Controls.Add(this.lblForLogDestination);
            this.panelEventLogging.Controls.Add(this.ckbErrors);
            this.panelEventLogging.Controls.Add(this.ckbWarnings);
            this.panelEventLogging.Controls.Add(this.ckbInformation);
            this.panelEventLogging.Controls.Add(this.lblForEventTypes);
            this.panelEventLogging.Controls.Add(this.lblLegendEventLogging);
            this.panelEventLogging.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.panelEventLogging.Location = new System.Drawing.Point(8, 739);
            this.panelEventLogging.Name = "panelEventLogging";
            this.panelEventLogging.Size = new System.Drawing.Size(557, 223);
            this.panelEventLogging.TabIndex = 2;
            //
            // txtTraceLocation
            //
            this.txtTraceLocation.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtTraceLocation.Location = new System.Drawing.Point(0, 316);
            this.txtTraceLocation.Multiline = true;
            this.txtTraceLocation.Name = "txtTraceLocation";
            this.txtTraceLocation.ReadOnly = true;
            this.txtTraceLocation.Size = new System.Drawing.Size(355, 30);
            this.txtTraceLocation.TabIndex = 21;
            //
            // btnViewTrace
            //
            this.btnViewTrace.BackColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnViewTrace.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnViewTrace.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnViewTrace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnViewTrace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViewTrace.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnViewTrace.ForeColor = System.Drawing.Color.White;
            this.btnViewTrace.Location = new System.Drawing.Point(449, 316);
            this.btnViewTrace.Name = "btnViewTrace";
            this.btnViewTrace.Size = new System.Drawing.Size(82, 30);
            this.btnViewTrace.TabIndex = 20;
            this.btnViewTrace.Text = "View Log";
            this.btnViewTrace.UseVisualStyleBackColor = false;
            this.btnViewTrace.Click += new System.EventHandler(this.btnViewTrace_Click);
            //
            // btnBrowseTrace
            //
            this.btnBrowseTrace.BackColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnBrowseTrace.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnBrowseTrace.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnBrowseTrace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnBrowseTrace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrowseTrace.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnBrowseTrace.ForeColor = System.Drawing.Color.White;
            this.btnBrowseTrace.Location = new System.Drawing.Point(361, 316);
            this.btnBrowseTrace.Name = "btnBrowseTrace";
            this.btnBrowseTrace.Size = new System.Drawing.Size(82, 30);
            this.btnBrowseTrace.TabIndex = 19;
            this.btnBrowseTrace.Text = "Browse";
            this.btnBrowseTrace.UseVisualStyleBackColor = false;
            this.btnBrowseTrace.Click += new System.EventHandler(this.btnBrowseTrace_Click);
            //
            // ckbTrace
            //
            this.ckbTrace.AutoSize = true;
            this.ckbTrace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckbTrace.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ckbTrace.Location = new System.Drawing.Point(0, 286);
            this.ckbTrace.Name = "ckbTrace";
            this.ckbTrace.Size = new System.Drawing.Size(395, 21);
            this.ckbTrace.TabIndex = 17;
            this.ckbTrace.Text = "Enable diagnostics trace of all communications to a file location";
            this.ckbTrace.UseVisualStyleBackColor = true;
            this.ckbTrace.CheckedChanged += new System.EventHandler(this.ckbTrace_CheckedChanged);
            //
            // lblLegendTraceLocation
            //
            this.lblLegendTraceLocation.AutoSize = true;
            this.lblLegendTraceLocation.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblLegendTraceLocation.ForeColor = System.Drawing.Color.FromArgb(0, 121, 165);
            this.lblLegendTraceLocation.Location = new System.Drawing.Point(-4, 243);
            this.lblLegendTraceLocation.Name = "lblLegendTraceLocation";
            this.lblLegendTraceLocation.Size = new System.Drawing.Size(131, 21);
            this.lblLegendTraceLocation.TabIndex = 15;
            this.lblLegendTraceLocation.Text = "Diagnostics Trace";
            //
            // panelRadioGrouping2
            //
            this.panelRadioGrouping2.Controls.Add(this.rbtnXmlFile);
            this.panelRadioGrouping2.Controls.Add(this.rbtnWindowsLog);
            this.panelRadioGrouping2.Location = new System.Drawing.Point(0, 144);
            this.panelRadioGrouping2.Name = "panelRadioGrouping2";
            this.panelRadioGrouping2.Size = new System.Drawing.Size(431, 73);
            this.panelRadioGrouping2.TabIndex = 14;
            //
            // rbtnXmlFile
            //
            this.rbtnXmlFile.AutoSize = true;
            this.rbtnXmlFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnXmlFile.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rbtnXmlFile.Location = new System.Drawing.Point(1, 44);
            this.rbtnXmlFile.Name = "rbtnXmlFile";
            this.rbtnXmlFile.Size = new System.Drawing.Size(74, 21);
            this.rbtnXmlFile.TabIndex = 1;
            this.rbtnXmlFile.Text = "XML File";
            this.rbtnXmlFile.UseVisualStyleBackColor = true;
            //
            // rbtnWindowsLog
            //
            this.rbtnWindowsLog.AutoSize = true;
            this.rbtnWindowsLog.Checked = true;
            this.rbtnWindowsLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnWindowsLog.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.rbtnWindowsLog.Location = new System.Drawing.Point(1, 12);
            this.rbtnWindowsLog.Name = "rbtnWindowsLog";
            this.rbtnWindowsLog.Size = new System.Drawing.Size(372, 21);
            this.rbtnWindowsLog.TabIndex = 0;
            this.rbtnWindowsLog.TabStop = true;
            this.rbtnWindowsLog.Text = "Windows Event Log (Only on supported operating systems)";
            this.rbtnWindowsLog.UseVisualStyleBackColor = true;
            //
            // lblForLogDestination
            //
            this.lblForLogDestination.AutoSize = true;
            this.lblForLogDestination.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblForLogDestination.Location = new System.Drawing.Point(-2, 121);
            this.lblForLogDestination.Name = "lblForLogDestination";
            this.lblForLogDestination.Size = new System.Drawing.Size(357, 17);
            this.lblForLogDestination.TabIndex = 13;
            this.lblForLogDestination.Text = "Where should InTouch Connect store the event information?";
            //
            // ckbErrors
            //
            this.ckbErrors.AutoSize = true;
            this.ckbErrors.Checked = true;
            this.ckbErrors.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbErrors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckbErrors.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ckbErrors.Location = new System.Drawing.Point(196, 76);
            this.ckbErrors.Name = "ckbErrors";
            this.ckbErrors.Size = new System.Drawing.Size(60, 21);
            this.ckbErrors.TabIndex = 12;
            this.ckbErrors.Text = "Errors";
            this.ckbErrors.UseVisualStyleBackColor = true;
            //
            // ckbWarnings
            //
            this.ckbWarnings.AutoSize = true;
            this.ckbWarnings.Checked = true;
            this.ckbWarnings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbWarnings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckbWarnings.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ckbWarnings.Location = new System.Drawing.Point(105, 76);
            this.ckbWarnings.Name = "ckbWarnings";
            this.ckbWarnings.Size = new System.Drawing.Size(79, 21);
            this.ckbWarnings.TabIndex = 11;
            this.ckbWarnings.Text = "Warnings";
            this.ckbWarnings.UseVisualStyleBackColor = true;
            //
            // ckbInformation
            //
            this.ckbInformation.AutoSize = true;
            this.ckbInformation.Checked = true;
            this.ckbInformation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbInformation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckbInformation.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ckbInformation.Location = new System.Drawing.Point(0, 76);
            this.ckbInformation.Name = "ckbInformation";
            this.ckbInformation.Size = new System.Drawing.Size(91, 21);
            this.ckbInformation.TabIndex = 10;
            this.ckbInformation.Text = "Information";
            this.ckbInformation.UseVisualStyleBackColor = true;
            //
            // lblForEventTypes
            //
            this.lblForEventTypes.AutoSize = true;
            this.lblForEventTypes.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblForEventTypes.Location = new System.Drawing.Point(-2, 44);
            this.lblForEventTypes.Name = "lblForEventTypes";
            this.lblForEventTypes.Size = new System.Drawing.Size(193, 17);
            this.lblForEventTypes.TabIndex = 9;
            this.lblForEventTypes.Text = "Select event types to be logged";
            //
            // lblLegendEventLogging
            //
            this.lblLegendEventLogging.AutoSize = true;
            this.lblLegendEventLogging.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblLegendEventLogging.ForeColor = System.Drawing.Color.FromArgb(0, 121, 165);
            this.lblLegendEventLogging.Location = new System.Drawing.Point(-4, 10);
            this.lblLegendEventLogging.Name = "lblLegendEventLogging";
            this.lblLegendEventLogging.Size = new System.Drawing.Size(109, 21);
            this.lblLegendEventLogging.TabIndex = 8;
            this.lblLegendEventLogging.Text = "Event Logging";
            //
            // panelNetwork
            //
            this.panelNetwork.Controls.Add(this.lblForAttempts);
            this.panelNetwork.Controls.Add(this.nudAttempts);
            this.panelNetwork.Controls.Add(this.lblForMilliSec);
            this.panelNetwork.Controls.Add(this.nudTimeout);
            this.panelNetwork.Controls.Add(this.lblForGeneralComm);
            this.panelNetwork.Controls.Add(this.lblLegendStandComm);
            this.panelNetwork.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.panelNetwork.Location = new System.Drawing.Point(8, 582);
            this.panelNetwork.Name = "panelNetwork";
            this.panelNetwork.Size = new System.Drawing.Size(557, 151);
            this.panelNetwork.TabIndex = 1;
            //
            // lblForAttempts
            //
            this.lblForAttempts.AutoSize = true;
            this.lblForAttempts.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblForAttempts.Location = new System.Drawing.Point(127, 161);
            this.lblForAttempts.Name = "lblForAttempts";
            this.lblForAttempts.Size = new System.Drawing.Size(236, 17);
            this.lblForAttempts.TabIndex = 7;
            this.lblForAttempts.Text = "No of attempts to retry communication";
            //
            // nudAttempts
            //
            this.nudAttempts.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.nudAttempts.Location = new System.Drawing.Point(0, 159);
            this.nudAttempts.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudAttempts.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAttempts.Name = "nudAttempts";
            this.nudAttempts.Size = new System.Drawing.Size(86, 25);
            this.nudAttempts.TabIndex = 6;
            this.nudAttempts.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // lblForMilliSec
            //
            this.lblForMilliSec.AutoSize = true;
            this.lblForMilliSec.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblForMilliSec.Location = new System.Drawing.Point(126, 103);
            this.lblForMilliSec.Name = "lblForMilliSec";
            this.lblForMilliSec.Size = new System.Drawing.Size(144, 17);
            this.lblForMilliSec.TabIndex = 5;
            this.lblForMilliSec.Text = "Timeout in milliseconds";
            //
            // nudTimeout
            //
            this.nudTimeout.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.nudTimeout.Increment = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudTimeout.Location = new System.Drawing.Point(0, 101);
            this.nudTimeout.Maximum = new decimal(new int[] { 360000, 0, 0, 0 });
            this.nudTimeout.Minimum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudTimeout.Name = "nudTimeout";
            this.nudTimeout.Size = new System.Drawing.Size(86, 25);
            this.nudTimeout.TabIndex = 4;
            this.nudTimeout.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            //
            // lblForGeneralComm
            //
            this.lblForGeneralComm.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblForGeneralComm.Location = new System.Drawing.Point(-2, 44);
            this.lblForGeneralComm.Name = "lblForGeneralComm";
            this.lblForGeneralComm.Size = new System.Drawing.Size(491, 45);
            this.lblForGeneralComm.TabIndex = 3;
            this.lblForGeneralComm.Text = "Configure general communication properties such as timeout and retry values for HTTP transport.";
            //
            // lblLegendStandComm
            //
            this.lblLegendStandComm.AutoSize = true;
            this.lblLegendStandComm.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblLegendStandComm.ForeColor = System.Drawing.Color.FromArgb(0, 121, 165);
            this.lblLegendStandComm.Location = new System.Drawing.Point(-4, 10);
            this.lblLegendStandComm.Name = "lblLegendStandComm";
            this.lblLegendStandComm.Size = new System.Drawing.Size(188, 21);
            this.lblLegendStandComm.TabIndex = 2;
            this.lblLegendStandComm.Text = "Standard Communication";
            //
            // panelSoftwareUpdate
            //
            this.panelSoftwareUpdate.AutoScroll = true;
            this.panelSoftwareUpdate.Controls.Add(this.lblVersionUptoDate);
            this.panelSoftwareUpdate.Controls.Add(this.btnDownload);
            this.panelSoftwareUpdate.Controls.Add(this.lblNewVersion);
            this.panelSoftwareUpdate.Controls.Add(this.lblForNewVersion);
            this.panelSoftwareUpdate.Controls.Add(this.btnCheckForUpdate);
            this.panelSoftwareUpdate.Controls.Add(this.lblNextUpdateCheck);
            this.panelSoftwareUpdate.Controls.Add(this.lblForNextUpdateCheck);
            this.panelSoftwareUpdate.Controls.Add(this.lblLastUpdateCheck);
            this.panelSoftwareUpdate.Controls.Add(this.lblForLastUpdateCheck);
            this.panelSoftwareUpdate.Controls.Add(this.lblCurrentVersion);
            this.panelSoftwareUpdate.Controls.Add(this.ckbAutoUpdateCheck);
            this.panelSoftwareUpdate.Controls.Add(this.lblForCurrentVersion);
            this.panelSoftwareUpdate.Controls.Add(this.lblLegendSoftwareVersion);
            this.panelSoftwareUpdate.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.panelSoftwareUpdate.Location = new System.Drawing.Point(10, 251);
            this.panelSoftwareUpdate.Name = "panelSoftwareUpdate";
            this.panelSoftwareUpdate.Size = new System.Drawing.Size(556, 325);
            this.panelSoftwareUpdate.TabIndex = 4;
            //
            // lblVersionUptoDate
            //
            this.lblVersionUptoDate.AutoSize = true;
            this.lblVersionUptoDate.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblVersionUptoDate.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.lblVersionUptoDate.Location = new System.Drawing.Point(394, 182);
            this.lblVersionUptoDate.Name = "lblVersionUptoDate";
            this.lblVersionUptoDate.Size = new System.Drawing.Size(145, 17);
            this.lblVersionUptoDate.TabIndex = 25;
            this.lblVersionUptoDate.Text = "Current version is latest";
            this.lblVersionUptoDate.Visible = false;
            //
            // btnDownload
            //
            this.btnDownload.BackColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnDownload.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnDownload.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnDownload.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownload.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnDownload.ForeColor = System.Drawing.Color.White;
            this.btnDownload.Location = new System.Drawing.Point(397, 261);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(130, 30);
            this.btnDownload.TabIndex = 24;
            this.btnDownload.Text = "Download Now";
            this.btnDownload.UseVisualStyleBackColor = false;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            //
            // lblNewVersion
            //
            this.lblNewVersion.AutoSize = true;
            this.lblNewVersion.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblNewVersion.Location = new System.Drawing.Point(128, 268);
            this.lblNewVersion.Name = "lblNewVersion";
            this.lblNewVersion.Size = new System.Drawing.Size(45, 17);
            this.lblNewVersion.TabIndex = 23;
            this.lblNewVersion.Text = "4.0.0.1";
            //
            // lblForNewVersion
            //
            this.lblForNewVersion.AutoSize = true;
            this.lblForNewVersion.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblForNewVersion.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.lblForNewVersion.Location = new System.Drawing.Point(-2, 268);
            this.lblForNewVersion.Name = "lblForNewVersion";
            this.lblForNewVersion.Size = new System.Drawing.Size(110, 17);
            this.lblForNewVersion.TabIndex = 22;
            this.lblForNewVersion.Text = "Update Available:";
            //
            // btnCheckForUpdate
            //
            this.btnCheckForUpdate.BackColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnCheckForUpdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnCheckForUpdate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnCheckForUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnCheckForUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckForUpdate.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnCheckForUpdate.ForeColor = System.Drawing.Color.White;
            this.btnCheckForUpdate.Location = new System.Drawing.Point(397, 142);
            this.btnCheckForUpdate.Name = "btnCheckForUpdate";
            this.btnCheckForUpdate.Size = new System.Drawing.Size(130, 30);
            this.btnCheckForUpdate.TabIndex = 20;
            this.btnCheckForUpdate.Text = "Check for Update";
            this.btnCheckForUpdate.UseVisualStyleBackColor = false;
            this.btnCheckForUpdate.Click += new System.EventHandler(this.btnCheckForUpdate_Click);
            //
            // lblNextUpdateCheck
            //
            this.lblNextUpdateCheck.AutoSize = true;
            this.lblNextUpdateCheck.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblNextUpdateCheck.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.lblNextUpdateCheck.Location = new System.Drawing.Point(128, 215);
            this.lblNextUpdateCheck.Name = "lblNextUpdateCheck";
            this.lblNextUpdateCheck.Size = new System.Drawing.Size(126, 17);
            this.lblNextUpdateCheck.TabIndex = 12;
            this.lblNextUpdateCheck.Text = "lblNextUpdateCheck";
            this.lblNextUpdateCheck.Visible = false;
            //
            // lblForNextUpdateCheck
            //
            this.lblForNextUpdateCheck.AutoSize = true;
            this.lblForNextUpdateCheck.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblForNextUpdateCheck.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.lblForNextUpdateCheck.Location = new System.Drawing.Point(-2, 215);
            this.lblForNextUpdateCheck.Name = "lblForNextUpdateCheck";
            this.lblForNextUpdateCheck.Size = new System.Drawing.Size(119, 17);
            this.lblForNextUpdateCheck.TabIndex = 11;
            this.lblForNextUpdateCheck.Text = "Next update check:";
            this.lblForNextUpdateCheck.Visible = false;
            //
            // lblLastUpdateCheck
            //
            this.lblLastUpdateCheck.AutoSize = true;
            this.lblLastUpdateCheck.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblLastUpdateCheck.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.lblLastUpdateCheck.Location = new System.Drawing.Point(128, 182);
            this.lblLastUpdateCheck.Name = "lblLastUpdateCheck";
            this.lblLastUpdateCheck.Size = new System.Drawing.Size(122, 17);
            this.lblLastUpdateCheck.TabIndex = 10;
            this.lblLastUpdateCheck.Text = "lblLastUpdateCheck";
            //
            // lblForLastUpdateCheck
            //
            this.lblForLastUpdateCheck.AutoSize = true;
            this.lblForLastUpdateCheck.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblForLastUpdateCheck.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.lblForLastUpdateCheck.Location = new System.Drawing.Point(-2, 182);
            this.lblForLastUpdateCheck.Name = "lblForLastUpdateCheck";
            this.lblForLastUpdateCheck.Size = new System.Drawing.Size(115, 17);
            this.lblForLastUpdateCheck.TabIndex = 9;
            this.lblForLastUpdateCheck.Text = "Last update check:";
            //
            // lblCurrentVersion
            //
            this.lblCurrentVersion.AutoSize = true;
            this.lblCurrentVersion.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblCurrentVersion.Location = new System.Drawing.Point(128, 44);
            this.lblCurrentVersion.Name = "lblCurrentVersion";
            this.lblCurrentVersion.Size = new System.Drawing.Size(45, 17);
            this.lblCurrentVersion.TabIndex = 8;
            this.lblCurrentVersion.Text = "4.0.0.1";
            //
            // ckbAutoUpdateCheck
            //
            this.ckbAutoUpdateCheck.AutoSize = true;
            this.ckbAutoUpdateCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckbAutoUpdateCheck.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ckbAutoUpdateCheck.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.ckbAutoUpdateCheck.Location = new System.Drawing.Point(0, 146);
            this.ckbAutoUpdateCheck.Name = "ckbAutoUpdateCheck";
            this.ckbAutoUpdateCheck.Size = new System.Drawing.Size(209, 21);
            this.ckbAutoUpdateCheck.TabIndex = 7;
            this.ckbAutoUpdateCheck.Text = "Automatically check for updates";
            this.ckbAutoUpdateCheck.UseVisualStyleBackColor = true;
            //
            // lblForCurrentVersion
            //
            this.lblForCurrentVersion.AutoSize = true;
            this.lblForCurrentVersion.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblForCurrentVersion.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.lblForCurrentVersion.Location = new System.Drawing.Point(-2, 44);
            this.lblForCurrentVersion.Name = "lblForCurrentVersion";
            this.lblForCurrentVersion.Size = new System.Drawing.Size(102, 17);
            this.lblForCurrentVersion.TabIndex = 5;
            this.lblForCurrentVersion.Text = "Current Version:";
            //
            // lblLegendSoftwareVersion
            //
            this.lblLegendSoftwareVersion.AutoSize = true;
            this.lblLegendSoftwareVersion.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblLegendSoftwareVersion.ForeColor = System.Drawing.Color.FromArgb(0, 121, 165);
            this.lblLegendSoftwareVersion.Location = new System.Drawing.Point(-4, 10);
            this.lblLegendSoftwareVersion.Name = "lblLegendSoftwareVersion";
            this.lblLegendSoftwareVersion.Size = new System.Drawing.Size(129, 21);
            this.lblLegendSoftwareVersion.TabIndex = 2;
            this.lblLegendSoftwareVersion.Text = "Software Version";
            //
            // panelFooter
            //
            this.panelFooter.Controls.Add(this.btnSave);
            this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFooter.Location = new System.Drawing.Point(25, 969);
            this.panelFooter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(585, 53);
            this.panelFooter.TabIndex = 1;
            //
            // btnSave
            //
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(1, 6);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 39);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // panelSidebarNavContainer
            //
            this.panelSidebarNavContainer.BackColor = System.Drawing.Color.White;
            this.panelSidebarNavContainer.BorderColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.panelSidebarNavContainer.BorderWidth = 1F;
            this.panelSidebarNavContainer.Controls.Add(this.btnSidebarSoftwareUpdate);
            this.panelSidebarNavContainer.Controls.Add(this.btnSidebarNotification);
            this.panelSidebarNavContainer.Controls.Add(this.btnSidebarProxy);
            this.panelSidebarNavContainer.Controls.Add(this.btnSidebarNetwork);
            this.panelSidebarNavContainer.Controls.Add(this.lblSidebarTitle);
            this.panelSidebarNavContainer.Location = new System.Drawing.Point(6, 0);
            this.panelSidebarNavContainer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelSidebarNavContainer.Name = "panelSidebarNavContainer";
            this.panelSidebarNavContainer.Size = new System.Drawing.Size(211, 227);
            this.panelSidebarNavContainer.TabIndex = 3;
            //
            // btnSidebarSoftwareUpdate
            //
            this.btnSidebarSoftwareUpdate.BorderColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.btnSidebarSoftwareUpdate.BorderWidth = 1;
            this.btnSidebarSoftwareUpdate.BottomBorder = false;
            this.btnSidebarSoftwareUpdate.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSidebarSoftwareUpdate.FlatAppearance.BorderSize = 0;
            this.btnSidebarSoftwareUpdate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(217, 242, 251);
            this.btnSidebarSoftwareUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(217, 242, 251);
            this.btnSidebarSoftwareUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSidebarSoftwareUpdate.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnSidebarSoftwareUpdate.ForeColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnSidebarSoftwareUpdate.LeftBorder = true;
            this.btnSidebarSoftwareUpdate.Location = new System.Drawing.Point(0, 182);
            this.btnSidebarSoftwareUpdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSidebarSoftwareUpdate.Name = "btnSidebarSoftwareUpdate";
            this.btnSidebarSoftwareUpdate.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnSidebarSoftwareUpdate.RightBorder = true;
            this.btnSidebarSoftwareUpdate.Size = new System.Drawing.Size(211, 44);
            this.btnSidebarSoftwareUpdate.TabIndex = 4;
            this.btnSidebarSoftwareUpdate.Text = "Software Update";
            this.btnSidebarSoftwareUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSidebarSoftwareUpdate.TopBorder = false;
            this.btnSidebarSoftwareUpdate.UseVisualStyleBackColor = true;
            this.btnSidebarSoftwareUpdate.Click += new System.EventHandler(this.btnSidebarNav_Click);
            this.btnSidebarSoftwareUpdate.MouseEnter += new System.EventHandler(this.btnSidebarNav_MouseEnter);
            this.btnSidebarSoftwareUpdate.MouseLeave += new System.EventHandler(this.btnSidebarNav_MouseLeave);
            //
            // btnSidebarNotification
            //
            this.btnSidebarNotification.BorderColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.btnSidebarNotification.BorderWidth = 1;
            this.btnSidebarNotification.BottomBorder = false;
            this.btnSidebarNotification.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSidebarNotification.FlatAppearance.BorderSize = 0;
            this.btnSidebarNotification.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(217, 242, 251);
            this.btnSidebarNotification.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(217, 242, 251);
            this.btnSidebarNotification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSidebarNotification.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnSidebarNotification.ForeColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnSidebarNotification.LeftBorder = true;
            this.btnSidebarNotification.Location = new System.Drawing.Point(0, 138);
            this.btnSidebarNotification.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSidebarNotification.Name = "btnSidebarNotification";
            this.btnSidebarNotification.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnSidebarNotification.RightBorder = true;
            this.btnSidebarNotification.Size = new System.Drawing.Size(211, 44);
            this.btnSidebarNotification.TabIndex = 3;
            this.btnSidebarNotification.Text = "Notification";
            this.btnSidebarNotification.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSidebarNotification.TopBorder = false;
            this.btnSidebarNotification.UseVisualStyleBackColor = true;
            this.btnSidebarNotification.Click += new System.EventHandler(this.btnSidebarNav_Click);
            this.btnSidebarNotification.MouseEnter += new System.EventHandler(this.btnSidebarNav_MouseEnter);
            this.btnSidebarNotification.MouseLeave += new System.EventHandler(this.btnSidebarNav_MouseLeave);
            //
            // btnSidebarProxy
            //
            this.btnSidebarProxy.BorderColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.btnSidebarProxy.BorderWidth = 1;
            this.btnSidebarProxy.BottomBorder = false;
            this.btnSidebarProxy.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSidebarProxy.FlatAppearance.BorderSize = 0;
            this.btnSidebarProxy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(217, 242, 251);
            this.btnSidebarProxy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(217, 242, 251);
            this.btnSidebarProxy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSidebarProxy.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnSidebarProxy.ForeColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnSidebarProxy.LeftBorder = true;
            this.btnSidebarProxy.Location = new System.Drawing.Point(0, 94);
            this.btnSidebarProxy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSidebarProxy.Name = "btnSidebarProxy";
            this.btnSidebarProxy.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnSidebarProxy.RightBorder = true;
            this.btnSidebarProxy.Size = new System.Drawing.Size(211, 44);
            this.btnSidebarProxy.TabIndex = 2;
            this.btnSidebarProxy.Text = "Proxy";
            this.btnSidebarProxy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSidebarProxy.TopBorder = false;
            this.btnSidebarProxy.UseVisualStyleBackColor = true;
            this.btnSidebarProxy.Click += new System.EventHandler(this.btnSidebarNav_Click);
            this.btnSidebarProxy.MouseEnter += new System.EventHandler(this.btnSidebarNav_MouseEnter);
            this.btnSidebarProxy.MouseLeave += new System.EventHandler(this.btnSidebarNav_MouseLeave);
            //
            // btnSidebarNetwork
            //
            this.btnSidebarNetwork.BorderColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.btnSidebarNetwork.BorderWidth = 1;
            this.btnSidebarNetwork.BottomBorder = false;
            this.btnSidebarNetwork.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSidebarNetwork.FlatAppearance.BorderSize = 0;
            this.btnSidebarNetwork.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(217, 242, 251);
            this.btnSidebarNetwork.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(217, 242, 251);
            this.btnSidebarNetwork.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSidebarNetwork.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnSidebarNetwork.ForeColor = System.Drawing.Color.FromArgb(0, 170, 229);
            this.btnSidebarNetwork.LeftBorder = true;
            this.btnSidebarNetwork.Location = new System.Drawing.Point(0, 50);
            this.btnSidebarNetwork.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSidebarNetwork.Name = "btnSidebarNetwork";
            this.btnSidebarNetwork.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnSidebarNetwork.RightBorder = true;
            this.btnSidebarNetwork.Size = new System.Drawing.Size(211, 44);
            this.btnSidebarNetwork.TabIndex = 1;
            this.btnSidebarNetwork.Text = "Network";
            this.btnSidebarNetwork.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSidebarNetwork.TopBorder = false;
            this.btnSidebarNetwork.UseVisualStyleBackColor = true;
            this.btnSidebarNetwork.Click += new System.EventHandler(this.btnSidebarNav_Click);
            this.btnSidebarNetwork.MouseEnter += new System.EventHandler(this.btnSidebarNav_MouseEnter);
            this.btnSidebarNetwork.MouseLeave += new System.EventHandler(this.btnSidebarNav_MouseLeave);
            //
            // lblSidebarTitle
            //
            this.lblSidebarTitle.BorderColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.lblSidebarTitle.BorderWidth = 1;
            this.lblSidebarTitle.BottomBorder = true;
            this.lblSidebarTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSidebarTitle.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblSidebarTitle.ForeColor = System.Drawing.Color.FromArgb(96, 106, 110);
            this.lblSidebarTitle.LeftBorder = true;
            this.lblSidebarTitle.Location = new System.Drawing.Point(0, 0);
            this.lblSidebarTitle.Name = "lblSidebarTitle";
            this.lblSidebarTitle.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblSidebarTitle.RightBorder = true;
            this.lblSidebarTitle.Size = new System.Drawing.Size(211, 50);
            this.lblSidebarTitle.TabIndex = 0;
            this.lblSidebarTitle.Text = "OPTIONS";
            this.lblSidebarTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSidebarTitle.TopBorder = true;
            //
            // frmOptions
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.ClientSize = new System.Drawing.Size(897, 1047);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.panelSidebar);
            this.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.Resize += new System.EventHandler(this.frmOptions_Resize);
            this.panelSidebar.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.panelBody.ResumeLayout(false);
            this.panelProxy.ResumeLayout(false);
            this.panelProxy.PerformLayout();
            this.panelRadioGrouping1.ResumeLayout(false);
            this.panelRadioGrouping1.PerformLayout();
            this.panelEventLogging.ResumeLayout(false);
            this.panelEventLogging.PerformLayout();
            this.panelRadioGrouping2.ResumeLayout(false);
            this.panelRadioGrouping2.PerformLayout();
            this.panelNetwork.ResumeLayout(false);
            this.panelNetwork.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAttempts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeout)).EndInit();
            this.panelSoftwareUpdate.ResumeLayout(false);
            this.panelSoftwareUpdate.PerformLayout();
            this.panelFooter.ResumeLayout(false);
            this.panelSidebarNavContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelSidebar;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.Panel panelFooter;
        private System.Windows.Forms.Button btnSave;
        private ELVEZO.IntouchConnect.CustomsControls.CustomPanel panelSidebarNavContainer;
        private ELVEZO.IntouchConnect.CustomsControls.CustomButton btnSidebarNotification;
        private ELVEZO.IntouchConnect.CustomsControls.CustomButton btnSidebarProxy;
        private ELVEZO.IntouchConnect.CustomsControls.CustomButton btnSidebarNetwork;
        private ELVEZO.IntouchConnect.CustomsControls.CustomLabel lblSidebarTitle;
        private ELVEZO.IntouchConnect.CustomsControls.CustomButton btnSidebarSoftwareUpdate;
        private System.Windows.Forms.Panel panelProxy;
        private System.Windows.Forms.Label lblLegendProxyConnection;
        private System.Windows.Forms.Panel panelRadioGrouping1;
        private System.Windows.Forms.RadioButton rbtnAutoDetectProxy;
        private System.Windows.Forms.RadioButton rbtnNoProxy;
        private System.Windows.Forms.RadioButton rbtnCustomProxy;
        private System.Windows.Forms.Label lblLegendProxyAddress;
        private System.Windows.Forms.Label lblForCustomProxyAddress;
        private System.Windows.Forms.Label lblForCustomProxyPort;
        private System.Windows.Forms.Label lblLegendProxyAuthentication;
        private System.Windows.Forms.Label lblForProxyDomain;
        private System.Windows.Forms.Label lblForProxyPassword;
        private System.Windows.Forms.Label lblForProxyUsername;
        private System.Windows.Forms.Panel panelNetwork;
        private System.Windows.Forms.Label lblForAttempts;
        private System.Windows.Forms.NumericUpDown nudAttempts;
        private System.Windows.Forms.Label lblForMilliSec;
        private System.Windows.Forms.NumericUpDown nudTimeout;
        private System.Windows.Forms.Label lblForGeneralComm;
        private System.Windows.Forms.Label lblLegendStandComm;
        private System.Windows.Forms.Panel panelEventLogging;
        private System.Windows.Forms.CheckBox ckbErrors;
        private System.Windows.Forms.CheckBox ckbWarnings;
        private System.Windows.Forms.CheckBox ckbInformation;
        private System.Windows.Forms.Label lblForEventTypes;
        private System.Windows.Forms.Label lblLegendEventLogging;
        private System.Windows.Forms.Panel panelRadioGrouping2;
        private System.Windows.Forms.RadioButton rbtnXmlFile;
        private System.Windows.Forms.RadioButton rbtnWindowsLog;
        private System.Windows.Forms.Label lblForLogDestination;
        private System.Windows.Forms.CheckBox ckbTrace;
        private System.Windows.Forms.Label lblLegendTraceLocation;
        private System.Windows.Forms.Button btnViewTrace;
        private System.Windows.Forms.Button btnBrowseTrace;
        private System.Windows.Forms.Panel panelSoftwareUpdate;
        private System.Windows.Forms.Label lblForCurrentVersion;
        private System.Windows.Forms.Label lblLegendSoftwareVersion;
        private System.Windows.Forms.CheckBox ckbAutoUpdateCheck;
        private System.Windows.Forms.Label lblNextUpdateCheck;
        private System.Windows.Forms.Label lblForNextUpdateCheck;
        private System.Windows.Forms.Label lblLastUpdateCheck;
        private System.Windows.Forms.Label lblForLastUpdateCheck;
        private System.Windows.Forms.Label lblCurrentVersion;
        private System.Windows.Forms.Button btnCheckForUpdate;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Label lblNewVersion;
        private System.Windows.Forms.Label lblForNewVersion;
        private System.Windows.Forms.Label lblVersionUptoDate;
        private System.Windows.Forms.TextBox txtCustomProxyAddress;
        private System.Windows.Forms.TextBox txtCustomProxyPort;
        private System.Windows.Forms.TextBox txtProxyDomain;
        private System.Windows.Forms.TextBox txtProxyPassword;
        private System.Windows.Forms.TextBox txtProxyUsername;
        private System.Windows.Forms.TextBox txtTraceLocation;
    }
}

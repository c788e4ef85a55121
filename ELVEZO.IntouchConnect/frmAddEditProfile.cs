/*
 * Lets the user create or edit one connection profile inside the main window. SetProfile stores
 * the profile and the add-or-edit flag, then LoadProfile fills the controls from it and fills the
 * API URL list from the config service. Save checks the inputs in a fixed order and copies the
 * control values back into the same profile object. It then calls AddProfile or UpdateProfile,
 * reloads the profiles list and asks the main form to switch views. The sidebar buttons share one
 * set of handlers: SetView shows one of three panels inside panelBody, and SelectSidebarOption
 * highlights the chosen button, which _selectedSidebarOption records for the hover handlers.
 */
using Autofac;
using ELVEZO.IntouchConnect.Core;
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Loggers;
using ELVEZO.IntouchConnect.Core.Models;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ELVEZO.IntouchConnect
{
	/// <summary>
	/// Embedded page for adding or editing one connection profile. The host calls SetProfile before
	/// the user can save, since btnSave_Click reads _profile without a null check.
	/// </summary>
	public class frmAddEditProfile: Form
	{
		#region "Fields"
		/// <summary>
		/// Used only through SelectView, which both Cancel and a successful save call to leave this
		/// page.
		/// </summary>
		private frmMain _mainForm;
		/// <summary>
		/// Its LoadProfiles is called after a successful save so the list reflects the change.
		/// </summary>
		private frmProfiles _profilesForm;
		/// <summary>
		/// Set on Load and on each sidebar click; the hover handlers compare against its Name.
		/// </summary>
		private Button _selectedSidebarOption;
		/// <summary>
		/// The object given to SetProfile; Save writes the edited values into this object before
		/// persisting it.
		/// </summary>
		private ProfileSetting _profile;
		/// <summary>
		/// Chooses AddProfile with a fresh ID or UpdateProfile, and changes how the duplicate-name
		/// check behaves.
		/// </summary>
		private bool _isAddNew;

		/// <summary>
		/// Supplies the API URL list and the name-existence check, and receives the added or
		/// updated profile.
		/// </summary>
		private IConfigService _configService;
		private Logger _loggerService;
		#endregion

		#region "Constructor"
		/// <summary>
		/// InitializeComponent runs first so the controls exist before anything reads them; no
		/// profile data is shown until SetProfile is called.
		/// </summary>
		public frmAddEditProfile(frmMain mainForm, frmProfiles profilesForm, IConfigService configService, Logger loggerService)
		{
			InitializeComponent();
			_mainForm = mainForm;
			_profilesForm = profilesForm;

			_configService = configService;
			_loggerService = loggerService;
		}
		#endregion

		#region "Public Methods"
		/// <summary>
		/// isAddNew defaults to true, so editing needs an explicit false. Both fields are set
		/// before LoadProfile because it reads _profile, and it overwrites anything already typed
		/// into the controls.
		/// </summary>
		public void SetProfile(ProfileSetting profile, bool isAddNew = true)
		{
			_isAddNew = isAddNew;
			_profile = profile;
			LoadProfile();
		}
		#endregion

		#region "Event Handler"
		private void frmAddEditProfile_Load(object sender, EventArgs e)
		{
			// All three body panels are hidden by the designer, so the General view has to be
			// shown here on first load.
			SetView(panelGeneral);
			_selectedSidebarOption = btnSidebarGeneral;
			SelectSidebarOption(_selectedSidebarOption);
		}

		private void frmAddEditProfile_Resize(object sender, EventArgs e)
		{
			// The custom nav container is redrawn on every resize so its border follows the new
			// size.
			panelSidebarNavContainer.Invalidate();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Nothing is written to _profile, but the controls keep their text until the next
			// SetProfile.
			_mainForm.SelectView("Profiles", "Manage Profiles");
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Validation
			if (string.IsNullOrWhiteSpace(txtName.Text) || txtName.Text.Length < 3)
			{
				// The checks stop at the first failure, so only one message is shown per click.
				// Length counts raw characters: " ab" is not blank and has length 3, so it passes.
				string msg = "Name must have at least 3 characters and cannot be left blank.";
				MessageBox.Show(this, msg, "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else if (cmbAPIVersions.SelectedIndex < 0)
			{
				// SelectedIndex is -1 when LoadProfile found no stored URL to select and the user
				// has picked none.
				string msg = "At least one InTouch API must be selected.";
				MessageBox.Show(this, msg, "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else if (string.IsNullOrWhiteSpace(txtUsername.Text))
			{
				string msg = "Username cannot be left blank.";
				MessageBox.Show(this, msg, "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else if (string.IsNullOrWhiteSpace(txtPassword.Text))
			{
				string msg = "Password cannot be left blank.";
				MessageBox.Show(this, msg, "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else if (string.IsNullOrWhiteSpace(txtUnsentDir.Text) || !System.IO.Directory.Exists(txtUnsentDir.Text))
			{
				// Directory.Exists is checked at save time, so a typed path to a folder that does
				// not exist yet is refused.
				string msg = "Please configure valid unsent folder.";
				MessageBox.Show(this, msg, "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else if (string.IsNullOrWhiteSpace(txtSentDir.Text) || !System.IO.Directory.Exists(txtSentDir.Text))
			{
				string msg = "Please configure valid sending folder.";
				MessageBox.Show(this, msg, "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else if (string.IsNullOrWhiteSpace(txtReceiveDir.Text) || !System.IO.Directory.Exists(txtReceiveDir.Text))
			{
				string msg = "Please configure valid receiving folder.";
				MessageBox.Show(this, msg, "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else if (rbtnSendMatching.Checked && string.IsNullOrWhiteSpace(txtFilePattern.Text))
			{
				// With "Send all files" chosen, an empty mask passes, because the check only
				// applies in matching mode.
				string msg = "File mask cannot be left blank.";
				MessageBox.Show(this, msg, "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else if (rbtnAlways.Checked && string.IsNullOrWhiteSpace(txtFileNaming.Text))
			{
				string msg = "Custom file naming cannot be left blank.";
				MessageBox.Show(this, msg, "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else if (_configService.IsProfileExists(txtName.Text) && _isAddNew || !_profile.Name.Equals(txtName.Text) && !_isAddNew && _configService.IsProfileExists(txtName.Text))
			{
				// && binds tighter than ||, so this reads (new and name exists) or (edit and name
				// changed and name exists). Editing "Alpha" and keeping "Alpha" skips the lookup,
				// while renaming it to an existing "Beta" is refused. Equals is ordinal, so
				// "alpha" to "Alpha" counts as a change.
				string msg = "A profile with that name already exists. Please specify another name for this profile";
				MessageBox.Show(this, msg, "Profile Duplication", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			try
			{
				// Every field is written onto the passed-in profile object before AddProfile or
				// UpdateProfile runs. If that call throws, the object still holds the edited
				// values.
				_profile.Name = txtName.Text;
				// The cast expects the items that LoadProfile added from APIUrls to be strings.
				_profile.APIVersionUrl = (string)cmbAPIVersions.SelectedItem;
				_profile.Username = txtUsername.Text;
				_profile.Password = txtPassword.Text;
				_profile.UnsentFolder = txtUnsentDir.Text;
				_profile.SentFolder = txtSentDir.Text;
				// Only two states are mapped: anything other than "Send all" becomes Custom.
				_profile.SendFileType = rbtnSendAll.Checked ? SendFileType.All : SendFileType.Custom;
				// The mask is stored even with "Send all files" checked. The text survives
				// switching modes and is shown again on the next load.
				_profile.SendFileMask = txtFilePattern.Text;
				_profile.ReceiveFolder = txtReceiveDir.Text;
				_profile.ReceiveFileType = rbtnServerDefined.Checked ? ReceiveFileType.ServerDefined : ReceiveFileType.Custom;
				// The naming text is stored whatever receive mode is chosen, for the same reason
				// as the file mask.
				_profile.ReceiveFileNaming = txtFileNaming.Text;
				// Only one radio of the pair is read; the other is implied by it being unchecked.
				_profile.FailIfReceivedFileExists = rbtnFailTransfer.Checked;

				if (_isAddNew)
				{
					// Only a new profile gets a fresh ID. An edited profile keeps the ID it was
					// loaded with, which UpdateProfile can use to find it.
					_profile.ID = Guid.NewGuid().ToString();
					_configService.AddProfile(_profile);
				}
				else
				{
					_configService.UpdateProfile(_profile);
				}

				// The list is reloaded before switching views so the saved profile appears in it
				// straight away.
				_profilesForm.LoadProfiles();
				_mainForm.SelectView("Profiles", "Profiles");
			}
			catch (Exception ex)
			{
				// The exception is shown to the user and also logged, and the form stays open so
				// the input is not lost.
				string msg = string.Format("Unable to save profile. More Info: {0}", ex.Message);
				MessageBox.Show(this, msg, "Profiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// The same text shown in the message box is written to the log.
				_loggerService.LogError(msg, EventCode.Application);
			}
		}

		private void btnSidebarNav_MouseEnter(object sender, EventArgs e)
		{
			// Buttons are compared by Name so the selected option keeps its highlight colour on
			// hover. These colours must match the ones in SelectSidebarOption.
			if (((Button)sender).Name != _selectedSidebarOption.Name)
			{
				((Button)sender).ForeColor = Color.FromArgb(0, 121, 165);
			}
		}

		/// <summary>
		/// Restores the unselected colour that SelectSidebarOption uses, and again leaves the
		/// selected button alone.
		/// </summary>
		private void btnSidebarNav_MouseLeave(object sender, EventArgs e)
		{
			if (((Button)sender).Name != _selectedSidebarOption.Name)
			{
				((Button)sender).ForeColor = Color.FromArgb(0, 170, 229);
			}
		}

		private void btnSidebarNav_Click(object sender, EventArgs e)
		{
			Button targetButton = (Button)sender;
			// The field is updated before the repaint so the hover handlers immediately treat this
			// button as selected.
			_selectedSidebarOption = targetButton;
			SelectSidebarOption(targetButton);

			// These strings must match the designer names of the sidebar buttons. A renamed button
			// would change the highlight but not the view.
			if (targetButton.Name == "btnSidebarGeneral")
			{
				SetView(panelGeneral);
			}
			else if (targetButton.Name == "btnSidebarSend")
			{
				SetView(panelSend);
			}
			else if (targetButton.Name == "btnSidebarReceive")
			{
				SetView(panelReceive);
			}
		}

		private void btnBrowseUnsent_Click(object sender, EventArgs e)
		{
			// The three browse buttons differ only in which text box SetFolder fills.
			SetFolder(txtUnsentDir);
		}

		private void btnBrowseSent_Click(object sender, EventArgs e)
		{
			SetFolder(txtSentDir);
		}

		private void rbtnSendAll_Click(object sender, EventArgs e)
		{
			// Toggling ReadOnly keeps the existing mask text; it is not cleared.
			txtFilePattern.ReadOnly = true;
		}

		private void rbtnSendMatching_Click(object sender, EventArgs e)
		{
			txtFilePattern.ReadOnly = false;
		}

		private void btnBrowseReceive_Click(object sender, EventArgs e)
		{
			SetFolder(txtReceiveDir);
		}

		private void rbtnServerDefined_Click(object sender, EventArgs e)
		{
			// As with the mask, the naming text is kept when it becomes read-only.
			txtFileNaming.ReadOnly = true;
		}

		private void rbtnAlways_Click(object sender, EventArgs e)
		{
			txtFileNaming.ReadOnly = false;
		}
		#endregion

		#region "Private Methods"
		/// <summary>
		/// Only direct children of exactly type Panel are hidden; subclasses are left alone. The
		/// target is added to panelBody if it is not already there, then docked to fill it.
		/// </summary>
		private void SetView(Panel viewPanel)
		{
			foreach (var item in panelBody.Controls)
			{
				if (item.GetType() == typeof(Panel))
				{
					((Panel)item).Visible = false;
				}
			}

			if (!panelBody.Controls.Contains(viewPanel))
			{
				panelBody.Controls.Add(viewPanel);
			}
			viewPanel.Visible = true;
			// Fill docking overrides the designer's stacked Locations, so the panel occupies all
			// of panelBody whatever its design-time position.
			viewPanel.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// The text box is changed only when the dialog returns OK. Cancelling leaves the previous
		/// path.
		/// </summary>
		private void SetFolder(TextBox targetTextBox)
		{
			using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog())
			{
				// Without the new-folder button only existing folders can be picked, which matches
				// the Directory.Exists checks in Save.
				folderBrowser.ShowNewFolderButton = false;
				folderBrowser.Description = "Specify the target directory";
				// The dialog starts on the Desktop each time, not at the path already in the text
				// box.
				folderBrowser.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

				if (folderBrowser.ShowDialog() == DialogResult.OK)
				{
					targetTextBox.Text = folderBrowser.SelectedPath;
				}
			}
		}

		private void LoadProfile()
		{
			try
			{
				// The list is cleared first so calling SetProfile again does not duplicate the
				// URLs.
				cmbAPIVersions.Items.Clear();
				// If this call throws, the combo box is already empty and no field below it is
				// filled, so the controls keep the previous profile's values.
				var intouchAPIUrl = _configService.GetIntouchAPIUrl();

				txtName.Text = _profile.Name;
				txtUsername.Text = _profile.Username;
				txtPassword.Text = _profile.Password;

				// Items.Add returns the new item's index, and that index is selected when it
				// equals the stored URL. If no URL matches, SelectedIndex stays -1 after Clear,
				// and saving is refused until one is chosen.
				foreach (var url in intouchAPIUrl.APIUrls)
				{
					int index = cmbAPIVersions.Items.Add(url);
					if (_profile.APIVersionUrl == url)
					{
						cmbAPIVersions.SelectedIndex = index;
					}
				}

				// Send
				txtUnsentDir.Text = _profile.UnsentFolder;
				txtSentDir.Text = _profile.SentFolder;
				// Both radios are assigned, so the one that does not match the stored type is
				// cleared explicitly.
				rbtnSendAll.Checked = (_profile.SendFileType == SendFileType.All);
				rbtnSendMatching.Checked = (_profile.SendFileType == SendFileType.Custom);
				// Setting Checked in code does not raise the Click handlers that toggle ReadOnly,
				// so the read-only state is set here to match.
				txtFilePattern.ReadOnly = (_profile.SendFileType != SendFileType.Custom);
				txtFilePattern.Text = _profile.SendFileMask;

				// Receive
				txtReceiveDir.Text = _profile.ReceiveFolder;
				// Same pattern as the send pair, driven by the stored receive type.
				rbtnServerDefined.Checked = (_profile.ReceiveFileType == ReceiveFileType.ServerDefined);
				rbtnAlways.Checked = (_profile.ReceiveFileType == ReceiveFileType.Custom);
				txtFileNaming.ReadOnly = (_profile.ReceiveFileType != ReceiveFileType.Custom);
				txtFileNaming.Text = _profile.ReceiveFileNaming;
				// The two radio buttons share a group, so exactly one reflects the stored flag.
				rbtnFailTransfer.Checked = _profile.FailIfReceivedFileExists;
				rbtnAppendToExistsing.Checked = !_profile.FailIfReceivedFileExists;
			}
			catch (Exception ex)
			{
				// Load failures are reported without rethrowing, so the form can show partly
				// filled fields.
				string msg = string.Format("Unable to load profile information. More Info: {0}", ex.Message);
				MessageBox.Show(this, msg, "Profiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
				_loggerService.LogError(msg, EventCode.Application);
			}
		}

		/// <summary>
		/// Every button in the container is reset first, so exactly one is highlighted afterwards.
		/// </summary>
		private void SelectSidebarOption(Button selectedButton)
		{
			// OfType also picks up the CustomButton items, which derive from Button because Load
			// assigns one to a Button field; customLabel1 is skipped.
			foreach (Button option in panelSidebarNavContainer.Controls.OfType<Button>())
			{
				option.ForeColor = Color.FromArgb(0, 170, 229);
				option.BackColor = Color.White;
			}
			// This text colour matches the hover colour in MouseEnter, so the selected button
			// differs from a hovered one only by its background.
			selectedButton.ForeColor = Color.FromArgb(0, 121, 165);
			selectedButton.BackColor = Color.FromArgb(217, 242, 251);
		}
		#endregion

		#region "Windows Form Designer generated code "
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Only the managed components container is disposed here; base.Dispose disposes the
			// child controls.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private System.Windows.Forms.Panel panelContent;
		private System.Windows.Forms.Label sidebarNavTitle;
		private System.Windows.Forms.Panel panelSideBar;
		private System.Windows.Forms.Panel panelGeneral;
		/// <summary>
		/// The designer masks this box's text, but Save stores its Text unchanged.
		/// </summary>
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblForPassword;
		private System.Windows.Forms.TextBox txtUsername;
		private System.Windows.Forms.Label lblForUsername;
		private System.Windows.Forms.Label lblLegendLogon;
		private CustomsControls.CustomComboBox cmbAPIVersions;
		private System.Windows.Forms.Label lblForAPIVersions;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label lblForName;
		private System.Windows.Forms.Label lblLegendAddNew;
		private System.Windows.Forms.Panel panelSend;
		/// <summary>
		/// Each radio pair sits in its own grouping panel, so choosing in one pair does not clear
		/// the others.
		/// </summary>
		private System.Windows.Forms.Panel panelRadioGrouping1;
		private System.Windows.Forms.RadioButton rbtnSendMatching;
		private System.Windows.Forms.RadioButton rbtnSendAll;
		private System.Windows.Forms.Button btnBrowseSent;
		private System.Windows.Forms.Button btnBrowseUnsent;
		private System.Windows.Forms.Label lblForFilePattern;
		private System.Windows.Forms.TextBox txtSentDir;
		private System.Windows.Forms.Label lblForSentDir;
		private System.Windows.Forms.TextBox txtUnsentDir;
		private System.Windows.Forms.Label lblForUnsentDir;
		private System.Windows.Forms.Label lblLegendSend;
		private System.Windows.Forms.Panel panelReceive;
		private System.Windows.Forms.Panel panelRadioGrouping3;
		/// <summary>
		/// Grouped with rbtnFailTransfer in panelRadioGrouping3; LoadProfile sets it to the inverse
		/// of FailIfReceivedFileExists.
		/// </summary>
		private System.Windows.Forms.RadioButton rbtnAppendToExistsing;
		private System.Windows.Forms.RadioButton rbtnFailTransfer;
		private System.Windows.Forms.Panel panelRadioGrouping2;
		private System.Windows.Forms.RadioButton rbtnAlways;
		private System.Windows.Forms.RadioButton rbtnServerDefined;
		private System.Windows.Forms.Button btnBrowseReceive;
		private System.Windows.Forms.Label lblForFileExists;
		private System.Windows.Forms.Label lblForCustomFileNaming;
		private System.Windows.Forms.TextBox txtReceiveDir;
		private System.Windows.Forms.Label lblForReceiveDir;
		private System.Windows.Forms.Label lblLegendReceive;
		private System.Windows.Forms.Panel panelBody;
		private System.Windows.Forms.Panel panelFooter;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSave;
		/// <summary>
		/// Holds the heading label and the three nav buttons docked to the top; it is the container
		/// the Resize handler invalidates.
		/// </summary>
		private CustomsControls.CustomPanel panelSidebarNavContainer;
		private CustomsControls.CustomLabel customLabel1;
		/// <summary>
		/// Its Name "btnSidebarGeneral" is the string btnSidebarNav_Click compares to choose the
		/// General panel.
		/// </summary>
		private CustomsControls.CustomButton btnSidebarGeneral;
		private CustomsControls.CustomButton btnSidebarReceive;
		private CustomsControls.CustomButton btnSidebarSend;
		private System.Windows.Forms.TextBox txtFileNaming;
		private System.Windows.Forms.TextBox txtFilePattern;

		/// <summary>
		/// The designer defaults are: all three body panels hidden, Send all, Server defined and
		/// Fail the transfer checked, and "*.*" in the read-only mask box. The combo box is
		/// DropDownList, so only listed URLs can be chosen. LoadProfile overwrites these defaults
		/// when SetProfile runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelContent = new System.Windows.Forms.Panel();
			this.panelBody = new System.Windows.Forms.Panel();
			this.panelReceive = new System.Windows.Forms.Panel();
			this.txtFileNaming = new System.Windows.Forms.TextBox();
			this.panelRadioGrouping3 = new System.Windows.Forms.Panel();
			this.rbtnAppendToExistsing = new System.Windows.Forms.RadioButton();
			this.rbtnFailTransfer = new System.Windows.Forms.RadioButton();
			this.panelRadioGrouping2 = new System.Windows.Forms.Panel();
			this.rbtnAlways = new System.Windows.Forms.RadioButton();
			this.rbtnServerDefined = new System.Windows.Forms.RadioButton();
			this.btnBrowseReceive = new System.Windows.Forms.Button();
			this.lblForFileExists = new System.Windows.Forms.Label();
			this.lblForCustomFileNaming = new System.Windows.Forms.Label();
			this.txtReceiveDir = new System.Windows.Forms.TextBox();
			this.lblForReceiveDir = new System.Windows.Forms.Label();
			this.lblLegendReceive = new System.Windows.Forms.Label();
			this.panelSend = new System.Windows.Forms.Panel();
			this.txtFilePattern = new System.Windows.Forms.TextBox();
			this.lblLegendSend = new System.Windows.Forms.Label();
			this.panelRadioGrouping1 = new System.Windows.Forms.Panel();
			this.rbtnSendMatching = new System.Windows.Forms.RadioButton();
			this.rbtnSendAll = new System.Windows.Forms.RadioButton();
			this.btnBrowseSent = new System.Windows.Forms.Button();
			this.btnBrowseUnsent = new System.Windows.Forms.Button();
			this.lblForFilePattern = new System.Windows.Forms.Label();
			this.txtSentDir = new System.Windows.Forms.TextBox();
			this.lblForSentDir = new System.Windows.Forms.Label();
			this.txtUnsentDir = new System.Windows.Forms.TextBox();
			this.lblForUnsentDir = new System.Windows.Forms.Label();
			this.panelGeneral = new System.Windows.Forms.Panel();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblForPassword = new System.Windows.Forms.Label();
			this.txtUsername = new System.Windows.Forms.TextBox();
			this.lblForUsername = new System.Windows.Forms.Label();
			this.lblLegendLogon = new System.Windows.Forms.Label();
			this.lblForAPIVersions = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblForName = new System.Windows.Forms.Label();
			this.lblLegendAddNew = new System.Windows.Forms.Label();
			this.panelFooter = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.sidebarNavTitle = new System.Windows.Forms.Label();
			this.panelSideBar = new System.Windows.Forms.Panel();
			this.cmbAPIVersions = new ELVEZO.IntouchConnect.CustomsControls.CustomComboBox();
			this.panelSidebarNavContainer = new ELVEZO.IntouchConnect.CustomsControls.CustomPanel();
			this.btnSidebarReceive = new ELVEZO.IntouchConnect.CustomsControls.CustomButton();
			this.btnSidebarSend = new ELVEZO.IntouchConnect.CustomsControls.CustomButton();
			this.btnSidebarGeneral = new ELVEZO.IntouchConnect.CustomsControls.CustomButton();
			this.customLabel1 = new ELVEZO.IntouchConnect.CustomsControls.CustomLabel();
			this.panelContent.SuspendLayout();
			this.panelBody.SuspendLayout();
			this.panelReceive.SuspendLayout();
			this.panelRadioGrouping3.SuspendLayout();
			this.panelRadioGrouping2.SuspendLayout();
			this.panelSend.SuspendLayout();
			this.panelRadioGrouping1.SuspendLayout();
			this.panelGeneral.SuspendLayout();
			this.panelFooter.SuspendLayout();
			this.panelSideBar.SuspendLayout();
			this.panelSidebarNavContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelContent
			// 
			this.panelContent.Controls.Add(this.panelBody);
			this.panelContent.Controls.Add(this.panelFooter);
			this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelContent.Location = new System.Drawing.Point(0, 0);
			this.panelContent.Name = "panelContent";
			this.panelContent.Padding = new System.Windows.Forms.Padding(25, 0, 25, 25);
			this.panelContent.Size = new System.Drawing.Size(640, 1047);
			this.panelContent.TabIndex = 2;
			// 
			// panelBody
			// 
			this.panelBody.Controls.Add(this.panelReceive);
			this.panelBody.Controls.Add(this.panelSend);
			this.panelBody.Controls.Add(this.panelGeneral);
			this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBody.Location = new System.Drawing.Point(25, 0);
			this.panelBody.Name = "panelBody";
			this.panelBody.Size = new System.Drawing.Size(590, 969);
			this.panelBody.TabIndex = 6;
			// 
			// panelReceive
			// 
			this.panelReceive.AutoScroll = true;
			this.panelReceive.Controls.Add(this.txtFileNaming);
			this.panelReceive.Controls.Add(this.panelRadioGrouping3);
			this.panelReceive.Controls.Add(this.panelRadioGrouping2);
			this.panelReceive.Controls.Add(this.btnBrowseReceive);
			this.panelReceive.Controls.Add(this.lblForFileExists);
			this.panelReceive.Controls.Add(this.lblForCustomFileNaming);
			this.panelReceive.Controls.Add(this.txtReceiveDir);
			this.panelReceive.Controls.Add(this.lblForReceiveDir);
			this.panelReceive.Controls.Add(this.lblLegendReceive);
			this.panelReceive.Location = new System.Drawing.Point(0, 448);
			this.panelReceive.Name = "panelReceive";
			this.panelReceive.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
			this.panelReceive.Size = new System.Drawing.Size(580, 194);
			this.panelReceive.TabIndex = 18;
			this.panelReceive.Visible = false;
			// 
			// txtFileNaming
			// 
			this.txtFileNaming.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.txtFileNaming.Location = new System.Drawing.Point(0, 183);
			this.txtFileNaming.Multiline = true;
			this.txtFileNaming.Name = "txtFileNaming";
			this.txtFileNaming.ReadOnly = true;
			this.txtFileNaming.Size = new System.Drawing.Size(387, 30);
			this.txtFileNaming.TabIndex = 21;
			// 
			// panelRadioGrouping3
			// 
			this.panelRadioGrouping3.Controls.Add(this.rbtnAppendToExistsing);
			this.panelRadioGrouping3.Controls.Add(this.rbtnFailTransfer);
			this.panelRadioGrouping3.Location = new System.Drawing.Point(0, 263);
			this.panelRadioGrouping3.Name = "panelRadioGrouping3";
			this.panelRadioGrouping3.Size = new System.Drawing.Size(383, 28);
			this.panelRadioGrouping3.TabIndex = 20;
			// 
			// rbtnAppendToExistsing
			// 
			this.rbtnAppendToExistsing.AutoSize = true;
			this.rbtnAppendToExistsing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbtnAppendToExistsing.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.rbtnAppendToExistsing.Location = new System.Drawing.Point(133, 3);
			this.rbtnAppendToExistsing.Name = "rbtnAppendToExistsing";
			this.rbtnAppendToExistsing.Size = new System.Drawing.Size(165, 23);
			this.rbtnAppendToExistsing.TabIndex = 14;
			this.rbtnAppendToExistsing.Text = "Append to existing file";
			this.rbtnAppendToExistsing.UseVisualStyleBackColor = true;
			// 
			// rbtnFailTransfer
			// 
			this.rbtnFailTransfer.AutoSize = true;
			this.rbtnFailTransfer.Checked = true;
			this.rbtnFailTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbtnFailTransfer.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.rbtnFailTransfer.Location = new System.Drawing.Point(2, 3);
			this.rbtnFailTransfer.Name = "rbtnFailTransfer";
			this.rbtnFailTransfer.Size = new System.Drawing.Size(124, 23);
			this.rbtnFailTransfer.TabIndex = 13;
			this.rbtnFailTransfer.TabStop = true;
			this.rbtnFailTransfer.Text = "Fail the transfer";
			this.rbtnFailTransfer.UseVisualStyleBackColor = true;
			// 
			// panelRadioGrouping2
			// 
			this.panelRadioGrouping2.Controls.Add(this.rbtnAlways);
			this.panelRadioGrouping2.Controls.Add(this.rbtnServerDefined);
			this.panelRadioGrouping2.Location = new System.Drawing.Point(0, 148);
			this.panelRadioGrouping2.Name = "panelRadioGrouping2";
			this.panelRadioGrouping2.Size = new System.Drawing.Size(250, 28);
			this.panelRadioGrouping2.TabIndex = 19;
			// 
			// rbtnAlways
			// 
			this.rbtnAlways.AutoSize = true;
			this.rbtnAlways.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbtnAlways.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.rbtnAlways.Location = new System.Drawing.Point(127, 3);
			this.rbtnAlways.Name = "rbtnAlways";
			this.rbtnAlways.Size = new System.Drawing.Size(71, 23);
			this.rbtnAlways.TabIndex = 18;
			this.rbtnAlways.Text = "Always";
			this.rbtnAlways.UseVisualStyleBackColor = true;
			this.rbtnAlways.Click += new System.EventHandler(this.rbtnAlways_Click);
			// 
			// rbtnServerDefined
			// 
			this.rbtnServerDefined.AutoSize = true;
			this.rbtnServerDefined.Checked = true;
			this.rbtnServerDefined.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbtnServerDefined.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.rbtnServerDefined.Location = new System.Drawing.Point(4, 3);
			this.rbtnServerDefined.Name = "rbtnServerDefined";
			this.rbtnServerDefined.Size = new System.Drawing.Size(116, 23);
			this.rbtnServerDefined.TabIndex = 17;
			this.rbtnServerDefined.TabStop = true;
			this.rbtnServerDefined.Text = "Server defined";
			this.rbtnServerDefined.UseVisualStyleBackColor = true;
			this.rbtnServerDefined.Click += new System.EventHandler(this.rbtnServerDefined_Click);
			// 
			// btnBrowseReceive
			// 
			this.btnBrowseReceive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnBrowseReceive.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnBrowseReceive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnBrowseReceive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnBrowseReceive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBrowseReceive.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnBrowseReceive.ForeColor = System.Drawing.Color.White;
			this.btnBrowseReceive.Location = new System.Drawing.Point(393, 75);
			this.btnBrowseReceive.Name = "btnBrowseReceive";
			this.btnBrowseReceive.Size = new System.Drawing.Size(82, 30);
			this.btnBrowseReceive.TabIndex = 11;
			this.btnBrowseReceive.Text = "Browse";
			this.btnBrowseReceive.UseVisualStyleBackColor = false;
			this.btnBrowseReceive.Click += new System.EventHandler(this.btnBrowseReceive_Click);
			// 
			// lblForFileExists
			// 
			this.lblForFileExists.AutoSize = true;
			this.lblForFileExists.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblForFileExists.Location = new System.Drawing.Point(-2, 236);
			this.lblForFileExists.Name = "lblForFileExists";
			this.lblForFileExists.Size = new System.Drawing.Size(514, 19);
			this.lblForFileExists.TabIndex = 8;
			this.lblForFileExists.Text = "If a message is received with file name that already exists, InTouch Connect shou" +
	"ld:";
			// 
			// lblForCustomFileNaming
			// 
			this.lblForCustomFileNaming.AutoSize = true;
			this.lblForCustomFileNaming.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblForCustomFileNaming.Location = new System.Drawing.Point(-2, 121);
			this.lblForCustomFileNaming.Name = "lblForCustomFileNaming";
			this.lblForCustomFileNaming.Size = new System.Drawing.Size(171, 19);
			this.lblForCustomFileNaming.TabIndex = 6;
			this.lblForCustomFileNaming.Text = "Define custom file naming:";
			// 
			// txtReceiveDir
			// 
			this.txtReceiveDir.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.txtReceiveDir.Location = new System.Drawing.Point(0, 75);
			this.txtReceiveDir.Multiline = true;
			this.txtReceiveDir.Name = "txtReceiveDir";
			this.txtReceiveDir.Size = new System.Drawing.Size(387, 30);
			this.txtReceiveDir.TabIndex = 2;
			// 
			// lblForReceiveDir
			// 
			this.lblForReceiveDir.AutoSize = true;
			this.lblForReceiveDir.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblForReceiveDir.Location = new System.Drawing.Point(-2, 49);
			this.lblForReceiveDir.Name = "lblForReceiveDir";
			this.lblForReceiveDir.Size = new System.Drawing.Size(384, 19);
			this.lblForReceiveDir.TabIndex = 1;
			this.lblForReceiveDir.Text = "Where should InTouch Connect store the received messages?";
			// 
			// lblLegendReceive
			// 
			this.lblLegendReceive.AutoSize = true;
			this.lblLegendReceive.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblLegendReceive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(165)))));
			this.lblLegendReceive.Location = new System.Drawing.Point(-4, 10);
			this.lblLegendReceive.Name = "lblLegendReceive";
			this.lblLegendReceive.Size = new System.Drawing.Size(177, 23);
			this.lblLegendReceive.TabIndex = 0;
			this.lblLegendReceive.Text = "Receiving Information";
			// 
			// panelSend
			// 
			this.panelSend.AutoScroll = true;
			this.panelSend.Controls.Add(this.txtFilePattern);
			this.panelSend.Controls.Add(this.lblLegendSend);
			this.panelSend.Controls.Add(this.panelRadioGrouping1);
			this.panelSend.Controls.Add(this.btnBrowseSent);
			this.panelSend.Controls.Add(this.btnBrowseUnsent);
			this.panelSend.Controls.Add(this.lblForFilePattern);
			this.panelSend.Controls.Add(this.txtSentDir);
			this.panelSend.Controls.Add(this.lblForSentDir);
			this.panelSend.Controls.Add(this.txtUnsentDir);
			this.panelSend.Controls.Add(this.lblForUnsentDir);
			this.panelSend.Location = new System.Drawing.Point(3, 670);
			this.panelSend.Name = "panelSend";
			this.panelSend.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
			this.panelSend.Size = new System.Drawing.Size(577, 303);
			this.panelSend.TabIndex = 12;
			this.panelSend.Visible = false;
			// 
			// txtFilePattern
			// 
			this.txtFilePattern.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.txtFilePattern.Location = new System.Drawing.Point(0, 263);
			this.txtFilePattern.Multiline = true;
			this.txtFilePattern.Name = "txtFilePattern";
			this.txtFilePattern.ReadOnly = true;
			this.txtFilePattern.Size = new System.Drawing.Size(384, 30);
			this.txtFilePattern.TabIndex = 18;
			this.txtFilePattern.Text = "*.*";
			// 
			// lblLegendSend
			// 
			this.lblLegendSend.AutoSize = true;
			this.lblLegendSend.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblLegendSend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(165)))));
			this.lblLegendSend.Location = new System.Drawing.Point(-4, 10);
			this.lblLegendSend.Name = "lblLegendSend";
			this.lblLegendSend.Size = new System.Drawing.Size(167, 23);
			this.lblLegendSend.TabIndex = 0;
			this.lblLegendSend.Text = "Sending Information";
			// 
			// panelRadioGrouping1
			// 
			this.panelRadioGrouping1.Controls.Add(this.rbtnSendMatching);
			this.panelRadioGrouping1.Controls.Add(this.rbtnSendAll);
			this.panelRadioGrouping1.Location = new System.Drawing.Point(0, 221);
			this.panelRadioGrouping1.Name = "panelRadioGrouping1";
			this.panelRadioGrouping1.Size = new System.Drawing.Size(486, 34);
			this.panelRadioGrouping1.TabIndex = 17;
			// 
			// rbtnSendMatching
			// 
			this.rbtnSendMatching.AutoSize = true;
			this.rbtnSendMatching.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbtnSendMatching.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.rbtnSendMatching.Location = new System.Drawing.Point(118, 4);
			this.rbtnSendMatching.Name = "rbtnSendMatching";
			this.rbtnSendMatching.Size = new System.Drawing.Size(308, 23);
			this.rbtnSendMatching.TabIndex = 14;
			this.rbtnSendMatching.Text = "Send only the files that match below file mask";
			this.rbtnSendMatching.UseVisualStyleBackColor = true;
			this.rbtnSendMatching.Click += new System.EventHandler(this.rbtnSendMatching_Click);
			// 
			// rbtnSendAll
			// 
			this.rbtnSendAll.AutoSize = true;
			this.rbtnSendAll.Checked = true;
			this.rbtnSendAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbtnSendAll.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.rbtnSendAll.Location = new System.Drawing.Point(3, 4);
			this.rbtnSendAll.Name = "rbtnSendAll";
			this.rbtnSendAll.Size = new System.Drawing.Size(103, 23);
			this.rbtnSendAll.TabIndex = 13;
			this.rbtnSendAll.TabStop = true;
			this.rbtnSendAll.Text = "Send all files";
			this.rbtnSendAll.UseVisualStyleBackColor = true;
			this.rbtnSendAll.Click += new System.EventHandler(this.rbtnSendAll_Click);
			// 
			// btnBrowseSent
			// 
			this.btnBrowseSent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnBrowseSent.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnBrowseSent.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnBrowseSent.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnBrowseSent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBrowseSent.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnBrowseSent.ForeColor = System.Drawing.Color.White;
			this.btnBrowseSent.Location = new System.Drawing.Point(391, 138);
			this.btnBrowseSent.Name = "btnBrowseSent";
			this.btnBrowseSent.Size = new System.Drawing.Size(82, 30);
			this.btnBrowseSent.TabIndex = 12;
			this.btnBrowseSent.Text = "Browse";
			this.btnBrowseSent.UseVisualStyleBackColor = false;
			this.btnBrowseSent.Click += new System.EventHandler(this.btnBrowseSent_Click);
			// 
			// btnBrowseUnsent
			// 
			this.btnBrowseUnsent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnBrowseUnsent.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnBrowseUnsent.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnBrowseUnsent.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnBrowseUnsent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBrowseUnsent.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnBrowseUnsent.ForeColor = System.Drawing.Color.White;
			this.btnBrowseUnsent.Location = new System.Drawing.Point(391, 75);
			this.btnBrowseUnsent.Name = "btnBrowseUnsent";
			this.btnBrowseUnsent.Size = new System.Drawing.Size(82, 30);
			this.btnBrowseUnsent.TabIndex = 11;
			this.btnBrowseUnsent.Text = "Browse";
			this.btnBrowseUnsent.UseVisualStyleBackColor = false;
			this.btnBrowseUnsent.Click += new System.EventHandler(this.btnBrowseUnsent_Click);
			// 
			// lblForFilePattern
			// 
			this.lblForFilePattern.AutoSize = true;
			this.lblForFilePattern.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblForFilePattern.Location = new System.Drawing.Point(-2, 199);
			this.lblForFilePattern.Name = "lblForFilePattern";
			this.lblForFilePattern.Size = new System.Drawing.Size(444, 19);
			this.lblForFilePattern.TabIndex = 8;
			this.lblForFilePattern.Text = "When sending files from the unsent directory, InTouch Connect should:";
			// 
			// txtSentDir
			// 
			this.txtSentDir.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.txtSentDir.Location = new System.Drawing.Point(0, 138);
			this.txtSentDir.Multiline = true;
			this.txtSentDir.Name = "txtSentDir";
			this.txtSentDir.Size = new System.Drawing.Size(385, 30);
			this.txtSentDir.TabIndex = 7;
			// 
			// lblForSentDir
			// 
			this.lblForSentDir.AutoSize = true;
			this.lblForSentDir.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblForSentDir.Location = new System.Drawing.Point(-2, 112);
			this.lblForSentDir.Name = "lblForSentDir";
			this.lblForSentDir.Size = new System.Drawing.Size(356, 19);
			this.lblForSentDir.TabIndex = 6;
			this.lblForSentDir.Text = "Where should InTouch Connect move sent messages to?";
			// 
			// txtUnsentDir
			// 
			this.txtUnsentDir.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.txtUnsentDir.Location = new System.Drawing.Point(0, 75);
			this.txtUnsentDir.Multiline = true;
			this.txtUnsentDir.Name = "txtUnsentDir";
			this.txtUnsentDir.Size = new System.Drawing.Size(385, 30);
			this.txtUnsentDir.TabIndex = 2;
			// 
			// lblForUnsentDir
			// 
			this.lblForUnsentDir.AutoSize = true;
			this.lblForUnsentDir.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblForUnsentDir.Location = new System.Drawing.Point(-2, 49);
			this.lblForUnsentDir.Name = "lblForUnsentDir";
			this.lblForUnsentDir.Size = new System.Drawing.Size(348, 19);
			this.lblForUnsentDir.TabIndex = 1;
			this.lblForUnsentDir.Text = "Where should InTouch Connect find messages to send?";
			// 
			// panelGeneral
			// 
			this.panelGeneral.AutoScroll = true;
			this.panelGeneral.Controls.Add(this.txtPassword);
			this.panelGeneral.Controls.Add(this.lblForPassword);
			this.panelGeneral.Controls.Add(this.txtUsername);
			this.panelGeneral.Controls.Add(this.lblForUsername);
			this.panelGeneral.Controls.Add(this.lblLegendLogon);
			this.panelGeneral.Controls.Add(this.cmbAPIVersions);
			this.panelGeneral.Controls.Add(this.lblForAPIVersions);
			this.panelGeneral.Controls.Add(this.txtName);
			this.panelGeneral.Controls.Add(this.lblForName);
			this.panelGeneral.Controls.Add(this.lblLegendAddNew);
			this.panelGeneral.Location = new System.Drawing.Point(0, 11);
			this.panelGeneral.Name = "panelGeneral";
			this.panelGeneral.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
			this.panelGeneral.Size = new System.Drawing.Size(580, 386);
			this.panelGeneral.TabIndex = 3;
			this.panelGeneral.Visible = false;
			// 
			// txtPassword
			// 
			this.txtPassword.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.txtPassword.Location = new System.Drawing.Point(1, 309);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(393, 25);
			this.txtPassword.TabIndex = 9;
			this.txtPassword.UseSystemPasswordChar = true;
			this.txtPassword.WordWrap = false;
			// 
			// lblForPassword
			// 
			this.lblForPassword.AutoSize = true;
			this.lblForPassword.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblForPassword.Location = new System.Drawing.Point(-2, 285);
			this.lblForPassword.Name = "lblForPassword";
			this.lblForPassword.Size = new System.Drawing.Size(67, 19);
			this.lblForPassword.TabIndex = 8;
			this.lblForPassword.Text = "Password";
			// 
			// txtUsername
			// 
			this.txtUsername.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.txtUsername.Location = new System.Drawing.Point(1, 246);
			this.txtUsername.Name = "txtUsername";
			this.txtUsername.Size = new System.Drawing.Size(393, 25);
			this.txtUsername.TabIndex = 7;
			// 
			// lblForUsername
			// 
			this.lblForUsername.AutoSize = true;
			this.lblForUsername.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblForUsername.Location = new System.Drawing.Point(-2, 220);
			this.lblForUsername.Name = "lblForUsername";
			this.lblForUsername.Size = new System.Drawing.Size(71, 19);
			this.lblForUsername.TabIndex = 6;
			this.lblForUsername.Text = "Username";
			// 
			// lblLegendLogon
			// 
			this.lblLegendLogon.AutoSize = true;
			this.lblLegendLogon.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblLegendLogon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(165)))));
			this.lblLegendLogon.Location = new System.Drawing.Point(-4, 186);
			this.lblLegendLogon.Name = "lblLegendLogon";
			this.lblLegendLogon.Size = new System.Drawing.Size(153, 23);
			this.lblLegendLogon.TabIndex = 5;
			this.lblLegendLogon.Text = "Logon Information";
			// 
			// lblForAPIVersions
			// 
			this.lblForAPIVersions.AutoSize = true;
			this.lblForAPIVersions.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblForAPIVersions.Location = new System.Drawing.Point(-3, 109);
			this.lblForAPIVersions.Name = "lblForAPIVersions";
			this.lblForAPIVersions.Size = new System.Drawing.Size(80, 19);
			this.lblForAPIVersions.TabIndex = 3;
			this.lblForAPIVersions.Text = "API Version";
			// 
			// txtName
			// 
			this.txtName.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.txtName.Location = new System.Drawing.Point(0, 72);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(265, 25);
			this.txtName.TabIndex = 2;
			// 
			// lblForName
			// 
			this.lblForName.AutoSize = true;
			this.lblForName.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblForName.Location = new System.Drawing.Point(-4, 45);
			this.lblForName.Name = "lblForName";
			this.lblForName.Size = new System.Drawing.Size(45, 19);
			this.lblForName.TabIndex = 1;
			this.lblForName.Text = "Name";
			// 
			// lblLegendAddNew
			// 
			this.lblLegendAddNew.AutoSize = true;
			this.lblLegendAddNew.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblLegendAddNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(165)))));
			this.lblLegendAddNew.Location = new System.Drawing.Point(-4, 10);
			this.lblLegendAddNew.Name = "lblLegendAddNew";
			this.lblLegendAddNew.Size = new System.Drawing.Size(153, 23);
			this.lblLegendAddNew.TabIndex = 0;
			this.lblLegendAddNew.Text = "Profile Information";
			// 
			// panelFooter
			// 
			this.panelFooter.Controls.Add(this.btnCancel);
			this.panelFooter.Controls.Add(this.btnSave);
			this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelFooter.Location = new System.Drawing.Point(25, 969);
			this.panelFooter.Name = "panelFooter";
			this.panelFooter.Size = new System.Drawing.Size(590, 53);
			this.panelFooter.TabIndex = 5;
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
			this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
			this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(136, 6);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(130, 39);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnSave.ForeColor = System.Drawing.Color.White;
			this.btnSave.Location = new System.Drawing.Point(1, 6);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(130, 39);
			this.btnSave.TabIndex = 12;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// sidebarNavTitle
			// 
			this.sidebarNavTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.sidebarNavTitle.Font = new System.Drawing.Font("Segoe UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sidebarNavTitle.Location = new System.Drawing.Point(3, 1);
			this.sidebarNavTitle.Name = "sidebarNavTitle";
			this.sidebarNavTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.sidebarNavTitle.Size = new System.Drawing.Size(208, 47);
			this.sidebarNavTitle.TabIndex = 1;
			this.sidebarNavTitle.Text = "PROFILES";
			this.sidebarNavTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelSideBar
			// 
			this.panelSideBar.Controls.Add(this.panelSidebarNavContainer);
			this.panelSideBar.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelSideBar.Location = new System.Drawing.Point(640, 0);
			this.panelSideBar.Name = "panelSideBar";
			this.panelSideBar.Size = new System.Drawing.Size(264, 1047);
			this.panelSideBar.TabIndex = 3;
			// 
			// cmbAPIVersions
			// 
			this.cmbAPIVersions.BorderColor = System.Drawing.Color.Gainsboro;
			this.cmbAPIVersions.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.cmbAPIVersions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAPIVersions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbAPIVersions.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.cmbAPIVersions.FormattingEnabled = true;
			this.cmbAPIVersions.Location = new System.Drawing.Point(1, 136);
			this.cmbAPIVersions.Name = "cmbAPIVersions";
			this.cmbAPIVersions.Size = new System.Drawing.Size(393, 25);
			this.cmbAPIVersions.TabIndex = 4;
			// 
			// panelSidebarNavContainer
			// 
			this.panelSidebarNavContainer.BackColor = System.Drawing.Color.White;
			this.panelSidebarNavContainer.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
			this.panelSidebarNavContainer.BorderWidth = 1F;
			this.panelSidebarNavContainer.Controls.Add(this.btnSidebarReceive);
			this.panelSidebarNavContainer.Controls.Add(this.btnSidebarSend);
			this.panelSidebarNavContainer.Controls.Add(this.btnSidebarGeneral);
			this.panelSidebarNavContainer.Controls.Add(this.customLabel1);
			this.panelSidebarNavContainer.Location = new System.Drawing.Point(6, 0);
			this.panelSidebarNavContainer.Name = "panelSidebarNavContainer";
			this.panelSidebarNavContainer.Size = new System.Drawing.Size(211, 183);
			this.panelSidebarNavContainer.TabIndex = 2;
			// 
			// btnSidebarReceive
			// 
			this.btnSidebarReceive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
			this.btnSidebarReceive.BorderWidth = 1;
			this.btnSidebarReceive.BottomBorder = false;
			this.btnSidebarReceive.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnSidebarReceive.FlatAppearance.BorderSize = 0;
			this.btnSidebarReceive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
			this.btnSidebarReceive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
			this.btnSidebarReceive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSidebarReceive.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnSidebarReceive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnSidebarReceive.LeftBorder = true;
			this.btnSidebarReceive.Location = new System.Drawing.Point(0, 138);
			this.btnSidebarReceive.Name = "btnSidebarReceive";
			this.btnSidebarReceive.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnSidebarReceive.RightBorder = true;
			this.btnSidebarReceive.Size = new System.Drawing.Size(211, 44);
			this.btnSidebarReceive.TabIndex = 3;
			this.btnSidebarReceive.Text = "Receive";
			this.btnSidebarReceive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSidebarReceive.TopBorder = false;
			this.btnSidebarReceive.UseVisualStyleBackColor = true;
			this.btnSidebarReceive.Click += new System.EventHandler(this.btnSidebarNav_Click);
			this.btnSidebarReceive.MouseEnter += new System.EventHandler(this.btnSidebarNav_MouseEnter);
			this.btnSidebarReceive.MouseLeave += new System.EventHandler(this.btnSidebarNav_MouseLeave);
			// 
			// btnSidebarSend
			// 
			this.btnSidebarSend.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
			this.btnSidebarSend.BorderWidth = 1;
			this.btnSidebarSend.BottomBorder = false;
			this.btnSidebarSend.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnSidebarSend.FlatAppearance.BorderSize = 0;
			this.btnSidebarSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
			this.btnSidebarSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
			this.btnSidebarSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSidebarSend.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnSidebarSend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnSidebarSend.LeftBorder = true;
			this.btnSidebarSend.Location = new System.Drawing.Point(0, 94);
			this.btnSidebarSend.Name = "btnSidebarSend";
			this.btnSidebarSend.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnSidebarSend.RightBorder = true;
			this.btnSidebarSend.Size = new System.Drawing.Size(211, 44);
			this.btnSidebarSend.TabIndex = 2;
			this.btnSidebarSend.Text = "Send";
			this.btnSidebarSend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSidebarSend.TopBorder = false;
			this.btnSidebarSend.UseVisualStyleBackColor = true;
			this.btnSidebarSend.Click += new System.EventHandler(this.btnSidebarNav_Click);
			this.btnSidebarSend.MouseEnter += new System.EventHandler(this.btnSidebarNav_MouseEnter);
			this.btnSidebarSend.MouseLeave += new System.EventHandler(this.btnSidebarNav_MouseLeave);
			// 
			// btnSidebarGeneral
			// 
			this.btnSidebarGeneral.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
			this.btnSidebarGeneral.BorderWidth = 1;
			this.btnSidebarGeneral.BottomBorder = false;
			this.btnSidebarGeneral.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnSidebarGeneral.FlatAppearance.BorderSize = 0;
			this.btnSidebarGeneral.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
			this.btnSidebarGeneral.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
			this.btnSidebarGeneral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSidebarGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnSidebarGeneral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnSidebarGeneral.LeftBorder = true;
			this.btnSidebarGeneral.Location = new System.Drawing.Point(0, 50);
			this.btnSidebarGeneral.Name = "btnSidebarGeneral";
			this.btnSidebarGeneral.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.btnSidebarGeneral.RightBorder = true;
			this.btnSidebarGeneral.Size = new System.Drawing.Size(211, 44);
			this.btnSidebarGeneral.TabIndex = 1;
			this.btnSidebarGeneral.Text = "General";
			this.btnSidebarGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSidebarGeneral.TopBorder = false;
			this.btnSidebarGeneral.UseVisualStyleBackColor = true;
			this.btnSidebarGeneral.Click += new System.EventHandler(this.btnSidebarNav_Click);
			this.btnSidebarGeneral.MouseEnter += new System.EventHandler(this.btnSidebarNav_MouseEnter);
			this.btnSidebarGeneral.MouseLeave += new System.EventHandler(this.btnSidebarNav_MouseLeave);
			// 
			// customLabel1
			// 
			this.customLabel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
			this.customLabel1.BorderWidth = 1;
			this.customLabel1.BottomBorder = true;
			this.customLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.customLabel1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.customLabel1.LeftBorder = true;
			this.customLabel1.Location = new System.Drawing.Point(0, 0);
			this.customLabel1.Name = "customLabel1";
			this.customLabel1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.customLabel1.RightBorder = true;
			this.customLabel1.Size = new System.Drawing.Size(211, 50);
			this.customLabel1.TabIndex = 0;
			this.customLabel1.Text = "PROFILES";
			this.customLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.customLabel1.TopBorder = true;
			// 
			// frmAddEditProfile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.ClientSize = new System.Drawing.Size(904, 1047);
			this.Controls.Add(this.panelContent);
			this.Controls.Add(this.panelSideBar);
			this.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(106)))), ((int)(((byte)(110)))));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmAddEditProfile";
			this.Text = "Profiles";
			this.Load += new System.EventHandler(this.frmAddEditProfile_Load);
			this.Resize += new System.EventHandler(this.frmAddEditProfile_Resize);
			this.panelContent.ResumeLayout(false);
			this.panelBody.ResumeLayout(false);
			this.panelReceive.ResumeLayout(false);
			this.panelReceive.PerformLayout();
			this.panelRadioGrouping3.ResumeLayout(false);
			this.panelRadioGrouping3.PerformLayout();
			this.panelRadioGrouping2.ResumeLayout(false);
			this.panelRadioGrouping2.PerformLayout();
			this.panelSend.ResumeLayout(false);
			this.panelSend.PerformLayout();
			this.panelRadioGrouping1.ResumeLayout(false);
			this.panelRadioGrouping1.PerformLayout();
			this.panelGeneral.ResumeLayout(false);
			this.panelGeneral.PerformLayout();
			this.panelFooter.ResumeLayout(false);
			this.panelSideBar.ResumeLayout(false);
			this.panelSidebarNavContainer.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Main window that embeds three page forms in its body panel and shows one at a time. The
 * constructor builds every page once, handing each the shared config service and logger and a
 * reference to this window, so the pages can call OpenProfile and SelectView to move between
 * themselves. SelectView is the single switch: it makes the chosen page the only visible one, sets
 * the header title and highlights the matching sidebar button. The window opens on the profiles
 * page from its Load handler.
 */
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Loggers;
using ELVEZO.IntouchConnect.Core.Models;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ELVEZO.IntouchConnect
{
	/// <summary>
	/// Main window. Hosts the Profiles, AddEditProfile and Options pages (borderless forms) in its
	/// body, and shows one at a time with its title.
	/// </summary>
	public class frmMain : Form
	{
		#region "Fields"
		/// <summary>
		/// Created once in the constructor and reused; switching pages only changes their
		/// visibility, so a page keeps its state while hidden.
		/// </summary>
		private frmProfiles _profilesForm;
		private frmAddEditProfile _addEditProfileForm;
		private frmOptions _optionsForm;
		#endregion

		#region "Constructor"
		public frmMain(IConfigService configService, IAutoUpdateService autoUpdateService, Logger loggerService)
		{
			InitializeComponent();

			_profilesForm = new frmProfiles(this, configService, loggerService);
			// The add/edit page also receives the profiles page instance.
			_addEditProfileForm = new frmAddEditProfile(this, _profilesForm, configService, loggerService);
			_optionsForm = new frmOptions(this, configService, autoUpdateService, loggerService);

			foreach (Form page in new Form[] { _profilesForm, _addEditProfileForm, _optionsForm })
			{
				// A form must stop being top-level before it can be added to another control's
				// Controls, or WinForms throws.
				page.TopLevel = false;
				page.Dock = DockStyle.Fill;
				panelBody.Controls.Add(page);
			}
		}
		#endregion

		#region "Public Methods"
		/// <summary>
		/// Shows the page named view ("Profiles", "AddEditProfile" or "Options") under the given
		/// title, and selects its sidebar option.
		/// </summary>
		public void SelectView(string view, string title)
		{
			// Any name other than "Options" or "AddEditProfile" falls back to the profiles page,
			// so "Foo" shows Profiles.
			Form target = view == "Options" ? _optionsForm : view == "AddEditProfile" ? _addEditProfileForm : (Form)_profilesForm;
			foreach (Form page in panelBody.Controls.OfType<Form>())
			{
				// Exactly one page ends up visible. Each change raises that page's VisibleChanged,
				// which the profiles page uses to reload its list.
				page.Visible = page == target;
			}

			lblTitle.Text = title;
			// The add/edit page has no sidebar button of its own, so it keeps Profiles
			// highlighted.
			SelectSidebarOption(target == _optionsForm ? btnSidebarOptions : btnSidebarProfiles);
		}

		/// <summary>
		/// Opens the add/edit page on a profile: a new one, or one of the stored profiles.
		/// </summary>
		public void OpenProfile(ProfileSetting profile, bool isAddNew)
		{
			// The profile is set before the page is made visible.
			_addEditProfileForm.SetProfile(profile, isAddNew);
			SelectView("AddEditProfile", isAddNew ? "Add Profile" : "Edit Profile");
		}
		#endregion

		#region "Event Handler"
		private void frmMain_Load(object sender, EventArgs e)
		{
			SelectView("Profiles", "Manage Profiles");
		}

		private void btnSidebarNav_MouseEnter(object sender, EventArgs e)
		{
			// Only a white button reacts to hover. The selected button has a light blue
			// background, so it keeps its darker text when the mouse leaves it.
			if (((Button)sender).BackColor == Color.White)
			{
				((Button)sender).ForeColor = Color.FromArgb(0, 121, 165);
			}
		}

		private void btnSidebarNav_MouseLeave(object sender, EventArgs e)
		{
			if (((Button)sender).BackColor == Color.White)
			{
				((Button)sender).ForeColor = Color.FromArgb(0, 170, 229);
			}
		}

		private void btnSidebarNav_Click(object sender, EventArgs e)
		{
			// Any sender other than the Options button leads to the profiles page.
			if (sender == btnSidebarOptions)
			{
				SelectView("Options", "Options");
			}
			else
			{
				SelectView("Profiles", "Manage Profiles");
			}
		}
		#endregion

		#region "Private Methods"
		private void SelectSidebarOption(Button selectedButton)
		{
			// Only Buttons are reset, so the title label in the same container keeps its look.
			foreach (Button option in panelSidebarNavContainer.Controls.OfType<Button>())
			{
				option.ForeColor = Color.FromArgb(0, 170, 229);
				option.BackColor = Color.White;
			}
			selectedButton.ForeColor = Color.FromArgb(0, 121, 165);
			selectedButton.BackColor = Color.FromArgb(217, 242, 251);
		}
		#endregion

		#region "Windows Form Designer generated code "
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.Panel panelSideBar;
		private System.Windows.Forms.Panel panelHeader;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Panel panelBody;
		private CustomsControls.CustomPanel panelSidebarNavContainer;
		private CustomsControls.CustomLabel lblSidebarTitle;
		private CustomsControls.CustomButton btnSidebarProfiles;
		private CustomsControls.CustomButton btnSidebarOptions;

		private void InitializeComponent()
		{
			this.panelSideBar = new System.Windows.Forms.Panel();
			this.panelHeader = new System.Windows.Forms.Panel();
			this.lblTitle = new System.Windows.Forms.Label();
			this.panelBody = new System.Windows.Forms.Panel();
			this.panelSidebarNavContainer = new ELVEZO.IntouchConnect.CustomsControls.CustomPanel();
			this.btnSidebarOptions = new ELVEZO.IntouchConnect.CustomsControls.CustomButton();
			this.btnSidebarProfiles = new ELVEZO.IntouchConnect.CustomsControls.CustomButton();
			this.lblSidebarTitle = new ELVEZO.IntouchConnect.CustomsControls.CustomLabel();
			this.panelSideBar.SuspendLayout();
			this.panelHeader.SuspendLayout();
			this.panelSidebarNavContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelSideBar
			// 
			this.panelSideBar.Controls.Add(this.panelSidebarNavContainer);
			this.panelSideBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelSideBar.Location = new System.Drawing.Point(0, 0);
			this.panelSideBar.Name = "panelSideBar";
			this.panelSideBar.Padding = new System.Windows.Forms.Padding(25, 25, 0, 25);
			this.panelSideBar.Size = new System.Drawing.Size(225, 760);
			this.panelSideBar.TabIndex = 0;
			// 
			// panelSidebarNavContainer
			// 
			this.panelSidebarNavContainer.BackColor = System.Drawing.Color.White;
			this.panelSidebarNavContainer.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
			this.panelSidebarNavContainer.BorderWidth = 1F;
			this.panelSidebarNavContainer.Controls.Add(this.btnSidebarOptions);
			this.panelSidebarNavContainer.Controls.Add(this.btnSidebarProfiles);
			this.panelSidebarNavContainer.Controls.Add(this.lblSidebarTitle);
			this.panelSidebarNavContainer.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSidebarNavContainer.Location = new System.Drawing.Point(25, 25);
			this.panelSidebarNavContainer.Name = "panelSidebarNavContainer";
			this.panelSidebarNavContainer.Size = new System.Drawing.Size(200, 121);
			this.panelSidebarNavContainer.TabIndex = 0;
			// 
			// btnSidebarOptions
			// 
			this.btnSidebarOptions.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
			this.btnSidebarOptions.BorderWidth = 1;
			this.btnSidebarOptions.BottomBorder = true;
			this.btnSidebarOptions.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnSidebarOptions.FlatAppearance.BorderSize = 0;
			this.btnSidebarOptions.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
			this.btnSidebarOptions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
			this.btnSidebarOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSidebarOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnSidebarOptions.LeftBorder = true;
			this.btnSidebarOptions.Location = new System.Drawing.Point(0, 80);
			this.btnSidebarOptions.Name = "btnSidebarOptions";
			this.btnSidebarOptions.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnSidebarOptions.RightBorder = true;
			this.btnSidebarOptions.Size = new System.Drawing.Size(200, 40);
			this.btnSidebarOptions.TabIndex = 2;
			this.btnSidebarOptions.Text = "Options";
			this.btnSidebarOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSidebarOptions.TopBorder = false;
			this.btnSidebarOptions.UseVisualStyleBackColor = true;
			this.btnSidebarOptions.Click += new System.EventHandler(this.btnSidebarNav_Click);
			this.btnSidebarOptions.MouseEnter += new System.EventHandler(this.btnSidebarNav_MouseEnter);
			this.btnSidebarOptions.MouseLeave += new System.EventHandler(this.btnSidebarNav_MouseLeave);
			// 
			// btnSidebarProfiles
			// 
			this.btnSidebarProfiles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
			this.btnSidebarProfiles.BorderWidth = 1;
			this.btnSidebarProfiles.BottomBorder = false;
			this.btnSidebarProfiles.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnSidebarProfiles.FlatAppearance.BorderSize = 0;
			this.btnSidebarProfiles.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
			this.btnSidebarProfiles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(242)))), ((int)(((byte)(251)))));
			this.btnSidebarProfiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSidebarProfiles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnSidebarProfiles.LeftBorder = true;
			this.btnSidebarProfiles.Location = new System.Drawing.Point(0, 40);
			this.btnSidebarProfiles.Name = "btnSidebarProfiles";
			this.btnSidebarProfiles.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.btnSidebarProfiles.RightBorder = true;
			this.btnSidebarProfiles.Size = new System.Drawing.Size(200, 40);
			this.btnSidebarProfiles.TabIndex = 1;
			this.btnSidebarProfiles.Text = "Profiles";
			this.btnSidebarProfiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSidebarProfiles.TopBorder = false;
			this.btnSidebarProfiles.UseVisualStyleBackColor = true;
			this.btnSidebarProfiles.Click += new System.EventHandler(this.btnSidebarNav_Click);
			this.btnSidebarProfiles.MouseEnter += new System.EventHandler(this.btnSidebarNav_MouseEnter);
			this.btnSidebarProfiles.MouseLeave += new System.EventHandler(this.btnSidebarNav_MouseLeave);
			// 
			// lblSidebarTitle
			// 
			this.lblSidebarTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
			this.lblSidebarTitle.BorderWidth = 1;
			this.lblSidebarTitle.BottomBorder = true;
			this.lblSidebarTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblSidebarTitle.LeftBorder = true;
			this.lblSidebarTitle.Location = new System.Drawing.Point(0, 0);
			this.lblSidebarTitle.Name = "lblSidebarTitle";
			this.lblSidebarTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.lblSidebarTitle.RightBorder = true;
			this.lblSidebarTitle.Size = new System.Drawing.Size(200, 40);
			this.lblSidebarTitle.TabIndex = 0;
			this.lblSidebarTitle.Text = "INTOUCH CONNECT";
			this.lblSidebarTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSidebarTitle.TopBorder = true;
			// 
			// panelHeader
			// 
			this.panelHeader.Controls.Add(this.lblTitle);
			this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeader.Location = new System.Drawing.Point(225, 0);
			this.panelHeader.Name = "panelHeader";
			this.panelHeader.Padding = new System.Windows.Forms.Padding(25, 0, 25, 0);
			this.panelHeader.Size = new System.Drawing.Size(875, 70);
			this.panelHeader.TabIndex = 1;
			// 
			// lblTitle
			// 
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(121)))), ((int)(((byte)(165)))));
			this.lblTitle.Location = new System.Drawing.Point(25, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(825, 70);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// panelBody
			// 
			this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBody.Location = new System.Drawing.Point(225, 70);
			this.panelBody.Name = "panelBody";
			this.panelBody.Size = new System.Drawing.Size(875, 690);
			this.panelBody.TabIndex = 2;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.ClientSize = new System.Drawing.Size(1100, 760);
			this.Controls.Add(this.panelBody);
			this.Controls.Add(this.panelHeader);
			this.Controls.Add(this.panelSideBar);
			this.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(106)))), ((int)(((byte)(110)))));
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "InTouch Connect";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.panelSideBar.ResumeLayout(false);
			this.panelHeader.ResumeLayout(false);
			this.panelSidebarNavContainer.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Embedded page that lists the stored profiles in a details list. Each row's Tag holds the profile
 * name, which the buttons use to act on the selected profile. Add and Edit hand control to the
 * main window's add/edit page. Delete and Set Default both go through ChangeSelectedProfile, which
 * calls the config service with the selected name and reloads the list. The list is refilled each
 * time the page becomes visible.
 */
using ELVEZO.IntouchConnect.Core;
using ELVEZO.IntouchConnect.Core.Interfaces;
using ELVEZO.IntouchConnect.Core.Loggers;
using ELVEZO.IntouchConnect.Core.Models;
using System;
using System.Windows.Forms;

namespace ELVEZO.IntouchConnect
{
	/// <summary>
	/// Embedded page that lists the profiles and adds, edits, deletes them or sets the default.
	/// </summary>
	public class frmProfiles : Form
	{
		#region "Fields"
		/// <summary>
		/// Used to open the add/edit page.
		/// </summary>
		private frmMain _mainForm;
		private IConfigService _configService;
		private Logger _loggerService;
		#endregion

		#region "Constructor"
		public frmProfiles(frmMain mainForm, IConfigService configService, Logger loggerService)
		{
			InitializeComponent();
			_mainForm = mainForm;
			_configService = configService;
			_loggerService = loggerService;
		}
		#endregion

		#region "Public Methods"
		/// <summary>
		/// Fills the list again from the stored profiles.
		/// </summary>
		public void LoadProfiles()
		{
			// Cleared first so that a reload does not duplicate rows.
			lvProfiles.Items.Clear();
			foreach (ProfileSetting profile in _configService.GetProfiles())
			{
				// The third column reads "Yes" only for the default profile and is blank
				// otherwise.
				lvProfiles.Items.Add(new ListViewItem(new[] { profile.Name, profile.Username, profile.IsDefault ? "Yes" : string.Empty }) { Tag = profile.Name });
			}
		}
		#endregion

		#region "Event Handler"
		private void frmProfiles_VisibleChanged(object sender, EventArgs e)
		{
			// The list is filled each time the page is shown. Under Mono a list refilled while
			// hidden loses its column headers until it is refilled in view.
			if (Visible)
			{
				// SelectView toggles this page's visibility, so coming back from the add/edit page
				// always shows fresh data.
				LoadProfiles();
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// Passes a new, empty profile with isAddNew true.
			_mainForm.OpenProfile(new ProfileSetting(), true);
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			// Does nothing when no row is selected. This handler also serves double-clicks on the
			// list.
			string name = GetSelectedName();
			if (name != null)
			{
				_mainForm.OpenProfile(_configService.GetProfile(name), false);
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// The method group becomes an Action<string> that receives the selected profile name.
			ChangeSelectedProfile(_configService.DeleteProfile, "Unable to delete profile");
		}

		private void btnSetDefault_Click(object sender, EventArgs e)
		{
			ChangeSelectedProfile(_configService.SetDefaultProfile, "Unable to set the default profile");
		}
		#endregion

		#region "Private Methods"
		private string GetSelectedName()
		{
			// MultiSelect is off, so there is at most one selected item. The result is null when
			// nothing is selected.
			return lvProfiles.SelectedItems.Count > 0 ? (string)lvProfiles.SelectedItems[0].Tag : null;
		}

		/// <summary>
		/// Applies change to the selected profile, if any, and reloads the list. A failure is
		/// shown and logged.
		/// </summary>
		private void ChangeSelectedProfile(Action<string> change, string failure)
		{
			string name = GetSelectedName();
			if (name == null)
			{
				return;
			}

			try
			{
				change(name);
				// The list is reloaded only on success; on failure it stays as it was.
				LoadProfiles();
			}
			catch (Exception ex)
			{
				// With failure "Unable to delete profile" and message "X", this gives "Unable to
				// delete profile. More Info: X".
				string msg = string.Format("{0}. More Info: {1}", failure, ex.Message);
				MessageBox.Show(this, msg, "Profiles", MessageBoxButtons.OK, MessageBoxIcon.Error);
				_loggerService.LogError(msg, EventCode.Application);
			}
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

		private System.Windows.Forms.Panel panelContent;
		private System.Windows.Forms.ListView lvProfiles;
		private System.Windows.Forms.ColumnHeader colName;
		private System.Windows.Forms.ColumnHeader colUsername;
		private System.Windows.Forms.ColumnHeader colDefault;
		private System.Windows.Forms.Panel panelFooter;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnSetDefault;

		private void InitializeComponent()
		{
			this.panelContent = new System.Windows.Forms.Panel();
			this.lvProfiles = new System.Windows.Forms.ListView();
			this.colName = new System.Windows.Forms.ColumnHeader();
			this.colUsername = new System.Windows.Forms.ColumnHeader();
			this.colDefault = new System.Windows.Forms.ColumnHeader();
			this.panelFooter = new System.Windows.Forms.Panel();
			this.btnSetDefault = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.panelContent.SuspendLayout();
			this.panelFooter.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelContent
			// 
			this.panelContent.Controls.Add(this.lvProfiles);
			this.panelContent.Controls.Add(this.panelFooter);
			this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelContent.Location = new System.Drawing.Point(0, 0);
			this.panelContent.Name = "panelContent";
			this.panelContent.Padding = new System.Windows.Forms.Padding(25, 25, 25, 25);
			this.panelContent.Size = new System.Drawing.Size(875, 690);
			this.panelContent.TabIndex = 0;
			// 
			// lvProfiles
			// 
			this.lvProfiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvProfiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colName, this.colUsername, this.colDefault });
			this.lvProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvProfiles.FullRowSelect = true;
			this.lvProfiles.HideSelection = false;
			this.lvProfiles.Location = new System.Drawing.Point(25, 25);
			this.lvProfiles.MultiSelect = false;
			this.lvProfiles.Name = "lvProfiles";
			this.lvProfiles.Size = new System.Drawing.Size(825, 583);
			this.lvProfiles.TabIndex = 0;
			this.lvProfiles.UseCompatibleStateImageBehavior = false;
			this.lvProfiles.View = System.Windows.Forms.View.Details;
			this.lvProfiles.DoubleClick += new System.EventHandler(this.btnEdit_Click);
			// 
			// colName
			// 
			this.colName.Text = "Name";
			this.colName.Width = 300;
			// 
			// colUsername
			// 
			this.colUsername.Text = "Username";
			this.colUsername.Width = 300;
			// 
			// colDefault
			// 
			this.colDefault.Text = "Default";
			this.colDefault.Width = 100;
			// 
			// panelFooter
			// 
			this.panelFooter.Controls.Add(this.btnSetDefault);
			this.panelFooter.Controls.Add(this.btnDelete);
			this.panelFooter.Controls.Add(this.btnEdit);
			this.panelFooter.Controls.Add(this.btnAdd);
			this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelFooter.Location = new System.Drawing.Point(25, 608);
			this.panelFooter.Name = "panelFooter";
			this.panelFooter.Size = new System.Drawing.Size(825, 57);
			this.panelFooter.TabIndex = 1;
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAdd.ForeColor = System.Drawing.Color.White;
			this.btnAdd.Location = new System.Drawing.Point(0, 20);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(110, 35);
			this.btnAdd.TabIndex = 0;
			this.btnAdd.Text = "Add";
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(229)))));
			this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEdit.ForeColor = System.Drawing.Color.White;
			this.btnEdit.Location = new System.Drawing.Point(120, 20);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(110, 35);
			this.btnEdit.TabIndex = 1;
			this.btnEdit.Text = "Edit";
			this.btnEdit.UseVisualStyleBackColor = false;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
			this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDelete.Location = new System.Drawing.Point(240, 20);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(110, 35);
			this.btnDelete.TabIndex = 2;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = false;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnSetDefault
			// 
			this.btnSetDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.btnSetDefault.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
			this.btnSetDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSetDefault.Location = new System.Drawing.Point(360, 20);
			this.btnSetDefault.Name = "btnSetDefault";
			this.btnSetDefault.Size = new System.Drawing.Size(110, 35);
			this.btnSetDefault.TabIndex = 3;
			this.btnSetDefault.Text = "Set Default";
			this.btnSetDefault.UseVisualStyleBackColor = false;
			this.btnSetDefault.Click += new System.EventHandler(this.btnSetDefault_Click);
			// 
			// frmProfiles
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
			this.ClientSize = new System.Drawing.Size(875, 690);
			this.Controls.Add(this.panelContent);
			this.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(106)))), ((int)(((byte)(110)))));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmProfiles";
			this.Text = "Profiles";
			this.VisibleChanged += new System.EventHandler(this.frmProfiles_VisibleChanged);
			this.panelContent.ResumeLayout(false);
			this.panelFooter.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Drives the settings pages hosted in frmMain by finding child controls by name, setting their
 * values and clicking their buttons. Each result is then checked by reading the configuration back
 * through a new AppConfigService on the same settings folder. xUnit builds a new instance for
 * every test, so each test gets its own settings folder and a freshly shown frmMain, which Dispose
 * closes. Profiles come either through the add/edit page or straight from the config service,
 * followed by an explicit list reload.
 */
using ELVEZO.IntouchConnect.Core;
using ELVEZO.IntouchConnect.Core.Loggers;
using ELVEZO.IntouchConnect.Core.Models;
using ELVEZO.IntouchConnect.Core.Services;
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ELVEZO.IntouchConnect.Tests
{
    /// <summary>
    /// The desktop program's pages, driven through frmMain as Program builds it (needs a display:
    /// the tests run under Xvfb). Only paths that open no modal dialog are taken.
    /// </summary>
    public class DesktopFormsTests : IDisposable
    {
        private readonly string _settingsFolder = TestEnvironment.NewFolder();
        private readonly AppConfigService _configService;
        private readonly frmMain _main;

        public DesktopFormsTests()
        {
            _configService = TestEnvironment.LoadConfigService(_settingsFolder);
            _main = new frmMain(_configService, new AutoUpdateService(), new Logger(_configService));
            // The form must be shown: a control reports Visible as true only when its parents are
            // visible too, and the add test asserts that the profiles page is visible.
            _main.Show();
        }

        public void Dispose()
        {
            _main.Close();
        }

        private T Find<T>(string page, string name) where T : Control
        {
            // Finds the page by name anywhere under frmMain, then the control by name within that
            // page. A wrong name makes the [0] index throw, and a wrong type makes the cast throw,
            // so the test fails at that step.
            return (T)_main.Controls.Find(page, true)[0].Controls.Find(name, true)[0];
        }

        private void FillProfile(string name, string username)
        {
            string folder = TestEnvironment.NewFolder();
            Find<TextBox>("frmAddEditProfile", "txtName").Text = name;
            Find<ComboBox>("frmAddEditProfile", "cmbAPIVersions").SelectedIndex = 0;
            Find<TextBox>("frmAddEditProfile", "txtUsername").Text = username;
            Find<TextBox>("frmAddEditProfile", "txtPassword").Text = "secret";
            foreach (string box in new[] { "txtUnsentDir", "txtSentDir", "txtReceiveDir" })
                Find<TextBox>("frmAddEditProfile", box).Text = folder;
        }

        private ListView ProfilesList()
        {
            return Find<ListView>("frmProfiles", "lvProfiles");
        }

        [Fact]
        public void AddedProfile_IsStoredAndListed()
        {
            Find<Button>("frmProfiles", "btnAdd").PerformClick();
            FillProfile("Desk profile", "desk-user");
            // Choosing Always together with a naming pattern is what stores
            // ReceiveFileType.Custom, as asserted below.
            Find<RadioButton>("frmAddEditProfile", "rbtnAlways").Checked = true;
            Find<TextBox>("frmAddEditProfile", "txtFileNaming").Text = "in-%u.txt";
            Find<Button>("frmAddEditProfile", "btnSave").PerformClick();

            // A new config service rereads the saved settings, so this checks what was written
            // rather than what the open form holds.
            ProfileSetting stored = TestEnvironment.LoadConfigService(_settingsFolder).GetProfile("Desk profile");
            Assert.Equal("desk-user", stored.Username);
            Assert.Equal("http://127.0.0.1:5080/api/v1/", stored.APIVersionUrl);
            Assert.Equal(ReceiveFileType.Custom, stored.ReceiveFileType);
            // The first profile stored becomes the default even though none was chosen, and it
            // lists as Yes in the third column.
            Assert.True(stored.IsDefault);
            Assert.True(_main.Controls.Find("frmProfiles", true)[0].Visible);
            ListViewItem listed = ProfilesList().Items[0];
            Assert.Equal(new[] { "Desk profile", "desk-user", "Yes" }, new[] { listed.SubItems[0].Text, listed.SubItems[1].Text, listed.SubItems[2].Text });
        }

        [Fact]
        public void EditedProfile_KeepsItsIdAndSavesTheChange()
        {
            Find<Button>("frmProfiles", "btnAdd").PerformClick();
            FillProfile("Edit me", "before");
            Find<Button>("frmAddEditProfile", "btnSave").PerformClick();
            // The ID is kept so the edit can be shown to update this profile in place rather than
            // store a second copy.
            string id = TestEnvironment.LoadConfigService(_settingsFolder).GetProfile("Edit me").ID;

            ProfilesList().Items[0].Selected = true;
            Find<Button>("frmProfiles", "btnEdit").PerformClick();
            Assert.Equal("before", Find<TextBox>("frmAddEditProfile", "txtUsername").Text);
            Find<TextBox>("frmAddEditProfile", "txtUsername").Text = "after";
            Find<Button>("frmAddEditProfile", "btnSave").PerformClick();

            var reloaded = TestEnvironment.LoadConfigService(_settingsFolder);
            Assert.Single(reloaded.GetProfiles());
            Assert.Equal(id, reloaded.GetProfile("Edit me").ID);
            Assert.Equal("after", reloaded.GetProfile("Edit me").Username);
            Assert.Equal("after", ProfilesList().Items[0].SubItems[1].Text);
        }

        [Fact]
        public void SetDefaultAndDelete_ChangeTheSelectedProfile()
        {
            // These profiles bypass the form, so the list shows them only after LoadProfiles runs.
            // They list in the order added: One at index 0 and Two at index 1.
            foreach (string name in new[] { "One", "Two" })
                _configService.AddProfile(new ProfileSetting { ID = name, Name = name });
            ((frmProfiles)_main.Controls.Find("frmProfiles", true)[0]).LoadProfiles();

            ProfilesList().Items[1].Selected = true;
            Find<Button>("frmProfiles", "btnSetDefault").PerformClick();
            ProfilesList().Items[0].Selected = true;
            // One is deleted after Two is made default, which leaves Two as the single listed
            // profile, still marked Yes.
            Find<Button>("frmProfiles", "btnDelete").PerformClick();

            var reloaded = TestEnvironment.LoadConfigService(_settingsFolder);
            Assert.Equal("Two", reloaded.GetDefaultProfile().Name);
            Assert.Null(reloaded.GetProfile("One"));
            ListViewItem listed = ProfilesList().Items[0];
            Assert.Equal(new[] { "Two", "Yes" }, new[] { listed.Text, listed.SubItems[2].Text });
            Assert.Single(ProfilesList().Items);
        }

        [Fact]
        public void OptionsSave_WritesTheProxyAndLogDestination()
        {
            ((Button)_main.Controls.Find("btnSidebarOptions", true)[0]).PerformClick();
            Find<RadioButton>("frmOptions", "rbtnCustomProxy").Checked = true;
            Find<TextBox>("frmOptions", "txtCustomProxyAddress").Text = "proxy.local";
            Find<TextBox>("frmOptions", "txtCustomProxyPort").Text = "3128";
            // PasswordChar masks only a single-line box.
            Assert.False(Find<TextBox>("frmOptions", "txtProxyPassword").Multiline);
            // Choosing the XML file radio button is what saves LogDestination.XmlFile.
            Find<RadioButton>("frmOptions", "rbtnXmlFile").Checked = true;

            // Save's success message is modal, so the save itself is called.
            Form options = (Form)_main.Controls.Find("frmOptions", true)[0];
            // SaveSettings is non-public, so it is invoked through reflection, and its bool result
            // must be true before the stored values are read back.
            Assert.True((bool)typeof(frmOptions).GetMethod("SaveSettings", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(options, null));

            GlobalSetting global = TestEnvironment.LoadConfigService(_settingsFolder).GetGlobalSetting();
            Assert.Equal(Proxy.Custom, global.Proxy);
            Assert.Equal("proxy.local", global.CustomProxyAddress);
            Assert.Equal(3128, global.CustomProxyPort);
            Assert.Equal(LogDestination.XmlFile, global.LogDestination);
        }
    }
}

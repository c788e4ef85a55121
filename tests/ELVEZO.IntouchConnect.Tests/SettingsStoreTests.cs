/*
 * Tests for the settings store. Each test loads a store from a fresh folder through
 * TestEnvironment. Loading the same folder a second time shows what the first store wrote to its
 * file. The tests cover adding, defaulting, deleting and editing profiles and the custom file
 * number, refusal of profiles without ID or name, and XML export hiding the proxy password.
 */
using ELVEZO.IntouchConnect.Core;
using ELVEZO.IntouchConnect.Core.Models;
using System;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace ELVEZO.IntouchConnect.Tests
{
    public class SettingsStoreTests
    {
        /// <summary>
        /// Each call gets a new GUID as ID, so two profiles with the same name still differ in ID.
        /// </summary>
        private static ProfileSetting NewProfile(string name)
        {
            return new ProfileSetting { ID = Guid.NewGuid().ToString(), Name = name, Username = name + "-user" };
        }

        [Fact]
        public void Profiles_FirstAddedIsDefault_AndChangesAreReadBackFromTheFile()
        {
            string folder = TestEnvironment.NewFolder();
            var configService = TestEnvironment.LoadConfigService(folder);

            configService.AddProfile(NewProfile("First"));
            configService.AddProfile(NewProfile("Second"));
            configService.AddProfile(NewProfile("Third"));
            // A second store loaded right after the adds must already see them on disk, with the
            // first profile added as default.
            Assert.Equal("First", TestEnvironment.LoadConfigService(folder).GetDefaultProfile().Name);

            configService.SetDefaultProfile("Second");
            configService.DeleteProfile("Third");
            configService.UpdateCustomFileNo(42);
            // This profile has a new ID but the name "First". The assertions below expect the
            // update to land on the existing "First" without adding a duplicate.
            ProfileSetting edited = NewProfile("First");
            edited.Username = "edited-user";
            configService.UpdateProfile(edited);

            var reloaded = TestEnvironment.LoadConfigService(folder);
            Assert.Equal(new[] { "First", "Second" }, reloaded.GetProfiles().ConvertAll(x => x.Name));
            Assert.Equal("Second", reloaded.GetDefaultProfile().Name);
            // Making "Second" the default must also clear the flag on the old default.
            Assert.False(reloaded.GetProfile("First").IsDefault);
            Assert.Equal("edited-user", reloaded.GetProfile("First").Username);
            Assert.Null(reloaded.GetProfile("Third"));
            Assert.Equal(42, reloaded.GetGlobalSetting().CustomFileNo);
        }

        [Fact]
        public void AddProfile_RefusesAProfileWithoutIdOrName()
        {
            var configService = TestEnvironment.LoadConfigService(TestEnvironment.NewFolder());

            Assert.Throws<ArgumentNullException>(() => configService.AddProfile(new ProfileSetting { Name = "NoId" }));
            Assert.Throws<ArgumentNullException>(() => configService.AddProfile(new ProfileSetting { ID = "1" }));
            // Neither refused add may leave a partial profile behind.
            Assert.Empty(configService.GetProfiles());
        }

        [Fact]
        public void GetProfileAsXML_MasksTheProxyPassword()
        {
            var configService = TestEnvironment.LoadConfigService(TestEnvironment.NewFolder());
            configService.AddProfile(NewProfile("Diag"));
            GlobalSetting global = configService.GetGlobalSetting();
            global.Proxy = Proxy.Custom;
            global.CustomProxyPassword = "proxy-secret";
            configService.UpdateGlobalSetting(global);

            // The export returns bytes, which are read back here as ASCII text.
            string xml = Encoding.ASCII.GetString(configService.GetProfileAsXML("Diag", "1.0.0"));

            // The root's Sender attribute carries the profile's Username, not its Name.
            Assert.Equal("Diag-user", XDocument.Parse(xml).Root.Attribute("Sender").Value);
            Assert.Contains("<ProxySettings>Custom</ProxySettings>", xml);
            Assert.Contains("<ProxyPass>- Masked -</ProxyPass>", xml);
            Assert.DoesNotContain("proxy-secret", xml);
            // An unknown profile name yields null rather than an empty document.
            Assert.Null(configService.GetProfileAsXML("Unknown", "1.0.0"));
        }
    }
}

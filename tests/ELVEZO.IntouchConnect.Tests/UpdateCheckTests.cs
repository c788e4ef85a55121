using ELVEZO.IntouchConnect.Core.Loggers;
using ELVEZO.IntouchConnect.Core.Models;
using ELVEZO.IntouchConnect.Core.Services;
using ELVEZO.IntouchConnect.Stubs;
using System;
using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace ELVEZO.IntouchConnect.Tests
{
    public class UpdateCheckTests
    {
        /// <summary>
        /// Starts ITCUpdateCheck's tray application against a stand-in that publishes latest, and
        /// tells whether it decided to shut down. The update address is built into the program:
        /// the stand-in's default, http://127.0.0.1:5080/update, so that port must be free.
        /// </summary>
        private static bool ShutsDown(string latest, bool automaticCheck)
        {
            var configService = TestEnvironment.LoadConfigService(TestEnvironment.NewFolder());
            GlobalSetting global = configService.GetGlobalSetting();
            global.AutomaticCheck = automaticCheck;
            configService.UpdateGlobalSetting(global);
            Type tray = Assembly.Load("ITCUpdateCheck").GetType("ELVEZO.IntouchConnect.UpdateCheck.TaskTrayApplication");

            using (var server = new StubServer(5080, TestEnvironment.NewFolder(), new Dictionary<string, string>(), latest, null))
            {
                server.Start();
                object application = Activator.CreateInstance(tray, configService, new TaskSchedulerService(), new AutoUpdateService(), new Logger(configService));
                return (bool)tray.GetProperty("Shutdown").GetValue(application);
            }
        }

        [Fact]
        public void UpdateCheck_StaysOnlyWhenANewerVersionIsOutAndTheCheckIsOn()
        {
            Assert.False(ShutsDown("1.0.1", true));
            Assert.True(ShutsDown("1.0.0", true));
            Assert.True(ShutsDown("1.0.1", false));
        }
    }
}

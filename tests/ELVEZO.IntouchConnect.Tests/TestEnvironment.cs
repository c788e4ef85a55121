using ELVEZO.IntouchConnect.Core.Services;
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELVEZO.IntouchConnect.Tests
{
    /// <summary>
    /// Points the app's special folder (ApplicationData, which is $XDG_CONFIG_HOME under Mono) at a
    /// temporary folder, so settings and logs never reach the machine's shared one.
    /// </summary>
    internal static class TestEnvironment
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "itc-tests-" + Guid.NewGuid().ToString("N"));

        static TestEnvironment()
        {
            NewAppFolder();
        }

        /// <summary>
        /// Moves the app's special folder (and so the XML log) to a new, empty place.
        /// </summary>
        public static void NewAppFolder()
        {
            string root = NewFolder();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
            Directory.CreateDirectory(Path.Combine(root, "Contoso Software", "Intouch Connect"));
        }

        public static string NewFolder()
        {
            string path = Path.Combine(Root, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// An executable shell script in folder that writes the file marker beside it when run.
        /// </summary>
        public static string MarkerScript(string folder, string marker)
        {
            string script = Path.Combine(folder, marker + ".sh");
            File.WriteAllText(script, string.Format("#!/bin/sh\necho ran > '{0}'\n", Path.Combine(folder, marker)));
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            return script;
        }

        /// <summary>
        /// The settings store of a folder, loaded: IntouchConnect.cfg and an API file naming
        /// baseUrl. A second call on the same folder reads back what the first one saved.
        /// </summary>
        public static AppConfigService LoadConfigService(string folder, string baseUrl = "http://127.0.0.1:5080/api/")
        {
            string apiFile = Path.Combine(folder, "IntouchAPI.json");
            if (!File.Exists(apiFile))
                File.WriteAllText(apiFile, string.Format("{{\"BaseUrl\":[\"{0}\"],\"APIUrls\":[\"{0}v1/\"]}}", baseUrl));
            var configService = new AppConfigService(apiFile, Path.Combine(folder, "IntouchConnect.cfg"));
            configService.LoadSettings();
            return configService;
        }
    }
}

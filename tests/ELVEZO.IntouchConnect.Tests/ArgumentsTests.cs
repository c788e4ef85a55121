/*
 * Checks the command-line Arguments parser and the ITCAutomate program that uses it. It covers
 * which flag sets AreValid accepts, what Load reads into the flags and profile name, and what the
 * help text holds. The last test runs the program's assembly inside this AppDomain with
 * Console.Out redirected, so the text it prints can be asserted.
 */
using ELVEZO.IntouchConnect.Core;
using System;
using System.IO;
using Xunit;

namespace ELVEZO.IntouchConnect.Tests
{
    public class ArgumentsTests
    {
        /// <summary>
        /// A valid set needs /s or /r with neither repeated. /p alone, an unknown flag, a doubled
        /// /s and a doubled /p are all refused; for example, /r /p A /p B gives false.
        /// </summary>
        [Theory]
        [InlineData(new string[0], false)]
        [InlineData(new[] { "/p", "A" }, false)]
        [InlineData(new[] { "/x" }, false)]
        [InlineData(new[] { "/s", "/s" }, false)]
        [InlineData(new[] { "/r", "/p", "A", "/p", "B" }, false)]
        [InlineData(new[] { "/s" }, true)]
        [InlineData(new[] { "/r" }, true)]
        [InlineData(new[] { "/s", "/r", "/p", "A" }, true)]
        public void AreValid_AcceptsSendOrReceiveEachAtMostOnce(string[] args, bool expected)
        {
            Assert.Equal(expected, new Arguments(args, "1.0.0").AreValid());
            // A null array is also refused, and this is checked again for every data row.
            Assert.False(new Arguments(null, "1.0.0").AreValid());
        }

        [Fact]
        public void Load_ReadsFlagsAndTheProfileNameAfterP()
        {
            var arguments = new Arguments(new[] { "/r", "/p", "My Profile" }, "1.0.0");
            arguments.Load();

            Assert.True(arguments.IsReceiveAllowed);
            Assert.False(arguments.IsSendAllowed);
            Assert.Equal("My Profile", arguments.ProfileName);
        }

        [Fact]
        public void GetHelp_NamesTheVersionAndEveryOption()
        {
            // This object is built only for its side effect. The static GetHelp takes no version,
            // so the 2.3.4 it prints must come from this constructor call.
            new Arguments(new string[0], "2.3.4");
            string help = Arguments.GetHelp();

            Assert.Contains("InTouch Connect, version 2.3.4", help);
            Assert.Contains("/p <profile name>", help);
            Assert.Contains(" /s ", help);
            Assert.Contains(" /r ", help);
        }
    
        [Fact]
        public void Automate_PrintsHelpOnBadArguments_AndNoProfileFoundWithoutAProfile()
        {
            TestEnvironment.NewAppFolder();
            string automate = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ITCAutomate.exe");
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                // The unknown flag makes the first run print the help. The second run's flags are
                // valid, but it names a profile that was never stored.
                AppDomain.CurrentDomain.ExecuteAssembly(automate, new[] { "/x" });
                AppDomain.CurrentDomain.ExecuteAssembly(automate, new[] { "/s", "/p", "Nobody" });
            }
            finally
            {
                // Console.Out is restored in finally so that a throwing run doesn't leave later
                // output going into this StringWriter.
                Console.SetOut(console);
            }

            Assert.Contains("InTouch Connect, version 1.0.0", output.ToString());
            Assert.Contains("No profile found. Please use InTouch Connect application to add a profile.", output.ToString());
        }
    }
}

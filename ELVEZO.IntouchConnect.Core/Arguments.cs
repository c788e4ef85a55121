/*
 * Parses command-line switches for a send/receive session and builds the usage text. AreValid and
 * Load each read the stored arguments on their own; the send, receive and profile properties stay
 * false/null until Load runs. GetHelp is static but prints the version kept by the most recent
 * constructor call, so before any instance exists the version shows blank.
 */
using System;
using System.Linq;
using System.Text;

namespace ELVEZO.IntouchConnect.Core
{
    public class Arguments
    {
        string[] _args;
        static string _version;
        public bool IsSendAllowed { get; private set; }
        public bool IsReceiveAllowed { get; private set; }
        public string ProfileName { get; private set; }

        public Arguments(string[] args, string version)
        {
            _args = args;
            IsSendAllowed = false;
            IsReceiveAllowed = false;
            ProfileName = null;
            _version = version;
        }

        /// <summary>
        /// Valid means /s or /r appears exactly once and none of /s, /r, /p repeats; /p alone is
        /// not enough. Example: {"/r","/p","Main"} is valid, {"/p","Main"} and {"/s","/s"} are not.
        /// Matching is exact and case-sensitive, and nothing checks that a value follows /p.
        /// </summary>
        public bool AreValid()
        {
            if (_args == null) return false;
            if (_args.Length == 0) return false;

            if (_args.Count(x => x == "/s") > 1) return false;
            if (_args.Count(x => x == "/r") > 1) return false;
            if (_args.Count(x => x == "/p") > 1) return false;
            if (_args.Count(x => x == "/s") == 1) return true;
            if (_args.Count(x => x == "/r") == 1) return true;

            return false;
        }

        /// <summary>
        /// A /p marks the next non-switch argument as the profile name. Example: {"/p","/s","Main"}
        /// sets IsSendAllowed and ProfileName "Main", because /s is taken as a switch while /p
        /// stays pending. Other arguments are ignored, and a trailing /p leaves ProfileName null.
        /// </summary>
        public void Load()
        {
            if (_args == null) return;
            if (_args.Length == 0) return;

            string previousArgument = null;
            foreach (string arg in _args)
            {
                if (arg.Equals("/s")) { IsSendAllowed = true; continue; }
                if (arg.Equals("/r")) { IsReceiveAllowed = true; continue; }

                if (arg.Equals("/p")) { previousArgument = "/p"; continue; }
                if (previousArgument != null && previousArgument.Equals("/p")) { ProfileName = arg; previousArgument = null; }
            }
        }

        public static string GetHelp()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("");
            sb.AppendLine(String.Format("InTouch Connect, version {0}", _version));
            sb.AppendLine("");
            sb.AppendLine("Transfers files to and from InTouch server using API.");
            sb.AppendLine("");
            sb.AppendLine("Automate.exe [/s] [/r] [/p <profile name>]");
            sb.AppendLine("");
            sb.AppendLine(" /s                  Sends all files in the profile's unsent directory.");
            sb.AppendLine(" /r                  Receives all files to the profile's received directory.");
            sb.AppendLine(" /p <profile name>   Selects a specific profile to use with this session.");
            sb.AppendLine("                     If this is omitted, the default profile will be used.");
            sb.AppendLine("");
            sb.AppendLine("Notes:");
            sb.AppendLine("");
            sb.AppendLine(" - Both /s and /r can be used together. If neither are specified,");
            sb.AppendLine("   no action will be performed.");
            sb.AppendLine("");
            sb.AppendLine(" - To use profiles with spaces in their names, please enclose the");
            sb.AppendLine("   name inside quotations.");
            sb.AppendLine("");
            sb.AppendLine(" - Options cannot be provided more than once.");
            sb.AppendLine("");

            return sb.ToString();
        }
    }
}

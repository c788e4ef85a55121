// STAND-IN: a small local replacement for the InTouch messaging server and the update server,
// which can't be had on this machine. It is not the real server: it serves only the calls that
// ELVEZO.IntouchAPI.Client and the update service make, on 127.0.0.1, keeping messages as files.
using System;
using System.Collections.Generic;
using System.Threading;

namespace ELVEZO.IntouchConnect.Stubs
{
    internal static class Program
    {
        /// <summary>
        /// mono InTouchServer.exe [--port 5080] [--data DIR] [--user NAME:PASSWORD]...
        /// [--latest VERSION] [--setup FILE]
        /// </summary>
        private static int Main(string[] args)
        {
            int port = 5080;
            string data = "InTouchServerData", latest = null, setup = null;
            var users = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string value = args[i + 1];
                switch (args[i])
                {
                    case "--port": port = int.Parse(value); break;
                    case "--data": data = value; break;
                    case "--latest": latest = value; break;
                    case "--setup": setup = value; break;
                    case "--user":
                        int colon = value.IndexOf(':');
                        users[value.Substring(0, colon)] = value.Substring(colon + 1);
                        break;
                    default:
                        Console.Error.WriteLine("Unknown option " + args[i]);
                        return 2;
                }
            }

            using (var server = new StubServer(port, data, users, latest, setup))
            {
                server.Start();
                Console.WriteLine("InTouch stand-in server listening on http://127.0.0.1:{0}/", port);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}

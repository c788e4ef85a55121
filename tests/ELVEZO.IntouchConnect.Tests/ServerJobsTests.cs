using ELVEZO.IntouchAPI.Client;
using ELVEZO.IntouchAPI.Client.Repositories;
using ELVEZO.IntouchConnect.Core;
using ELVEZO.IntouchConnect.Core.Loggers;
using ELVEZO.IntouchConnect.Core.Models;
using ELVEZO.IntouchConnect.Core.Services;
using ELVEZO.IntouchConnect.Stubs;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace ELVEZO.IntouchConnect.Tests
{
    /// <summary>
    /// The jobs that talk to the server, each against its own stand-in server on a free port.
    /// </summary>
    public class ServerJobsTests : IDisposable
    {
        private readonly string _root = TestEnvironment.NewFolder();
        private readonly string _settingsFolder = TestEnvironment.NewFolder();
        private readonly string _baseUrl;
        private readonly StubServer _server;
        private readonly AppConfigService _configService;
        private readonly Logger _logger;
        private readonly ProfileSetting _profile;

        public ServerJobsTests()
        {
            int port = FreePort();

            // These bytes are what the server hands out as the setup download; the auto-update
            // test compares them.
            File.WriteAllText(Path.Combine(_root, "setup.exe"), "setup bytes");
            // demo/secret is the only account, and 9.1.0 is the version that the update endpoint
            // reports.
            _server = new StubServer(port, Path.Combine(_root, "server"), new Dictionary<string, string> { { "demo", "secret" } }, "9.1.0", Path.Combine(_root, "setup.exe"));
            _server.Start();
            _baseUrl = string.Format("http://127.0.0.1:{0}/", port);

            _configService = TestEnvironment.LoadConfigService(_settingsFolder, _baseUrl + "api/");
            GlobalSetting global = _configService.GetGlobalSetting();
            global.Proxy = Proxy.DontUse;
            global.LogDestination = LogDestination.XmlFile;
            _configService.UpdateGlobalSetting(global);
            _logger = new Logger(_configService);

            _profile = new ProfileSetting
            {
                ID = Guid.NewGuid().ToString(),
                Name = "Demo",
                Username = "demo",
                Password = "secret",
                APIVersionUrl = _baseUrl + "api/v1/",
                UnsentFolder = Folder("unsent"),
                SentFolder = Folder("sent"),
                ReceiveFolder = Folder("received")
            };
            _configService.AddProfile(_profile);
        }

        public void Dispose()
        {
            _server.Dispose();
        }

        /// <summary>
        /// Binding to port 0 lets the OS pick an unused port, and the listener is stopped at once
        /// so that number can be given to another listener.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// CreateDirectory doesn't fail on an existing directory, so calling this twice for one
        /// name is harmless and gives the same full path.
        /// </summary>
        private string Folder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(_root, name)).FullName;
        }

        /// <summary>
        /// Returns the folder of demo's unread messages for one document type; the empty default is
        /// the inbox folder itself.
        /// </summary>
        private string Inbox(string docType = "")
        {
            return Folder(Path.Combine("server", "demo", "inbox", docType));
        }

        /// <summary>
        /// Each call starts a new ReceiveProfileService run for Demo, using the profile as it is
        /// currently stored.
        /// </summary>
        private void Receive()
        {
            new ReceiveProfileService(_configService, _logger, "Demo", "1.0.0").Process();
        }

        [Fact]
        public void Send_UploadsMatchingFilesMovesThemToSent_AndRunsThePreAndPostProcessors()
        {
            File.WriteAllText(Path.Combine(_profile.UnsentFolder, "a.txt"), "first");
            File.WriteAllText(Path.Combine(_profile.UnsentFolder, "b.xml"), "second");
            // The *.txt mask picks a.txt and empty.txt, while b.xml waits for the All pass below.
            File.WriteAllText(Path.Combine(_profile.UnsentFolder, "empty.txt"), "");
            _profile.SendFileType = SendFileType.Custom;
            _profile.SendFileMask = "*.txt";
            _profile.OutboundPreProcess = _profile.OutboundPostProcess = true;
            // Each processor leaves a marker file under the root, which is checked after the run.
            _profile.OutboundPreProcessDirectory = TestEnvironment.MarkerScript(_root, "pre");
            _profile.OutboundPostProcessDirectory = TestEnvironment.MarkerScript(_root, "post");
            _configService.UpdateProfile(_profile);

            var send = new SendProfileService(_configService, _logger, "Demo", "1.0.0");
            send.Process();

            string outbox = Path.Combine(_root, "server", "demo", "outbox");
            // Only "first" reaches the outbox, because b.xml doesn't match the mask and the server
            // refuses empty.txt.
            Assert.Equal(new[] { "first" }, Array.ConvertAll(Directory.GetFiles(outbox), File.ReadAllText));
            // A sent file is renamed, keeping its original name followed by ".{".
            Assert.StartsWith("a.txt.{", Path.GetFileName(Directory.GetFiles(_profile.SentFolder)[0]));
            // The server refuses the empty file, so it stays for a later run.
            Assert.True(File.Exists(Path.Combine(_profile.UnsentFolder, "empty.txt")));
            Assert.True(File.Exists(Path.Combine(_root, "pre")));
            Assert.True(File.Exists(Path.Combine(_root, "post")));

            _profile.SendFileType = SendFileType.All;
            _configService.UpdateProfile(_profile);
            // The same service object picks up the updated profile, so the All setting now sends
            // b.xml and the outbox holds 2 files.
            send.Process();
            Assert.Equal(2, Directory.GetFiles(outbox).Length);
            // After the All pass, empty.txt is still the only unsent file.
            Assert.Equal(new[] { Path.Combine(_profile.UnsentFolder, "empty.txt") }, Directory.GetFiles(_profile.UnsentFolder));

            // A pre-processor that makes the only file to send runs before the folder is read.
            _profile.SendFileType = SendFileType.Custom;
            _profile.SendFileMask = "*.csv";
            // The new pre-processor writes made.csv into the unsent folder. That file is sent only
            // because the folder is listed after the pre-processor runs, which brings the outbox
            // to 3 files.
            _profile.OutboundPreProcessDirectory = TestEnvironment.MarkerScript(_profile.UnsentFolder, "made.csv");
            _configService.UpdateProfile(_profile);
            send.Process();
            Assert.Equal(3, Directory.GetFiles(outbox).Length);
        }

        [Fact]
        public void Receive_WritesEachUnreadMessageWithTheServerName_AndMarksItRead()
        {
            // One message sits under ORDERS and one in the inbox itself, and both arrive under
            // their server file names.
            File.WriteAllText(Path.Combine(Inbox("ORDERS"), "order.txt"), "order");
            File.WriteAllText(Path.Combine(Inbox(), "note.txt"), "note");

            Receive();
            Assert.Equal("order", File.ReadAllText(Path.Combine(_profile.ReceiveFolder, "order.txt")));
            Assert.Equal("note", File.ReadAllText(Path.Combine(_profile.ReceiveFolder, "note.txt")));

            // The received folder is emptied, and a second run writes nothing, which shows that
            // both messages were marked read.
            Directory.Delete(_profile.ReceiveFolder, true);
            Directory.CreateDirectory(_profile.ReceiveFolder);
            Receive();
            Assert.Empty(Directory.GetFiles(_profile.ReceiveFolder));

            // A message whose file can't be written stays unread for the next run.
            File.WriteAllText(Path.Combine(Inbox(), "clash.txt"), "clash");
            // A directory with the message's file name blocks the write. Once the directory is
            // removed, the next run delivers the message, so it was still unread.
            Directory.CreateDirectory(Path.Combine(_profile.ReceiveFolder, "clash.txt"));
            Receive();
            Directory.Delete(Path.Combine(_profile.ReceiveFolder, "clash.txt"));
            Receive();
            Assert.Equal("clash", File.ReadAllText(Path.Combine(_profile.ReceiveFolder, "clash.txt")));
        }

        [Fact]
        public void Receive_CustomNamingTakesTheNextFileNumber_FailIfExistsKeepsTheOldFile_AppendAddsToIt()
        {
            File.WriteAllText(Path.Combine(Inbox(), "first.txt"), "one");
            _profile.ReceiveFileType = ReceiveFileType.Custom;
            // %Y%M%D becomes today's date, and %u becomes the file number padded to eight digits.
            _profile.ReceiveFileNaming = "in-%Y%M%D-%u.txt";
            _configService.UpdateProfile(_profile);
            Receive();
            // The run used number 2 and stored 2 as CustomFileNo, which is read back through a new
            // config service.
            string expected = string.Format("in-{0:yyyyMMdd}-00000002.txt", DateTime.Now);
            Assert.Equal("one", File.ReadAllText(Path.Combine(_profile.ReceiveFolder, expected)));
            Assert.Equal(2, TestEnvironment.LoadConfigService(_settingsFolder).GetGlobalSetting().CustomFileNo);

            string existing = Path.Combine(_profile.ReceiveFolder, "second.txt");
            File.WriteAllText(existing, "old;");
            File.WriteAllText(Path.Combine(Inbox(), "second.txt"), "new");
            _profile.ReceiveFileType = ReceiveFileType.ServerDefined;
            _configService.UpdateProfile(_profile);
            // FailIfReceivedFileExists is still at its stored value here, so the existing file
            // keeps "old;".
            Receive();
            Assert.Equal("old;", File.ReadAllText(existing));

            _profile.FailIfReceivedFileExists = false;
            _configService.UpdateProfile(_profile);
            // With the flag off, the same message, which is still unread, is appended: "old;"
            // followed by "new" gives "old;new".
            Receive();
            Assert.Equal("old;new", File.ReadAllText(existing));
        }

        [Fact]
        public void RunDiagnostics_UploadsTheProfileXml_AndFailsOnAWrongPassword()
        {
            var diagnostics = new ProfileDiagnostics(_configService, _logger, "Demo", "1.0.0");

            // Diagnostics uploads the bytes it is given, here the profile's XML, which arrives in
            // the outbox containing the profile name.
            Assert.True(diagnostics.RunDiagnostics(_configService.GetProfileAsXML("Demo", "1.0.0")));
            string[] uploaded = Directory.GetFiles(Path.Combine(_root, "server", "demo", "outbox"));
            Assert.Contains("<Name>Demo</Name>", File.ReadAllText(uploaded[0]));

            _profile.Password = "wrong";
            _configService.UpdateProfile(_profile);
            // A wrong password makes the run return false, and so does a profile name that doesn't
            // exist, instead of throwing.
            Assert.False(diagnostics.RunDiagnostics(_configService.GetProfileAsXML("Demo", "1.0.0")));
            Assert.False(new ProfileDiagnostics(_configService, _logger, "Missing", "1.0.0").RunDiagnostics(new byte[1]));
        }

        [Fact]
        public void ApiClient_CountsAndFindsUnreadMessagesByDocumentType()
        {
            File.WriteAllText(Path.Combine(Inbox("ORDERS"), "1.txt"), "o1");
            File.WriteAllText(Path.Combine(Inbox("ORDERS"), "2.txt"), "o2");
            File.WriteAllText(Path.Combine(Inbox("INVOICES"), "3.txt"), "i1");
            // Sets the account and API base URLs that the repositories created below use.
            ApiHelper.Initialize(_baseUrl + "api/", _baseUrl + "api/v1/");
            string token = new AccountRepository().Authenticate("demo", "secret", "1.0.0").access_token;
            var messages = new MessageRepository();

            // The document types are the inbox subfolder names in alphabetical order, not in the
            // order they were created.
            Assert.Equal(new[] { "INVOICES", "ORDERS" }, new ProfileRepository().GetDocumentTypes(token).document_types);
            Assert.Equal(2, messages.GetUnreadCount(token, "ORDERS").count);
            // Without a document type, the count covers all three messages.
            Assert.Equal(3, messages.GetUnreadCount(token).count);

            long next = messages.GetNextUnreadID(token, "ORDERS").message_id;
            Assert.Equal("o1", messages.GetContent(token, next).content);
            // The last two arguments are a timeout and an attempt count; the retry test below
            // lowers the timeout to 1000 so that a 1.2 s silence fails an attempt.
            Assert.True(messages.MarkAsRead(token, next, 10000, 1).success);
            // Because o1 is now read, the next unread ORDERS message is o2.
            Assert.Equal("o2", messages.GetContent(token, messages.GetNextUnreadID(token, "ORDERS").message_id).content);
            // Of the three unread messages, o1 is read, which leaves 2.
            Assert.Equal(2, messages.GetAllUnreadIDs(token).message_ids.Length);

            Assert.True(messages.Upload(token, "a text message", false, 10000, 1).message_id > 0);
            // A token the server doesn't accept makes the repository throw.
            Assert.Throws<Exception>(() => messages.GetContent("not-a-token", next));
        }

        /// <summary>
        /// A server on a free port that answers its requests in turn with the given status and
        /// body; a status of 0 answers nothing for 1.2 s, then drops the connection.
        /// </summary>
        private static string ServerAnswering(params object[] statusAndBody)
        {
            string url = string.Format("http://127.0.0.1:{0}/", FreePort());
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            new Thread(() =>
            {
                // The arguments are read as (status, body) pairs, and each pass answers exactly
                // one request in order.
                for (int i = 0; i < statusAndBody.Length; i += 2)
                {
                    HttpListenerResponse response = listener.GetContext().Response;
                    // Status 0 gives a silence longer than a 1000 timeout, and then the connection
                    // is dropped without a response.
                    if ((int)statusAndBody[i] == 0)
                    {
                        Thread.Sleep(1200);
                        response.Abort();
                        continue;
                    }
                    byte[] body = Encoding.UTF8.GetBytes((string)statusAndBody[i + 1]);
                    response.StatusCode = (int)statusAndBody[i];
                    response.OutputStream.Write(body, 0, body.Length);
                    response.Close();
                }
                // After the last scripted answer the listener closes, so any further request can't
                // connect.
                listener.Close();
            }) { IsBackground = true }.Start();
            return url;
        }

        [Fact]
        public void ApiClient_RetriesAFailedMarkAsReadAndUpload_UpToTheNumberOfAttempts()
        {
            // MarkAsRead with 2 attempts gets 503 and then 200 {"success":true}. The first Upload
            // times out on the silent answer and then gets 201 with id 7. The second Upload meets
            // two silent answers, uses up both attempts and throws.
            string url = ServerAnswering(503, "", 200, "{\"success\":true}", 0, "", 201, "{\"message_id\":7}", 0, "", 0, "");
            ApiHelper.Initialize(url, url);
            var messages = new MessageRepository();

            Assert.True(messages.MarkAsRead("token", 1, 10000, 2).success);
            Assert.Equal(7, messages.Upload("token", "a text message", false, 1000, 2).message_id);
            Assert.Throws<Exception>(() => messages.Upload("token", "a text message", false, 1000, 2));
        }

        [Fact]
        public void AutoUpdateService_ReadsTheLatestVersionAndDownloadsTheSetup()
        {
            var autoUpdate = new AutoUpdateService();
            string target = Path.Combine(_root, "downloaded.exe");

            // The update URL reports the 9.1.0 given to StubServer, and the download writes the
            // setup.exe bytes to target.
            Assert.Equal("9.1.0", autoUpdate.GetLatestVersion(_baseUrl + "update"));
            Assert.True(autoUpdate.DownloadLatestVersion(_baseUrl + "update", target));
            Assert.Equal("setup bytes", File.ReadAllText(target));
        }
    }
}

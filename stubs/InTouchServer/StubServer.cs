// STAND-IN: the request handling of the local replacement for the InTouch and update servers
// (see Program.cs). Accounts come from the options; an account's messages to receive are the
// files under DATA/<user>/inbox/ (a subfolder's name is its files' document type), and what it
// sends is stored under DATA/<user>/outbox/. Tokens and read state last while the server runs.
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace ELVEZO.IntouchConnect.Stubs
{
    public class StubServer : IDisposable
    {
        private readonly int _port;
        private readonly string _dataDir;
        private readonly IDictionary<string, string> _users;
        private readonly string _latestVersion;
        private readonly string _setupFile;
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, string> _tokens = new Dictionary<string, string>();
        private readonly Dictionary<string, long> _messageIds = new Dictionary<string, long>();
        private readonly HashSet<long> _read = new HashSet<long>();
        private readonly object _lock = new object();
        private long _lastId;

        public StubServer(int port, string dataDir, IDictionary<string, string> users, string latestVersion, string setupFile)
        {
            _port = port;
            _dataDir = Path.GetFullPath(dataDir);
            _users = users;
            _latestVersion = latestVersion;
            _setupFile = setupFile;
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        }

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = _listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(context));
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                lock (_lock)
                {
                    Route(context.Request, context.Response);
                }
            }
            catch (Exception ex)
            {
                Reply(context.Response, 500, ex.Message);
            }
        }

        private void Route(HttpListenerRequest request, HttpListenerResponse response)
        {
            string path = request.Url.AbsolutePath.TrimEnd('/');
            if (path == "/update")
            {
                if (_latestVersion == null) { Reply(response, 404, "No latest version is set."); return; }
                Json(response, 200, new { LatestVersion = _latestVersion, DownloadUrl = string.Format("http://127.0.0.1:{0}/download", _port) });
                return;
            }
            if (path == "/download")
            {
                if (_setupFile == null || !File.Exists(_setupFile)) { Reply(response, 404, "No setup file is set."); return; }
                Send(response, 200, "application/octet-stream", File.ReadAllBytes(_setupFile));
                return;
            }
            if (path == "/api/authenticate" && request.HttpMethod == "POST")
            {
                Authenticate(request, response);
                return;
            }
            if (!path.StartsWith("/api/v1/"))
            {
                Reply(response, 404, "Not found.");
                return;
            }

            string user;
            string token = request.Headers["X-Auth-Token"];
            if (token == null || !_tokens.TryGetValue(token, out user))
            {
                Reply(response, 401, "Invalid or missing authentication token.");
                return;
            }

            string[] parts = path.Substring("/api/v1/".Length).Split('/');
            string last = parts[parts.Length - 1];
            long id;
            if (parts.Length == 2 && parts[0] == "profile" && parts[1] == "documenttypes")
            {
                string inbox = Path.Combine(_dataDir, user, "inbox");
                string[] types = Directory.Exists(inbox) ? Directory.GetDirectories(inbox).Select(Path.GetFileName).OrderBy(x => x).ToArray() : new string[0];
                Json(response, 200, new { document_types = types });
            }
            else if (parts[0] != "messages")
            {
                Reply(response, 404, "Not found.");
            }
            else if (parts.Length == 1 && request.HttpMethod == "POST")
            {
                Upload(request, response, user);
            }
            else if ((parts.Length == 2 || parts.Length == 3) && (last == "unreadall" || last == "unreadnext" || last == "unreadcount"))
            {
                long[] unread = Unread(user, parts.Length == 3 ? parts[1] : null).Select(x => x.Value).ToArray();
                if (last == "unreadall") Json(response, 200, new { message_ids = unread });
                else if (last == "unreadnext") Json(response, 200, new { message_id = unread.Length > 0 ? unread[0] : 0 });
                else Json(response, 200, new { count = unread.Length });
            }
            else if (parts.Length == 3 && last == "markasread" && request.HttpMethod == "PUT" && long.TryParse(parts[1], out id) && FindMessage(user, id) != null)
            {
                _read.Add(id);
                Json(response, 200, new { success = true });
            }
            else if (parts.Length == 2 && request.HttpMethod == "GET" && long.TryParse(parts[1], out id) && FindMessage(user, id) != null)
            {
                string file = FindMessage(user, id);
                Json(response, 200, new { content = File.ReadAllText(file), fileName = Path.GetFileName(file) });
            }
            else
            {
                Reply(response, 404, "No such message or call.");
            }
        }

        private void Authenticate(HttpListenerRequest request, HttpListenerResponse response)
        {
            var login = JsonConvert.DeserializeObject<Dictionary<string, string>>(ReadText(request)) ?? new Dictionary<string, string>();
            string username, password, known;
            login.TryGetValue("Username", out username);
            login.TryGetValue("Password", out password);
            if (username == null || !_users.TryGetValue(username, out known) || known != password)
            {
                Reply(response, 401, "Invalid username or password.");
                return;
            }

            string token = Guid.NewGuid().ToString("N");
            _tokens[token] = username;
            Json(response, 200, new { access_token = token });
        }

        /// <summary>
        /// Takes a multipart file (the first part with a file name) or a JSON string body, and
        /// stores it as a file in the account's outbox.
        /// </summary>
        private void Upload(HttpListenerRequest request, HttpListenerResponse response, string user)
        {
            byte[] body;
            using (var memory = new MemoryStream())
            {
                request.InputStream.CopyTo(memory);
                body = memory.ToArray();
            }

            string fileName = null;
            byte[] content = null;
            string contentType = request.ContentType ?? string.Empty;
            if (contentType.StartsWith("multipart/form-data"))
            {
                string boundary = "--" + contentType.Substring(contentType.IndexOf("boundary=") + "boundary=".Length).Trim('"');
                ReadFilePart(body, boundary, out fileName, out content);
            }
            else if (body.Length > 0)
            {
                string text = JsonConvert.DeserializeObject<string>(Encoding.UTF8.GetString(body));
                content = text == null ? null : Encoding.UTF8.GetBytes(text);
            }

            if (content == null || content.Length == 0)
            {
                Json(response, 400, new { content = "The message is empty." });
                return;
            }

            long id = ++_lastId;
            string outbox = Path.Combine(_dataDir, user, "outbox");
            Directory.CreateDirectory(outbox);
            File.WriteAllBytes(Path.Combine(outbox, string.Format("{0}-{1}", id, Path.GetFileName(fileName ?? "message.txt"))), content);
            Json(response, 201, new { message_id = id });
        }

        private static void ReadFilePart(byte[] body, string boundary, out string fileName, out byte[] content)
        {
            fileName = null;
            content = null;
            // Latin-1 maps every byte to one char, so offsets in the text are offsets in the body.
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(body);
            foreach (string part in text.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int headerEnd = part.IndexOf("\r\n\r\n");
                if (headerEnd < 0) continue;
                string headers = part.Substring(0, headerEnd);
                int nameAt = headers.IndexOf("filename=\"");
                if (nameAt < 0) continue;
                nameAt += "filename=\"".Length;
                fileName = headers.Substring(nameAt, headers.IndexOf('"', nameAt) - nameAt);
                string data = part.Substring(headerEnd + 4);
                if (data.EndsWith("\r\n")) data = data.Substring(0, data.Length - 2);
                content = Encoding.GetEncoding("ISO-8859-1").GetBytes(data);
                return;
            }
        }

        /// <summary>
        /// The unread inbox files of an account, of one document type or all, oldest id first.
        /// A file gets its id the first time it is seen.
        /// </summary>
        private IEnumerable<KeyValuePair<string, long>> Unread(string user, string docType)
        {
            string inbox = Path.Combine(_dataDir, user, "inbox");
            if (docType != null) inbox = Path.Combine(inbox, docType);
            if (!Directory.Exists(inbox)) return new KeyValuePair<string, long>[0];

            var messages = new List<KeyValuePair<string, long>>();
            foreach (string file in Directory.GetFiles(inbox, "*", SearchOption.AllDirectories).OrderBy(x => x, StringComparer.Ordinal))
            {
                long id;
                if (!_messageIds.TryGetValue(file, out id))
                    _messageIds[file] = id = ++_lastId;
                if (!_read.Contains(id))
                    messages.Add(new KeyValuePair<string, long>(file, id));
            }
            return messages.OrderBy(x => x.Value);
        }

        private string FindMessage(string user, long id)
        {
            // Gives any new inbox file its id first.
            Unread(user, null);
            string inbox = Path.Combine(_dataDir, user, "inbox") + Path.DirectorySeparatorChar;
            return _messageIds.Where(x => x.Value == id && x.Key.StartsWith(inbox) && File.Exists(x.Key)).Select(x => x.Key).FirstOrDefault();
        }

        private static string ReadText(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                return reader.ReadToEnd();
        }

        private static void Json(HttpListenerResponse response, int status, object value)
        {
            Send(response, status, "application/json", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)));
        }

        private static void Reply(HttpListenerResponse response, int status, string message)
        {
            Send(response, status, "text/plain", Encoding.UTF8.GetBytes(message));
        }

        private static void Send(HttpListenerResponse response, int status, string contentType, byte[] body)
        {
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.OutputStream.Close();
        }
    }
}

// Stand-in for the app's backend server (the API_HOST of GlobalDefinition): accounts with SMS codes, the online
// book list, book details, zipped book data and its file list, app update check, the licence calls (always
// refused), feedback, exception reports and start-up logs. Plain HTTP on 127.0.0.1, GET query strings and POST
// forms in, JSON out; one console line per request.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace BackendStandIn
{
    public static class Program
    {
        // dotnet run --project stubs/Server -- --port PORT [--latest-version CODE:NAME]
        public static void Main(string[] args)
        {
            BackendServer server = new BackendServer(5099, Path.Combine(AppContext.BaseDirectory, "books"), Console.Out);
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port")
                {
                    server.Port = int.Parse(args[i + 1]);
                }
                else if (args[i] == "--latest-version")
                {
                    string[] parts = args[i + 1].Split(':');
                    server.LatestVersionCode = int.Parse(parts[0]);
                    server.LatestVersionName = parts[1];
                }
            }
            server.Start();
            Console.WriteLine("Backend stand-in on http://127.0.0.1:" + server.Port + "/ (Ctrl+C stops)");
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            stop.WaitOne();
            server.Stop();
        }
    }

    public class BackendServer
    {
        // Below this version code the app is told it is disabled (checkupdate code 2).
        public const int MinSupportedVersionCode = 10;

        public int Port;
        public string BooksDir;
        public int LatestVersionCode = 14;
        public string LatestVersionName = "1.2.12";

        private class User
        {
            public int userId;
            public string phoneNumber;
            public string password;
            public string nickname;
            public string schoolName;
            public string gradeName;
            public string token;
            public bool verified;
        }

        private readonly TextWriter log;
        private readonly Dictionary<string, User> users = new Dictionary<string, User>();
        // Key "register:PHONE" or "login:PHONE"; value the six digits last sent.
        private readonly Dictionary<string, string> smsCodes = new Dictionary<string, string>();
        private int nextUserId = 1;
        private HttpListener listener;

        private static readonly JsonSerializerOptions jsonOptions = new JsonSerializerOptions
        {
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
        };

        public BackendServer(int port, string booksDir, TextWriter log)
        {
            Port = port;
            BooksDir = booksDir;
            this.log = log;
        }

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Prefixes.Add("http://localhost:" + Port + "/");
            listener.Start();
            Task.Run(Serve);
        }

        public void Stop()
        {
            listener.Close();
        }

        // Requests are handled one at a time, so the account data needs no lock.
        private async Task Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(context);
                    context.Response.Close();
                }
                catch (Exception e)
                {
                    log.WriteLine("error: " + e.Message);
                    context.Response.Abort();
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath).TrimStart('/');
            log.WriteLine(request.HttpMethod + " /" + path);

            NameValueCollection p = HttpUtility.ParseQueryString(request.Url.Query);
            if (request.HasEntityBody)
            {
                string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                p.Add(HttpUtility.ParseQueryString(body));
            }
            string baseUrl = "http://" + request.Url.Authority + "/";

            object reply;
            switch (path)
            {
                case "user/register": reply = Register(p); break;
                case "user/recevieRegisterVerifyCode": reply = VerifyRegisterCode(p); break;
                case "user/sendMessageVerifyCode": reply = ResendCode(p); break;
                case "user/login": reply = Login(p); break;
                case "user/loginByPhone": reply = LoginByPhone(p); break;
                case "user/receiveLoginVerifyCode": reply = VerifyLoginCode(p); break;
                case "user/changePassword": reply = ChangePassword(p); break;
                case "software/checkupdate": reply = CheckUpdate(p, baseUrl); break;
                case "book/getBookInfoList": reply = BookList(p, baseUrl); break;
                case "book/getBookInfo": reply = BookInfo(p, baseUrl); break;
                case "book/getBookResource": reply = BookResource(p, baseUrl); break;
                case "book/authBookAccess":
                    // The bookId, authCode and deviceId are only logged; the answer is code 1
                    // whatever they hold.
                    log.WriteLine("licence refused: authBookAccess bookId=" + Get(p, "bookId") + " authCode=" + Get(p, "authCode") + " deviceId=" + Get(p, "deviceId"));
                    reply = Reply(1, "授权码验证未通过");
                    break;
                case "book/authTrialBookAccess":
                    log.WriteLine("licence refused: authTrialBookAccess bookId=" + Get(p, "bookId") + " deviceId=" + Get(p, "deviceId"));
                    reply = Reply(1, "该书暂不提供试读");
                    break;
                case "book/checkBookAccessState":
                    log.WriteLine("licence refused: checkBookAccessState bookId=" + Get(p, "bookId") + " deviceId=" + Get(p, "deviceId"));
                    reply = Reply(1, "本设备尚未获得该书的授权");
                    break;
                case "feedback/submit":
                    // Feedback, exception reports and start-up logs are not stored anywhere but
                    // this log, and each is answered with code 0.
                    log.WriteLine("Feedback from " + (Get(p, "phoneNumber") == "" ? "(未登录)" : Get(p, "phoneNumber")) + ": [" + Get(p, "title") + "] " + Get(p, "content"));
                    reply = Reply(0, "提交成功");
                    break;
                case "except/submit":
                    log.WriteLine("Exception report (version " + Get(p, "version") + "):" + Environment.NewLine + Get(p, "data"));
                    reply = Reply(0, "已收到");
                    break;
                case "log/startup/submit":
                    log.WriteLine("Start-up: deviceId=" + Get(p, "deviceId") + " deviceName=" + Get(p, "deviceName") + " platform=" + Get(p, "platform") + " version=" + Get(p, "version"));
                    reply = Reply(0, "已收到");
                    break;
                default:
                    if (!ServeBookFile(context, path))
                    {
                        context.Response.StatusCode = 404;
                        context.Response.ContentLength64 = 0;
                    }
                    return;
            }
            byte[] bytes = JsonSerializer.SerializeToUtf8Bytes(reply, jsonOptions);
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private static string Get(NameValueCollection p, string name)
        {
            return p[name] ?? "";
        }

        private static object Reply(int code, string message)
        {
            return new { code = code, message = message };
        }

        // ---------------------------------------------------------------- accounts

        private static bool IsPhone(string phone)
        {
            return phone.Length == 11 && phone[0] == '1' && phone.All(char.IsAsciiDigit);
        }

        private static bool IsPassword(string password)
        {
            return password.Length >= 6 && password.Length <= 18 && password.All(char.IsAsciiLetterOrDigit);
        }

        private void SendCode(string phone, string type)
        {
            string code = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6");
            smsCodes[type + ":" + phone] = code;
            // No SMS goes out: the six-digit code (for example 4217 padded by D6 to 004217)
            // appears only on this console line, where the person testing reads it.
            log.WriteLine("SMS to " + phone + ": " + code);
        }

        // True once: a matching code is used up.
        private bool TakeCode(string phone, string type, string code)
        {
            string key = type + ":" + phone;
            if (smsCodes.TryGetValue(key, out string sent) && sent == code)
            {
                smsCodes.Remove(key);
                return true;
            }
            return false;
        }

        private User FindUser(string phone)
        {
            return users.TryGetValue(phone, out User user) && user.verified ? user : null;
        }

        private static object UserReply(User user, string message)
        {
            return new
            {
                code = 0,
                message = message,
                user = new
                {
                    userId = user.userId,
                    phoneNumber = user.phoneNumber,
                    nickname = user.nickname,
                    schoolName = user.schoolName,
                    gradeName = user.gradeName,
                    token = user.token
                }
            };
        }

        private object Register(NameValueCollection p)
        {
            string phone = Get(p, "phoneNumber");
            string password = Get(p, "password");
            if (!IsPhone(phone))
            {
                return Reply(1, "手机号码有误，请检查后再试");
            }
            if (!IsPassword(password))
            {
                return Reply(1, "密码由6~18位的字母和数字组成");
            }
            if (FindUser(phone) != null)
            {
                return Reply(2, "该手机号已注册，请直接登录");
            }
            if (!users.TryGetValue(phone, out User user))
            {
                user = new User();
                user.userId = nextUserId++;
                user.phoneNumber = phone;
                user.nickname = "用户" + phone.Substring(7);
                users[phone] = user;
            }
            user.password = password;
            user.schoolName = Get(p, "schoolName");
            user.gradeName = Get(p, "gradeName");
            SendCode(phone, "register");
            return Reply(0, "验证码已发送");
        }

        private object VerifyRegisterCode(NameValueCollection p)
        {
            string phone = Get(p, "phoneNumber");
            if (!users.TryGetValue(phone, out User user) || user.verified)
            {
                return Reply(1, "请先注册");
            }
            if (!TakeCode(phone, "register", Get(p, "verifyCode")))
            {
                return Reply(2, "验证码错误");
            }
            user.verified = true;
            user.token = Guid.NewGuid().ToString("N");
            return UserReply(user, "注册成功");
        }

        private object ResendCode(NameValueCollection p)
        {
            string phone = Get(p, "phoneNumber");
            string type = Get(p, "type");
            bool registering = users.ContainsKey(phone) && FindUser(phone) == null;
            if (type == "register" && registering || type == "login" && FindUser(phone) != null)
            {
                SendCode(phone, type);
                return Reply(0, "验证码已发送");
            }
            if (type != "register" && type != "login")
            {
                return Reply(1, "参数有误");
            }
            return Reply(2, type == "register" ? "请先注册" : "该手机号未注册");
        }

        private object Login(NameValueCollection p)
        {
            User user = FindUser(Get(p, "phoneNumber"));
            if (user == null)
            {
                return Reply(1, "该手机号未注册");
            }
            if (user.password != Get(p, "password"))
            {
                return Reply(2, "密码错误");
            }
            user.token = Guid.NewGuid().ToString("N");
            return UserReply(user, "登录成功");
        }

        private object LoginByPhone(NameValueCollection p)
        {
            string phone = Get(p, "phoneNumber");
            if (FindUser(phone) == null)
            {
                return Reply(1, "该手机号未注册");
            }
            SendCode(phone, "login");
            return Reply(0, "验证码已发送");
        }

        private object VerifyLoginCode(NameValueCollection p)
        {
            string phone = Get(p, "phoneNumber");
            User user = FindUser(phone);
            if (user == null)
            {
                return Reply(1, "该手机号未注册");
            }
            if (!TakeCode(phone, "login", Get(p, "verifyCode")))
            {
                return Reply(2, "验证码错误");
            }
            user.token = Guid.NewGuid().ToString("N");
            return UserReply(user, "登录成功");
        }

        private object ChangePassword(NameValueCollection p)
        {
            User user = FindUser(Get(p, "phoneNumber"));
            if (user == null || Get(p, "token") == "" || user.token != Get(p, "token"))
            {
                return Reply(1, "登录已失效，请重新登录");
            }
            if (!IsPassword(Get(p, "newPassword")))
            {
                return Reply(2, "密码由6~18位的字母和数字组成");
            }
            user.password = Get(p, "newPassword");
            return Reply(0, "密码修改成功");
        }

        // ---------------------------------------------------------------- app update

        private object CheckUpdate(NameValueCollection p, string baseUrl)
        {
            if (!int.TryParse(Get(p, "version"), out int version) || Get(p, "platform") != "android")
            {
                return Reply(1, "检查更新的参数有误");
            }
            string downloadUrl = baseUrl + "download/app-" + LatestVersionName + ".apk";
            string downloadWebUrl = baseUrl + "download";
            if (version < MinSupportedVersionCode)
            {
                return new { code = 2, message = "当前版本已停用，请更新到最新版本", data = new { downloadUrl = downloadUrl, downloadWebUrl = downloadWebUrl } };
            }
            if (version >= LatestVersionCode)
            {
                return Reply(0, "已是最新版本");
            }
            // publishTime is the date of the request and updateLog is a fixed text built from
            // LatestVersionName, so no release record stands behind either.
            return new
            {
                code = 3,
                message = "发现新版本",
                data = new
                {
                    version = LatestVersionCode,
                    displayName = LatestVersionName,
                    downloadUrl = downloadUrl,
                    downloadWebUrl = downloadWebUrl,
                    publishTime = DateTime.Now.ToString("yyyy-MM-dd"),
                    updateLog = "新版本 " + LatestVersionName + "：修复了一些问题，提升了稳定性。"
                }
            };
        }

        // ---------------------------------------------------------------- books

        // Each folder of BooksDir with a book.json is a book; book.json holds its details and is not sent to the app.
        private List<JsonElement> Books()
        {
            List<JsonElement> books = new List<JsonElement>();
            foreach (string dir in Directory.GetDirectories(BooksDir).OrderBy(d => d, StringComparer.Ordinal))
            {
                string info = Path.Combine(dir, "book.json");
                if (File.Exists(info))
                {
                    books.Add(JsonDocument.Parse(File.ReadAllText(info)).RootElement);
                }
            }
            return books;
        }

        private JsonElement? FindBook(string bookId)
        {
            foreach (JsonElement book in Books())
            {
                if (Str(book, "bookId") == bookId)
                {
                    return book;
                }
            }
            return null;
        }

        private static string Str(JsonElement book, string key)
        {
            return book.GetProperty(key).GetString();
        }

        private static double Num(JsonElement book, string key)
        {
            return book.GetProperty(key).GetDouble();
        }

        // The book's files, relative to its folder with "/" separators: what the zip holds and the app keeps.
        private List<string> BookFiles(string bookId)
        {
            string dir = Path.Combine(BooksDir, bookId);
            return Directory.GetFiles(dir, "*", SearchOption.AllDirectories)
                .Select(f => Path.GetRelativePath(dir, f).Replace('\\', '/'))
                .Where(f => f != "book.json")
                .OrderBy(f => f, StringComparer.Ordinal)
                .ToList();
        }

        private static string FileUrl(string baseUrl, string bookId, string relativePath)
        {
            return baseUrl + "books/" + bookId + "/" + string.Join("/", relativePath.Split('/').Select(Uri.EscapeDataString));
        }

        private object BookList(NameValueCollection p, string baseUrl)
        {
            int.TryParse(Get(p, "start"), out int start);
            if (!int.TryParse(Get(p, "len"), out int len) || len <= 0 || start < 0)
            {
                return Reply(1, "参数有误");
            }
            int publisherId = int.TryParse(Get(p, "publisherId"), out int id) ? id : -1;
            List<JsonElement> books = Books().Where(b => publisherId == -1 || (int)Num(b, "publisherId") == publisherId).ToList();
            var list = books.Skip(start * len).Take(len).Select(b => new
            {
                bookId = Str(b, "bookId"),
                bookName = Str(b, "bookName"),
                coverUrl = FileUrl(baseUrl, Str(b, "bookId"), "cover.jpg"),
                publisher = new { publisherName = Str(b, "publisherName") },
                author = new { authorName = Str(b, "authorName") },
                requireAuth = (int)Num(b, "requireAuth"),
                summarize = Str(b, "summarize")
            }).ToList();
            return new
            {
                code = 0,
                message = "成功",
                data = new { startPage = start, pageSize = len, totalPage = (books.Count + len - 1) / len, list = list }
            };
        }

        // Carries the fields of both readers of this path (Loading's GetBookDetailCommand and BookShelf's GetBookDetailService).
        private object BookInfo(NameValueCollection p, string baseUrl)
        {
            JsonElement? found = FindBook(Get(p, "bookId"));
            if (found == null)
            {
                return Reply(1, "没有找到这本书");
            }
            JsonElement b = found.Value;
            string bookId = Str(b, "bookId");
            return new
            {
                code = 0,
                message = "成功",
                book = new
                {
                    bookId = bookId,
                    bookName = Str(b, "bookName"),
                    authorId = Str(b, "authorId"),
                    authorName = Str(b, "authorName"),
                    publisherId = (int)Num(b, "publisherId"),
                    publisher = new { publisherName = Str(b, "publisherName") },
                    publishCompany = Str(b, "publisherName"),
                    summarize = Str(b, "summarize"),
                    summerize = Str(b, "summarize"),
                    price = Num(b, "price"),
                    addTime = Str(b, "addTime"),
                    coverUrl = FileUrl(baseUrl, bookId, "cover.jpg"),
                    sourceUrl = baseUrl + "books/" + bookId + "/source.zip",
                    isbn = Str(b, "isbn"),
                    minAdaptVersion = (int)Num(b, "minAdaptVersion"),
                    requireAuth = (int)Num(b, "requireAuth")
                }
            };
        }

        private object BookResource(NameValueCollection p, string baseUrl)
        {
            JsonElement? found = FindBook(Get(p, "bookId"));
            if (found == null)
            {
                return Reply(1, "没有找到这本书");
            }
            string bookId = Str(found.Value, "bookId");
            // Each file's MD5 is worked out again on every request by reading the whole file.
            var list = BookFiles(bookId).Select(f => new
            {
                url = FileUrl(baseUrl, bookId, f),
                md5 = Convert.ToHexStringLower(MD5.HashData(File.ReadAllBytes(Path.Combine(BooksDir, bookId, f)))),
                absolutePath = f
            }).ToList();
            return new
            {
                code = 0,
                message = "成功",
                data = new { bookId = bookId, minAdaptVersion = (int)Num(found.Value, "minAdaptVersion"), list = list }
            };
        }

        // books/<id>/source.zip is the book zipped now; books/<id>/<file> is one of its files. Any method is answered.
        private bool ServeBookFile(HttpListenerContext context, string path)
        {
            string[] parts = path.Split('/', 3);
            if (parts.Length != 3 || parts[0] != "books" || FindBook(parts[1]) == null)
            {
                return false;
            }
            List<string> files = BookFiles(parts[1]);
            byte[] bytes;
            if (parts[2] == "source.zip")
            {
                // The zip is rebuilt in memory on every request from the folder as it is now, so
                // edits to a book's files show up at once.
                MemoryStream stream = new MemoryStream();
                using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                {
                    foreach (string f in files)
                    {
                        zip.CreateEntryFromFile(Path.Combine(BooksDir, parts[1], f), f);
                    }
                }
                bytes = stream.ToArray();
                context.Response.ContentType = "application/zip";
            }
            else if (files.Contains(parts[2]))
            {
                bytes = File.ReadAllBytes(Path.Combine(BooksDir, parts[1], parts[2]));
                context.Response.ContentType = "application/octet-stream";
            }
            else
            {
                return false;
            }
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            return true;
        }
    }
}

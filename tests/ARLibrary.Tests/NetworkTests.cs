/*
 * These tests drive the client's networking against a test server set up by TestApp.Install. They
 * cover exception reporting, the Android-path HTTP requests, book zip download and extraction, the
 * desktop Unity classes, a threaded multi-file downloader and a blocking POST helper. Each test
 * calls Install first, queues work, then runs EngineHost.RunUntilIdle so pending callbacks fire
 * before it asserts. Assertions check the callback results and TestApp.ServerOutput, the server's
 * log. Setting Reachability to NotReachable shows that offline calls never reach the server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Main;
using Sylevia.Client.ARLibrary.Manager;
using UnityEngine;
using Xunit;

namespace ARLibrary.Tests
{
    /// <summary>A script of the app's kind whose Start fails, as a faulty page script would.</summary>
    public class FaultyScript : MonoBehaviour
    {
        /// <summary>
        /// Start runs on the engine's first update after the component is added, so the throw
        /// escapes as an uncaught script exception that the reporting test expects to see sent.
        /// </summary>
        void Start()
        {
            // This message is matched verbatim in the report's condition field.
            throw new InvalidOperationException("书页脚本出错");
        }
    }

    public class NetworkTests
    {
        /// <summary>
        /// Splitting on the report header gives one more piece than there are headers, e.g. two
        /// reports give three pieces and the method returns 2.
        /// </summary>
        static int Reports()
        {
            return TestApp.ServerOutput.Split("Exception report (version").Length - 1;
        }

        /// <summary>
        /// The MainRoot component on the "Main" object is the MonoBehaviour handed to downloaders,
        /// extractors and Unity requests as their host.
        /// </summary>
        static MonoBehaviour Host()
        {
            return EngineHost.FindPath("Main").GetComponent<MainRoot>();
        }

        /// <summary>
        /// The port comes from TestApp.FreePort, so no server listens there and a request to this
        /// URL fails without touching the test server's check-update log.
        /// </summary>
        static string ClosedPortUrl()
        {
            return "http://127.0.0.1:" + TestApp.FreePort() + "/software/checkupdate";
        }

        [Fact]
        public void AnExceptionIsReportedWithTheAppsTextOnlyWhenOnline()
        {
            TestApp.Install();
            // The reading book is set so the report carries its name, asserted below as 《海洋探秘》.
            ApplicationManager.Instance.readingBookModel = new BookModel { bookId = "a1c3e5", bookName = "海洋探秘" };

            // Adding the component queues Start, which throws during the following RunUntilIdle.
            new GameObject("Page").AddComponent<FaultyScript>();
            EngineHost.RunUntilIdle();

            string output = TestApp.ServerOutput;
            Assert.Equal(1, Reports());
            Assert.Contains("GET /except/submit", output);
            Assert.Contains("Exception report (version 1.2.12):" + Environment.NewLine, output);
            Assert.Contains(" Android 客户端异常：[时间：", output);
            // The device id is read back through Util so the assertion matches whatever id this
            // host produces.
            Assert.Contains("[版本号：14], [版本名：1.2.12], [设备号：" + Util.GetDeviceID() + "], [书籍《海洋探秘》]", output);
            Assert.Contains("[condition = InvalidOperationException: 书页脚本出错], [stackTrace = ", output);
            Assert.Contains("FaultyScript.Start()", output);

            // LogError is not an exception and must not add a report. After going offline, even a
            // real logged exception is not sent, so the count stays at 1.
            Debug.LogError("不是异常");
            EngineHost.Reachability = NetworkReachability.NotReachable;
            Debug.LogException(new Exception("离线时的异常"));
            EngineHost.RunUntilIdle();

            Assert.Equal(1, Reports());
            Assert.DoesNotContain("离线时的异常", TestApp.ServerOutput);
        }

        [Fact]
        public void AndroidRequestsBringTheParsedReplyOrTheFailure()
        {
            TestApp.Install();
            CheckUpdateResultModel update = null;
            CheckBookAuthcodeResultModel feedback = null;
            List<string> failures = new List<string>();

            // All three requests are queued before RunUntilIdle, so they are in flight together.
            // Any failure message from any of them lands in the shared failures list.
            HttpRequest get = HttpRequestFactory.getHttpRequest();
            get.SetSuccessEvent("get ok", s => update = NetworkDataParser.ParseCheckUpdateResult(s));
            get.SetFailedEvent("get failed", failures.Add);
            get.Request(GlobalDefinition.API_CHECK_UPDATE + "?version=13&platform=android", HttpRequest.GET, null);
            HttpParameter form = new HttpParameter();
            form.Add("phoneNumber", "13800000000");
            form.Add("title", "建议");
            // The '&' inside the value must survive form encoding; the server echo checked below
            // shows the whole content arriving intact.
            form.Add("content", "希望多些恐龙书 & 海洋书");
            HttpRequest post = HttpRequestFactory.getHttpRequest();
            post.SetSuccessEvent("post ok", s => feedback = NetworkDataParser.ParseServerVerifyResult(s));
            post.SetFailedEvent("post failed", failures.Add);
            post.Request(GlobalDefinition.API_FEEDBACK, HttpRequest.POST, form);
            BookDetailResultModel detail = null;
            HttpRequest book = HttpRequestFactory.getHttpRequest();
            book.SetSuccessEvent("book ok", s => detail = NetworkDataParser.ParseBookDetailResult(s));
            book.SetFailedEvent("book failed", failures.Add);
            book.Request(GlobalDefinition.API_GET_BOOK_DETAIL + "?bookId=a1c3e5", HttpRequest.GET, null);
            EngineHost.RunUntilIdle();

            Assert.Empty(failures);
            Assert.Equal(28f, detail.price);
            // Parsing an empty string yields null with an empty error string rather than throwing.
            Assert.Null(NetworkDataParser.ParseBookDetailData("", out string error));
            Assert.Equal("", error);
            // Asking as version 13 returns code 3 with version 14 details. The desktop test asks
            // as version 14 and gets code 0.
            Assert.Equal(3, update.code);
            Assert.Equal(14, update.versionCode);
            Assert.Equal("1.2.12", update.versionName);
            Assert.Equal(TestApp.Host + "download/app-1.2.12.apk", update.downloadUrl);
            Assert.Equal(0, feedback.code);
            Assert.Contains("Feedback from 13800000000: [建议] 希望多些恐龙书 & 海洋书", TestApp.ServerOutput);

            string succeeded = null;
            // One request object is reused, first against the closed port and then while offline;
            // each attempt should add one failure.
            HttpRequest closed = HttpRequestFactory.getHttpRequest();
            closed.SetSuccessEvent("closed ok", s => succeeded = s);
            closed.SetFailedEvent("closed failed", failures.Add);
            closed.Request(ClosedPortUrl(), HttpRequest.GET, null);
            EngineHost.RunUntilIdle();
            // This takes the count of check-update log lines after the closed-port attempt. The
            // assertion below proves that the offline attempt added none.
            int checks = TestApp.ServerOutput.Split("GET /software/checkupdate").Length;
            EngineHost.Reachability = NetworkReachability.NotReachable;
            closed.Request(GlobalDefinition.API_CHECK_UPDATE + "?version=13&platform=android", HttpRequest.GET, null);
            EngineHost.RunUntilIdle();

            Assert.Null(succeeded);
            // Two failures: the closed port and the offline request.
            Assert.Equal(2, failures.Count);
            Assert.Equal(checks, TestApp.ServerOutput.Split("GET /software/checkupdate").Length);
        }

        [Fact]
        public void AndroidDownloadsABookZipWithProgressAndExtractsIt()
        {
            TestApp.Install();
            string folder = TestApp.BookFolder("a1c3e5");
            Directory.CreateDirectory(folder);
            // The zip sits beside the book folder, named as the folder plus ".zip".
            string zip = folder + ".zip";
            List<float> progress = new List<float>();
            List<string> results = new List<string>();

            FileDownloader downloader = FileDownloaderFactory.getFileDownloader();
            downloader.SetOnSuccessEvent("zip ok", s => results.Add("downloaded " + s));
            downloader.SetOnFailedEvent("zip failed", s => results.Add("download failed"));
            // Progress arrives as strings; they are parsed so the last value can be compared with
            // 1.
            downloader.SetOnProgressEvent("zip progress", s => progress.Add(float.Parse(s)));
            downloader.DownloadFile(TestApp.Host + "books/a1c3e5/source.zip", zip, Host());
            EngineHost.RunUntilIdle();
            ZipExtractor extractor = ZipExtractorFactory.getZipExtractor();
            extractor.SetOnSuccessEvent("unzip ok", s => results.Add("extracted " + s));
            extractor.SetOnFailedEvent("unzip failed", s => results.Add("extract failed"));
            extractor.SetOnProgressEvent("unzip progress", s => { });
            extractor.ExtractZipFile(zip, folder, Host());
            EngineHost.RunUntilIdle();

            // Download must report success before extraction, and each reports the path it wrote.
            Assert.Equal(new[] { "downloaded " + zip, "extracted " + folder }, results);
            Assert.NotEmpty(progress);
            Assert.Equal(1f, progress[progress.Count - 1]);
            string source = TestApp.ServerBook("a1c3e5");
            // Every extracted file must match the server's copy byte for byte.
            foreach (string name in new[] { "book_config.data", "Ocean.xml", "Ocean.dat", "cover.jpg" })
                Assert.Equal(File.ReadAllBytes(Path.Combine(source, name)), File.ReadAllBytes(folder + "/" + name));

            results.Clear();
            // An unknown book id makes the download fail, and the assertion below shows that no
            // partial file is left at the target path.
            downloader.DownloadFile(TestApp.Host + "books/zzzzzz/source.zip", folder + "/missing.zip", Host());
            EngineHost.RunUntilIdle();
            // Ocean.xml is not a zip archive, so extraction fails.
            extractor.ExtractZipFile(folder + "/Ocean.xml", folder + "/bad", Host());
            EngineHost.RunUntilIdle();

            Assert.Equal(new[] { "download failed", "extract failed" }, results);
            Assert.False(File.Exists(folder + "/missing.zip"));
        }

        [Fact]
        public void DesktopPathRequestsDownloadsAndUnzips()
        {
            TestApp.Install();
            string dir = EngineHost.DataPath + "/desktop";
            Directory.CreateDirectory(dir);
            List<string> results = new List<string>();

            // The Unity classes are created directly and take the host MonoBehaviour as an extra
            // argument. The same get object is reused for the closed-port call.
            UnityHttpRequest get = new UnityHttpRequest();
            get.SetSuccessEvent("get", s => results.Add("get " + NetworkDataParser.ParseCheckUpdateResult(s).code));
            get.SetFailedEvent("get failed", s => results.Add("get failed"));
            get.Request(GlobalDefinition.API_CHECK_UPDATE + "?version=14&platform=android", HttpRequest.GET, null, Host());
            EngineHost.RunUntilIdle();
            get.Request(ClosedPortUrl(), HttpRequest.GET, null, Host());
            EngineHost.RunUntilIdle();
            HttpParameter form = new HttpParameter();
            form.Add("title", "桌面");
            form.Add("content", "表单送到了");
            UnityHttpRequest post = new UnityHttpRequest();
            post.SetSuccessEvent("post", s => results.Add("post " + NetworkDataParser.ParseServerVerifyResult(s).code));
            // The failure handler stores the raw message, unlike the get handler, which records a
            // fixed text.
            post.SetFailedEvent("post failed", results.Add);
            post.Request(GlobalDefinition.API_FEEDBACK, HttpRequest.POST, form, Host());
            EngineHost.RunUntilIdle();

            List<string> progress = new List<string>();
            UnityFileDownloader downloader = new UnityFileDownloader();
            downloader.SetOnSuccessEvent("dl", s => results.Add("downloaded"));
            // Here too the raw failure message is stored, which is where the last expected entry
            // comes from.
            downloader.SetOnFailedEvent("dl failed", results.Add);
            downloader.SetOnProgressEvent("dl progress", progress.Add);
            downloader.DownloadFile(TestApp.Host + "books/b2d4f6/source.zip", dir + "/book.zip", Host());
            EngineHost.RunUntilIdle();
            UnityZipExtractor extractor = new UnityZipExtractor();
            extractor.SetOnSuccessEvent("unzip", s => results.Add("extracted"));
            // No failure handler is set on this extractor, so only success can show in results.
            extractor.ExtractZipFile(dir + "/book.zip", dir, Host());
            EngineHost.RunUntilIdle();
            downloader.DownloadFile(TestApp.Host + "books/b2d4f6/missing.zip", dir + "/missing.zip", Host());
            EngineHost.RunUntilIdle();

            // Results are in call order; the missing zip yields the downloader's own error text.
            Assert.Equal(new[] { "get 0", "get failed", "post 0", "downloaded", "extracted", "Generic/unknown HTTP error" }, results);
            Assert.Equal("1", progress[progress.Count - 1]);
            // A form without phoneNumber is logged by the server as (未登录).
            Assert.Contains("Feedback from (未登录): [桌面] 表单送到了", TestApp.ServerOutput);
            string books = Path.Combine(AppContext.BaseDirectory, "books");
            Assert.Equal(File.ReadAllBytes(books + "/b2d4f6/Dinosaur.xml"), File.ReadAllBytes(dir + "/Dinosaur.xml"));

            // HttpDownloader reports from other threads, so RunUntilIdle does not wait for it. The
            // test blocks on this event for up to 10 seconds instead. Failure also sets the event,
            // so a failed download ends the wait early and the size checks then catch it.
            ManualResetEvent finished = new ManualResetEvent(false);
            long downloaded = 0, total = 0;
            HttpDownloader threads = new HttpDownloader();
            threads.OnProgress = (d, t) => { downloaded = d; total = t; };
            threads.OnSuccess = () => finished.Set();
            threads.OnFailed = code => finished.Set();
            threads.DownloadFiles(new List<FileDownloadInfo>
            {
                new FileDownloadInfo(TestApp.Host + "books/a1c3e5/Ocean.xml", dir + "/Ocean.xml"),
                new FileDownloadInfo(TestApp.Host + "books/a1c3e5/book_config.data", dir + "/book_config.data")
            });
            Assert.True(finished.WaitOne(10000));
            // Total is the combined size of both files, e.g. 300 and 50 bytes give 350. Downloaded
            // must reach that same total by the time success fires.
            Assert.Equal(new FileInfo(books + "/a1c3e5/Ocean.xml").Length + new FileInfo(books + "/a1c3e5/book_config.data").Length, total);
            Assert.Equal(total, downloaded);
            Assert.Equal(File.ReadAllBytes(books + "/a1c3e5/Ocean.xml"), File.ReadAllBytes(dir + "/Ocean.xml"));

            // RequestPOST blocks and returns the reply body directly, with no callbacks or
            // RunUntilIdle.
            string reply = HttpTool.Instatnce.RequestPOST(GlobalDefinition.API_STARTUP_LOG);
            Assert.Equal(0, NetworkDataParser.ParseServerVerifyResult(reply).code);
            Assert.Contains("POST /log/startup/submit", TestApp.ServerOutput);
        }
    }
}

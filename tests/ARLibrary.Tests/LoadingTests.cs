/*
 * These tests drive the loading scene that sits between the shelf and AR, for each state a book
 * can be in when it is opened. Each test installs the app, saves a book row with a download flag,
 * and copies the server's files into the book folder when the flag says downloaded. It may then
 * alter those files or the network state before opening the book. OpenBook sets readingBookModel,
 * dispatches the shelf-to-loading signal and runs frames until the app is idle, collecting the
 * progress texts. The asserts then check those texts, the files, the stored flag, the server log
 * and which scene is loaded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Main;
using Sylevia.Client.ARLibrary.Manager;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static ARLibrary.Tests.TestApp;

namespace ARLibrary.Tests
{
    /// <summary>
    /// The loading scene, entered as the shelf enters it after a granted licence check (the server's check always
    /// refuses): the book's DB row as the shelf keeps it, readingBookModel set, then the shelf-to-loading switch.
    /// </summary>
    public class LoadingTests
    {
        /// <summary>
        /// Path prefix of the progress panel whose StateText and ProgressText children OpenBook
        /// samples after every frame.
        /// </summary>
        const string Progress = "LoadingGO/Canvas/Progress/";
        /// <summary>
        /// Path prefix of the single-button dialog that the failure cases show; ClickDialogButton
        /// presses its right button.
        /// </summary>
        const string Dialog = "LoadingGO/Canvas/Dialog(Clone)/SingleButtonDialog/";

        /// <summary>Puts the book on the shelf as the shelf keeps it (flag given); a downloaded book gets the server's files.</summary>
        static void AddBook(string id, int flag)
        {
            // The row is saved before any files are copied, so a not-downloaded book has a row but
            // an empty folder, and the loading scene has to fetch everything.
            AppDBHandler.SaveBook(Book(id, id, 2, flag));
            if (flag != GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED)
                CopyBook(id, BookFolder(id));
        }

        /// <summary>Opens the book from the shelf and runs frames until the app is idle, keeping every hint and progress shown.</summary>
        static List<string> OpenBook(string id)
        {
            // readingBookModel must be set before the signal is dispatched; the row is read back
            // from the database so the scene sees the flag exactly as it was stored.
            ApplicationManager.Instance.readingBookModel = AppDBHandler.GetBookByID(id);
            // LoomManager is started before the switch, as StartupTests also does before
            // dispatching scene signals.
            LoomManager.Instance.Startup();
            MainSignal<LoadLoadingAndDestroyBookShelfSignal>().Dispatch();
            List<string> shown = new List<string>();
            // At most 3000 frames run, so a flow that never settles ends the loop, and its asserts
            // fail instead of hanging.
            for (int i = 0; i < 3000; i++)
            {
                EngineHost.Frame();
                foreach (string name in new[] { "StateText", "ProgressText" })
                {
                    GameObject go = EngineHost.FindPath(Progress + name);
                    // A text is recorded only on its first appearance, so the list keeps
                    // first-seen order and a hint repeated over many frames counts once; a missing
                    // panel is simply skipped.
                    if (go != null && !shown.Contains(go.GetComponent<Text>().text))
                        shown.Add(go.GetComponent<Text>().text);
                }
                // While background work is busy the loop sleeps 2 ms and keeps framing; only when
                // nothing is busy and RunUntilIdle(0) returns true does it stop.
                if (EngineHost.BusyCount > 0)
                    Thread.Sleep(2);
                else if (EngineHost.RunUntilIdle(0))
                    break;
            }
            return shown;
        }

        /// <summary>
        /// Returns the file's MD5 as lower-case hex, so two copies can be compared by content.
        /// </summary>
        static string Md5(string file)
        {
            return Convert.ToHexStringLower(System.Security.Cryptography.MD5.HashData(File.ReadAllBytes(file)));
        }

        static void ClickDialogButton()
        {
            // Presses the dialog's right button and runs until idle, so any scene switch it starts
            // has finished before AssertScenes runs.
            EngineHost.Click(EngineHost.FindPath(Dialog + "BottomPanel/RightButton"));
            EngineHost.RunUntilIdle();
        }

        [Fact]
        public void ABookNotDownloadedIsDownloadedUnpackedMarkedAndOpenedInAR()
        {
            TestApp.Install();
            AddBook("a1c3e5", GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED);

            List<string> shown = OpenBook("a1c3e5");

            // FindAll keeps the first-seen order that OpenBook recorded, so this checks both which
            // hints appeared and their sequence across fetching info, downloading, unpacking and
            // entering AR.
            Assert.Equal(new[] { "正在获取书籍信息...", "正在下载书籍数据，请稍候...", "正在解压书籍数据...", "正在进入AR场景..." }, shown.FindAll(s => s.StartsWith("正在")));
            Assert.Contains("100%", shown);
            // After unpacking, the book's files are present, source.zip has been deleted and the
            // flag has moved from not downloaded to authorised downloaded.
            Assert.True(File.Exists(BookFolder("a1c3e5") + "/book_config.data"));
            Assert.True(File.Exists(BookFolder("a1c3e5") + "/Ocean.xml"));
            Assert.False(File.Exists(BookFolder("a1c3e5") + "/source.zip"));
            Assert.Equal(GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED, AppDBHandler.GetBookByID("a1c3e5").bookDownloadedType);
            Assert.Contains("getBookInfo", TestApp.ServerOutput);
            // The flags are shelf, loading and AR, as the dispatch sequence in StartupTests shows,
            // so this asserts that only the AR scene is left.
            AssertScenes(false, false, true);
        }

        [Fact]
        public void ADownloadedBookWhoseFilesChangedGetsThemBeforeAR()
        {
            TestApp.Install();
            AddBook("b2d4f6", GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED);
            // Appending a space changes the file's MD5, and deleting cover.jpg removes a file, so
            // two files differ from the server's copy and the progress text should reach 2 / 2.
            File.AppendAllText(BookFolder("b2d4f6") + "/book_config.data", " ");
            File.Delete(BookFolder("b2d4f6") + "/cover.jpg");

            List<string> shown = OpenBook("b2d4f6");

            Assert.Contains("正在下载更新，请稍候...\r\n1 / 2", shown);
            Assert.Contains("正在下载更新，请稍候...\r\n2 / 2", shown);
            // After the update each of the three files matches the server's copy by MD5, including
            // the one that was edited.
            foreach (string f in new[] { "book_config.data", "cover.jpg", "Dinosaur.xml" })
                Assert.Equal(Md5(Path.Combine(ServerBook("b2d4f6"), f)), Md5(BookFolder("b2d4f6") + "/" + f));
            Assert.Contains("GET /books/b2d4f6/cover.jpg", TestApp.ServerOutput);
            // Dinosaur.xml was left untouched, so it must not be requested: only the files that
            // differ are downloaded.
            Assert.DoesNotContain("GET /books/b2d4f6/Dinosaur.xml", TestApp.ServerOutput);
            AssertScenes(false, false, true);
        }

        [Fact]
        public void OnMobileDataTheUpdateWaitsForAnAnswerAndContinuingDownloadsFromThenOn()
        {
            TestApp.Install();
            AddBook("b2d4f6", GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED);
            File.Delete(BookFolder("b2d4f6") + "/cover.jpg");
            // On carrier data the update should stop and wait for an answer instead of downloading
            // straight away.
            EngineHost.Reachability = NetworkReachability.ReachableViaCarrierDataNetwork;

            OpenBook("b2d4f6");
            EngineHost.Click(EngineHost.FindPath("LoadingGO/Canvas/Dialog(Clone)"));
            EngineHost.RunUntilIdle();
            Assert.Equal("检测到有数据更新，继续下载将消耗一定流量，是否继续？", EngineHost.FindPath("LoadingGO/Canvas/Dialog(Clone)/NormalDialog/ContentText").GetComponent<Text>().text);
            // Pressing the right button of the normal dialog continues, and the next asserts show
            // the file was fetched and onlyDownloadDataInWiFi was cleared, so later updates on
            // mobile data go ahead without asking.
            EngineHost.Click(EngineHost.FindPath("LoadingGO/Canvas/Dialog(Clone)/NormalDialog/BottomPanel/RightButton"));
            EngineHost.RunUntilIdle();

            Assert.True(File.Exists(BookFolder("b2d4f6") + "/cover.jpg"));
            Assert.False(PreferencesManager.onlyDownloadDataInWiFi);
            AssertScenes(false, false, true);
        }

        [Fact]
        public void ADownloadedBookWithNoChangeShowsTheHintAndSwitchesToAR()
        {
            TestApp.Install();
            AddBook("a1c3e5", GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED);

            List<string> shown = OpenBook("a1c3e5");

            // An unchanged book gets only the check and enter hints: getBookResource is requested,
            // but no file under /books/ is.
            Assert.Equal(new[] { "正在检查数据更新...", "正在进入AR场景..." }, shown.FindAll(s => s.StartsWith("正在")));
            Assert.Contains("GET /book/getBookResource", TestApp.ServerOutput);
            Assert.DoesNotContain("GET /books/", TestApp.ServerOutput);
            AssertScenes(false, false, true);
        }

        [Fact]
        public void WithoutANetworkOnlyADownloadedBookOpens()
        {
            TestApp.Install();
            // Two books, one without data and one with its files copied, so the same offline state
            // is tried against both flags.
            AddBook("a1c3e5", GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED);
            AddBook("b2d4f6", GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED);
            EngineHost.Reachability = NetworkReachability.NotReachable;

            OpenBook("a1c3e5");
            Assert.Equal("请连接网络后再试", EngineHost.FindPath(Dialog + "ContentText").GetComponent<Text>().text);
            ClickDialogButton();
            // Confirming the no-network dialog returns to the shelf.
            AssertScenes(true, false, false);

            OpenBook("b2d4f6");
            AssertScenes(false, false, true);
            // Neither attempt sent a request whose path starts with /book, so the downloaded book
            // opened entirely from local files.
            Assert.DoesNotContain("GET /book", TestApp.ServerOutput);
        }

        [Fact]
        public void ABookForANewerAppIsNotDownloadedAndTheDialogLeadsBackToTheShelf()
        {
            // The server's books directory is saved here and restored in finally, so later tests
            // see the original books even if an assert inside fails.
            string books = TestApp.Server.BooksDir;
            string copy = TempFolder("books");
            CopyBook("b2d4f6", Path.Combine(copy, "b2d4f6"));
            // Only the copy's book.json is changed, raising minAdaptVersion from 12 to 15 so the
            // book requires a newer app than the one installed.
            File.WriteAllText(Path.Combine(copy, "b2d4f6", "book.json"), File.ReadAllText(Path.Combine(ServerBook("b2d4f6"), "book.json")).Replace("\"minAdaptVersion\": 12", "\"minAdaptVersion\": 15"));
            try
            {
                TestApp.Server.BooksDir = copy;
                TestApp.Install();
                AddBook("b2d4f6", GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED);

                OpenBook("b2d4f6");
                Assert.Equal("本书籍数据需要更高版本的软件才能使用，请升级到最新版本后再下载观看。", EngineHost.FindPath(Dialog + "ContentText").GetComponent<Text>().text);
                ClickDialogButton();
            }
            finally
            {
                TestApp.Server.BooksDir = books;
            }
            AssertScenes(true, false, false);
            // The archive was never requested and the flag is still not downloaded, so the refusal
            // happened before any download began.
            Assert.DoesNotContain("source.zip", TestApp.ServerOutput);
            Assert.Equal(GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED, AppDBHandler.GetBookByID("b2d4f6").bookDownloadedType);
        }

        [Fact]
        public void AnUpdateFileThatCannotBeSavedShowsTheDialogAndLeadsBackToTheShelf()
        {
            TestApp.Install();
            AddBook("a1c3e5", GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED);
            File.Delete(BookFolder("a1c3e5") + "/cover.jpg");
            // A directory now sits where cover.jpg has to be written, so saving the updated file
            // fails and the error dialog must appear.
            Directory.CreateDirectory(BookFolder("a1c3e5") + "/cover.jpg");

            OpenBook("a1c3e5");
            Assert.Equal("更新文件时发生内部错误，请退出后重试。", EngineHost.FindPath(Dialog + "ContentText").GetComponent<Text>().text);
            ClickDialogButton();

            AssertScenes(true, false, false);
        }
    }
}

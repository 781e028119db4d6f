/*
 * These tests drive the shelf scene through clicks, swipes, long presses and Back, and check what
 * is shown, what is stored in preferences and the database, and what is sent to the test server.
 * Install gives a fresh app. InstallWithBooks saves rows and relaunches so the shelf reads them,
 * and several tests call Launch again to show that a setting survives a restart. ShelfBooks and
 * ShelfBook read the centre shelf's active children by their NameText, and that is how every test
 * finds a book on the page currently shown. Server values that a test changes are restored in a
 * finally block.
 */
using System.Collections.Generic;
using System.IO;
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static ARLibrary.Tests.TestApp;

namespace ARLibrary.Tests
{
    /// <summary>
    /// Each test starts from TestApp.Install, so no state is shared between tests beyond what that
    /// call resets.
    /// </summary>
    public class ShelfTests
    {
        // The download flags; GlobalDefinition is read only after TestApp has pointed API_HOST at the server.
        const int NotDownloaded = 0, Authorised = 1, Trial = 2;

        /// <summary>The names of the books shown on the centre shelf, in order.</summary>
        static List<string> ShelfBooks()
        {
            List<string> names = new List<string>();
            foreach (Transform book in Find("Shelves/CenterShelf").transform)
            {
                if (book.gameObject.activeSelf)
                    names.Add(book.Find("NameText").GetComponent<Text>().text);
            }
            return names;
        }

        /// <summary>
        /// Returns the first active book whose name text matches, or null when the current page has
        /// no such book.
        /// </summary>
        static GameObject ShelfBook(string name)
        {
            foreach (Transform book in Find("Shelves/CenterShelf").transform)
            {
                if (book.gameObject.activeSelf && book.Find("NameText").GetComponent<Text>().text == name)
                    return book.gameObject;
            }
            return null;
        }

        /// <summary>A new install with these books in the database, started again so the shelf reads them.</summary>
        static void InstallWithBooks(params BookModel[] books)
        {
            TestApp.Install();
            foreach (BookModel book in books)
                AppDBHandler.SaveBook(book);
            TestApp.Launch();
        }

        /// <summary>
        /// The settings button sits in the side menu, so the menu is opened first.
        /// </summary>
        static void OpenSetting()
        {
            Click("MenuButton");
            Click("SideMenu/ButtonPanel/SettingButton");
        }

        [Fact]
        public void ShelfStartReportsChecksAndAsksForThePolicyUntilAccepted()
        {
            TestApp.Install();

            Assert.Contains("Start-up: deviceId=", TestApp.ServerOutput);
            Assert.Contains("GET /software/checkupdate", TestApp.ServerOutput);
            Assert.Empty(EngineHost.Toasts);
            // Leaves top set to the last child of the guide's parent, which is drawn over its
            // siblings in a Unity canvas, so the policy view must appear above the novice guide.
            Transform top = null;
            foreach (Transform t in Find("NoviceGuideShelf(Clone)").transform.parent)
                top = t;
            Assert.Equal("UserPolicy(Clone)", top.gameObject.name);
            // Pressing the button before the toggle is set leaves the policy open; only after the
            // toggle is pressed does the button close it and clear userNotAgreePolicy.
            Click("UserPolicy(Clone)/Button");
            Assert.NotNull(Find("UserPolicy(Clone)"));
            Click("UserPolicy(Clone)/Toggle");
            Click("UserPolicy(Clone)/Button");
            Assert.Null(Find("UserPolicy(Clone)"));
            Assert.False(PreferencesManager.userNotAgreePolicy);

            // A relaunch does not show the policy again once it has been accepted.
            TestApp.Launch();
            Assert.Null(Find("UserPolicy(Clone)"));
        }

        [Fact]
        public void TheShelfShowsItsBooksInPagesThatSwipesAndPageButtonsTurn()
        {
            TestApp.Install();
            Assert.Equal(new[] { GlobalDefinition.DEFAULT_BOOK_NAME }, ShelfBooks());
            // With only the default book on the shelf, the page view is hidden.
            Assert.False(Find("PageView").activeSelf);

            AppDBHandler.SaveBook(Book("bk0002", "二", 2, NotDownloaded));
            AppDBHandler.SaveBook(Book("bk0003", "三", 3, Trial));
            AppDBHandler.SaveBook(Book("bk0004", "四", 4, Authorised));
            AppDBHandler.SaveBook(Book("bk0005", "五", 5, NotDownloaded));
            TestApp.Launch();

            // With five books and four per shelf, the first page is full and the fifth book goes
            // to page 2.
            Assert.Equal(4, ApplicationManager.Instance.bookCountPerShelf);
            Assert.Equal(new[] { "四", "三", GlobalDefinition.DEFAULT_BOOK_NAME, "二" }, ShelfBooks());
            // Book three was saved with the Trial flag, and its slot shows the ExperiencedTag.
            Assert.True(ShelfBook("三").transform.Find("Tag/ExperiencedTag").gameObject.activeSelf);
            Assert.Equal("1", Text("PageView/Center"));
            // A swipe of -300 turns to the next page; the second swipe finds no page after page 2,
            // so the same book stays shown.
            EngineHost.Swipe(Find("Shelves"), -300);
            EngineHost.RunUntilIdle();
            Assert.Equal(new[] { "五" }, ShelfBooks());
            Assert.Equal("2", Text("PageView/Center"));
            EngineHost.Swipe(Find("Shelves"), -300);
            EngineHost.RunUntilIdle();
            Assert.Equal(new[] { "五" }, ShelfBooks());
            // Left1 goes back one page, to page 1.
            Click("PageView/Left1");
            Assert.Equal("四", ShelfBooks()[0]);
            Assert.Equal("1", Text("PageView/Center"));
        }

        [Fact]
        public void AboutChecksForAnUpdate()
        {
            TestApp.Install();
            OpenSetting();
            Click("Setting(Clone)/AboutButton");
            Assert.EndsWith(" " + GlobalDefinition.APP_VERSION_NAME, Text("About(Clone)/Text"));

            Click("About(Clone)/CheckUpdate");
            Assert.Contains("已是最新版本", EngineHost.Toasts);

            // The higher version code is in force only for this one click and is set back in
            // finally, so a failed click cannot leave later tests seeing an update.
            TestApp.Server.LatestVersionCode = 15;
            try
            {
                Click("About(Clone)/CheckUpdate");
            }
            finally
            {
                TestApp.Server.LatestVersionCode = 14;
            }
            Assert.True(Find("Dialog(Clone)/UpdateDialog").activeSelf);
            Assert.Contains("1.2.12", Text("Dialog(Clone)/UpdateDialog/ContentView/Viewport/Content"));
            Click("Dialog(Clone)/UpdateDialog/BottomPanel/RightButton");
            // The update dialog's right button opens the download URL on the test host for the
            // version shown in the dialog.
            Assert.Contains(TestApp.Host + "download/app-1.2.12.apk", EngineHost.OpenedUrls);

            // Offline, the check gives the no-network toast instead of contacting the server.
            EngineHost.Reachability = NetworkReachability.NotReachable;
            Click("About(Clone)/CheckUpdate");
            Assert.Contains(GlobalDefinition.HINT_NO_NETWORK, EngineHost.Toasts);
        }

        [Fact]
        public void TheSideMenuOpensClosesAndItsSettingsAreStored()
        {
            TestApp.Install();
            SideMenuView menu = Find("SideMenu").GetComponent<SideMenuView>();
            Click("MenuButton");
            Assert.True(menu.showing);
            Assert.True(Find("MaskPanel").activeSelf);
            // A swipe of -200 on the mask closes the menu, and the mask is hidden together with
            // it.
            EngineHost.Swipe(Find("MaskPanel"), -200);
            EngineHost.RunUntilIdle();
            Assert.False(menu.showing);
            Assert.False(Find("MaskPanel").activeSelf);

            OpenSetting();
            // The WiFi-only toggle starts on, matching the first-launch default checked in
            // StartupTests.
            Assert.True(Find("Setting(Clone)/WiFiToggle").GetComponent<Toggle>().isOn);
            Click("Setting(Clone)/WiFiToggle");
            Click("Setting(Clone)/MusicToggle");
            Assert.False(PreferencesManager.onlyDownloadDataInWiFi);
            Assert.False(PreferencesManager.playARMusic);
            // After a relaunch the toggle reads the stored preference, so the change was persisted
            // and not only held in the view.
            TestApp.Launch();
            OpenSetting();
            Assert.False(Find("Setting(Clone)/WiFiToggle").GetComponent<Toggle>().isOn);
        }

        [Fact]
        public void TheBookListShowsTheServersBooksAndAddsOne()
        {
            TestApp.Install();
            Click("BooklistButton");

            string list = "Booklist(Clone)/Scroller/Container/";
            Assert.Equal("海洋探秘", Text(list + "Book0/NameText"));
            Assert.Equal("恐龙世界", Text(list + "Book1/NameText"));
            // The cover sprite being set shows that the cover image was fetched and applied.
            Assert.NotNull(Find(list + "Book1/Cover/Image").GetComponent<Image>().sprite);
            // Opening the book list has removed the novice guide.
            Assert.Null(Find("NoviceGuideShelf(Clone)"));

            Click(list + "Book1/AddButton");
            // The add button opens the authorization code view already bound to that list entry's
            // book.
            Assert.Equal("b2d4f6", Find("AuthorizationCode(Clone)").GetComponent<AuthorizationCodeView>().bookModel.bookId);
            // Try sends a trial request for the bound book id.
            Click("AuthorizationCode(Clone)/AuthorizationPanel/TryButton");
            Assert.Contains("authTrialBookAccess bookId=b2d4f6", TestApp.ServerOutput);
        }

        [Fact]
        public void TheBookListWithoutNetworkSaysSo()
        {
            TestApp.Install();
            EngineHost.Reachability = NetworkReachability.NotReachable;
            Click("BooklistButton");
            Assert.Contains(GlobalDefinition.HINT_NETWORK_ERROR, EngineHost.Toasts);
            Assert.Null(Find("Booklist(Clone)/Scroller/Container/Book0"));
        }

        [Fact]
        public void OpeningABookLoadsItOrAsksForItsCode()
        {
            InstallWithBooks(Book("bk0001", "已下载", 2, Authorised));

            // Offline, tapping a book gives a dialog instead of a server call.
            EngineHost.Reachability = NetworkReachability.NotReachable;
            EngineHost.Click(ShelfBook(GlobalDefinition.DEFAULT_BOOK_NAME));
            EngineHost.RunUntilIdle();
            Assert.Equal("您的网络未连接。", Text("Dialog(Clone)/SingleButtonDialog/ContentText"));
            Click("Dialog(Clone)/SingleButtonDialog/BottomPanel/RightButton");

            EngineHost.Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            EngineHost.Click(ShelfBook(GlobalDefinition.DEFAULT_BOOK_NAME));
            EngineHost.RunUntilIdle();
            // Online, tapping the default book asks the server for its access state; the refusal
            // leads to the code view for that book, and the wait dialog is gone by then.
            Assert.Contains("checkBookAccessState bookId=" + GlobalDefinition.DEFAULT_BOOK_ID, TestApp.ServerOutput);
            Assert.Equal(GlobalDefinition.DEFAULT_BOOK_ID, Find("AuthorizationCode(Clone)").GetComponent<AuthorizationCodeView>().bookModel.bookId);
            Assert.Null(Find("WaitDialog(Clone)"));

            // Back closes the code view so the shelf can be tapped again.
            Back();
            EngineHost.Click(ShelfBook("已下载"));
            // The switch is waited for by frames, up to 100, and not with RunUntilIdle, so the
            // test can observe the loading scene before it finishes.
            for (int i = 0; i < 100 && !TestApp.SceneLoaded("_loadingscene"); i++)
                EngineHost.Frame();
            Assert.True(TestApp.SceneLoaded("_loadingscene"));
            Assert.False(TestApp.SceneLoaded("_bookshelf"));
            Assert.Equal("bk0001", ApplicationManager.Instance.readingBookModel.bookId);
        }

        [Fact]
        public void AddingABookByCodeChecksTheInputAndShowsTheServersRefusal()
        {
            InstallWithBooks(Book("bk0001", "已下载", 2, Authorised));
            Click("AddButton");
            string panel = "AuthorizationCode(Clone)/AuthorizationPanel/";

            // A five-character book id counts as incomplete input and gets a toast without any
            // request.
            Type(panel + "BookIdInputField", "a1c3e");
            Type(panel + "CodeInputField", "123456");
            Click(panel + "SubmitButton");
            Assert.Contains("请完成输入！", EngineHost.Toasts);

            // An id already on the shelf is rejected locally with a toast.
            Type(panel + "BookIdInputField", "bk0001");
            Click(panel + "SubmitButton");
            Assert.Contains("书架已有该书", EngineHost.Toasts);

            Type(panel + "BookIdInputField", "a1c3e5");
            Click(panel + "SubmitButton");
            // A well-formed id that is not on the shelf is sent to the server with the typed code,
            // and the server's refusal appears as a dialog.
            Assert.Contains("authBookAccess bookId=a1c3e5 authCode=123456", TestApp.ServerOutput);
            Assert.Equal("授权码验证未通过", Text("Dialog(Clone)/SingleButtonDialog/ContentText"));
            Assert.Null(Find("WaitDialog(Clone)"));
            Click("Dialog(Clone)/SingleButtonDialog/BottomPanel/RightButton");

            Back();
            EngineHost.Click(ShelfBook(GlobalDefinition.DEFAULT_BOOK_NAME));
            EngineHost.RunUntilIdle();
            // Try on the default book sets isTrialReading before the server's answer comes back as
            // the no-trial dialog.
            Click(panel + "TryButton");
            Assert.True(ApplicationManager.Instance.isTrialReading);
            Assert.Equal("该书暂不提供试读", Text("Dialog(Clone)/SingleButtonDialog/ContentText"));
        }

        [Fact]
        public void LongPressShowsTheDetailsAndDeletesTheBooksData()
        {
            InstallWithBooks(Book("bk0001", "已下载", 2, Authorised));
            string dir = BookFolder("bk0001") + "/";
            // Folder contents made up for the test: a cover, a config and a subfolder, so the test
            // can tell which ones deletion removes.
            Directory.CreateDirectory(dir + "assets");
            File.WriteAllText(dir + "cover.jpg", "cover");
            File.WriteAllText(dir + "book_config.data", "{}");
            File.WriteAllText(dir + "assets/a.dat", "a");

            GameObject book = ShelfBook("已下载");
            Assert.False(book.transform.Find("Tag").gameObject.activeSelf);
            // A 1.5 s press opens the detail dialog instead of opening the book, so no loading
            // scene is started.
            EngineHost.Press(book, 1.5);
            EngineHost.RunUntilIdle();
            Assert.Equal("《已下载》", Text("Dialog(Clone)/BookDetailDialog/TitleText"));
            Assert.Equal("删除书籍数据", Text("Dialog(Clone)/BookDetailDialog/BottomPanel/RightButton/Text"));
            Assert.False(TestApp.SceneLoaded("_loadingscene"));

            Click("Dialog(Clone)/BookDetailDialog/BottomPanel/RightButton");
            Assert.Contains("已成功删除", EngineHost.Toasts);
            // Deletion keeps cover.jpg so the shelf can still show the book, but removes the
            // config and the assets folder, resets the flag to not downloaded and shows the
            // download tag.
            Assert.True(File.Exists(dir + "cover.jpg"));
            Assert.False(File.Exists(dir + "book_config.data"));
            Assert.False(Directory.Exists(dir + "assets"));
            Assert.Equal(GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED, AppDBHandler.GetBookByID("bk0001").bookDownloadedType);
            Assert.True(book.transform.Find("Tag/DownloadTag").gameObject.activeInHierarchy);
            Assert.Null(Find("Dialog(Clone)"));
        }

        [Fact]
        public void TheNoviceGuideGoesStepByStepAndOnlyOnce()
        {
            TestApp.Install();
            // Only the first step is active at the start; pressing it reveals the booklist step,
            // and pressing that one destroys the guide and stores that it has been shown.
            Assert.True(Find("NoviceGuideShelf(Clone)/AddBookGuide").activeSelf);
            Assert.False(Find("NoviceGuideShelf(Clone)/BooklistGuide").activeSelf);

            Click("NoviceGuideShelf(Clone)/AddBookGuide");
            Assert.False(Find("NoviceGuideShelf(Clone)/AddBookGuide").activeSelf);
            Click("NoviceGuideShelf(Clone)/BooklistGuide");
            Assert.Null(Find("NoviceGuideShelf(Clone)"));
            Assert.False(PreferencesManager.showNoviceGuideOnShelf);

            TestApp.Launch();
            Assert.Null(Find("NoviceGuideShelf(Clone)"));
        }

        [Fact]
        public void BackClosesTheTopViewKeepsAFixedDialogAndQuitsAtTheEnd()
        {
            // The higher version code applies only while Install runs, so the start-up check shows
            // an update dialog, and finally sets it back.
            TestApp.Server.LatestVersionCode = 15;
            try
            {
                TestApp.Install();
            }
            finally
            {
                TestApp.Server.LatestVersionCode = 14;
            }
            // Back leaves the update dialog open; only its left button closes it.
            Back();
            Assert.True(Find("Dialog(Clone)/UpdateDialog").activeSelf);
            Click("Dialog(Clone)/UpdateDialog/BottomPanel/LeftButton");
            Assert.Null(Find("Dialog(Clone)"));

            OpenSetting();
            // Back closes the topmost view first: the settings view, then the side menu. Quit is
            // requested only when nothing is left to close.
            Back();
            Assert.Null(Find("Setting(Clone)"));
            Assert.True(Find("SideMenu").GetComponent<SideMenuView>().showing);
            Back();
            Assert.False(Find("SideMenu").GetComponent<SideMenuView>().showing);
            Assert.False(EngineHost.QuitRequested);
            Back();
            Assert.True(EngineHost.QuitRequested);
        }

        [Fact]
        public void BackFromTheLoadingSceneShowsTheSamePagesWithoutAnotherUpdateCheck()
        {
            // Five books in all, counting the default, so a second page exists; bk0005 is then
            // deleted from the database after the shelf has already built its pages.
            InstallWithBooks(Book("bk0002", "二", 2, NotDownloaded), Book("bk0003", "三", 3, NotDownloaded), Book("bk0004", "四", 4, NotDownloaded), Book("bk0005", "五", 5, NotDownloaded));
            AppDBHandler.DeleteBook("bk0005");
            LoadingAndBack();

            // Splitting on the request text gives one more part than there are occurrences, so
            // this asserts that update check ran exactly once across the two shelf entries.
            Assert.Equal(1, TestApp.ServerOutput.Split("GET /software/checkupdate").Length - 1);
            Assert.Equal(new[] { GlobalDefinition.DEFAULT_BOOK_NAME, "二", "三", "四" }, ShelfBooks());
            EngineHost.Swipe(Find("Shelves"), -300);
            EngineHost.RunUntilIdle();
            // The deleted book is still on page 2, so returning from loading shows the pages that
            // were built earlier instead of reading the database again.
            Assert.Equal(new[] { "五" }, ShelfBooks());
        }
    }
}

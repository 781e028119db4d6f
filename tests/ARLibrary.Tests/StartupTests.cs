/*
 * These tests check app start-up and the scene switching driven by signals. On first install the
 * defaults are stored and the main and shelf scenes load. When the stored version code is 0, a
 * later launch migrates old book rows and folders, and when the version is current it leaves them
 * alone. The last test dispatches each load-and-destroy signal in turn and checks which of the
 * shelf, loading and AR scenes is loaded after each.
 */
using System.IO;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Main;
using Sylevia.Client.ARLibrary.Manager;
using UnityEngine;
using Xunit;
using static ARLibrary.Tests.TestApp;

namespace ARLibrary.Tests
{
    /// <summary>
    /// Each test begins with TestApp.Install and may relaunch with TestApp.Launch after changing
    /// stored state.
    /// </summary>
    public class StartupTests
    {
        [Fact]
        public void FirstLaunchStoresDefaultsAndLoadsTheShelf()
        {
            TestApp.Install();

            Assert.False(PreferencesManager.appFirstLaunch);
            Assert.True(PreferencesManager.playARMusic);
            Assert.True(PreferencesManager.onlyDownloadDataInWiFi);
            Assert.Equal(GlobalDefinition.APP_VERSION_CODE, PreferencesManager.currentAPPVersionCode);
            Assert.True(TestApp.SceneLoaded("_main"));
            Assert.True(TestApp.SceneLoaded("_bookshelf"));
        }

        [Fact]
        public void LaterLaunchMigratesFromVersionZero()
        {
            TestApp.Install();
            const string legacyDefault = "7500ac81cce34e94bede1aab23e581b7";
            const string legacyBought = "460268a27c5e4d2e9a8b7fe6a170a75d";
            // These rows use a version value of 1; the migration decides their fate from the id
            // and the download flag.
            AppDBHandler.SaveBook(Book(legacyDefault, legacyDefault, 1, GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED));
            AppDBHandler.SaveBook(Book(legacyBought, legacyBought, 1, GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED));
            AppDBHandler.SaveBook(Book("abcdef", "abcdef", 1, GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED));
            AppDBHandler.SaveBook(Book("kept01", "kept01", 1, GlobalDefinition.BOOK_DATA_EXP_DOWNLOADED));
            string root = ApplicationManager.Instance.assetStoredLocation;
            // Only the bought book gets a folder, so the test can check that its files move under
            // the new id.
            Directory.CreateDirectory(root + "/" + legacyBought);
            File.WriteAllText(root + "/" + legacyBought + "/book_config.data", "{}");
            // Version 0 is what makes the next launch run the migration; the current-version test
            // below skips this step and keeps its row.
            PreferencesManager.currentAPPVersionCode = 0;

            TestApp.Launch();

            Assert.Equal(GlobalDefinition.APP_VERSION_CODE, PreferencesManager.currentAPPVersionCode);
            // After migration the plain not-downloaded row and the legacy default id are gone; the
            // default comes back under e581b7 with its cover under AR_DATA_ROOT, the bought book
            // is stored as 70a75d with its folder moved, and the row flagged experience-downloaded
            // is kept.
            Assert.Null(AppDBHandler.GetBookByID("abcdef"));
            Assert.Null(AppDBHandler.GetBookByID(legacyDefault));
            Assert.EndsWith("AR_DATA_ROOT/e581b7/cover.jpg", AppDBHandler.GetBookByID("e581b7").coverPath);
            Assert.NotNull(AppDBHandler.GetBookByID("70a75d"));
            Assert.NotNull(AppDBHandler.GetBookByID("kept01"));
            Assert.True(File.Exists(root + "/70a75d/book_config.data"));
            Assert.False(Directory.Exists(root + "/" + legacyBought));
        }

        [Fact]
        public void LaterLaunchFromTheCurrentVersionKeepsTheBooks()
        {
            TestApp.Install();
            AppDBHandler.SaveBook(Book("abcdef", "abcdef", 1, GlobalDefinition.BOOK_DATA_NOT_DOWNLOADED));

            TestApp.Launch();

            Assert.NotNull(AppDBHandler.GetBookByID("abcdef"));
            Assert.True(TestApp.SceneLoaded("_bookshelf"));
        }

        [Fact]
        public void EachLoadAndDestroySignalSwitchesTheScenes()
        {
            TestApp.Install();
            AssertScenes(true, false, false);

            // LoomManager is started before the first dispatch here, and again before
            // LoadingAndBack, as the loading tests also do.
            LoomManager.Instance.Startup();
            Dispatch<LoadLoadingAndDestroyBookShelfSignal>();
            // Each signal destroys the scene it names and loads the other one, so exactly one of
            // the three flags is true after each step.
            AssertScenes(false, true, false);
            Dispatch<LoadARAndDestroyLoadingSignal>();
            AssertScenes(false, false, true);
            Dispatch<LoadShelfAndDestroyARSignal>();
            AssertScenes(true, false, false);

            LoomManager.Instance.Startup();
            LoadingAndBack();
            AssertScenes(true, false, false);
            Dispatch<LoadARAndDestroyBookShelfSignal>();
            AssertScenes(false, false, true);
        }
    }
}

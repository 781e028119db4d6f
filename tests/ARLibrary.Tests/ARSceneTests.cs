/*
 * Drives the AR scene end to end. Each test writes a Lua MainManager into a temporary project
 * root, opens a downloaded sample book from the shelf, then works the scene through simulated
 * taps, clicks, frames, markers and the context's signals. The Lua side records what it hears in
 * MainManager.events, which Events reads back as one semicolon-joined string, so most assertions
 * check the order of script callbacks. Script runs before TestApp.Install, so the app starts with
 * EngineHost.ProjectRoot already pointing at the temporary root. Dispose restores the original
 * root and deletes the temporary one after each test.
 */
using System;
using System.IO;
using Sylevia.Client.ARLibrary.AR;
using Sylevia.Client.ARLibrary.BookShelf;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Main;
using Sylevia.Client.ARLibrary.Manager;
using UnityEngine;
using UnityEngine.UI;
using Vuforia;
using Xunit;

namespace ARLibrary.Tests
{
    /// <summary>
    /// The AR scene, entered from the shelf with a book already downloaded (the licence check is not passed here).
    /// Each test writes its own MainManager.lua, the app's Lua scripts not being in the repository.
    /// </summary>
    public class ARSceneTests : IDisposable
    {
        const string BookId = "a1c3e5";
        const string BookName = "海洋探秘";

        // The script's events, as it logs them ("开始 ...", "found page1", ...).
        const string Base = @"
import('ARLibrary', 'UnityEngine')
import('ARLibrary', 'Sylevia.Client.ARLibrary.AR')
import('ARLibrary', 'Sylevia.Client.ARLibrary.Common')
import('ARLibrary', 'Sylevia.Client.ARLibrary.Common.Util')
import('ARLibrary', 'Sylevia.Client.ARLibrary.Manager')
MainManager = { events = {} }
local M = MainManager
function M.log(s) table.insert(M.events, s) end
function M.Events() return table.concat(M.events, ';') end
function M.InitStart(view, root, location, trial)
  M.view, M.root, M.location = view, root, location
  M.log('开始 ' .. view.name .. ' ' .. tostring(root.name) .. ' ' .. location .. ' ' .. tostring(trial))
  if M.Init then M.Init() end
end
function M.OnApplicationFocus(f) M.log('focus ' .. tostring(f)) end
function M.OnApplicationPause(p) M.log('pause ' .. tostring(p)) end
function M.OnAndroidBackButtonTapped() M.log('back') return false end
";

        /// <summary>
        /// Read once per test instance. xUnit builds a new instance for every test, so each test
        /// gets its own temporary root and restores the same original one.
        /// </summary>
        readonly string savedRoot = EngineHost.ProjectRoot;
        readonly string root = TestApp.TempFolder("root");

        public void Dispose()
        {
            EngineHost.ProjectRoot = savedRoot;
            Directory.Delete(root, true);
        }

        /// <summary>A project root like the repository's, with this script (none for null) as StreamingAssets/Lua/MainManager.lua.</summary>
        void Script(string lua)
        {
            // Only stubs and Resources are linked from the real root, so everything else the app
            // reads under ProjectRoot comes from this temporary tree. A folder missing from the
            // real root is simply not linked.
            Directory.CreateDirectory(Path.Combine(root, "StreamingAssets", "Lua"));
            foreach (string dir in new[] { "stubs", "Resources" })
            {
                if (Directory.Exists(Path.Combine(savedRoot, dir)))
                    Directory.CreateSymbolicLink(Path.Combine(root, dir), Path.Combine(savedRoot, dir));
            }
            // With null, no MainManager.lua exists at all, and OpenBook then expects an exception
            // or error log line. Any other string, even an empty one, is appended to Base.
            if (lua != null)
                File.WriteAllText(Path.Combine(root, "StreamingAssets", "Lua", "MainManager.lua"), Base + lua);
            EngineHost.ProjectRoot = root;
        }

        /// <summary>Installs the app, puts the sample book in its folder marked downloaded, and opens it in AR from the shelf.</summary>
        void OpenBook(string lua = "")
        {
            // Order matters here. The script and root come before the install. The book must be
            // copied, saved as downloaded and set as the reading book before the signal that loads
            // the AR scene from the shelf.
            Script(lua);
            TestApp.Install();
            TestApp.CopyBook(BookId, TestApp.BookFolder(BookId));
            BookModel book = new BookModel { bookId = BookId, bookName = BookName, serialNumber = 1,
                bookDownloadedType = GlobalDefinition.BOOK_DATA_AUTH_DOWNLOADED };
            AppDBHandler.SaveBook(book);
            ApplicationManager.Instance.readingBookModel = book;
            TestApp.Dispatch<LoadARAndDestroyBookShelfSignal>();
            Assert.True(TestApp.SceneLoaded("_ar"));
            // For example, OpenBook(null) requires at least one line starting with [exception] or
            // [error], while OpenBook() with the empty default requires none.
            Assert.Equal(lua == null, EngineHost.LogLines.Exists(l => l.StartsWith("[exception]") || l.StartsWith("[error]")));
        }

        /// <summary>A signal of the AR context, sent as the app's Lua scripts would.</summary>
        static T Signal<T>()
        {
            // Looks the signal up through the context of the MainContextView object, the root of
            // the AR scene.
            return TestApp.ContextSignal<T>("MainContextView");
        }

        static string Events()
        {
            // CallFunction returns the Lua results as an array; the first element is the string
            // built by M.Events.
            return (string)LuaManager.Instance.CallFunction("MainManager.Events")[0];
        }

        static string Text(string path)
        {
            // A path whose object has no Text component makes GetComponent return null, so reading
            // text throws a NullReferenceException.
            return EngineHost.FindPath("MainContextView/Canvas/" + path).GetComponent<Text>().text;
        }

        static bool Shown(string path)
        {
            // Uses activeInHierarchy, so an object under a hidden parent also counts as not shown.
            return EngineHost.FindPath("MainContextView/" + path).activeInHierarchy;
        }

        [Fact]
        public void StartingARHandsTheBookToTheScriptAndPassesFocusAndPause()
        {
            OpenBook();
            EngineHost.SetFocus(false);
            EngineHost.SetPause(true);

            // InitStart receives the view and its root, both named MainContextView, the book's
            // folder as location and false for trial. Focus and pause then reach the script in the
            // order they happened.
            Assert.Equal("开始 MainContextView MainContextView " + TestApp.BookFolder(BookId) + " false;focus false;pause true", Events());
            Assert.False(TestApp.SceneLoaded("_bookshelf"));
            // The AR camera's AudioListener is disabled once the scene is up.
            Assert.False(EngineHost.FindPath("MainContextView/ARCamera/Camera").GetComponent<AudioListener>().enabled);
        }

        [Fact]
        public void TheBookConfigIsReadAndTheCanvasShowsTheGuide()
        {
            OpenBook();

            // Both name labels start with the same text before any mode is entered. The book's own
            // name only appears after free mode closes, as the canvas test checks.
            Assert.Equal("探索", Text("BottomPanel/Name"));
            Assert.Equal("探索", Text("DetailPanel/Name"));
            Assert.False(Shown("Canvas/DetailPanel"));
            Assert.False(Shown("Canvas/CloseButton"));
            Assert.False(Shown("ARCamera/Camera/BgMaskPlane"));
        }

        /// <summary>
        /// LoadDataSet calls Loaded or Failed with M as self. The objects and names are .NET lists
        /// indexed from zero, hence the loop from 0 to Count - 1. Each trackable object gets an
        /// ARTrackableEventHandler that calls Found and Lost on M.
        /// </summary>
        const string Markers = @"
function M.Init()
  VuforiaUtil.LoadDataSet(M, M.location .. '/Ocean.xml', M.Loaded, M.Failed)
end
function M.Loaded(self, objects, names)
  M.log('loaded ' .. names[0] .. ',' .. names[1] .. ' ' .. objects[0].name .. ' ' .. tostring(self == M))
  for i = 0, objects.Count - 1 do
    objects[i]:AddComponent(luanet.ctype(ARTrackableEventHandler)):Init(M, M.Found, M.Lost)
  end
end
function M.Failed(self) M.log('failed') end
function M.Found(self, name) M.log('found ' .. name .. ' ' .. tostring(self == M)) end
function M.Lost(self, name) M.log('lost ' .. name) end
";

        [Fact]
        public void AMarkerFoundOrLostCallsTheScript()
        {
            // Wraps the marker Init so that, after the data set is loaded, the script also
            // registers for the camera's trackables-updated callback.
            OpenBook(Markers + @"
local load = M.Init
function M.Init()
  load()
  M.view.transform:Find('ARCamera/Camera').gameObject:GetComponent(luanet.ctype(ARCameraBehaviour)):RegisterTrackablesUpdatedCallback(M.Updated, M)
end
function M.Updated(self) M.log('updated ' .. tostring(self == M)) end
");

            // Finding page2 makes it the current trackable name, and losing it reports lost again.
            // The unknown page9 returns false and reaches no callback.
            Assert.True(TrackerManager.SimulateMarker("page2", true));
            Assert.Equal("page2", ApplicationManager.Instance.CurrentTrackableName);
            Assert.True(TrackerManager.SimulateMarker("page2", false));
            Assert.False(TrackerManager.SimulateMarker("page9", true));

            // After loading, each handler first reports its marker lost once. From then on every
            // found or lost change also fires the updated callback. Substring skips the start
            // event, which holds the folder path.
            Assert.Equal("loaded page1,page2 TrackerGO_page1 true;lost page1;lost page2;found page2 true;updated true;lost page2;updated true",
                Events().Substring(Events().IndexOf("loaded")));
        }
    
        [Fact]
        public void ATapAutofocusesAndTheCameraSwitchesOffAndOn()
        {
            OpenBook(Markers);

            // The tap shows its effect after two frames as trigger autofocus, and 1.5 seconds
            // later focus is continuous again.
            EngineHost.Tap();
            EngineHost.Frame();
            EngineHost.Frame();
            Assert.Equal(CameraDevice.FocusMode.FOCUS_MODE_TRIGGERAUTO, CameraDevice.Instance.CurrentFocusMode);
            EngineHost.Wait(1.5);
            Assert.Equal(CameraDevice.FocusMode.FOCUS_MODE_CONTINUOUSAUTO, CameraDevice.Instance.CurrentFocusMode);

            // With the camera off, a marker can't be simulated as found; switching the camera on
            // again makes it findable.
            Signal<VuforiaCameraSwitchSignal>().Dispatch(false);
            Assert.False(CameraDevice.Instance.IsActive());
            Assert.False(TrackerManager.SimulateMarker("page1", true));
            Signal<VuforiaCameraSwitchSignal>().Dispatch(true);
            Assert.True(CameraDevice.Instance.IsActive());
            Assert.True(TrackerManager.SimulateMarker("page1", true));
        }

        [Fact]
        public void TheCanvasButtonsPanelsAndWizardsFollowTheirTriggers()
        {
            OpenBook();
            GameObject alpha = new GameObject("Video");
            alpha.AddComponent<RawImage>();
            alpha.AddComponent<UnityEngine.EventSystems.EventTrigger>();
            alpha.AddComponent<AlphaSwitchView>();
            alpha.transform.SetParent(EngineHost.FindPath("MainContextView/Canvas").transform);
            // RunUntilIdle lets the new view, parented after the scene started, start and be
            // mediated before it is clicked. The click then sets its image's alpha to 0.1.
            EngineHost.RunUntilIdle();
            EngineHost.Click(alpha);
            Assert.Equal(0.1f, alpha.GetComponent<RawImage>().color.a);

            // The script shows content in free mode on a red background.
            SceneARManager.Instance.augmentedState = SceneARManager.AugmentedState.FREE;
            Signal<EnterFreeStateSignal>().Dispatch();
            Signal<ShowCameraBgSignal>().Dispatch(new Color(1f, 0f, 0f, 1f));
            Signal<VuforiaCameraSwitchSignal>().Dispatch(false);
            Assert.False(Shown("Canvas/TitlePanel"));
            Assert.True(Shown("ARCamera/Camera/BgMaskPlane"));
            // The plane's scale is recorded here so the test can later check that a background
            // signal sent after free mode ends leaves it unchanged.
            Transform plane = EngineHost.FindPath("MainContextView/ARCamera/Camera/BgMaskPlane").transform;
            Vector3 scale = plane.localScale;
            // Hiding the camera in free mode shows the mask plane, painted in the colour the
            // background signal sent.
            Assert.Equal(new Color(1f, 0f, 0f, 1f), plane.GetComponent<MeshRenderer>().material.color);

            // In free mode the bottom panel opens the detail panel and hides the play and rotate
            // buttons. A click on the detail panel closes it and brings them back.
            EngineHost.Click(EngineHost.FindPath("MainContextView/Canvas/BottomPanel"));
            Assert.True(Shown("Canvas/DetailPanel"));
            Assert.False(Shown("Canvas/PlayButton") || Shown("Canvas/RotateButton"));
            EngineHost.Click(EngineHost.FindPath("MainContextView/Canvas/DetailPanel"));
            Assert.True(Shown("Canvas/PlayButton") && Shown("Canvas/RotateButton") && Shown("Canvas/BottomPanel"));

            // Closing leaves free mode, turns the camera back on, hides the mask and destroys the
            // added video object. Unity's bool conversion reports a destroyed object as false. The
            // title then returns and the bottom name shows the book name again.
            EngineHost.Click(EngineHost.FindPath("MainContextView/Canvas/CloseButton"));
            EngineHost.RunUntilIdle();
            Assert.Equal(SceneARManager.AugmentedState.NONE, SceneARManager.Instance.augmentedState);
            Assert.True(CameraDevice.Instance.IsActive());
            Assert.False(Shown("ARCamera/Camera/BgMaskPlane"));
            Signal<ShowCameraBgSignal>().Dispatch(Color.white);
            Assert.True(scale == plane.localScale);
            Assert.False(alpha);
            Assert.True(Shown("Canvas/TitlePanel"));
            Assert.False(Shown("Canvas/CloseButton"));
            Assert.Equal(BookName, Text("BottomPanel/Name"));

            // Only the wizard named by WIZARD_ANIM_CONTROL_NAME shows AnimWizard, and other names
            // leave it hidden. A click on the wizard hides it again.
            Assert.False(Shown("Canvas/Wizard/AnimWizard"));
            Signal<ShowWizardSignal>().Dispatch("other_wizard");
            Assert.False(Shown("Canvas/Wizard/AnimWizard"));
            Signal<ShowWizardSignal>().Dispatch(GlobalDefinition.WIZARD_ANIM_CONTROL_NAME);
            Assert.True(Shown("Canvas/Wizard/AnimWizard"));
            EngineHost.Click(EngineHost.FindPath("MainContextView/Canvas/Wizard/AnimWizard"));
            Assert.False(Shown("Canvas/Wizard/AnimWizard"));

            // Each error message is appended after a newline, so two messages give a text that
            // starts with a newline.
            Signal<DisplayErrorInfoSignal>().Dispatch("数据加载失败");
            Signal<DisplayErrorInfoSignal>().Dispatch("请重试");
            Assert.Equal("\n数据加载失败\n请重试", Text("ExceptionPanel/Viewport/Content/DebugText"));
        }

        [Fact]
        public void AScreenshotReachesTheScriptsCallback()
        {
            // ScreenshotToTexture is added to the view and calls Shot with M as self once the
            // capture finishes. RunUntilIdle lets the capture complete before the texture, sized
            // to the screen, is checked.
            OpenBook(@"
function M.Shoot()
  local shot = M.view:AddComponent(luanet.ctype(ScreenshotToTexture))
  shot:AddCallback(M, M.Shot)
  shot:Screenshot()
end
function M.Shot(self, texture) M.log('shot ' .. texture.width .. 'x' .. texture.height .. ' ' .. tostring(self == M)) end
");
            LuaManager.Instance.CallFunction("MainManager.Shoot");
            EngineHost.RunUntilIdle();

            Assert.EndsWith(";shot " + Screen.width + "x" + Screen.height + " true", Events());
        }

        [Fact]
        public void TheBackButtonLeavesForTheShelfAndClosesLua()
        {
            OpenBook(Markers);
            // The title's back button unloads AR, loads the shelf and clears the reading book. It
            // also closes Lua, so the function call returns null, removes every trackable and
            // resets the current trackable name.
            EngineHost.Click(EngineHost.FindPath("MainContextView/Canvas/TitlePanel/BackButton"));
            EngineHost.RunUntilIdle();

            Assert.True(TestApp.SceneLoaded("_bookshelf"));
            Assert.False(TestApp.SceneLoaded("_ar"));
            Assert.Null(ApplicationManager.Instance.readingBookModel);
            Assert.Null(LuaManager.Instance.CallFunction("MainManager.Events"));
            Assert.Empty(TrackerManager.Instance.GetStateManager().GetTrackableBehaviours());
            Assert.Equal("", ApplicationManager.Instance.CurrentTrackableName);
        }

        [Fact]
        public void TheBackKeyAsksTheScriptWhichLeavesForTheShelfWhenItDidNotHandleIt()
        {
            // The handler flips M.handled. On the first press nil becomes true, so the back is
            // handled and the scene stays. On the second it becomes false, so the app leaves for
            // the shelf.
            OpenBook("function M.OnAndroidBackButtonTapped() M.log('back') M.handled = not M.handled return M.handled end");

            TestApp.Back();
            // The start event ends with the trial flag false, followed by the first back.
            Assert.EndsWith(" false;back", Events());
            Assert.True(TestApp.SceneLoaded("_ar"));
            TestApp.Back();
            Assert.True(TestApp.SceneLoaded("_bookshelf"));
            Assert.False(TestApp.SceneLoaded("_ar"));
        }

        [Fact]
        public void WithNoScriptTheBackKeyClosesTheDetailThenFreeModeThenLeaves()
        {
            // With no script, each back key steps out one level: first the detail panel, then free
            // mode back to NONE, and only the third press leaves the scene.
            OpenBook(null);
            SceneARManager.Instance.augmentedState = SceneARManager.AugmentedState.FREE;
            EngineHost.Click(EngineHost.FindPath("MainContextView/Canvas/BottomPanel"));

            TestApp.Back();
            Assert.False(Shown("Canvas/DetailPanel"));
            Assert.Equal(SceneARManager.AugmentedState.FREE, SceneARManager.Instance.augmentedState);
            TestApp.Back();
            Assert.Equal(SceneARManager.AugmentedState.NONE, SceneARManager.Instance.augmentedState);
            Assert.True(TestApp.SceneLoaded("_ar"));
            TestApp.Back();
            Assert.True(TestApp.SceneLoaded("_bookshelf"));
            Assert.False(TestApp.SceneLoaded("_ar"));
        }

        [Fact]
        public void TheScriptLoadsAPrefabFromAnXorBundleAndHearsPointerEvents()
        {
            // Loads the Whale prefab from the bundle, then asks for Tail, which the bundle lacks,
            // so that callback receives nil. Only the listener registered with M on Fin is
            // expected to log a click.
            OpenBook(@"
function M.Load()
  M.resources = ResourceManager(M.root)
  M.resources:LoadAssetFromBundleAsync(M, M.Loaded, M.location .. '/whale.assetbundle', 'whale', 'Whale')
end
function M.Loaded(self, prefab)
  local whale = Object.Instantiate(prefab)
  M.log('loaded ' .. whale.name .. ' ' .. tostring(self == M))
  EventTriggerListener.Get(M, whale.transform:Find('Fin').gameObject).onPointerClick:Add(function(self, go, data)
    M.log('clicked ' .. go.name .. ' ' .. tostring(self == M))
  end)
  EventTriggerListener.Get({}, whale)
  M.resources:LoadAssetFromBundleAsync(M, M.Tail, M.location .. '/whale.assetbundle', 'whale', 'Tail')
end
function M.Tail(self, asset)
  M.log('tail ' .. tostring(asset))
end
");
            // The bundle is a zip holding whale.bytes. Those bytes are a zip of Whale.prefab
            // passed through EncryptTool.CuatomDecryptByteArray with key 134. The prefab text
            // names the root Whale and its child Fin, found after instantiation as
            // Whale(Clone)/Fin.
            File.WriteAllBytes(ApplicationManager.Instance.readingBookLocation + "/whale.assetbundle", Zip("whale.bytes",
                EncryptTool.CuatomDecryptByteArray(Zip("Whale.prefab", System.Text.Encoding.UTF8.GetBytes("Whale\nWhale/Fin\n")), 134)));
            LuaManager.Instance.CallFunction("MainManager.Load");
            EngineHost.RunUntilIdle();
            EngineHost.Click(EngineHost.FindPath("Whale(Clone)/Fin"));

            Assert.EndsWith(";loaded Whale(Clone) true;tail nil;clicked Fin true", Events());
        }

        [Fact]
        public void AMissingDataSetCallsTheFailedFunctionOnly()
        {
            // Pointing LoadDataSet at a file that doesn't exist calls only Failed. No loaded event
            // follows, no trackables exist and markers can't be found.
            OpenBook(Markers.Replace("/Ocean.xml", "/Missing.xml"));

            Assert.EndsWith(" false;failed", Events());
            Assert.Empty(TrackerManager.Instance.GetStateManager().GetTrackableBehaviours());
            Assert.False(TrackerManager.SimulateMarker("page1", true));
        }

        [Fact]
        public void TheDetailPanelOpensOnlyInFreeMode()
        {
            OpenBook();
            // Outside free mode a click on the bottom panel doesn't open the detail panel, and the
            // play button stays shown.
            EngineHost.Click(EngineHost.FindPath("MainContextView/Canvas/BottomPanel"));

            Assert.False(Shown("Canvas/DetailPanel"));
            Assert.True(Shown("Canvas/BottomPanel") && Shown("Canvas/PlayButton"));
        }

        static byte[] Zip(string name, byte[] data)
        {
            MemoryStream m = new MemoryStream();
            // leaveOpen true keeps the MemoryStream open after the archive is disposed. ToArray
            // comes after that dispose, which is when ZipArchive writes its central directory, so
            // the bytes form a complete zip.
            using (System.IO.Compression.ZipArchive zip = new System.IO.Compression.ZipArchive(m, System.IO.Compression.ZipArchiveMode.Create, true))
            using (Stream s = zip.CreateEntry(name).Open())
                s.Write(data, 0, data.Length);
            return m.ToArray();
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using ConfigData;
using ConstDefine;
using DataManager;
using Loading;
using Manager;
using Models;
using Network;
using Pool;
using ProtoBuf;
using ResourceLoad;
using UI;
using UI.Guide;
using UI.HUD;
using UI.LoadingPanel;
using UI.LoginPanel;
using UI.PackbagCellCtrl;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Utils;
using WPlan;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The loading, resource and UI jobs, each driven the way GameStart drives it: its Update pumps
    /// the HTTP, unzip and timer managers once a frame, and the Unity stand-in's frame loop runs the
    /// coroutines. Every test works in its own folders (bundled content, data folder, Resources) and
    /// the HTTP jobs talk to the stand-in update server.
    /// </summary>
    public class UiTests : TestWorld
    {
        /// <summary>
        /// Folder of the bundled content, standing in for the build's streaming assets. MakeContent
        /// writes here, and CanOpen probes bundles from its res folder.
        /// </summary>
        readonly string _content;
        /// <summary>
        /// Writable data folder that the unpack and the patches fill. File names are appended
        /// directly onto it, as in _data + "files.txt".
        /// </summary>
        readonly string _data;

        public UiTests() : base(false)
        {
            _content = Path.Combine(Root, "StreamingAssets");
            _data = Data;
            // Marks the tables as not yet loaded, so each test starts from the same table state
            // whatever an earlier test loaded.
            AppConst.IsInitedTableData = false;
        }

        // ---------- unpacking the bundled data (GameUnZip, ResourceManager.UnZipAppToPhone) ----------

        [Fact]
        public void FirstRunUnpacksDataAndLuaIntoTheDataFolderWithTheVersionFileLast()
        {
            MakeContent(1);

            // Unzip returns true only if the unpack's done callback fires before RunUntil gives
            // up.
            Assert.True(Unzip());

            Assert.Equal("table", File.ReadAllText(_data + "Data/Table/Item.dat"));
            Assert.Equal("GameManager = {}", File.ReadAllText(_data + "Lua/Logic/GameManager.lua"));
            // Data.zip also carries version.xml, so the unpacked copy must match the bundled one
            // byte for byte.
            Assert.Equal(File.ReadAllText(_content + "/Data/version.xml"), File.ReadAllText(_data + "Data/version.xml"));
            Assert.True(File.Exists(_data + "files.txt"));
            // The archives are expanded into the data folder and are not left behind there.
            Assert.False(File.Exists(_data + "Data.zip"));
            Assert.False(File.Exists(_data + "Lua.zip"));
        }

        [Fact]
        public void AnUnchangedVersionSkipsTheUnpackAndANewOneUnpacksAgain()
        {
            MakeContent(1);
            Assert.True(Unzip());
            // Changes an unpacked file and writes a patch record. If the second run with the same
            // version skipped the unpack, both survive it.
            File.WriteAllText(_data + "Data/Table/Item.dat", "kept");
            // Patch record fields are tab separated: version, file name, time and a fourth flag.
            // GetPatchInfo()[3] reads that fourth flag in the split pack tests.
            File.WriteAllText(_data + GameUnZip.PatchInfoPath, "1\tp1.zip\tt\t1");

            Assert.True(Unzip());
            Assert.Equal("kept", File.ReadAllText(_data + "Data/Table/Item.dat"));
            Assert.True(File.Exists(_data + GameUnZip.PatchInfoPath));

            // Version 2 differs from the unpacked version 1, so the unpack runs again. It restores
            // the original table file and drops the old patch record.
            MakeContent(2);
            Assert.True(Unzip());
            Assert.Equal("table", File.ReadAllText(_data + "Data/Table/Item.dat"));
            Assert.False(File.Exists(_data + GameUnZip.PatchInfoPath));
        }

        // ---------- server and channel config (HttpLoadTextNormal, ServerConfig) ----------

        [Fact]
        public void TheServerAndChannelConfigComeFromTheUpdateServer()
        {
            // Channel 0 is the index that GetUpdateUrl, GetHttpServerUrl and ServerChannelInfo are
            // read with below.
            AppConst.ChannelID = 0;
            string serverXml = null, channelXml = null;
            new HttpLoadTextNormal().GetText(HttpUrl("/update/server_android.xml"), txt => serverXml = txt);
            new HttpLoadTextNormal().GetText(HttpUrl("/update/channelInfo_normal.xml"), txt => channelXml = txt);
            // Both fetches run at once and finish in either order. The test waits until both
            // callbacks have delivered text.
            Assert.True(RunUntil(() => serverXml != null && channelXml != null));

            ServerConfig config = new ServerConfig();
            // Init is fed the server file and then the channel file. The lookups below read values
            // from both, so the second call adds to the first.
            config.Init(serverXml);
            config.Init(channelXml);
            Assert.Equal(HttpUrl("/patch/"), config.GetUpdateUrl(0));
            Assert.Equal(HttpUrl("/http"), config.GetHttpServerUrl(0));
            Assert.Equal("android", config.ServerChannelInfo[0].patchVersionUrl);
        }

        [Fact]
        public void TwoFailedConfigFetchesAreEachRetriedAfterAPause()
        {
            // Takes a port that nothing listens on, so the loaders' first requests fail.
            int port = FreePort();
            string text = null, channel = null;
            // The two loaders at once, as GameStartLoad runs them.
            new HttpLoadTextNormal().GetText("http://127.0.0.1:" + port + "/update/server_android.xml", txt => text = txt);
            new HttpLoadTextNormal().GetText("http://127.0.0.1:" + port + "/update/channelInfo_normal.xml", txt => channel = txt);
            // Nothing listens yet: the first tries fail, and the retries 2.1 s later find the server.
            Assert.False(RunUntil(() => text != null || channel != null, 1));
            // The server starts only now on the same port. The retried requests must be the ones
            // that succeed.
            StandInServer.HttpServer http = new StandInServer.HttpServer(Settings(port, Www));
            http.Start();
            try
            {
                // The wait allows time for the pause before each retry and for both requests to
                // complete.
                Assert.True(RunUntil(() => text != null && channel != null, 10));
                Assert.Contains("<update url=", text);
            }
            finally
            {
                // Stops the server even when an assertion fails, so the port and its listener do
                // not outlast the test.
                http.Stop();
            }
        }

        // ---------- patch (GamePatch, GameZipDownload, ZipUnzipManager) ----------

        [Fact]
        public void APatchIsDownloadedFromWhereAnEarlierTryStoppedAndUnzippedIntoTheDataFolder()
        {
            // The login panel is shown first, as in the game's start flow where patching happens
            // behind it.
            ShowLoginPanel();
            // The patch changes an unpacked table and adds a bundle that the bundled content
            // lacks.
            byte[] patch = Zip(("Data/Table/Item.dat", "patched"), ("res/ui/new.unity3d", "assets/new.prefab"));
            PublishPatch("p1.zip", patch);
            MakeContent(1);
            Assert.True(Unzip());
            // An earlier run got the first half before it stopped.
            Directory.CreateDirectory(GamePatch.Instance.patchTmpDir);
            // Leaves half the archive as p1.zip.tmp in the patch folder. For a 300-byte patch that
            // is 150 bytes, so the job must append the rest and not restart from zero.
            File.WriteAllBytes(GamePatch.Instance.patchTmpDir + "p1.zip.tmp", patch.Take(patch.Length / 2).ToArray());

            bool done = false;
            // Starts the job with the package info that PublishPatch loaded. The url is the folder
            // that PublishPatch wrote p1.zip into.
            GamePatch.Instance.Start(() => done = true, Config.Instance.GetValidPackageVersionInfo(), HttpUrl("/patch/android/"));

            Assert.True(RunUntil(() => done, 20));
            Assert.Equal("patched", File.ReadAllText(_data + "Data/Table/Item.dat"));
            Assert.Equal("assets/new.prefab", File.ReadAllText(_data + "res/ui/new.unity3d"));
            // The record takes version, name and time from the server's patch entry, and 0 as its
            // fourth flag.
            Assert.Equal("1\tp1.zip\t2024-01-02 03:04\t0", File.ReadAllText(_data + "Data/patch.info"));
        }

        [Fact]
        public void APatchWhoseEntriesGiveTheirSizesAfterTheirDataIsUnzippedWhole()
        {
            ShowLoginPanel();
            // Written to a stream that can't seek back, each entry's sizes follow its data.
            MemoryStream ms = new UnseekableStream();
            // leaveOpen keeps the memory stream open once the archive is disposed, so its bytes
            // can be read after the central directory is written.
            using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            using (StreamWriter entry = new StreamWriter(zip.CreateEntry("Data/Table/Item.dat").Open()))
            {
                entry.Write("patched");
            }
            PublishPatch("p1.zip", ms.ToArray());
            MakeContent(1);
            Assert.True(Unzip());

            bool done = false;
            GamePatch.Instance.Start(() => done = true, Config.Instance.GetValidPackageVersionInfo(), HttpUrl("/patch/android/"));
            Assert.True(RunUntil(() => done, 20));
            Assert.Equal("patched", File.ReadAllText(_data + "Data/Table/Item.dat"));
        }

        /// <summary>
        /// Only CanSeek is overridden. The bytes still collect in memory, so ToArray works as
        /// usual.
        /// </summary>
        class UnseekableStream : MemoryStream
        {
            public override bool CanSeek => false;
        }

        [Fact]
        public void ANewerPackageAsksToUpdateAndGoesOnWhenTheUpdateIsDeclined()
        {
            ShowLoginPanel();
            MakeContent(1);
            Assert.True(Unzip());
            // Server package version 2 is newer than content version 1, so the job asks to update.
            // forceUpdate false allows the tip to be declined.
            Config.Instance.InitUpdateVersionInfo("<config><package version=\"2\" forceUpdate=\"false\" /></config>");

            bool done = false;
            // Port 1 is not expected to serve anything. This test must finish through the tip
            // alone, without any download.
            GamePatch.Instance.Start(() => done = true, Config.Instance.GetValidPackageVersionInfo(), "http://127.0.0.1:1/patch/android/");
            LoginPanelView view = GameObject.Find("LoginPanel").GetComponent<LoginPanelView>();
            // The tip is up straight after Start returns, with no frames run, and the job's
            // callback has not fired yet.
            Assert.True(view.m_containerUpdate.activeSelf);
            Assert.False(done);
            // Declining finishes the job in the same call and hides the tip.
            view.m_btnCancel_update.onClick.Invoke();
            Assert.True(done);
            Assert.False(view.m_containerUpdate.activeSelf);
        }

        [Fact]
        public void APatchThatFailsToUnzipIsReportedAndTriedAgainUntilItUnzips()
        {
            ShowLoginPanel();
            // The published bytes are not a zip archive, so every unzip attempt fails.
            PublishPatch("p1.zip", Encoding.ASCII.GetBytes("this is not a zip archive at all"));
            MakeContent(1);
            Assert.True(Unzip());

            bool done = false;
            StringWriter log = new StringWriter();
            TextWriter console = Console.Out;
            // The unzip thread writes the log while the test reads it: both go through the
            // synchronized writer's lock.
            TextWriter sync = TextWriter.Synchronized(log);
            Console.SetOut(sync);
            try
            {
                GamePatch.Instance.Start(() => done = true, Config.Instance.GetValidPackageVersionInfo(), HttpUrl("/patch/android/"));
                // Waits for the error prefix to appear at least twice. Two occurrences split the
                // log into three pieces, so Length > 2 means two failed attempts.
                RunUntil(() => { lock (sync) { return log.ToString().Split("解压补丁出错了：").Length > 2; } }, 20);
            }
            finally
            {
                // Restores the real console in finally, so later tests do not write into this log.
                Console.SetOut(console);
            }

            // The message names the downloaded file in the patch folder, which shows it is that
            // file that keeps failing.
            Assert.True(log.ToString().Split("解压补丁出错了：" + GamePatch.Instance.patchTmpDir + "p1.zip").Length > 2);
            Assert.False(done);
            // No patch record is written while the unzip fails, and the done callback has not
            // fired.
            Assert.False(File.Exists(_data + "Data/patch.info"));

            // The same file is tried again until it unzips.
            File.WriteAllBytes(GamePatch.Instance.patchTmpDir + "p1.zip", Zip(("Data/Table/Item.dat", "patched")));
            Assert.True(RunUntil(() => done, 20));
            Assert.Equal("patched", File.ReadAllText(_data + "Data/Table/Item.dat"));
            Assert.True(File.Exists(_data + "Data/patch.info"));
        }

        // ---------- split resource pack (GameStreamingAssets, GameZipDownload, UnZipFile) ----------

        [Fact]
        public void TheSplitPackIsDownloadedOnceAndItsBundlesLoadFromTheDataFolder()
        {
            ShowLoginPanel();
            // isStreamingAssets=1 marks the build as one whose bundles come in a separate pack.
            MakeContent(1, isStreamingAssets: 1);
            Assert.True(Unzip());
            // The pack carries its own index file "res", where the pack's bundle depends on
            // font.unity3d, together with that bundle.
            byte[] pack = Zip(("res", "AssetBundleManifest\nfont.unity3d:\nui/packonly.unity3d: font.unity3d\n"),
                ("ui/packonly.unity3d", "assets/res/ui/PackOnly.prefab"));
            PublishPatch("pack.zip", pack);
            // Replaces the update info that PublishPatch loaded with one that lists the pack and
            // its exact byte size.
            Config.Instance.InitUpdateVersionInfo("<config><package version=\"1\" /><streamingAssets name=\"pack.zip\" size=\"" + pack.Length + "\" /></config>");

            bool done = false;
            GameStreamingAssets.Instance.Start(() => done = true, HttpUrl("/patch/android/"));
            Assert.True(RunUntil(() => done, 20));
            // After the pack is fetched, the patch record's fourth flag reads "1".
            Assert.Equal("1", GameStartLoad.Instance.GetPatchInfo()[3]);

            bool indexed = false;
            ResourceManager.Instance.InitIndex(() => indexed = true);
            Assert.True(RunUntil(() => indexed));
            // Indexing adds the pack's bundle to files.txt with zeros in its three number fields.
            Assert.Contains("res/ui/packonly.unity3d|0|0|0", File.ReadAllLines(_data + "files.txt"));
            UnityEngine.Object[] loaded = null;
            ResourceManager.Instance.LoadPrefab("PackOnly", "PackOnly", objs => loaded = objs);
            Assert.True(RunUntil(() => loaded != null));
            Assert.Equal("PackOnly", loaded[0].name);

            // Recorded as got: the next start goes on without downloading.
            File.Delete(_data + "res/ui/packonly.unity3d");
            bool again = false;
            GameStreamingAssets.Instance.Start(() => again = true, HttpUrl("/patch/android/"));
            // The second start calls back at once, without running frames, because the record says
            // the pack is already here.
            Assert.True(again);
            Assert.False(File.Exists(_data + "res/ui/packonly.unity3d"));
        }

        [Fact]
        public void ASplitPackThatFailsToUnzipFiveTimesAsksToTryAgainAndUnzipsWhenConfirmed()
        {
            ShowLoginPanel();
            MakeContent(1, isStreamingAssets: 1);
            Assert.True(Unzip());
            byte[] broken = Encoding.ASCII.GetBytes("this is not a zip archive at all");
            PublishPatch("pack.zip", broken);
            Config.Instance.InitUpdateVersionInfo("<config><package version=\"1\" /><streamingAssets name=\"pack.zip\" size=\"" + broken.Length + "\" /></config>");

            // The tip's container shows only when a tip is asked.
            LoginPanelView view = GameObject.Find("LoginPanel").GetComponent<LoginPanelView>();
            // Hides the tip container first, so the wait below can only be met by a new tip from
            // the pack job.
            view.m_containerUpdate.SetActive(false);
            bool done = false;
            GameStreamingAssets.Instance.Start(() => done = true, HttpUrl("/patch/android/"));
            // Waits until the repeated unzip failures end in a retry tip, while the job's callback
            // has still not fired.
            Assert.True(RunUntil(() => view.m_containerUpdate.activeSelf, 20));
            Assert.False(done);

            // The player's confirm unzips the pack again.
            File.WriteAllBytes(GamePatch.Instance.patchTmpDir + "pack.zip", Zip(("ui/packonly.unity3d", "assets/res/ui/PackOnly.prefab")));
            view.m_btnConfirm_update.onClick.Invoke();
            Assert.True(RunUntil(() => done, 20));
            Assert.Equal("assets/res/ui/PackOnly.prefab", File.ReadAllText(_data + "res/ui/packonly.unity3d"));
            Assert.Equal("1", GameStartLoad.Instance.GetPatchInfo()[3]);
        }

        // ---------- asset bundles (ResourceManager) ----------

        [Fact]
        public void ABundleLoadsWithItsDependencyAndIsUnloadedWhenItsLastUserLetsGo()
        {
            // Each index line names a bundle and, after the colon, what it depends on. Here the
            // panel bundle needs common.unity3d.
            MakeContent(1, manifest: "AssetBundleManifest\ncommon.unity3d:\nui/testpanel.unity3d: common.unity3d\n",
                bundles: new[] { ("common.unity3d", "assets/res/common/Common.png"), ("ui/testpanel.unity3d", "assets/res/ui/TestPanel.prefab") });
            Assert.True(Unzip());
            bool indexed = false;
            ResourceManager.Instance.InitIndex(() => indexed = true);
            Assert.True(RunUntil(() => indexed));

            UnityEngine.Object[] first = null, second = null;
            ResourceManager.Instance.LoadPrefab("TestPanel", "TestPanel", objs => first = objs);
            Assert.True(RunUntil(() => first != null));
            ResourceManager.Instance.LoadPrefab("TestPanel", "TestPanel", objs => second = objs);
            Assert.True(RunUntil(() => second != null));
            Assert.IsType<GameObject>(first[0]);
            // The second load of the same prefab hands back the same object rather than a new
            // copy.
            Assert.Same(first[0], second[0]);
            // Maps the asset name to the bundle path that the index lists for it.
            Assert.Equal("ui/testpanel.unity3d", ResourceManager.Instance.GetRealAssetPath("TestPanel"));

            // A bundle file can't be opened twice while it is loaded.
            ResourceManager.Instance.UnloadAssetBundle("TestPanel");
            Assert.False(CanOpen("ui/testpanel.unity3d"));
            Assert.False(CanOpen("common.unity3d"));
            // The last release unloads the panel bundle and its dependency together.
            ResourceManager.Instance.UnloadAssetBundle("TestPanel");
            Assert.True(CanOpen("ui/testpanel.unity3d"));
            Assert.True(CanOpen("common.unity3d"));
        }

        [Fact]
        public void AMapBundleStillUsedAfterAMapChangeIsNotUnloadedByTheNextOne()
        {
            MakeContent(1, manifest: "AssetBundleManifest\nnpc/box.unity3d:\n", bundles: new[] { ("npc/box.unity3d", "assets/res/npc/Box.prefab") });
            Assert.True(Unzip());
            bool indexed = false;
            ResourceManager.Instance.InitIndex(() => indexed = true);
            Assert.True(RunUntil(() => indexed));
            // Logged in: a bundle loaded from now on is recorded as one of the map's.
            FieldInfo isLoaded = typeof(NetConnection).GetField("_isLoaded", BindingFlags.NonPublic | BindingFlags.Instance);
            isLoaded.SetValue(NetConnection.Instance, true);
            try
            {
                UnityEngine.Object[] first = null, second = null;
                ResourceManager.Instance.LoadPrefab("Box", "Box", objs => first = objs);
                Assert.True(RunUntil(() => first != null));
                ResourceManager.Instance.LoadPrefab("Box", "Box", objs => second = objs);
                Assert.True(RunUntil(() => second != null));

                // The first map change lets go of the map's hold; the other user keeps the bundle
                // through the next change, until it lets go itself.
                ResourceManager.Instance.Clear();
                Assert.False(CanOpen("npc/box.unity3d"));
                // A further map change must not take that remaining hold away.
                ResourceManager.Instance.Clear();
                Assert.False(CanOpen("npc/box.unity3d"));
                ResourceManager.Instance.UnloadAssetBundle("Box");
                Assert.True(CanOpen("npc/box.unity3d"));
            }
            finally
            {
                // Clears the flag again in finally, so other tests load bundles as not logged in.
                isLoaded.SetValue(NetConnection.Instance, false);
            }
        }

        [Fact]
        public void TheShippedBundlesPreloadEveryPool()
        {
            string shipped = Shipped;
            Application.streamingAssetsPath = shipped;
            Directory.CreateDirectory(_data);
            // Copies the shipped files.txt into the data folder before the unpack and index steps
            // read it.
            File.Copy(Path.Combine(shipped, "files.txt"), _data + "files.txt");
            bool indexed = false;
            // Indexing starts inside UnZipAppToPhone's callback, so it runs only after the bundled
            // files are in place.
            ResourceManager.Instance.UnZipAppToPhone(null, () => ResourceManager.Instance.InitIndex(() => indexed = true));
            Assert.True(RunUntil(() => indexed));

            bool done = false;
            uint lastDone = 0, total = 0;
            // The progress callback keeps the latest done count and total. The asserts below check
            // the final pair.
            LoadObjectPoolManager.Instance.PreloadCommonAssets(() => done = true, (curr, max) => { lastDone = curr; total = max; });
            Assert.True(RunUntil(() => done, 20));

            // Each named pool can hand out an object once preloading has finished.
            Assert.NotNull(LoadObjectPoolManager.Instance.GetPool("Map_Geometry_Pools").Pop());
            Assert.NotNull(LoadObjectPoolManager.Instance.GetPool("Map_Transparent_Pools").Pop());
            Assert.NotNull(LoadObjectPoolManager.Instance.GetPool("Player_Pools").Pop());
            Assert.Equal(770u, total);
            // The last progress report reaches the total, so the counter does not stop short.
            Assert.True(lastDone >= total);
            Assert.True(LoadObjectPoolManager.Instance.IsPreLoadAsset("font.unity3d"));
        }

        // ---------- login, loading and simple loading panels ----------

        [Fact]
        public void TheLoginPanelShowsProgressTipsAndAskedDownloads()
        {
            ShowLoginPanel();
            LoginPanelView view = GameObject.Find("LoginPanel").GetComponent<LoginPanelView>();

            LoginPanelCtrl.Instance.ShowTipText(true);
            LoginPanelCtrl.Instance.SetTipText("解压资源");
            // 30 of 60 is half, so the bar value should become 50. The test waits for it instead
            // of reading it at once.
            LoginPanelCtrl.Instance.SetProgress(30, 60);
            Assert.True(RunUntil(() => view.m_loadingView.value == 50));
            Assert.Equal("解压资源", view.m_txtContent.text);
            Assert.True(view.m_txtContent.gameObject.activeSelf);

            bool confirmed = false;
            LoginPanelCtrl.Instance.ShowDownloadTip("更新？", () => confirmed = true);
            Assert.True(view.m_containerUpdate.activeSelf);
            Assert.Equal("更新？", view.m_txtUpdateinfo.text);
            // This tip was given only a confirm action, and its cancel button stays hidden.
            Assert.False(view.m_btnCancel_update.gameObject.activeSelf);
            view.m_btnConfirm_update.onClick.Invoke();
            Assert.True(confirmed);
            Assert.False(view.m_containerUpdate.activeSelf);

            bool loaded = false;
            // AutoDoLoading runs the bar up over 0.3 and then calls back, with the bar at 100.
            LoginPanelCtrl.Instance.AutoDoLoading(0.3f, () => loaded = true);
            Assert.True(RunUntil(() => loaded));
            Assert.Equal(100, view.m_loadingView.value);
        }

        [Fact]
        public void TheLoadingPanelKeepsProgressAskedBeforeItIsLoadedAndTheSimpleOneSpins()
        {
            MakeContent(1, manifest: "AssetBundleManifest\nui/loadingpanel.unity3d:\nui/simpleloadingpanel.unity3d:\nui/uimask.unity3d:\n",
                bundles: new[] { ("ui/loadingpanel.unity3d", "assets/res/ui/LoadingPanel.prefab"),
                    ("ui/simpleloadingpanel.unity3d", "assets/res/ui/SimpleLoadingPanel.prefab"), ("ui/uimask.unity3d", "assets/res/ui/UIMask.prefab") });
            Assert.True(Unzip());
            bool indexed = false;
            ResourceManager.Instance.InitIndex(() => indexed = true);
            Assert.True(RunUntil(() => indexed));
            LoadingPanelCtrl loading = UICtrlManager.Instance.GetCtrlByType<LoadingPanelCtrl>("LoadingPanelCtrl");
            // Progress and text are set before the panel is loaded. The panel must show them once
            // it appears.
            loading.SetProgress(1, 4);
            loading.SetContent("加载地图");
            // Waits until the registry reports the panel shown and its object exists.
            Assert.True(RunUntil(() => Util.UIMgr.IsPanelShow("LoadingPanelCtrl") && GameObject.Find("LoadingPanel") != null));
            LoadingPanelView view = GameObject.Find("LoadingPanel").GetComponent<LoadingPanelView>();
            // 1 of 4 is a quarter, so the bar value becomes 25.
            Assert.True(RunUntil(() => view.m_loadingBar.value == 25));
            Assert.Equal("加载地图", view.m_txtContent.text);

            Util.ShowSimpleLoadingPanel();
            Assert.True(RunUntil(() => GameObject.Find("SimpleLoadingPanel") != null));
            Transform spinner = GameObject.Find("SimpleLoadingPanel").transform.Find("img_loading");
            float angle = spinner.localEulerAngles.z;
            // Ten frames must turn the spinner's z angle away from where it was.
            FrameLoop.Run(10);
            Assert.NotEqual(angle, spinner.localEulerAngles.z);
        }

        // ---------- guide panels and the panel registry ----------

        [Fact]
        public void GuideTextGivenBeforeThePanelExistsIsShownWhenItIsCreatedAndTheMaskGoesOnTop()
        {
            // Text and position are given while no guide text panel exists yet.
            GuideTextPanelCtrl.ShowText("点这里", new Vector3(10, 20, 0));

            // Builds the panel by hand with the child paths its view looks up, then hands it to
            // the control as if it had just been loaded.
            GameObject textPanel = new GameObject("GuideTextPanel", typeof(RectTransform), typeof(Canvas));
            MakeChild(textPanel, "img_show/#txt_showtext").gameObject.AddComponent<Text>();
            UICtrlManager.Instance.GetCtrlByName("GuideTextPanelCtrl").Created(textPanel);
            GuideTextPanelView textView = textPanel.GetComponent<GuideTextPanelView>();
            Assert.Equal("点这里", textView.m_txtShowtext.text);
            Assert.Equal(new Vector3(10, 20, 0), textView.m_imgShow.localPosition);
            // The guide text canvas sorts at 10000, above ordinary panels.
            Assert.Equal(10000, textPanel.GetComponent<Canvas>().sortingOrder);
            // Once the panel exists, new text reaches the view straight away.
            GuideTextPanelCtrl.ShowText("再点这里", Vector3.zero);
            Assert.Equal("再点这里", textView.m_txtShowtext.text);

            GameObject maskPanel = new GameObject("GuideMaskPanel", typeof(RectTransform), typeof(Canvas));
            MakeChild(maskPanel, "#img_guidearrow");
            GuideMaskPanelCtrl mask = UICtrlManager.Instance.GetCtrlByType<GuideMaskPanelCtrl>("GuideMaskPanelCtrl");
            mask.Created(maskPanel);
            // The mask's canvas sorts one step above the guide text.
            Assert.Equal(10001, maskPanel.GetComponent<Canvas>().sortingOrder);
            Assert.Equal("#img_guidearrow", mask.panelView.m_guidearrow.name);
            // An unknown control name gives null rather than an error.
            Assert.Null(UICtrlManager.Instance.GetCtrlByName("NoSuchPanelCtrl"));
        }

        // ---------- cells and widgets the Lua panels use ----------

        [Fact]
        public void APackbagCellComesFromItsPoolCleanAndShowsWhatItIsGiven()
        {
            // The prefab carries every named part that the cell control looks up by name.
            GameObject prefab = new GameObject("PackbagCell", typeof(RectTransform));
            prefab.AddComponent<Button>();
            prefab.AddComponent<DragNScrollComponent>();
            foreach (string part in new[] { "#img_selected", "#img_lock", "#btn_open", "#img_open", "#img_icon", "#img_bind" })
            {
                MakeChild(prefab, part).gameObject.AddComponent<Image>();
            }
            MakeChild(prefab, "#txt_count").gameObject.AddComponent<Text>();
            MakeChild(prefab, "#slider_consume").gameObject.AddComponent<Slider>();
            Transform frame = MakeChild(prefab, "#img_base");
            frame.gameObject.AddComponent<Image>();
            // Three frame sprites, so quality 2 selects frames[2].
            frame.gameObject.AddComponent<FramesComponent>().frames = new[] { Blank(), Blank(), Blank() };
            Util.LoadObjectPoolMgr.CreatePool(PackbagCellCtrl.POOL_NAME, true, 1, 10, prefab, true);
            GameObject grid = new GameObject("grid", typeof(RectTransform));

            // The cell comes from the pool under the given parent, with its icon hidden and its
            // button disabled.
            GameObject cell = PackbagCellCtrl.CreatePackbagCell("cell_1", grid.transform);
            Assert.Same(grid.transform, cell.transform.parent);
            Assert.False(cell.transform.Find("#img_icon").gameObject.activeSelf);
            Assert.False(cell.GetComponent<Button>().enabled);

            PackbagCellCtrl.SetQuality(cell, 2);
            PackbagCellCtrl.SetCount(cell, 12);
            PackbagCellCtrl.SetConsume(cell, 30);
            Transform frameOfCell = cell.transform.Find("#img_base");
            // SetQuality puts the matching frame sprite on the base image.
            Assert.Same(frameOfCell.GetComponent<FramesComponent>().frames[2], frameOfCell.GetComponent<Image>().sprite);
            Assert.Equal("12", cell.transform.Find("#txt_count").GetComponent<Text>().text);
            // Consume 30 leaves the slider at 70, which is 100 minus 30.
            Assert.Equal(70, cell.transform.Find("#slider_consume").GetComponent<Slider>().value);

            PackbagCellCtrl.DestoryPackbagCell(cell);
            Assert.False(cell.activeSelf);
            // Destroying only deactivates the cell and returns it to the pool, so the next Pop
            // gives back the same object.
            Assert.Same(cell, Util.LoadObjectPoolMgr.Pop(PackbagCellCtrl.POOL_NAME));
        }

        [Fact]
        public void PointerEventsReachTheListenersTabsAndTheJumpButton()
        {
            GameObject go = new GameObject("btn", typeof(RectTransform));
            // The x of 5 in the event data is what the up listener reports.
            PointerEventData data = new PointerEventData(EventSystem.current) { position = new Vector2(5, 6) };
            List<string> seen = new List<string>();
            UIEventListener.Get(go).onClickCSharp = g => seen.Add("click " + g.name);
            EventListener.Get(go).onDown = g => seen.Add("down");
            EventListener.Get(go).onUpData = (g, e, f) => seen.Add("up " + ((PointerEventData)e).position.x);
            ExecuteEvents.Execute(go, data, ExecuteEvents.pointerDownHandler);
            ExecuteEvents.Execute(go, data, ExecuteEvents.pointerUpHandler);
            ExecuteEvents.Execute(go, data, ExecuteEvents.pointerClickHandler);
            // The down, up and click listeners each fire once, in the order the events were sent.
            Assert.Equal(new[] { "down", "up 5", "click btn" }, seen);

            // Tabs: a click selects and reports; while events are off, or on the selected tab, nothing.
            GameObject tabs = new GameObject("#tabtn_cate", typeof(RectTransform));
            TabButton tabButton = tabs.AddComponent<TabButton>();
            GameObject tab0 = MakeChild(tabs, "#obj_cate0").gameObject, tab1 = MakeChild(tabs, "#obj_cate1").gameObject;
            tab0.AddComponent<TabButtonView>();
            tab1.AddComponent<TabButtonView>();
            List<string> tabClicks = new List<string>();
            // tab0 is already selected when the listener is added. The later click on it reports
            // nothing.
            tabButton.SelectButton(tab0);
            tabButton.AddTabClickEvent(g => tabClicks.Add(g.name));
            ExecuteEvents.Execute(tab0, data, ExecuteEvents.pointerClickHandler);
            ExecuteEvents.Execute(tab1, data, ExecuteEvents.pointerClickHandler);
            // With events turned off, even a click on an unselected tab is ignored, so only tab1
            // was reported.
            tabButton.EventIsValid = false;
            ExecuteEvents.Execute(tab0, data, ExecuteEvents.pointerClickHandler);
            Assert.Equal(new[] { "#obj_cate1" }, tabClicks);

            // The jump button: a short press is a click, a long one charges and reports on release.
            GameObject jump = new GameObject("jump", typeof(RectTransform));
            List<string> jumps = new List<string>();
            float charge = -1;
            LongPressOrClickEventTrigger trigger = LongPressOrClickEventTrigger.Get(jump);
            trigger.onClick = g => jumps.Add("click");
            trigger.OnStorageCapacityLongPress = (g, e) => charge = e;
            trigger.OnStorageCapacityClickUp = (g, e) => jumps.Add("charged " + (e > 0));
            // A down followed at once by an up counts as a click.
            ExecuteEvents.Execute(jump, data, ExecuteEvents.pointerDownHandler);
            ExecuteEvents.Execute(jump, data, ExecuteEvents.pointerUpHandler);
            ExecuteEvents.Execute(jump, data, ExecuteEvents.pointerDownHandler);
            // The second press is held until the long press reports a charge above zero, or three
            // units pass.
            Assert.True(RunUntil(() => charge > 0, 3));
            ExecuteEvents.Execute(jump, data, ExecuteEvents.pointerUpHandler);
            // Releasing after a charge reports the release with the charge and does not also
            // report a click.
            Assert.Equal(new[] { "click", "charged True" }, jumps);
        }

        // ---------- account calls of the login page (HttpLogin) ----------

        [Fact]
        public void AnAccountLoginGoesToTheConfiguredHttpServerAndKeepsTheAccount()
        {
            // A guest gets its number and password from the stand-in's account service, then logs in
            // with them as the login page does for a kept account.
            ShowLoginPanel();
            Config.Instance.LocalVerionInfo.isTestServer = 1;
            Config.Instance.ServerConfig.Init("<config><test><httpserver url=\"" + HttpUrl("/http") + "\" /></test></config>");
            global::Network.HttpLogin login = global::Network.HttpLogin.GetInstance();
            try
            {
                // The session changes once the guest registration has completed.
                string before = login.Session;
                login.TouristRegistration();
                Assert.True(RunUntil(() => login.Session != before));
                string userId = login.UserId;
                // Registration keeps the new account, with its password, under its user id.
                string pwd = login.GetIosAccountInfo().GetValue(userId).pwd;
                string guestSession = login.Session;
                Assert.False(string.IsNullOrEmpty(pwd));

                // Logs in again with the kept number and password, as the login page does for a
                // kept account.
                login.LoginByMIMINum(userId, pwd);
                Assert.True(RunUntil(() => login.Session != guestSession));

                Assert.Equal(userId, login.UserId);
                Assert.Equal("1", login.GetIosAccountInfo().GetValue(userId).isTourist);
                // The last user id is also kept in local storage.
                Assert.Equal(userId, LocalStorage.GetString("ios_login_newst_user_id"));
            }
            finally
            {
                // Turns the test-server flag off again for the other tests.
                Config.Instance.LocalVerionInfo.isTestServer = 0;
            }
        }

        // ---------- helpers ----------

        bool Unzip()
        {
            // Runs the bundled unpack and reports whether its callback fired before RunUntil gave
            // up.
            bool done = false;
            GameUnZip.Instance.Start(() => done = true);
            return RunUntil(() => done);
        }

        /// <summary>
        /// The bundled content as a build ships it: version.xml, files.txt, Data.zip, Lua.zip and
        /// the bundle index with its bundles.
        /// </summary>
        void MakeContent(int version, int isStreamingAssets = 0, string manifest = null, (string, string)[] bundles = null)
        {
            Directory.CreateDirectory(_content + "/Data");
            // The same version text goes into Data/version.xml and into Data.zip, so the bundled
            // and unpacked copies match.
            string versionXml = "<root><version version=\"" + version + "\" versionName=\"1.0." + version
                + "\" patchVersion=\"0\" patchVersionName=\"0\" channelId=\"0\" isTestServer=\"0\" serverType=\"0\" isStreamingAssets=\""
                + isStreamingAssets + "\" /></root>";
            File.WriteAllText(_content + "/Data/version.xml", versionXml);
            File.WriteAllBytes(_content + "/Data.zip", Zip(("Table/Item.dat", "table"), ("version.xml", versionXml)));
            File.WriteAllBytes(_content + "/Lua.zip", Zip(("Logic/GameManager.lua", "GameManager = {}")));
            Directory.CreateDirectory(_content + "/res");
            // Without a manifest, the index lists only font.unity3d with no dependencies.
            File.WriteAllText(_content + "/res/res", manifest ?? "AssetBundleManifest\nfont.unity3d:\n");
            // files.txt lines hold a path and three number fields separated by "|". Each bundle's
            // last field is its text length, which is its byte size for the ASCII texts used here.
            List<string> files = new List<string> { "res/res|0|2|0" };
            foreach ((string name, string text) in bundles ?? new[] { ("font.unity3d", "assets/res/font/font.ttf") })
            {
                // Creates nested folders first, for bundle names such as ui/testpanel.unity3d.
                Directory.CreateDirectory(Path.GetDirectoryName(_content + "/res/" + name));
                File.WriteAllText(_content + "/res/" + name, text);
                files.Add("res/" + name + "|0|2|" + text.Length);
            }
            File.WriteAllLines(_content + "/files.txt", files);
        }

        static byte[] Zip(params (string name, string text)[] entries)
        {
            MemoryStream ms = new MemoryStream();
            // leaveOpen keeps the memory stream usable after the archive is disposed.
            using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            {
                foreach ((string name, string text) in entries)
                {
                    using (Stream s = zip.CreateEntry(name).Open())
                    {
                        byte[] b = Encoding.UTF8.GetBytes(text);
                        s.Write(b, 0, b.Length);
                    }
                }
            }
            // Read only after the using block, because disposing the archive writes its central
            // directory. Bytes taken earlier would not form a complete zip.
            return ms.ToArray();
        }

        /// <summary>
        /// Puts a pack on the update server under android/ and lists it as patch 1 of version 1
        /// in the server's version.xml.
        /// </summary>
        void PublishPatch(string name, byte[] data)
        {
            Directory.CreateDirectory(Path.Combine(Www, "android"));
            File.WriteAllBytes(Path.Combine(Www, "android", name), data);
            // Replaces all update info: package version 1 with one forced patch. Tests that need a
            // split pack load their own info afterwards.
            Config.Instance.InitUpdateVersionInfo("<config><package version=\"1\" /><patches version=\"1\" lastPatchVer=\"1\">"
                + "<patch version=\"1\" name=\"" + name + "\" time=\"2024-01-02 03:04\" size=\"" + data.Length + "\" force=\"true\" /></patches></config>");
        }

        void ShowLoginPanel()
        {
            // Adds the login control to GameStart's object, then shows the panel with false passed
            // to Show.
            LoginPanelCtrl login = GameStart.Instance.gameObject.AddComponent<LoginPanelCtrl>();
            login.ShowPanel();
            login.Show(false);
        }

        static string TipText()
        {
            GameObject panel = GameObject.Find("LoginPanel");
            // Gives null while no login panel exists, and otherwise its tip text.
            return panel == null ? null : panel.GetComponent<LoginPanelView>().m_txtContent.text;
        }

        static void LoadLanguage(params (uint id, string text)[] rows)
        {
            // Builds the table through its non-public constructor.
            Language0Item table = (Language0Item)Activator.CreateInstance(typeof(Language0Item), true);
            table.ProtoList = rows.Select(r =>
            {
                Language0Item item = (Language0Item)Activator.CreateInstance(typeof(Language0Item), true);
                item.id = r.id;
                item.simplifiedChinese = r.text;
                return item;
            }).ToArray();
            // Keys are the ids as strings and values are row positions. Rows (5, "a") and (9, "b")
            // give keys "5" and "9" and values 0 and 1.
            table.KeyList = rows.Select(r => r.id.ToString()).ToArray();
            table.ValueList = Enumerable.Range(0, rows.Length).Select(i => (uint)i).ToArray();
            table.KeyColumNameList = new[] { "id" };
            MemoryStream bytes = new MemoryStream();
            Serializer.Serialize(bytes, table);
            // Serializes the table with protobuf-net and hands the bytes to the loader registered
            // for Language0, as if read from a file.
            TableManager.GetInstance().TableLoadCallBacks["Language0"](bytes.ToArray());
        }

        bool CanOpen(string bundle)
        {
            // Tries to load the bundle from the bundled res folder. A null result is read as the
            // bundle still being loaded.
            AssetBundleCreateRequest request = AssetBundle.LoadFromFileAsync(_content + "/res/" + bundle);
            RunUntil(() => request.isDone);
            AssetBundle ab = request.assetBundle;
            if (ab == null)
            {
                return false;
            }
            // Unloads the probe's own load straight away, so the check does not itself hold the
            // bundle.
            ab.Unload(true);
            return true;
        }

        static Sprite Blank()
        {
            return Sprite.Create(new Texture2D(1, 1), new Rect(0, 0, 1, 1), Vector2.zero);
        }

        static Transform MakeChild(GameObject parent, string path)
        {
            Transform t = parent.transform;
            // Walks the slash-separated path one name at a time. "img_show/#txt_showtext" reuses
            // or creates img_show, then its child #txt_showtext.
            foreach (string part in path.Split('/'))
            {
                Transform child = t.Find(part);
                if (child == null)
                {
                    child = new GameObject(part, typeof(RectTransform)).transform;
                    // false keeps the child's local values instead of keeping its world position.
                    child.SetParent(t, false);
                }
                t = child;
            }
            return t;
        }

        static StandInServer.Settings Settings(int port, string www)
        {
            // Parses no arguments to get default settings, then overrides only the port and the
            // served folder.
            StandInServer.Settings settings = StandInServer.Settings.Parse(new string[0]);
            settings.HttpPort = port;
            settings.WwwDir = www;
            return settings;
        }

        static int FreePort()
        {
            // Port 0 lets the system choose a free loopback port. The port is read and the
            // listener stopped, so the port is free for the caller.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}

/*
 * Tests of the game's core services, run against the shipped data under the TestWorld fixture: the
 * file logger's rollover, table and XML config loading, the XML reader, channel selection, timers,
 * the event bus, the Lua attribute listener, object pools and an ordered dictionary. Each test
 * drives one subsystem through its public calls and checks what can be read back. Several of these
 * services are singletons (TimerManager, GameEventManager, ObjectPoolManager,
 * AttrAndDataListenerHandler), so tests call Init or Clear before use. Static flags a test
 * changes, such as the debug switches and the channel id, are put back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using ConfigData;
using ConstDefine;
using Data.AutoWalk;
using Data.Description;
using Data.Guide;
using Data.Map;
using Data.Pay;
using Data.Prize;
using DataManager;
using DefinedEvent;
using LuaInterface;
using Manager;
using Pool;
using ProtoBuf;
using ResourceLoad;
using UnityEngine;
using Utils;
using Xunit;

namespace Game.Tests
{
    public class CoreTests : TestWorld
    {
        /// <summary>
        /// Both enableDebug and isExportLog must be on for warnings to reach disk. logs/cfg.txt
        /// under the folder given to SetLogFile holds the path of the file being written, so the
        /// test reads that pointer to find the log. It then checks that the pointer stays fixed
        /// across ordinary writes and moves once the current file reaches the size limit. The
        /// finally block switches the static flags off before their target folder is deleted, and
        /// it runs even when an assertion fails.
        /// </summary>
        [Fact]
        public void DebugerKeepsItsLogFileAndStartsANewOnePastTheLimit()
        {
            // A GUID-named temp folder keeps separate runs from sharing a log.
            string dir = Path.Combine(Path.GetTempPath(), "debuger-" + Guid.NewGuid().ToString("N"));
            Debuger.SetLogFile(dir);
            Debuger.enableDebug = true;
            Debuger.isExportLog = true;
            try
            {
                Debuger.DebugWarning("first {0}", 1);
                string cfg = Path.Combine(dir, "logs", "cfg.txt");
                string current = File.ReadAllText(cfg);
                Debuger.DebugWarning("second {0}", 2);
                // A second warning does not start a new file: the pointer is unchanged, and both
                // formatted lines, "first 1" and "second 2", sit in that one file in order.
                Assert.Equal(current, File.ReadAllText(cfg));
                Assert.Equal(new[] { "first 1", "second 2" }, File.ReadAllLines(current));

                // A file at the 100M limit is left and the next line goes to a new one.
                string full = Path.Combine(dir, "logs", "full.txt");
                // SetLength extends the empty file to exactly 1024 * 1024 * 100 = 104,857,600
                // bytes without writing any log lines into it.
                using (FileStream fs = new FileStream(full, FileMode.Create)) { fs.SetLength(1024 * 1024 * 100); }
                // Writing the oversized file's path into cfg.txt makes it the current log, so the
                // next write meets the limit.
                File.WriteAllText(cfg, full);
                Debuger.DebugWarning("third");
                string next = File.ReadAllText(cfg);
                Assert.NotEqual(full, next);
                // [^1] takes the last line, so the check holds whatever the new file holds before
                // "third".
                Assert.Equal("third", File.ReadAllLines(next)[^1]);
            }
            finally
            {
                Debuger.isExportLog = false;
                Debuger.enableDebug = false;
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Each entry in TableLoadCallBacks is fed the bytes of its shipped file, then spot lookups
        /// by key are checked. A key with no row (global set 3) gives null. The language lookup
        /// puts the argument "3" into row 3052's text, and id 9 with no row gives an empty string.
        /// </summary>
        [Fact]
        public void EveryTableLoadsFromTheShippedFilesAndIsFoundByKey()
        {
            TableManager tm = TableManager.GetInstance();
            foreach (var kv in tm.TableLoadCallBacks)
            {
                // The dictionary key is the table name, used both to build the path
                // "Data/Table/<name>.dat" and to pick the callback that parses those bytes.
                kv.Value(Util.ResourceMgr.LoadDataFile("Data/Table/" + kv.Key + ".dat"));
            }
            // The count is asserted after loading, so adding or dropping a table loader makes this
            // test fail until the number is changed.
            Assert.Equal(96, tm.TableLoadCallBacks.Count);
            // The row's name field holds a number as text, and StringToUint turns it into 50.
            Assert.Equal(50u, StringUtil.StringToUint(tm.GetGlobalSetDataByKey(2004).name));
            Assert.Null(tm.GetGlobalSetDataByKey(3));
            Assert.Equal(2u, tm.GetInstanceDataByKey(9999).type);
            Assert.Equal("seer", tm.GetNpcDataByKey(1).resource);
            Assert.Single(tm.GetServerListDataList());
            // A question is found by its id, whatever its right answer.
            Assert.Equal(1u, tm.GetQuestionandanswerDataByKey(1, 0).id);

            // CURR_LANGUAGE is static and is left set to SimplifiedChinese after this test.
            AppConst.CURR_LANGUAGE = AppConst.Language.SimplifiedChinese;
            Assert.Equal("最多只能保存3个账号", Util.GetLanguage(3052, new string[] { "3" }));
            Assert.Equal(string.Empty, Util.GetLanguage(9));
        }

        /// <summary>
        /// Each manager's Init parses its shipped XML into a lookup, and the entries are read back
        /// by id.
        /// </summary>
        [Fact]
        public void EachXmlConfigIsParsedByItsManagerAndReadBack()
        {
            PrizeXmlItemManager.Instance.InitPrizeXml();
            Data.Prize.PrizeXmlItem prize = PrizeXmlItemManager.Instance.GetPrizeItem(1);
            // ConvertAll maps the prize entries to their type ids in the order the file lists
            // them.
            Assert.Equal(new uint[] { 1, 2 }, prize.prizeItemList.ConvertAll(p => p.type));
            Assert.Equal(5u, prize.prizeItemList[0].count);
            Assert.Equal(1u, PrizeXmlItemManager.Instance.GetPrizeItem(2).prizeInList[0].id);

            RechargeItemManager.Instance.InitPayXml();
            Assert.Equal("300钻石", PayXmlData.GetPayItem(2).name);
            Assert.Equal(1001u, PayXmlData.GetPayItem(2).restrictionKey);
            Assert.Equal(0u, PayXmlData.GetPayItem(1).restriction);

            WelfareXmlItemManager.Instance.InitWelfareXml();
            Data.Welfare.WelfareXmlItem welfare = WelfareXmlItemManager.Instance.GetWelfareItem(2);
            // The three start fields are compared at once as one array.
            Assert.Equal(new uint[] { 2020, 1, 1 }, new[] { welfare.startYear, welfare.startMonth, welfare.startDay });
            // prizeCount is a List<uint>, so it is compared with a list of the same values.
            Assert.Equal(new List<uint> { 5, 1000 }, welfare.WelfareInList[0].prizeCount);

            ActiveConditionXmlItemManager.Instance.InitActiveConditionXml();
            ActiveConditionXmlItem condition = ActiveConditionXmlData.GetPrizeItem(2);
            // Condition types keep the XML's order, BitEQ before AttrEQ.
            Assert.Equal(new[] { ActiveType.BitEQ, ActiveType.AttrEQ }, condition.ConditionItems.ConvertAll(c => c.ConditionType));

            DescriptionXmlData.InitDescriptionXml();
            Assert.Equal(2, DescriptionXmlData.GetPrizeItem(1).desArr.Count);

            GuideManager.Instance.InitGuide();
            Data.Guide.GuideItem guide = GuideData.GetGuideItem(1);
            Assert.False(guide.isBattle);
            Assert.Equal(">=", guide.conditions[0].oper);
            Assert.Equal(60f, guide.steps[0].arrowPos.y);

            AutoWalkManager.Instance.InitAutoWalkeXml();
            AutoWalkItem walk = AutoWalkManager.Instance.GetAutoWalkItem(1);
            // Assert.Equal compares through Vector2's IEquatable Equals, which is exact per
            // component, unlike the tolerant == operator.
            Assert.Equal(new Vector2(6, 3), walk.steps[1].targetPos);
            Assert.Equal(500u, walk.steps[1].delay);

            // The preload config is only initialised when "firstEnter" has no items yet, so a
            // config that is already loaded is not parsed again.
            if (Config.Instance.PreloadConf.GetScenePreLoadItems("firstEnter") == null)
            {
                Config.Instance.PreloadConf.Init(Util.ResourceMgr.LoadTextFileByPath("Data/preloadRes.xml"));
            }
            PreLoadResItem preload = Config.Instance.PreloadConf.GetScenePreLoadItems("firstEnter")[0];
            Assert.Equal("Anima_Seer", preload.abName);
            Assert.Equal(1u, preload.isKeep);
        }

        /// <summary>
        /// GetXmlByMonoXML builds SecurityElement nodes. The leading byte-order mark and the
        /// comment yield nothing, and the entities in the attribute and the text are decoded. An
        /// empty element has null Children rather than an empty list, and empty input gives null.
        /// </summary>
        [Fact]
        public void XmlTreeKeepsAttributesTextAndChildrenInOrder()
        {
            SecurityElement root = Util.GetXmlByMonoXML("\uFEFF<r a=\"x &amp; y\"><!-- c --><b>t &lt; u</b><b/></r>", true);
            Assert.Equal("x & y", root.Attribute("a"));
            // Two children, both b elements, so the comment produced no node.
            Assert.Equal(2, root.Children.Count);
            Assert.Equal("t < u", ((SecurityElement)root.Children[0]).Text);
            Assert.Null(((SecurityElement)root.Children[1]).Children);
            Assert.Null(Util.GetXmlByMonoXML(string.Empty));
        }

        /// <summary>
        /// SetChannelID looks the package name up in the channelInfo entries of the server config,
        /// then sets AppConst.ChannelID and IsSetedChannelID. For the channel package named by the
        /// AppConst constant, the test name says the id comes from the version file, whose
        /// channelID is set to 103 here. A package name that is in neither place falls back to
        /// Normal.
        /// </summary>
        [Fact]
        public void TheChannelComesFromTheServerConfigByPackageNameOrFromTheVersionFileForTheChannelPackage()
        {
            Config.Instance.ServerConfig.Init("<root><channelInfo>"
                + "<item channelId=\"7\" packageName=\"com.example.oppo\" patchVersionUrl=\"oppo\"/>"
                + "<item channelId=\"101\" packageName=\"com.garvobex.wplan\" patchVersionUrl=\"g\"/>"
                + "</channelInfo></root>");
            // This is set before any lookup, so the channel-package case reads 103.
            Config.Instance.LocalVerionInfo.channelID = 103;
            try
            {
                Util.SetChannelID("com.example.oppo");
                Assert.Equal(AppConst.CustomChannelID.Oppo, AppConst.ChannelID);
                Assert.True(AppConst.IsSetedChannelID);
                // The SDK check is false for the first listed channel and true for the
                // channel-package case below.
                Assert.False(Util.IsGarvobexSDK());

                Util.SetChannelID(AppConst.Garvobex_channel_packageName);
                Assert.Equal(AppConst.CustomChannelID.Garvobex_TapTap, AppConst.ChannelID);
                Assert.True(Util.IsGarvobexSDK());

                Util.SetChannelID("com.example.unknown");
                Assert.Equal(AppConst.CustomChannelID.Normal, AppConst.ChannelID);
            }
            finally
            {
                // All three values are static, so they go back to their defaults for the tests
                // that follow.
                AppConst.ChannelID = AppConst.CustomChannelID.Normal;
                AppConst.IsSetedChannelID = false;
                Config.Instance.LocalVerionInfo.channelID = 0;
            }
        }

        /// <summary>
        /// Each Update(0.033f) is one frame. The timeout fires on the third frame and passes its
        /// data, 2, to the callback, so timeouts goes from 0 to 2. A second timer under a name that
        /// is still pending is refused with null. The interval keeps ticking every 3 frames until
        /// it is removed.
        /// </summary>
        [Fact]
        public void ATimerFiresAfterItsDelayAndAnIntervalRepeatsUntilRemoved()
        {
            TimerManager timers = TimerManager.Instance;
            timers.Init();
            int timeouts = 0;
            int ticks = 0;
            // 100 ms at the 30 frames a second of the frame loop is 3 frames.
            Assert.NotNull(timers.SetTimeout("core_timeout", 100, data => timeouts += (int)data, 2));
            Assert.NotNull(timers.SetInterval("core_interval", 100, data => ticks++));
            // The duplicate name is refused while the first timeout is pending, and the first
            // timeout keeps running.
            Assert.Null(timers.SetTimeout("core_timeout", 100, data => { }));
            // Two frames are still short of the 3 the delay needs.
            for (int i = 0; i < 2; i++) timers.Update(0.033f);
            Assert.Equal(0, timeouts);
            timers.Update(0.033f);
            // The third frame fires it: 0 + 2 = 2.
            Assert.Equal(2, timeouts);
            // A completed timeout no longer holds a start time under its name.
            Assert.False(timers.HasStartTime("core_timeout"));
            for (int i = 0; i < 9; i++) timers.Update(0.033f);
            Assert.Equal(2, timeouts);
            // Twelve frames in all, with the interval due every 3 frames, gives ticks at frames 3,
            // 6, 9 and 12, which is 4.
            Assert.Equal(4, ticks);
            timers.RemoveTimer("core_interval");
            for (int i = 0; i < 9; i++) timers.Update(0.033f);
            // After RemoveTimer, nine more frames add no tick.
            Assert.Equal(4, ticks);
            // The name is free again once the timeout has completed.
            Assert.NotNull(timers.SetTimeout("core_timeout", 100, data => { }));
            // Removed so the shared TimerManager holds no timer from this test.
            timers.RemoveTimer("core_timeout");
        }

        /// <summary>
        /// The fifth argument caps the interval at 300 ms. At 100 ms a tick that gives 300 / 100 =
        /// 3 ticks, after which the complete callback runs once and the name is released. The 15
        /// frames run past the 9 the ticks need and show that the interval does not start again.
        /// </summary>
        [Fact]
        public void AnIntervalWithATimeoutCompletesAfterItsRepeats()
        {
            TimerManager timers = TimerManager.Instance;
            timers.Init();
            int ticks = 0;
            int completes = 0;
            timers.SetInterval("core_limited", 100, data => ticks++, data => completes++, 300);
            for (int i = 0; i < 15; i++) timers.Update(0.033f);
            Assert.Equal(3, ticks);
            Assert.Equal(1, completes);
            Assert.False(timers.HasStartTime("core_limited"));
        }

        /// <summary>
        /// Records the first parameter of each event it receives and returns consume. A true result
        /// stops the event from reaching handlers registered after this one.
        /// </summary>
        class Recorder : IEventHandler
        {
            public List<object> seen = new List<object>();
            public bool consume;

            public bool HandleMessage(GameEvent evt)
            {
                // The cast assumes evt.data is an EventData whose paraList[0] is the first element
                // of the array given to DispatchEvent; any other data makes it throw.
                seen.Add(((EventData)evt.data).paraList[0]);
                return consume;
            }
        }

        /// <summary>
        /// Handlers receive only events of the types they registered for, in the order they
        /// registered. "a" reaches both handlers, "b" reaches only the second, and "c" stops at the
        /// first once that handler consumes. After Clear no handler is left, so "d" reaches none.
        /// </summary>
        [Fact]
        public void AnEventReachesTheHandlersOfItsTypeInOrderUntilOneConsumesIt()
        {
            GameEventManager events = GameEventManager.GetInstance();
            // The manager is a singleton, and Clear drops any handlers left there by other tests.
            events.Clear();
            Recorder first = new Recorder();
            Recorder second = new Recorder();
            events.RegisterHandle(first, new[] { DefinedEvent.EventType.LogicEvent });
            events.RegisterHandle(second, new[] { DefinedEvent.EventType.LogicEvent, DefinedEvent.EventType.AttrAndData });
            events.DispatchEvent("a", DefinedEvent.EventType.LogicEvent, new object[] { 1 });
            events.DispatchEvent("b", DefinedEvent.EventType.AttrAndData, new object[] { 2 });
            first.consume = true;
            events.DispatchEvent("c", DefinedEvent.EventType.LogicEvent, new object[] { 3 });
            Assert.Equal(new object[] { 1, 3 }, first.seen);
            // The second handler never saw 3 because the first returned true for "c".
            Assert.Equal(new object[] { 1, 2 }, second.seen);
            events.Clear();
            events.DispatchEvent("d", DefinedEvent.EventType.LogicEvent, new object[] { 4 });
            Assert.Equal(2, first.seen.Count);
        }

        /// <summary>
        /// One Lua function is registered for the beans currency, and two attribute-change events
        /// are dispatched. Only one of the two ids belongs to beans, so the counter ends at 1.
        /// </summary>
        [Fact]
        public void TheAttributeListenerRunsTheLuaCallbacksOfTheChangedAttribute()
        {
            GameEventManager.GetInstance().Clear();
            AttrAndDataListenerHandler.Instance.Clear();
            LuaState lua = new LuaState();
            // The count lives in a Lua global, and count() reads it back through Invoke<int>.
            lua.DoString("changes = 0 function onBeans() changes = changes + 1 end function count() return changes end");
            AttrAndDataListenerHandler.Instance.AddCurrencyUpdateCallback(AttrAndDataListenerHandler.CurrencyType.beans, lua.GetFunction("onBeans"));
            // The senders in UserMsgHandler dispatch the attribute id as a uint under AttrAndData.
            GameEventManager.GetInstance().DispatchEvent("ChangeAttr", DefinedEvent.EventType.AttrAndData, new object[] { 1u });
            GameEventManager.GetInstance().DispatchEvent("ChangeAttr", DefinedEvent.EventType.AttrAndData, new object[] { 0u });
            Assert.Equal(1, lua.GetFunction("count").Invoke<int>());
            // The listener's callbacks are cleared before the Lua state that owns the function is
            // disposed.
            AttrAndDataListenerHandler.Instance.Clear();
            lua.Dispose();
        }

        class Counter
        {
            public static int created;
            public Counter() { created++; }
        }

        /// <summary>
        /// A pool created with limit 2 makes two distinct objects on Pop, and the third Pop returns
        /// null instead of creating another. A pushed object is the next one popped. Creating a
        /// pool under a name already in use returns the existing pool, and DisposeAPool frees the
        /// name.
        /// </summary>
        [Fact]
        public void APoolHandsBackAPushedObjectAndStopsAtItsLimit()
        {
            ObjectPoolManager pools = ObjectPoolManager.Instance;
            ObjectPool<Counter> pool = pools.CreateAnObjectPool<Counter>("core_counter", new ClassObjectPoolCreater<Counter>(), true, 0, 2);
            Assert.Same(pool, pools.CreateAnObjectPool<Counter>("core_counter", new ClassObjectPoolCreater<Counter>()));
            Counter a = pool.Pop();
            Counter b = pool.Pop();
            Assert.NotSame(a, b);
            // Reaching the limit with nothing pooled gives null, not an exception.
            Assert.Null(pool.Pop());
            pool.Push(a);
            // Push puts a back, so Pop hands out that same instance rather than building one.
            Assert.Same(a, pool.Pop());
            Assert.True(pools.ExistPool("core_counter"));
            pools.DisposeAPool<Counter>("core_counter");
            Assert.False(pools.ExistPool("core_counter"));
        }

        /// <summary>
        /// Keys b, a, c go in, and removing a leaves b at index 0 and c at index 1. UpdateValue
        /// changes c to 4 in place without moving it. A missing key gives default(int), 0, and
        /// RemoveAt(0) removes b from both the order and the key lookup.
        /// </summary>
        [Fact]
        public void DictionaryListKeepsInsertionOrder()
        {
            DictionaryList<string, int> list = new DictionaryList<string, int>();
            list.Add("b", 1);
            list.Add("a", 2);
            list.Add("c", 3);
            list.Remove("a");
            list.UpdateValue("c", 4);
            Assert.Equal(new[] { "b", "c" }, new[] { list.GetKeyAt(0), list.GetKeyAt(1) });
            Assert.Equal(4, list.GetValueAt(1));
            Assert.Equal(0, list.GetValue("a"));
            list.RemoveAt(0);
            Assert.False(list.HasKey("b"));
            Assert.Equal(1, list.Count);
        }
    }
}

using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Manager;
using Network.Command;
using onlineproto;
using StandInServer;
using Utils;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The shipped Lua scripts (StreamingAssets/Lua) against what the C# calls in them.
    /// </summary>
    public class ShippedLuaTests : TestWorld
    {
        [Fact]
        public void EveryFunctionTheCSharpCallsByItsLiteralNameIsDefinedByTheShippedScripts()
        {
            SortedSet<string> missing = new SortedSet<string>();
            foreach (string part in new[] { "001_part", "002_DataManager" })
            {
                foreach (string file in Directory.GetFiles(Path.Combine(RepoRoot, part), "*.cs", SearchOption.AllDirectories))
                {
                    foreach (Match call in Regex.Matches(File.ReadAllText(file), "GetLuaFunction *\\( *\"([A-Za-z0-9_.]+)\""))
                    {
                        if (Util.LuaMgr.GetLuaFunction(call.Groups[1].Value) == null)
                        {
                            missing.Add(call.Groups[1].Value);
                        }
                    }
                }
            }
            Assert.Empty(missing);
        }

        [Fact]
        public void AnErrorWhoseErrnoEntryIsAWindowShowsTheConfirmPanelOnceAndLaterFramesArrive()
        {
            TestServer server = Connect();
            server.SendFrame(1, CommandConfig.Instance.GetCommandId("onlineproto.sc_enter_srv"), ErrorIds.SessionInvalid, null);
            server.SendFrame(2, CommandConfig.Instance.GetCommandId("onlineproto.sc_keep_live"), 0, new sc_keep_live { server_time = 1600000000 });

            Assert.True(RunUntil(() => Util.ServerTimeModel.CurrentGameTime() >= 1600000000));
            Assert.Equal("登录已失效，请重新登录", Lua<string>("return ConfirmPanelCtrl.text"));
            Assert.Equal(1, LuaCalls("ConfirmPanelCtrl.Show"));
        }

        [Fact]
        public void AnAttributeSyncOfWelfareCoinsSetsTheWelfareRedPoint()
        {
            Connect();
            sc_sync_attr sync = new sc_sync_attr();
            sync.attr_list.Add(new attr_data_t { attr_id = WelfareManager.Instance.WelfareCoinAttr, attr_value = 3 });
            Send(sync);
            Assert.True(RunUntil(() => Lua<bool>("return MainPanelCtrl.welfareRedPoint == true")));

            sync.attr_list[0].attr_value = 0;
            Send(sync);
            Assert.True(RunUntil(() => Lua<bool>("return MainPanelCtrl.welfareRedPoint == false")));
        }
    }
}

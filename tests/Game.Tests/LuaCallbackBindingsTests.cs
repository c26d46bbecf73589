using onlineproto;
using UnityEngine;
using Utils;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The classes the C# hands to Lua or that take Lua call-backs, reached from Lua through their
    /// wraps: a message Lua encodes and sends, and the call-backs Lua gives the attribute listener,
    /// the timer, the tweens and the panel events. (The home load through HomeResourceManager's
    /// wrap is ManagersTests' home test.)
    /// </summary>
    public class LuaCallbackBindingsTests : TestWorld
    {
        public LuaCallbackBindingsTests()
        {
            InGame();
        }

        [Fact]
        public void AMessageThatLuaEncodesReachesTheServer()
        {
            // cs_set_red_dot { red_dot_id = 300 }: field 1, varint 300.
            Lua("local body = string.char(8, 172, 2) Network.NetworkManager.Instance:SendLuaProtoMsg('onlineproto.cs_set_red_dot', body, #body, 0)");
            Assert.Equal(300u, Received<cs_set_red_dot>().red_dot_id);
        }

        [Fact]
        public void LuasCallBacksRunOnAnAttributeSyncATimerATweensEndAndAPanelOpeningAndItReachesTheSdkManager()
        {
            // An attribute listener: called on the sync of its attribute, not after its removal, and
            // also when one before it removes itself on its call.
            Lua("once = function() DefinedEvent.AttrAndDataListenerHandler.Instance:RemoveAttrUpdateCallback(50, once) end DefinedEvent.AttrAndDataListenerHandler.Instance:AddAttrUpdateCallback(50, once)");
            Lua("heard = 0 onAttr = function() heard = heard + 1 end DefinedEvent.AttrAndDataListenerHandler.Instance:AddAttrUpdateCallback(50, onAttr)");
            try
            {
                sc_sync_attr sync = new sc_sync_attr();
                sync.attr_list.Add(new attr_data_t { attr_id = 50, attr_value = 3 });
                Send(sync);
                Assert.True(RunUntil(() => Lua<int>("return heard") == 1));
                Lua("DefinedEvent.AttrAndDataListenerHandler.Instance:RemoveAttrUpdateCallback(50, onAttr)");
                Send(sync);
                Assert.True(RunUntil(() => Util.MainCharacterData.listAttributes.Exists(a => a.attr_id == 50)));
                Frame();
                Assert.Equal(1, Lua<int>("return heard"));
            }
            finally
            {
                DefinedEvent.AttrAndDataListenerHandler.Instance.Clear();
            }

            // A timer of 300 ms.
            float started = Time.time;
            Lua("Utils.LuaHelper.StartLuaTimer(300, function() timerAt = true end)");
            Frame();
            Assert.False(Lua<bool>("return timerAt == true"));
            Assert.True(RunUntil(() => Lua<bool>("return timerAt == true")));
            Assert.True(Time.time - started >= 0.3f);

            // A tween's end hands Lua the object moved.
            GameObject box = new GameObject("box");
            Util.LuaMgr.GetLuaFunction("Run").Call("local go = ... LuaUtility.LuaTween.DoMove(go, { x = 2, y = 1, z = 0 }, 0.2, function(obj) moved = obj end)", box);
            Assert.True(RunUntil(() => Lua<object>("return moved") != null));
            Assert.Same(box, Lua<object>("return moved"));
            Assert.Equal(new Vector3(2, 1, 0), box.transform.position);

            // The SDK manager Lua reaches through its singleton base is the game's one.
            Assert.Same(AbroadSDKManager.Instance, Lua<object>("return AbroadSDKManager.Instance"));

            // A panel's opening.
            Lua("opened = 0 DefinedEvent.LogicEventListenerHandler.Instance:RegisterEvent(0, 'MainPanel', function() opened = opened + 1 end)");
            try
            {
                Util.UIMgr.ShowPanel("MainPanelCtrl", true);
                Assert.True(RunUntil(() => Lua<int>("return opened") == 1));
            }
            finally
            {
                DefinedEvent.LogicEventListenerHandler.Instance.Clear();
            }
        }
    }
}

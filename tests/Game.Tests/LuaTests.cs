/*
 * Tests run scripts in LuaManager's state and check that Lua sees the bound classes. One test
 * reads and changes a table row through the bindings. The other checks that every generated wrap
 * in the game assembly is registered in _G at its class's path. The reflection helpers turn a
 * wrap's name back into the type it binds and that type's Lua path.
 */
using System;
using System.IO;
using System.Reflection;
using ConstDefine;
using DataManager;
using LuaInterface;
using Manager;
using Utils;
using ProtoBuf;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The game's Lua state as LuaManager opens it: every wrap bound, scripts read from the data
    /// folder's Lua/.
    /// </summary>
    public class LuaTests : TestWorld
    {
        /// <summary>
        /// Find walks _G along a dotted path with rawget, which skips metatables. It returns false
        /// as soon as one part is not a table.
        /// </summary>
        const string Script = @"
LuaTests = {}

-- counts a visit on a GlobalSet row, read through the bindings
function LuaTests.Visit(id)
	local row = DataManager.TableManager.GetInstance():GetGlobalSetDataByKey(id)
	row.note = row.note + 1
	return row.name
end

function LuaTests.Find(path)
	local v = _G
	for part in string.gmatch(path, '[^%.]+') do
		v = rawget(v, part)
		if type(v) ~= 'table' then return false end
	end
	return true
end
";

        readonly LuaManager luaMgr;

        public LuaTests()
        {
            luaMgr = Util.LuaMgr;
            Directory.CreateDirectory(Data + "Lua/Tests");
            File.WriteAllText(Data + "Lua/Tests/LuaTests.lua", Script);
            // "Tests/LuaTests" runs Lua/Tests/LuaTests.lua.
            luaMgr.DoFile("Tests/LuaTests");
        }

        [Fact]
        public void LuaReadsALoadedTableRowAndSetsItsField()
        {
            TestTables.Set("GlobalSet", Row(1, "first", 1), Row(2004, "daily", 7));

            // Worked: row 2004 starts with note 7, and Lua adds 1. Reading 8 back from C# shows
            // the change reached the row the table returns.
            string name = luaMgr.GetLuaFunction("LuaTests.Visit").Invoke<uint, string>(2004);

            Assert.Equal("daily", name);
            Assert.Equal(8u, TableManager.GetInstance().GetGlobalSetDataByKey(2004).note);
            // A name with no function in Lua gives null rather than an exception.
            Assert.Null(luaMgr.GetLuaFunction("LuaTests.Missing"));
        }

        [Fact]
        public void LuaBinderRegistersEveryWrapAtItsClassName()
        {
            LuaFunction find = luaMgr.GetLuaFunction("LuaTests.Find");
            Assembly game = typeof(LuaBinder).Assembly;
            int wraps = 0;
            foreach (Type wrap in game.GetTypes())
            {
                // Only types named ...Wrap that have a Register method count as wraps.
                if (!wrap.Name.EndsWith("Wrap") || wrap.GetMethod("Register") == null)
                {
                    continue;
                }
                // Drops the four letters "Wrap", for example "Manager_DescriptionManagerWrap"
                // becomes "Manager_DescriptionManager". The type Manager.DescriptionManager is
                // then looked up at "Manager.DescriptionManager". A nested type's '+' becomes '.'.
                string name = wrap.Name.Substring(0, wrap.Name.Length - 4);
                // Looks in the game's assembly first, then in UnityEngine's.
                Type bound = BoundType(game, name) ?? BoundType(typeof(UnityEngine.GameObject).Assembly, name);
                Assert.True(bound != null, wrap.Name);
                Assert.True(find.Invoke<string, bool>(bound.IsGenericType ? GenericName(bound) : bound.FullName.Replace('+', '.')), wrap.Name);
                wraps++;
            }
            Assert.True(wraps > 0);
        }

        /// <summary>The type a wrap binds (the game's or the engine's): its name is the type's full name
        /// with '_' for '.', or, for a closed generic base class (Singleton&lt;AbroadSDKManager&gt;), its
        /// GenericName.</summary>
        static Type BoundType(Assembly game, string name)
        {
            foreach (Type t in game.GetTypes())
            {
                if (t.FullName.Replace('.', '_').Replace('+', '_') == name)
                {
                    return t;
                }
                if (t.BaseType != null && t.BaseType.IsConstructedGenericType && GenericName(t.BaseType) == name)
                {
                    return t.BaseType;
                }
            }
            return null;
        }

        /// <summary>Singleton&lt;AbroadSDKManager&gt; is Singleton_AbroadSDKManager, in its wrap's name and in Lua.</summary>
        static string GenericName(Type t)
        {
            // Worked: "Singleton`1" over AbroadSDKManager gives "Singleton" plus
            // "_AbroadSDKManager". Only short argument names are used.
            string name = t.Name.Substring(0, t.Name.IndexOf('`'));
            foreach (Type arg in t.GetGenericArguments())
            {
                name += "_" + arg.Name;
            }
            return name;
        }

        static GlobalSetItem Row(uint id, string name, uint note)
        {
            GlobalSetItem item = TestTables.Row<GlobalSetItem>(id);
            item.name = name;
            item.note = note;
            return item;
        }
    }
}

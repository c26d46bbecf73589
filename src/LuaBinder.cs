using System;
using System.Reflection;
using LuaInterface;

/// <summary>
/// Registers every binding of this assembly (the XxxWrap classes, each with a static
/// Register(LuaState)) into a Lua state; each lands at its class's dotted name, so the wrap of
/// DataManager.TableManager is DataManager.TableManager in Lua.
/// </summary>
public static class LuaBinder
{
	public static void Bind(LuaState L)
	{
		Type[] types = typeof(LuaBinder).Assembly.GetTypes();
		Array.Sort(types, (a, b) => string.CompareOrdinal(a.FullName, b.FullName));
		foreach (Type t in types)
		{
			if (!t.Name.EndsWith("Wrap", StringComparison.Ordinal))
			{
				continue;
			}
			MethodInfo register = t.GetMethod("Register", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(LuaState) }, null);
			if (register != null)
			{
				register.Invoke(null, new object[] { L });
			}
		}
	}
}

/*
 * Builds a flat list of name, value text and type entries that describe a runtime object for a Lua
 * debug view. getUserDataInfo takes one of three paths: arrays are listed element by element,
 * generic lists are read through reflection on Count and Item, and any other object has its public
 * static and instance properties listed before its public fields. checkIsValue sets the isValue
 * flag of each entry from the value's type.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using System.Reflection;

public class LuaDebugTool
{
    /// <summary>
    /// Returns false for the listed primitive types, decimal, string and any enum, and true for
    /// every other type; for example, a List&lt;int&gt; value gives true.
    /// </summary>
    private static bool checkIsValue(Type valueType)
    {
        bool isValueType = false;

        if (valueType == typeof(Boolean) || valueType == typeof(Byte) || valueType == typeof(SByte) || valueType == typeof(Char) || valueType == typeof(Decimal) || valueType == typeof(Double) || valueType == typeof(Single) || valueType == typeof(Int32) || valueType == typeof(UInt32) || valueType == typeof(Int64) || valueType == typeof(UInt64) || valueType == typeof(Int16) || valueType == typeof(UInt16) || valueType == typeof(String) || valueType.IsEnum)
        {
            isValueType = false;
        }
        else
        {
            isValueType = true;
        }
        return isValueType;
    }

    //获取一个UserData的属性和字段
    public static List<LuaValueInfo> getUserDataInfo(object obj)
    {
        // A null obj throws NullReferenceException here, before any branch is chosen.
        Type type = obj.GetType();
        List<LuaValueInfo> infoList = new List<LuaValueInfo>();
        if (type.IsArray)
        {
            Array arr = (Array)obj;
            int index = 0;
            foreach (var item in arr)
            {
                // Each element is turned into a string before its entry is built, so valueType is
                // always System.String and isValue is false; null elements show as "Null".
                string temp = item == null ? "Null" : item.ToString();
                infoList.Add(new LuaValueInfo { name = "[" + index + "]", valueStr = temp.ToString(), valueType = temp.GetType().ToString(), isValue = checkIsValue(temp.GetType()) });
                index++;
            }
            return infoList;
        }
        else if (type.IsGenericType && obj is System.Collections.IList)
        {
            //List<>类型
            int count = (int)type.GetProperty("Count").GetValue(obj, null);
            // Count and the Item indexer are read by reflection on the concrete type, with each
            // index from 0 to count-1 passed as the indexer argument.
            for (int i = 0; i < count; i++)
            {
                object value = type.GetProperty("Item").GetValue(obj, new object[] { i });
                if (value == null)
                {
                    infoList.Add(new LuaValueInfo { name = "[" + i + "]", valueStr = "Null", valueType = " ", isValue = false });
                    continue;
                }
                infoList.Add(new LuaValueInfo { name = "[" + i + "]", valueStr = value.ToString(), valueType = value.GetType().ToString(), isValue = checkIsValue(value.GetType()) });
            }
            return infoList;
        }

        PropertyInfo[] ps = type.GetProperties(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance);
        foreach (PropertyInfo p in ps)
        {
            try
            {
                // A null value makes GetType below throw, as does a getter that throws or an
                // indexer property that needs arguments; the catch turns each case into a "Null"
                // entry, so every property still appears once.
                object objValue = p.GetValue(obj, null);
                Type valuetype = objValue.GetType();
                infoList.Add(new LuaValueInfo { name = p.Name, valueStr = objValue.ToString(), valueType = valuetype.ToString(), isValue = checkIsValue(valuetype) });
            }
            catch (Exception)
            {
                infoList.Add(new LuaValueInfo { name = p.Name, valueStr = "Null", valueType = " ", isValue = false });
            }
        }
        FieldInfo[] fds = type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance);
        foreach (FieldInfo f in fds)
        {
            try
            {
                string _name = f.Name;
                object objValue = f.GetValue(obj);
                Type valuetype = null;
                if (objValue == null)
                {
                    infoList.Add(new LuaValueInfo { name = _name, valueStr = "Null", valueType = " ", isValue = false });
                    continue;
                }
                else
                {
                    valuetype = objValue.GetType();
                    infoList.Add(new LuaValueInfo { name = _name, valueStr = objValue.ToString(), valueType = valuetype.ToString(), isValue = checkIsValue(valuetype) });
                }
            }
            catch (Exception e)
            {
                // A field that fails to read is left out with no entry, unlike a failing property.
                string error = e.ToString();
            }
        }
        return infoList;
    }
}

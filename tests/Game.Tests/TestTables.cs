using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DataManager;
using ProtoBuf;

namespace Game.Tests
{
    /// <summary>
    /// Table rows for tests. The shipped tables hold a row or so each; a test loads the rows its
    /// job needs through the table's own load callback, as a loaded .dat file is.
    /// </summary>
    static class TestTables
    {
        /// <summary>A blank row of a table (the row classes have no public constructor).</summary>
        public static T Row<T>() where T : class
        {
            return (T)Activator.CreateInstance(typeof(T), true);
        }

        /// <summary>A blank row with its id.</summary>
        public static T Row<T>(uint id) where T : class
        {
            T row = Row<T>();
            Key(typeof(T)).SetValue(row, id);
            return row;
        }

        static FieldInfo Key(Type row)
        {
            return row.GetField("id") ?? row.GetField("ID");
        }

        /// <summary>Loads a table as its current rows plus the given ones (which replace a row of the same id).</summary>
        public static void Add<T>(string table, params T[] rows) where T : class
        {
            List<T> all = new List<T>((T[])typeof(TableManager).GetMethod("Get" + table + "DataList").Invoke(TableManager.GetInstance(), null) ?? new T[0]);
            FieldInfo key = Key(typeof(T));
            foreach (T row in rows)
            {
                all.RemoveAll(r => key.GetValue(r).Equals(key.GetValue(row)));
            }
            all.AddRange(rows);
            Set(table, all.ToArray());
        }

        /// <summary>Loads a table holding only the given rows, keyed by their id.</summary>
        public static void Set<T>(string table, params T[] rows) where T : class
        {
            List<T> all = new List<T>(rows);
            FieldInfo key = Key(typeof(T));
            T root = Row<T>();
            typeof(T).GetField("ProtoList").SetValue(root, rows);
            typeof(T).GetField("KeyList").SetValue(root, all.ConvertAll(r => key.GetValue(r).ToString()).ToArray());
            typeof(T).GetField("ValueList").SetValue(root, all.ConvertAll(r => (uint)all.IndexOf(r)).ToArray());
            typeof(T).GetField("KeyColumNameList").SetValue(root, new[] { key.Name });
            MemoryStream bytes = new MemoryStream();
            Serializer.Serialize(bytes, root);
            TableManager.GetInstance().TableLoadCallBacks[table](bytes.ToArray());
        }
    }
}

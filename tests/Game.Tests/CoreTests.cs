using System;
using System.IO;
using DataManager;
using ProtoBuf;
using Xunit;

namespace Game.Tests
{
    public class CoreTests
    {
        [Fact]
        public void DebugerKeepsItsLogFileAndStartsANewOnePastTheLimit()
        {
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
                Assert.Equal(current, File.ReadAllText(cfg));
                Assert.Equal(new[] { "first 1", "second 2" }, File.ReadAllLines(current));

                // A file at the 100M limit is left and the next line goes to a new one.
                string full = Path.Combine(dir, "logs", "full.txt");
                using (FileStream fs = new FileStream(full, FileMode.Create)) { fs.SetLength(1024 * 1024 * 100); }
                File.WriteAllText(cfg, full);
                Debuger.DebugWarning("third");
                string next = File.ReadAllText(cfg);
                Assert.NotEqual(full, next);
                Assert.Equal("third", File.ReadAllLines(next)[^1]);
            }
            finally
            {
                Debuger.isExportLog = false;
                Debuger.enableDebug = false;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ATableLoadsThroughItsCallbackAndIsFoundByKey()
        {
            GlobalSetItem row = Row(2004, "daily", 7);
            GlobalSetItem table = Row(0, null, 0);
            table.ProtoList = new[] { Row(1, "first", 1), row };
            table.KeyList = new[] { "1", "2004" };
            table.ValueList = new uint[] { 0, 1 };
            table.KeyColumNameList = new[] { "id" };
            MemoryStream bytes = new MemoryStream();
            Serializer.Serialize(bytes, table);

            TableManager.GetInstance().TableLoadCallBacks["GlobalSet"](bytes.ToArray());

            GlobalSetItem found = TableManager.GetInstance().GetGlobalSetDataByKey(2004);
            Assert.Equal("daily", found.name);
            Assert.Equal(7u, found.note);
            Assert.Null(TableManager.GetInstance().GetGlobalSetDataByKey(3));
        }

        static GlobalSetItem Row(uint id, string name, uint note)
        {
            GlobalSetItem item = (GlobalSetItem)Activator.CreateInstance(typeof(GlobalSetItem), true);
            item.id = id;
            item.name = name;
            item.note = note;
            return item;
        }
    }
}

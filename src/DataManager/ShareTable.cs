/*
 * Loads the share table from protobuf bytes or Share.dat and indexes its rows by uint id. The
 * deserialized ShareItem root carries the rows in ProtoList and, in parallel KeyList and ValueList
 * arrays, each row's key and position; LoadData parses the keys into TableIndex, so lookups
 * through the GetInstance singleton see data only after a load.
 */
namespace DataManager
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// The field types must match what the encoded data holds; for example IsHidePanel and PrizeId
    /// are read as strings.
    /// </summary>
    [ProtoContract]
    public class ShareItem
    {
        [ProtoMember(0x7f)]
        public ShareItem[] ProtoList;
        [ProtoMember(0x7e)]
        public string[] KeyList;
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;
        [ProtoMember(1)]
        public uint id;
        [ProtoMember(2)]
        public uint ShareType;
        [ProtoMember(3)]
        public string IsHidePanel;
        [ProtoMember(4)]
        public string DefaultContent;
        [ProtoMember(5)]
        public string PictureAdress;
        [ProtoMember(6)]
        public string PrizeId;

        private ShareItem()
        {
        }
    }

    public class ShareTable
    {
        private static ShareTable _instance = null;
        private ShareItem TableData;
        private System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private ShareTable()
        {
        }

        ~ShareTable()
        {
            this.TableIndex.Clear();
        }

        public ShareItem GetDataByKey(uint id)
        {
            ShareItem item = null;
            // Example: after loading KeyList {"4"} and ValueList {0}, GetDataByKey(4) returns
            // ProtoList[0] and GetDataByKey(5) returns null.
            long index = -1L;
            if (this.TableIndex.ContainsKey(id))
            {
                index = this.TableIndex[id];
            }
            if (index != -1L)
            {
                item = this.TableData.ProtoList[(int) ((IntPtr) index)];
            }
            return item;
        }

        public ShareItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public static ShareTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ShareTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            MemoryStream stream = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<ShareItem>(stream);
            // Replacing, not merging: a second load discards every earlier key.
            this.TableIndex.Clear();
            stream.Close();
            stream.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                // Each key is parsed as a uint, so a key that isn't a number within uint range
                // throws.
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
            // The file name is appended to dataPath directly, so dataPath needs a trailing
            // separator.
            FileStream stream = new FileStream(dataPath + "Share.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<ShareItem>(stream);
            this.TableIndex.Clear();
            stream.Close();
            stream.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }
    }
}

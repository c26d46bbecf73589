/*
 * Serves the shop table, read as protobuf from a byte buffer or Shop.dat, by numeric id. The root
 * ShopItem wraps all rows in ProtoList, and its KeyList and ValueList give each row's key and
 * position; LoadData parses these into TableIndex, GetDataByKey maps an id through it to a row,
 * and GetDataList returns every row. Both loads replace the data held by the GetInstance
 * singleton.
 */
namespace DataManager
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Row fields use tags 1 to 18 and the wrapper lists 124 to 127; the tags, not the order
    /// written here, decide where each encoded value lands.
    /// </summary>
    [ProtoContract]
    public class ShopItem
    {
        [ProtoMember(14)]
        public uint RestrictionKey;
        [ProtoMember(13)]
        public uint Restriction;
        [ProtoMember(12)]
        public uint RestrictionType;
        [ProtoMember(11)]
        public string Result;
        [ProtoMember(10)]
        public string DiscountTimeEnd;
        [ProtoMember(9)]
        public string DiscountTimeBegin;
        [ProtoMember(8)]
        public uint Discount;
        [ProtoMember(7)]
        public uint NONOLevel;
        [ProtoMember(6)]
        public uint Price;
        [ProtoMember(5)]
        public uint PriceType;
        [ProtoMember(4)]
        public string Resource;
        [ProtoMember(3)]
        public string Description;
        [ProtoMember(0x7f)]
        public ShopItem[] ProtoList;
        [ProtoMember(0x7e)]
        public string[] KeyList;
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;
        [ProtoMember(1)]
        public uint id;
        [ProtoMember(0x0f)]
        public string TimeBegin;
        [ProtoMember(0x10)]
        public string TimeEnd;
        [ProtoMember(0x11)]
        public string FuncID;
        [ProtoMember(0x12)]
        public string FuncArgs;
        [ProtoMember(2)]
        public string Name;

        private ShopItem()
        {
        }
    }

    public class ShopTable
    {
        private static ShopTable _instance = null;
        private ShopItem TableData;
        private System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private ShopTable()
        {
        }

        ~ShopTable()
        {
            this.TableIndex.Clear();
        }

        public ShopItem GetDataByKey(uint id)
        {
            ShopItem item = null;
            // index stays -1 unless TableIndex has the id, which is how an unknown id yields null.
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

        public ShopItem[] GetDataList()
        {
            // Returns the array held by TableData, so callers share and can alter the loaded rows.
            return this.TableData.ProtoList;
        }

        public static ShopTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ShopTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            // The stream is closed right after deserializing; everything after works on the
            // deserialized object alone.
            MemoryStream stream = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<ShopItem>(stream);
            this.TableIndex.Clear();
            stream.Close();
            stream.Dispose();
            // Runs once per key, so KeyList's length sets the index size; ValueList must have at
            // least as many entries.
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                // With KeyList {"10","12"} and ValueList {0,1}, this adds 10 to 0 and 12 to 1.
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
            // A missing Shop.dat throws at open, leaving the previous data and index untouched.
            FileStream stream = new FileStream(dataPath + "Shop.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<ShopItem>(stream);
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

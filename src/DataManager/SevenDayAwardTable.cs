/*
 * Keeps the seven-day award table in memory and answers lookups by id. Either LoadData overload
 * deserializes one SevenDayAwardItem whose ProtoList holds the rows and whose KeyList and
 * ValueList pair each key with a ProtoList position, then rebuilds TableIndex from those pairs;
 * GetDataByKey uses the index and GetDataList returns the rows in stored order.
 */
namespace DataManager
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Renumbering any ProtoMember tag would stop existing encoded data from filling that field.
    /// </summary>
    [ProtoContract]
    public class SevenDayAwardItem
    {
        [ProtoMember(1)]
        public uint id;
        [ProtoMember(2)]
        public uint AwardId;
        [ProtoMember(3)]
        public string FinalGiftDes;
        [ProtoMember(0x7f)]
        public SevenDayAwardItem[] ProtoList;
        [ProtoMember(0x7e)]
        public string[] KeyList;
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;

        private SevenDayAwardItem()
        {
        }
    }

    public class SevenDayAwardTable
    {
        private static SevenDayAwardTable _instance = null;
        private SevenDayAwardItem TableData;
        /// <summary>
        /// Holds parsed key to ProtoList position, for example 3 to 2 when KeyList[i] is "3" and
        /// ValueList[i] is 2.
        /// </summary>
        private System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private SevenDayAwardTable()
        {
        }

        ~SevenDayAwardTable()
        {
            this.TableIndex.Clear();
        }

        public SevenDayAwardItem GetDataByKey(uint id)
        {
            SevenDayAwardItem item = null;
            long index = -1L;
            if (this.TableIndex.ContainsKey(id))
            {
                index = this.TableIndex[id];
            }
            if (index != -1L)
            {
                // The position comes straight from the data, so it must be within ProtoList's
                // bounds.
                item = this.TableData.ProtoList[(int) ((IntPtr) index)];
            }
            return item;
        }

        public SevenDayAwardItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        /// <summary>
        /// Lazily creates the one shared instance; there is no locking around the null check.
        /// </summary>
        public static SevenDayAwardTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SevenDayAwardTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            MemoryStream stream = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<SevenDayAwardItem>(stream);
            this.TableIndex.Clear();
            stream.Close();
            stream.Dispose();
            // An empty KeyList leaves the index empty, so every GetDataByKey call then returns
            // null.
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
            FileStream stream = new FileStream(dataPath + "SevenDayAward.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<SevenDayAwardItem>(stream);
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

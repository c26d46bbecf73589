namespace DataManager
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;

    // PlanetStarReward 星域星星奖励表
    [ProtoContract, Serializable]
    public class PlanetStarRewardItem
    {
        /// <summary>
        /// Field 127 holds every row of the table; the fields numbered 126 to 124 carry the key
        /// index, and fields from 1 upward are the columns of one row.
        /// </summary>
        [ProtoMember(127)]
        public PlanetStarRewardItem[] ProtoList;
        /// <summary>
        /// Primary keys as text, in step with ValueList, so KeyList[i] maps to the row at
        /// ValueList[i].
        /// </summary>
        [ProtoMember(0x7e)]
        public string[] KeyList;
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;
        [ProtoMember(1)]
        public uint starNum;
        [ProtoMember(2)]
        public string prize;
        private PlanetStarRewardItem()
        {
        }
    }

    public class PlanetStarRewardTable
    {
        /// <summary>
        /// Created on first call with no locking, so the first call should come from one thread.
        /// </summary>
        public static PlanetStarRewardTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new PlanetStarRewardTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            Stream source = new MemoryStream(stramByte);
            // TableData is replaced only if deserializing succeeds; if it throws, the previous
            // rows and index stay.
            this.TableData = Serializer.Deserialize<PlanetStarRewardItem>(source);
			this.TableIndex.Clear();
            source.Close();
            source.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                // Each key must parse as a uint and appear once: a non-numeric key throws
                // FormatException, and a duplicate throws ArgumentException after the earlier keys
                // are indexed.
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
            // The path is joined directly, so dataPath needs a trailing separator: "Data/" gives
            // "Data/PlanetStarReward.dat". A missing file throws.
            Stream content = new FileStream(dataPath + "PlanetStarReward.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<PlanetStarRewardItem>(content);
			this.TableIndex.Clear();
            content.Close();
            content.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public PlanetStarRewardItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public PlanetStarRewardItem GetDataByKey(uint id)
        {
            // Returns null for an unknown key.
            PlanetStarRewardItem info = null;
            long index = -1L;
            if (this.TableIndex.TryGetValue(id, out uint index2))
            {
                index = this.TableIndex[id];
            }
            if (index != -1L)
            {
                info = this.TableData.ProtoList[index];
            }
            return info;
        }

        // Fields
        private static PlanetStarRewardTable _instance = null;
        private PlanetStarRewardItem TableData;
        private PlanetStarRewardTable()
        {
        }
        ~PlanetStarRewardTable()
        {
            TableIndex.Clear();
        }
        //主键取值索引
        private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();

    }
}

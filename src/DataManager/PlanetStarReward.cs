/*
 * Holds one configuration table in memory as a single, lazily created instance. Either LoadData
 * overload deserializes a PlanetStarRewardItem with protobuf-net and keeps it as the container for
 * the table. It keeps the container's ProtoList of rows and builds a dictionary from each parsed
 * KeyList entry to the ValueList value at the same position. GetDataList and GetDataByKey only
 * read that loaded state, so a LoadData call must come first or both throw on the null TableData.
 */
namespace DataManager
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;

    public class PlanetStarRewardTable
    {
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
            this.TableData = Serializer.Deserialize<PlanetStarRewardItem>(source);
			// The index is cleared only after deserialization succeeds, so a stream that fails to
			// parse leaves the previous rows and index in place.
			this.TableIndex.Clear();
            source.Close();
            source.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                // KeyList and ValueList are paired by position. A key that is not a decimal uint,
                // or that repeats, makes uint.Parse or Dictionary.Add throw and leaves the index
                // partly rebuilt.
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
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

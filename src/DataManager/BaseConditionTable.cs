using System.IO;
using System.Collections.Generic;
using ProtoBuf;


namespace DataManager
{
    /// <summary>
    /// Serves the AI condition config from a single shared object created on first use. LoadData
    /// deserializes a BaseConditionItem root, disposes the stream and maps each parsed key to a
    /// position in ProtoList. GetDataByKey returns that row, or null for an id the index lacks. Any
    /// later load swaps in new rows and rebuilds the index.
    /// </summary>
    public class BaseConditionTable
    {
        private static BaseConditionTable _instance = null;
		private BaseConditionItem TableData = null;
		private Dictionary<uint , uint> TableIndex = new Dictionary<uint , uint >();
        private BaseConditionTable()
        {
        }

		~BaseConditionTable()
		{
			this.TableIndex.Clear();
		}

        public static BaseConditionTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new BaseConditionTable();
            }
            return _instance;
        }
		public void LoadData(byte[] stramByte)
        {
			MemoryStream file = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<BaseConditionItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
		}
		
        public void LoadData(string dataPath)
        {
            // dataPath needs a trailing separator because the file name is concatenated directly
            // onto it.
            FileStream file = new FileStream(dataPath + @"BaseCondition.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<BaseConditionItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
        }
		
        public BaseConditionItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public BaseConditionItem GetDataByKey(uint id)
        {
			BaseConditionItem f = null;
			long index = -1;
			uint value;
			if(this.TableIndex.TryGetValue(id,out value))
			{
				index = this.TableIndex[id];
			}

			if(index != -1) 
			{
				// With ValueList {2} for KeyList {"40"}, id 40 returns ProtoList[2], so ProtoList
				// must have at least three rows.
				f = this.TableData.ProtoList[index];
			}

			return f;
        }


    }
}

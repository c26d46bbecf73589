using System.IO;
using System.Collections.Generic;
using ProtoBuf;


namespace DataManager
{
    /// <summary>
    /// Serves the AI config from a single lazily created object. A load deserializes an AiItem
    /// root, then walks its KeyList and ValueList together to map each numeric key to a row
    /// position. Lookups go from id to position to ProtoList entry, and they need a prior load
    /// because TableData starts as null.
    /// </summary>
    public class AiTable
    {
        private static AiTable _instance = null;
		private AiItem TableData = null;
		private Dictionary<uint , uint> TableIndex = new Dictionary<uint , uint >();
        private AiTable()
        {
        }

		~AiTable()
		{
			this.TableIndex.Clear();
		}

        public static AiTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new AiTable();
            }
            return _instance;
        }
		public void LoadData(byte[] stramByte)
        {
			MemoryStream file = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<AiItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			// A repeated key makes Dictionary.Add throw, so each key in KeyList must be unique
			// after parsing.
			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
		}
		
        public void LoadData(string dataPath)
        {
            FileStream file = new FileStream(dataPath + @"Ai.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<AiItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
        }
		
        public AiItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public AiItem GetDataByKey(uint id)
        {
			AiItem f = null;
			long index = -1;
			uint value;
			if(this.TableIndex.TryGetValue(id,out value))
			{
				// The row position comes from ValueList, not from the key, so a key does not have
				// to equal its position.
				index = this.TableIndex[id];
			}

			if(index != -1) 
			{
				f = this.TableData.ProtoList[index];
			}

			return f;
        }


    }
}

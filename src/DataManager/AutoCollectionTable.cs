using System.IO;
using System.Collections.Generic;
using ProtoBuf;


namespace DataManager
{
    /// <summary>
    /// Holds the auto-collection config as a lazily created singleton. LoadData reads an
    /// AutoCollectionItem root from bytes or from AutoCollection.dat under dataPath. It then pairs
    /// each KeyList entry, parsed as uint, with the ValueList position at the same index.
    /// GetDataByKey resolves ids through that map into ProtoList, and each load replaces the
    /// earlier data and index.
    /// </summary>
    public class AutoCollectionTable
    {
        private static AutoCollectionTable _instance = null;
		private AutoCollectionItem TableData = null;
		private Dictionary<uint , uint> TableIndex = new Dictionary<uint , uint >();
        private AutoCollectionTable()
        {
        }

		~AutoCollectionTable()
		{
			this.TableIndex.Clear();
		}

        public static AutoCollectionTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new AutoCollectionTable();
            }
            return _instance;
        }
		public void LoadData(byte[] stramByte)
        {
			MemoryStream file = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<AutoCollectionItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			// A null KeyList throws NullReferenceException here, after TableData has already been
			// replaced.
			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
		}
		
        public void LoadData(string dataPath)
        {
            FileStream file = new FileStream(dataPath + @"AutoCollection.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<AutoCollectionItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
        }
		
        public AutoCollectionItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public AutoCollectionItem GetDataByKey(uint id)
        {
			// Stays null unless the id is in the index; for KeyList {"8"} and ValueList {0}, id 8
			// returns ProtoList[0] and id 9 returns null.
			AutoCollectionItem f = null;
			long index = -1;
			uint value;
			if(this.TableIndex.TryGetValue(id,out value))
			{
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

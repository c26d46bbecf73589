/*
 * Provides the attribute config through one shared instance created on first request. LoadData
 * deserializes an AttributeClientItem root, closes the stream and builds a map from each parsed
 * key to its row position. GetDataByKey then returns the row at that position or null, and
 * GetDataList returns every row. Both getters need a prior load.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;


namespace DataManager
{
    public class AttributeClientTable
    {
        private static AttributeClientTable _instance = null;
		private AttributeClientItem TableData = null;
		private Dictionary<uint , uint> TableIndex = new Dictionary<uint , uint >();
        private AttributeClientTable()
        {
        }

		~AttributeClientTable()
		{
			this.TableIndex.Clear();
		}

        public static AttributeClientTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new AttributeClientTable();
            }
            return _instance;
        }
		public void LoadData(byte[] stramByte)
        {
			MemoryStream file = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<AttributeClientItem>(file);
			TableIndex.Clear ();
			// Closing here is fine because the index loop below reads only the deserialized
			// arrays, not the stream.
			file.Close ();
			file.Dispose ();

			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
		}
		
        public void LoadData(string dataPath)
        {
            FileStream file = new FileStream(dataPath + @"AttributeClient.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<AttributeClientItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
        }
		
        public AttributeClientItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public AttributeClientItem GetDataByKey(uint id)
        {
			AttributeClientItem f = null;
			long index = -1;
			uint value;
			if(this.TableIndex.TryGetValue(id,out value))
			{
				index = this.TableIndex[id];
			}

			// Only a key found in the index changes index from -1, so an unknown id skips the
			// array access and returns null.
			if(index != -1) 
			{
				f = this.TableData.ProtoList[index];
			}

			return f;
        }


    }
}

/*
 * Serves the activity deal config as a lazily created singleton. Either LoadData overload
 * deserializes an ActivityDealItem root, closes its stream and fills TableIndex, which maps each
 * parsed KeyList entry to the matching ValueList row position. GetDataByKey then resolves an id
 * through that index into ProtoList. Calling either getter before a load dereferences a null
 * TableData.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;


namespace DataManager
{
    public class ActivityDealTable
    {
        private static ActivityDealTable _instance = null;
		private ActivityDealItem TableData = null;
		private Dictionary<uint , uint> TableIndex = new Dictionary<uint , uint >();
        private ActivityDealTable()
        {
        }

		~ActivityDealTable()
		{
			this.TableIndex.Clear();
		}

        public static ActivityDealTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ActivityDealTable();
            }
            return _instance;
        }
		public void LoadData(byte[] stramByte)
        {
			MemoryStream file = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<ActivityDealItem>(file);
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
            // dataPath is joined to the file name with no separator, so it must already end in
            // one; FileMode.Open throws if the file is missing.
            FileStream file = new FileStream(dataPath + @"ActivityDeal.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<ActivityDealItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
        }
		
        public ActivityDealItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public ActivityDealItem GetDataByKey(uint id)
        {
			ActivityDealItem f = null;
			long index = -1;
			uint value;
			// TryGetValue already yields the row index in value; the indexer below reads the same
			// entry a second time.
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

/*
 * Keeps one lazily created copy of the activity condition config for the whole process. LoadData
 * deserializes a protobuf ActivityConditionItem root whose ProtoList holds the rows. It then
 * indexes those rows by pairing each KeyList entry with the ValueList entry at the same position.
 * GetDataList and GetDataByKey only read that state, so a LoadData overload must run before either
 * of them.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;


namespace DataManager
{
    public class ActivityConditionTable
    {
        private static ActivityConditionTable _instance = null;
		private ActivityConditionItem TableData = null;
		private Dictionary<uint , uint> TableIndex = new Dictionary<uint , uint >();
        private ActivityConditionTable()
        {
        }

		~ActivityConditionTable()
		{
			this.TableIndex.Clear();
		}

        public static ActivityConditionTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ActivityConditionTable();
            }
            return _instance;
        }
		public void LoadData(byte[] stramByte)
        {
			MemoryStream file = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<ActivityConditionItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				// uint.Parse throws FormatException on a non-numeric key, and Add throws on a
				// repeated one; either way TableData is already replaced while the index is only
				// partly built.
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
		}
		
        public void LoadData(string dataPath)
        {
            FileStream file = new FileStream(dataPath + @"ActivityCondition.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<ActivityConditionItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
        }
		
        public ActivityConditionItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public ActivityConditionItem GetDataByKey(uint id)
        {
			ActivityConditionItem f = null;
			// The value -1 marks a missing key; a long can hold it alongside any uint row index.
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

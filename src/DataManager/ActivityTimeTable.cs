/*
 * Provides the activity time config through one shared, lazily created object. LoadData turns a
 * protobuf ActivityTimeItem root into TableData and builds TableIndex from its parallel KeyList
 * and ValueList arrays. GetDataByKey looks an id up in that index and returns the ProtoList row,
 * or null when the id is absent. GetDataList hands out the row array directly.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;


namespace DataManager
{
    public class ActivityTimeTable
    {
        private static ActivityTimeTable _instance = null;
		private ActivityTimeItem TableData = null;
		private Dictionary<uint , uint> TableIndex = new Dictionary<uint , uint >();
        private ActivityTimeTable()
        {
        }

		~ActivityTimeTable()
		{
			this.TableIndex.Clear();
		}

        /// <summary>
        /// The first call creates the instance; every later call returns that same object together
        /// with whatever it has loaded.
        /// </summary>
        public static ActivityTimeTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ActivityTimeTable();
            }
            return _instance;
        }
		public void LoadData(byte[] stramByte)
        {
			MemoryStream file = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<ActivityTimeItem>(file);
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
            FileStream file = new FileStream(dataPath + @"ActivityTime.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<ActivityTimeItem>(file);
			// Clearing before the loop lets a reload start from an empty index instead of Add
			// throwing on keys left from the previous load.
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
        }
		
        public ActivityTimeItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public ActivityTimeItem GetDataByKey(uint id)
        {
			ActivityTimeItem f = null;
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

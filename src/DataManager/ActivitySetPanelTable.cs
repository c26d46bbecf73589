/*
 * Holds the activity panel config as a single lazily built instance. A load deserializes an
 * ActivitySetPanelItem root from bytes or from ActivitySetPanel.dat under dataPath. It then maps
 * each numeric key string to a row position in ProtoList, and GetDataByKey uses that map to return
 * one row. Each load replaces both the rows and the index.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;


namespace DataManager
{
    public class ActivitySetPanelTable
    {
        private static ActivitySetPanelTable _instance = null;
		private ActivitySetPanelItem TableData = null;
		private Dictionary<uint , uint> TableIndex = new Dictionary<uint , uint >();
        private ActivitySetPanelTable()
        {
        }

		~ActivitySetPanelTable()
		{
			this.TableIndex.Clear();
		}

        public static ActivitySetPanelTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ActivitySetPanelTable();
            }
            return _instance;
        }
		public void LoadData(byte[] stramByte)
        {
			MemoryStream file = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<ActivitySetPanelItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			// The loop runs to KeyList.Length, so ValueList must be at least as long or indexing
			// throws; an empty KeyList leaves the index empty and every lookup returns null.
			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
		}
		
        public void LoadData(string dataPath)
        {
            FileStream file = new FileStream(dataPath + @"ActivitySetPanel.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<ActivitySetPanelItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
        }
		
        public ActivitySetPanelItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public ActivitySetPanelItem GetDataByKey(uint id)
        {
			ActivitySetPanelItem f = null;
			long index = -1;
			uint value;
			if(this.TableIndex.TryGetValue(id,out value))
			{
				index = this.TableIndex[id];
			}

			if(index != -1) 
			{
				// With KeyList {"3","7"} and ValueList {0,1}, id 7 maps to 1 and returns
				// ProtoList[1]; a stored position past the end of ProtoList throws.
				f = this.TableData.ProtoList[index];
			}

			return f;
        }


    }
}

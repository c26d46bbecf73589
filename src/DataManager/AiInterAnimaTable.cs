using System.IO;
using System.Collections.Generic;
using ProtoBuf;


namespace DataManager
{
    /// <summary>
    /// Keeps the interaction animation config in one process-wide instance built on first use.
    /// LoadData deserializes an AiInterAnimaItem root, disposes its stream and maps each key
    /// string, parsed as uint, to a position in ProtoList. GetDataByKey returns the row at that
    /// position, or null for an unknown id. A second load discards the previous rows and index.
    /// </summary>
    public class AiInterAnimaTable
    {
        private static AiInterAnimaTable _instance = null;
		private AiInterAnimaItem TableData = null;
		private Dictionary<uint , uint> TableIndex = new Dictionary<uint , uint >();
        private AiInterAnimaTable()
        {
        }

		~AiInterAnimaTable()
		{
			this.TableIndex.Clear();
		}

        public static AiInterAnimaTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new AiInterAnimaTable();
            }
            return _instance;
        }
		public void LoadData(byte[] stramByte)
        {
			MemoryStream file = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<AiInterAnimaItem>(file);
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
            // The file name is appended directly to dataPath, so a path such as "Data/" gives
            // "Data/AiInterAnima.dat"; a missing file throws.
            FileStream file = new FileStream(dataPath + @"AiInterAnima.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<AiInterAnimaItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
        }
		
        public AiInterAnimaItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public AiInterAnimaItem GetDataByKey(uint id)
        {
			AiInterAnimaItem f = null;
			long index = -1;
			uint value;
			if(this.TableIndex.TryGetValue(id,out value))
			{
				index = this.TableIndex[id];
			}

			if(index != -1) 
			{
				// For example, KeyList {"20","21"} with ValueList {0,1} sends id 21 to
				// ProtoList[1].
				f = this.TableData.ProtoList[index];
			}

			return f;
        }


    }
}

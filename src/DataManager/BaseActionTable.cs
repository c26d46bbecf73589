using System.IO;
using System.Collections.Generic;
using ProtoBuf;


namespace DataManager
{
    /// <summary>
    /// Keeps the AI action config in one lazily created instance. Either LoadData overload
    /// deserializes a BaseActionItem root and maps each numeric key to its row position.
    /// GetDataByKey follows that map into ProtoList. GetDataList and GetDataByKey both fail with a
    /// null TableData until a load has run.
    /// </summary>
    public class BaseActionTable
    {
        private static BaseActionTable _instance = null;
		private BaseActionItem TableData = null;
		private Dictionary<uint , uint> TableIndex = new Dictionary<uint , uint >();
        private BaseActionTable()
        {
        }

		~BaseActionTable()
		{
			this.TableIndex.Clear();
		}

        public static BaseActionTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new BaseActionTable();
            }
            return _instance;
        }
		public void LoadData(byte[] stramByte)
        {
			MemoryStream file = new MemoryStream(stramByte);
            // Deserialize reads from the stream's current position, which for a new MemoryStream
            // is the start of the byte array.
            this.TableData = Serializer.Deserialize<BaseActionItem>(file);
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
            FileStream file = new FileStream(dataPath + @"BaseAction.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<BaseActionItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
        }
		
        public BaseActionItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public BaseActionItem GetDataByKey(uint id)
        {
			BaseActionItem f = null;
			// long is used so the -1 marker cannot clash with any uint position stored in the
			// index.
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

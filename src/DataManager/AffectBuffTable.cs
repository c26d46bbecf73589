/*
 * Exposes the effect config as a lazily created singleton. Loading deserializes an AffectBuffItem
 * root, either from bytes or from AffectBuff.dat in dataPath, and indexes its rows by numeric key.
 * Lookups by key and the full row list both depend on a completed load, since TableData stays null
 * until then.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;


namespace DataManager
{
    public class AffectBuffTable
    {
        private static AffectBuffTable _instance = null;
		private AffectBuffItem TableData = null;
		private Dictionary<uint , uint> TableIndex = new Dictionary<uint , uint >();
        private AffectBuffTable()
        {
        }

		~AffectBuffTable()
		{
			this.TableIndex.Clear();
		}

        public static AffectBuffTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new AffectBuffTable();
            }
            return _instance;
        }
		public void LoadData(byte[] stramByte)
        {
			MemoryStream file = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<AffectBuffItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				// Each key string is parsed as uint, so keys such as "12" work while "a12" throws
				// FormatException mid-load.
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
		}
		
        public void LoadData(string dataPath)
        {
            FileStream file = new FileStream(dataPath + @"AffectBuff.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<AffectBuffItem>(file);
			TableIndex.Clear ();
			file.Close ();
			file.Dispose ();

			for(int n=0; n!=(TableData.KeyList.Length);++n)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[n]),TableData.ValueList[n]);
			}
        }
		
        /// <summary>
        /// Returns the deserialized array itself rather than a copy, so changes made by a caller
        /// are seen by later lookups.
        /// </summary>
        public AffectBuffItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public AffectBuffItem GetDataByKey(uint id)
        {
			AffectBuffItem f = null;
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

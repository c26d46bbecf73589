/*
 * Holds the Questionandanswer configuration rows and serves them by numeric id through one shared
 * table object. QuestionandanswerItem maps each column to a protobuf field number and also forms
 * the root, whose ProtoList, KeyList and ValueList arrays LoadData reads. After loading,
 * TableIndex maps each key to a ProtoList position, and GetDataByKey follows that mapping.
 */
namespace DataManager
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;

    [ProtoContract]
    public class QuestionandanswerItem
    {
        [ProtoMember(127)]
        public QuestionandanswerItem[] ProtoList;
        [ProtoMember(0x7e)]
        public string[] KeyList;
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;
        [ProtoMember(1)]
        public uint id;
        [ProtoMember(2)]
        public string name;
        [ProtoMember(3)]
        public uint Type;
        [ProtoMember(4)]
        public string answer1;
        [ProtoMember(5)]
        public string answer2;
        [ProtoMember(6)]
        public string answer3;
        [ProtoMember(7)]
        public uint rightanswerID;
        private QuestionandanswerItem()
        {
        }
    }

    public class QuestionandanswerTable
    {
        public static QuestionandanswerTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new QuestionandanswerTable();
            }
            return _instance;
        }

        /// <summary>
        /// The byte overload and the path overload differ only in where the stream comes from. Both
        /// replace TableData and rebuild TableIndex from scratch.
        /// </summary>
        public void LoadData(byte[] stramByte)
        {
            Stream source = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<QuestionandanswerItem>(source);
			this.TableIndex.Clear();
            source.Close();
            source.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                // Each key string is parsed as a decimal uint, so "0042" and "42" land on the same
                // key, and the second Add of that key throws ArgumentException.
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
            Stream content = new FileStream(dataPath + "Questionandanswer.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<QuestionandanswerItem>(content);
			this.TableIndex.Clear();
            content.Close();
            content.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public QuestionandanswerItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

		/// <summary>
		/// The row is chosen by id through TableIndex. A missing id returns null, and a stored
		/// position past the end of ProtoList throws IndexOutOfRangeException.
		/// </summary>
		public QuestionandanswerItem GetDataByKey(uint id, uint rightanswerID)
        {
            QuestionandanswerItem info = null;
            long index = -1L;
            if (this.TableIndex.TryGetValue(id, out uint index2))
            {
                index = this.TableIndex[id];
            }
            if (index != -1L)
            {
                info = this.TableData.ProtoList[index];
            }
            return info;
        }

        // Fields
        private static QuestionandanswerTable _instance = null;
        private QuestionandanswerItem TableData;
        private QuestionandanswerTable()
        {
        }
        /// <summary>
        /// The finalizer only empties TableIndex. While _instance still references the object it is
        /// not collected, so this cannot run while that static reference remains.
        /// </summary>
        ~QuestionandanswerTable()
        {
            TableIndex.Clear();
        }
        //主键取值索引
        private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();

    }
}

/*
 * Holds the skill table decoded from protobuf, from bytes or Skill.dat, and returns skill rows by
 * id. One decoded SkillItem acts as the wrapper: ProtoList has the rows and KeyList with ValueList
 * maps each key string to a row position. LoadData rebuilds TableIndex from that map after each
 * decode, and GetDataByKey looks up there before indexing ProtoList, so the shared instance must
 * be loaded before use.
 */
namespace DataManager
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Fields are matched to the encoded data by tag; rows use 1 to 15 and the wrapper lists 124 to
    /// 127.
    /// </summary>
    [ProtoContract]
    public class SkillItem
    {
        [ProtoMember(9)]
        public string intro;
        [ProtoMember(8)]
        public uint mustHit;
        [ProtoMember(7)]
        public uint hitRate;
        [ProtoMember(6)]
        public uint atkType;
        [ProtoMember(5)]
        public uint maxPP;
        [ProtoMember(4)]
        public uint skillPower;
        [ProtoMember(3)]
        public string name;
        [ProtoMember(15)]
        public string selfMissAffect;
        [ProtoMember(14)]
        public string calcuAffect;
        [ProtoMember(13)]
        public string offensive;
        [ProtoMember(12)]
        public string enemyAffect;
        [ProtoMember(11)]
        public string critRate;
        [ProtoMember(10)]
        public string selfAffect;
        [ProtoMember(0x7f)]
        public SkillItem[] ProtoList;
        [ProtoMember(0x7e)]
        public string[] KeyList;
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;
        [ProtoMember(1)]
        public uint id;
        [ProtoMember(2)]
        public uint elemType;

        private SkillItem()
        {
        }
    }

    public class SkillTable
    {
        private static SkillTable _instance = null;
        private SkillItem TableData;
        private System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private SkillTable()
        {
        }

        ~SkillTable()
        {
            this.TableIndex.Clear();
        }

        public SkillItem GetDataByKey(uint id)
        {
            SkillItem item = null;
            // Since positions are uints, -1 as a long marks not found with no overlap; missing ids
            // return null.
            long index = -1L;
            if (this.TableIndex.ContainsKey(id))
            {
                index = this.TableIndex[id];
            }
            if (index != -1L)
            {
                item = this.TableData.ProtoList[(int) ((IntPtr) index)];
            }
            return item;
        }

        public SkillItem[] GetDataList()
        {
            // Returns ProtoList as loaded, in the order the encoded data held it.
            return this.TableData.ProtoList;
        }

        public static SkillTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SkillTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            MemoryStream stream = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<SkillItem>(stream);
            // The index is reset only after a successful decode, so a decode failure cannot pair
            // TableData and TableIndex from different loads.
            this.TableIndex.Clear();
            stream.Close();
            stream.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                // If parsing or Add throws partway, the index keeps only the keys added so far
                // while TableData already holds the new rows.
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
            // Reads dataPath + "Skill.dat" in full before touching the index.
            FileStream stream = new FileStream(dataPath + "Skill.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<SkillItem>(stream);
            this.TableIndex.Clear();
            stream.Close();
            stream.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }
    }
}

/*
 * Loads the sign-in table from protobuf data and finds rows by id. The deserialized SignInItem
 * root supplies ProtoList with the rows and the parallel KeyList and ValueList, which LoadData
 * turns into TableIndex entries from parsed key to row position; GetDataByKey and GetDataList read
 * what the last load stored in the GetInstance singleton.
 */
namespace DataManager
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Fields id, prize and awardType describe a row; the lists tagged 124 to 127 wrap the table.
    /// </summary>
    [ProtoContract]
    public class SignInItem
    {
        [ProtoMember(1)]
        public uint id;
        [ProtoMember(2)]
        public uint prize;
        [ProtoMember(3)]
        public uint awardType;
        [ProtoMember(0x7f)]
        public SignInItem[] ProtoList;
        [ProtoMember(0x7e)]
        public string[] KeyList;
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;

        private SignInItem()
        {
        }
    }

    public class SignInTable
    {
        private static SignInTable _instance = null;
        private SignInItem TableData;
        private System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private SignInTable()
        {
        }

        ~SignInTable()
        {
            this.TableIndex.Clear();
        }

        public SignInItem GetDataByKey(uint id)
        {
            SignInItem item = null;
            long index = -1L;
            if (this.TableIndex.ContainsKey(id))
            {
                index = this.TableIndex[id];
            }
            if (index != -1L)
            {
                // The cast assumes the stored position fits an int and lies inside ProtoList.
                item = this.TableData.ProtoList[(int) ((IntPtr) index)];
            }
            return item;
        }

        public SignInItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public static SignInTable GetInstance()
        {
            // Only the first call constructs; the instance then lives in the static field for the
            // rest of the program.
            if (_instance == null)
            {
                _instance = new SignInTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            MemoryStream stream = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<SignInItem>(stream);
            // Cleared after Deserialize returns, so a bad buffer that throws keeps the earlier
            // table usable.
            this.TableIndex.Clear();
            stream.Close();
            stream.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
            // Opens dataPath + "SignIn.dat"; with dataPath "cfg/" that is "cfg/SignIn.dat".
            FileStream stream = new FileStream(dataPath + "SignIn.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<SignInItem>(stream);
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

/*
 * Provides the server list table, deserialized with protobuf-net from bytes or ServerList.dat,
 * keyed by numeric id. A single ServerListItem root holds the rows in ProtoList plus parallel
 * KeyList and ValueList arrays mapping key text to row positions; LoadData converts them into
 * TableIndex, GetDataByKey follows that map into ProtoList, and GetDataList hands back ProtoList
 * whole.
 */
namespace DataManager
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Field order in the class differs from tag order; only the tags matter when reading
    /// ServerList data.
    /// </summary>
    [ProtoContract]
    public class ServerListItem
    {
        [ProtoMember(1)]
        public uint id;
        [ProtoMember(3)]
        public string ServerName;
        [ProtoMember(0x7f)]
        public ServerListItem[] ProtoList;
        [ProtoMember(0x7e)]
        public string[] KeyList;
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;
        [ProtoMember(2)]
        public uint ServerRegion;

        private ServerListItem()
        {
        }
    }

    public class ServerListTable
    {
        private static ServerListTable _instance = null;
        private ServerListItem TableData;
        private System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private ServerListTable()
        {
        }

        ~ServerListTable()
        {
            this.TableIndex.Clear();
        }

        public ServerListItem GetDataByKey(uint id)
        {
            ServerListItem item = null;
            // index is a long so the -1 "not found" marker stays outside the uint range of stored
            // positions.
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

        public ServerListItem[] GetDataList()
        {
            // Callers get the live array, not a copy, and a call before LoadData throws a
            // NullReferenceException because TableData is still null.
            return this.TableData.ProtoList;
        }

        public static ServerListTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ServerListTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            // The whole buffer is read as one message; the stream can be closed before the loop
            // because the index is built from the already-deserialized arrays.
            MemoryStream stream = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<ServerListItem>(stream);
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
            // Like the byte overload, but reads dataPath + "ServerList.dat"; a missing file throws
            // before any state changes.
            FileStream stream = new FileStream(dataPath + "ServerList.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<ServerListItem>(stream);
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

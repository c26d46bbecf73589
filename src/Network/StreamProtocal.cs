/*
 * Hand-written binary protocols nested in StreamProtocal. CSWalkByPath writes its body after the
 * 16-byte header: userId as uint32, a uint16 node count, that many NodeDataT pairs of float x and
 * y, then vx, vy, realVx and realVy as floats. Reading follows the same order.
 */
using Newwork;
using System.IO;

namespace Network
{
    public class StreamProtocal
    {

		#region  C2S

        #region CSWalkByPath
	    /// <summary>
	    /// One path node, 8 bytes on the wire.
	    /// </summary>
	    public class NodeDataT : StreamProtocalDataBase
		{
	        public float x;
	        public float y;

            /// <summary>
            /// Static factory named Create, the name ProtocalPoolCreater looks up by reflection.
            /// </summary>
            public static NodeDataT Create()
            {
                NodeDataT obj = new NodeDataT();
                return obj;
            }

            public override void Serialization(ref BinaryWriter bw)
            {
                base.Serialization(ref bw);
                bw.Write(x);
                bw.Write(y);
            }

            public override void Deserialization(ref BinaryReader br)
            {
                base.Deserialization(ref br);
                x = br.ReadSingle();
                y = br.ReadSingle();
            }
		}
		
		/// <summary>
		///  服务器寻路
		/// </summary>
		public class CSWalkByPath : ProtocalBase
		{
		    public uint userId;
		    public ushort nodeListLen;
		    public NodeDataT[] nodeList;
            public float vx;
            public float vy;
            public float realVx;
            public float realVy;

            /// <summary>
            /// Gives the message id 488 to every instance made through this factory.
            /// </summary>
            public static CSWalkByPath Create()
		    {
		        CSWalkByPath obj = new CSWalkByPath();
		        obj.ID = 488;
		        return obj;
		    }

		    public override void Serialization()
		    {
		        base.Serialization();
		        _bw.Write(userId);
		        _bw.Write(nodeListLen);
		        // The loop follows nodeListLen, not nodeList.Length, so nodeList must hold at
		        // least nodeListLen entries.
		        for (int i = 0; i < nodeListLen; i++)
		        {
		            nodeList[i].Serialization(ref _bw);
		        }
		        _bw.Write(vx);
		        _bw.Write(vy);
		        _bw.Write(realVx);
                _bw.Write(realVy);
		    }

            protected override void DoDeSerialization()
            {
                base.DoDeSerialization();
                userId = _br.ReadUInt32();
                nodeListLen = _br.ReadUInt16();

                // Sized from the count on the wire; the body is 4 + 2 + 8n + 16 bytes, so 2 nodes
                // take 38 bytes, or 54 with the header.
                nodeList = new NodeDataT[nodeListLen];
                for (int i = 0; i < nodeListLen; i++)
                {
                    nodeList[i] = NodeDataT.Create();
                    nodeList[i].Deserialization(ref _br);
                }
                vx = _br.ReadSingle();
                vy = _br.ReadSingle();
                realVx = _br.ReadSingle();
                realVy = _br.ReadSingle();
            }
        }  
        #endregion

        
	
		#endregion
    }
}

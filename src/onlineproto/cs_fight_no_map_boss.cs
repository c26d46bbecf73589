/*
 * Declares a contract with one required uint boss_id and a member-less contract; boss_id is
 * encoded even when 0, so the smallest payload is two bytes, key 0x08 and value 0x00.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
    [Serializable, ProtoContract(Name=@"cs_fight_no_map_boss")]
    public class cs_fight_no_map_boss : IExtensible
    {
        public cs_fight_no_map_boss() {}
        
        /// <summary>
        /// No initializer, so a new instance has boss_id 0 until assigned.
        /// </summary>
        private uint _boss_id;
        [ProtoMember(1, IsRequired = true, Name=@"boss_id", DataFormat = DataFormat.TwosComplement)]
        public uint boss_id
        {
          get { return _boss_id; }
          set { _boss_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    
    [Serializable, ProtoContract(Name=@"sc_fight_no_map_boss")]
    public class sc_fight_no_map_boss : IExtensible
    {
        public sc_fight_no_map_boss() {}
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

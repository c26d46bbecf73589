/*
 * Declares a contract with two required uint fields and an optional boss_id, plus a member-less
 * contract. The optional field is dropped when it equals its zero default, so a reader sees 0
 * whether the sender left it unset or set 0, and this field alone cannot separate those cases.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
    [Serializable, ProtoContract(Name=@"cs_fight_pet_challenge_boss")]
    public class cs_fight_pet_challenge_boss : IExtensible
    {
        public cs_fight_pet_challenge_boss() {}
        
        private uint _elem_type;
        /// <summary>
        /// Both required varints are written on every serialize; with elem_type 3 and
        /// challenge_level 200 the pair takes five bytes, since 200 needs two varint bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"elem_type", DataFormat = DataFormat.TwosComplement)]
        public uint elem_type
        {
          get { return _elem_type; }
          set { _elem_type = value; }
        }

        private uint _challenge_level;
        [ProtoMember(2, IsRequired = true, Name=@"challenge_level", DataFormat = DataFormat.TwosComplement)]
        public uint challenge_level
        {
          get { return _challenge_level; }
          set { _challenge_level = value; }
        }

        private uint _boss_id = default(uint);
        /// <summary>
        /// The zero initializer matches the DefaultValue, so an omitted boss_id and a freshly
        /// constructed one both read as 0.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"boss_id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint boss_id
        {
          get { return _boss_id; }
          set { _boss_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    
    [Serializable, ProtoContract(Name=@"sc_fight_pet_challenge_boss")]
    public class sc_fight_pet_challenge_boss : IExtensible
    {
        public sc_fight_pet_challenge_boss() {}
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

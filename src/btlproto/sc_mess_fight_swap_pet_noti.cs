/*
 * Models a nested list: the outer contract holds repeated mess_player_info entries, each with a
 * required userid and two repeated lists of mess_pet_info, each carrying one required petid. Every
 * list is created by a field initializer and exposed without a setter, so protobuf-net fills it by
 * adding to the existing instance during deserialization, and callers populate it with Add rather
 * than assignment.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace btlproto
{
    [Serializable, ProtoContract(Name = @"mess_pet_info")]
    public class mess_pet_info : IExtensible
    {
        public mess_pet_info() { }

        private uint _petid;
        [ProtoMember(1, IsRequired = true, Name = @"petid", DataFormat = DataFormat.TwosComplement)]
        public uint petid
        {
            get { return _petid; }
            set { _petid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"mess_player_info")]
    public class mess_player_info : IExtensible
    {
        public mess_player_info() { }

        private uint _userid;
        [ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
        public uint userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        /// <summary>
        /// Readonly and never null; an empty list writes nothing for tag 2, so an entry with no old
        /// or new pets serializes to just the userid key and value.
        /// </summary>
        private readonly List<mess_pet_info> _oldPets = new List<mess_pet_info>();
        [ProtoMember(2, Name = @"oldPets", DataFormat = DataFormat.Default)]
        public List<mess_pet_info> oldPets
        {
            get { return _oldPets; }
        }

        /// <summary>
        /// Each element becomes its own length-delimited tag-3 record: a pet with petid 5 costs
        /// four bytes (key, length 2, inner key, value), so two such pets add eight.
        /// </summary>
        private readonly List<mess_pet_info> _newPets = new List<mess_pet_info>();
        [ProtoMember(3, Name = @"newPets", DataFormat = DataFormat.Default)]
        public List<mess_pet_info> newPets
        {
            get { return _newPets; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"sc_mess_fight_swap_pet_noti")]
    public class sc_mess_fight_swap_pet_noti : IExtensible
    {
        public sc_mess_fight_swap_pet_noti() { }
        /// <summary>
        /// Because the list is reused rather than replaced, merging a payload into an instance that
        /// already has entries appends to them.
        /// </summary>
        private readonly List<mess_player_info> _messPlayers = new List<mess_player_info>();
        [ProtoMember(1, Name = @"messPlayers", DataFormat = DataFormat.Default)]
        public List<mess_player_info> messPlayers
        {
            get { return _messPlayers; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

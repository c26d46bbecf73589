/*
 * Declares the protobuf-net message contracts for battle data: plain classes whose public
 * properties carry a ProtoMember tag that fixes each member's wire field number and encoding. Team
 * messages hold lists of players, players hold lists of pets, and pets hold lists of pet_skill
 * entries, with separate client and online shapes of the player and pet messages. Optional members
 * pair a DefaultValue with an equal field initializer, so a value equal to the default is left off
 * the wire and a reader gets the same value back from the initializer. Each class keeps an
 * IExtension store so that tags it does not declare survive a read-then-write round trip.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace btlproto
{    
    /// <summary>
    /// Carries uid and teamFlag, which are always written, plus an optional opInfo message that is
    /// left out of the output when it is null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"battle_queue_info")]
    public class battle_queue_info : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The parameterless constructor lets protobuf-net create an empty instance and then fill
        /// its members from the wire, so each field starts at its initializer value.
        /// </summary>
        public battle_queue_info() {}
        
        private uint _uid;
        /// <summary>
        /// With IsRequired = true the serializer emits tag 1 even when uid is 0, so a zero uid
        /// still costs one key byte plus a one-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        private btl_op_info _opInfo;
        /// <summary>
        /// DefaultValue(null) matches the field's starting value, so an unset opInfo is skipped on
        /// write and reads back as null; callers must null-check it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"opInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public btl_op_info opInfo
        {
            get { return _opInfo; }
            set { _opInfo = value; }
        }
        private uint _teamFlag;
        /// <summary>
        /// Members are written in tag order, so when opInfo is set its bytes fall between uid (tag
        /// 1) and teamFlag (tag 3) in the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"teamFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint teamFlag
        {
            get { return _teamFlag; }
            set { _teamFlag = value; }
        }
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare, so they are
        /// written back out unchanged; it stays null until something asks for it with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference and
        /// does not show up as a public member of the class.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Seventeen contiguous tags: nine required members (time, id, teamFlag, atkerId, uid,
    /// isTeamAffect, deleteAffect, leftRound, affectType) are always written, args is repeated, and
    /// seven optional ints are dropped when they equal their defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"battle_affect_info")]
    public class battle_affect_info : global::ProtoBuf.IExtensible
    {
        public battle_affect_info() {}
        
        /// <summary>
        /// A string with no initializer, so a new instance holds null until time is assigned.
        /// </summary>
        private string _time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string time
        {
            get { return _time; }
            set { _time = value; }
        }
        private uint _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Getter-only list: deserialization appends into it rather than replacing it, and it
        /// starts empty, never null. Items are not packed, so each one carries its own key; for
        /// example args {-1, 2} writes key 0x18, ten bytes for -1 (a negative int is sign-extended
        /// to 64 bits), then 0x18 0x02.
        /// </summary>
        private readonly List<int> _args = new List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"args", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> args
        {
            get { return _args; }
        }

        /// <summary>
        /// Tag numbers are per message: teamFlag is tag 4 here, tag 3 in battle_queue_info and tag
        /// 1 in the player messages, so the same name cannot be matched across messages by tag.
        /// </summary>
        private uint _teamFlag;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"teamFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint teamFlag
        {
            get { return _teamFlag; }
            set { _teamFlag = value; }
        }
        private uint _atkerId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"atkerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint atkerId
        {
            get { return _atkerId; }
            set { _atkerId = value; }
        }
        private uint _uid;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// Typed uint rather than bool, so the wire accepts any unsigned value, and a zero is still
        /// written because the member is required.
        /// </summary>
        private uint _isTeamAffect;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"isTeamAffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint isTeamAffect
        {
            get { return _isTeamAffect; }
            set { _isTeamAffect = value; }
        }

        /// <summary>
        /// The -1 initializer and DefaultValue(-1) must stay equal. A damage of -1 is omitted and
        /// reads back as -1, while 0 is written. If only the initializer changed to 0, a real -1
        /// would be skipped on write and arrive as 0.
        /// </summary>
        private int _damage = -1;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int damage
        {
            get { return _damage; }
            set { _damage = value; }
        }
        /// <summary>
        /// cure, damageToEnemy and cureToEnemy on tags 9 to 11 follow the same omit-at-minus-one
        /// rule as damage; any other value, zero included, is written.
        /// </summary>
        private int _cure = -1;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int cure
        {
            get { return _cure; }
            set { _cure = value; }
        }
        private int _damageToEnemy = -1;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"damageToEnemy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int damageToEnemy
        {
            get { return _damageToEnemy; }
            set { _damageToEnemy = value; }
        }
        private int _cureToEnemy = -1;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"cureToEnemy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int cureToEnemy
        {
            get { return _cureToEnemy; }
            set { _cureToEnemy = value; }
        }
        private uint _deleteAffect;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"deleteAffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint deleteAffect
        {
            get { return _deleteAffect; }
            set { _deleteAffect = value; }
        }
        /// <summary>
        /// A required signed int: leftRound is always written, and a negative value such as -1
        /// takes ten varint bytes, while values from 0 to 127 take one.
        /// </summary>
        private int _leftRound;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"leftRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftRound
        {
            get { return _leftRound; }
            set { _leftRound = value; }
        }
        /// <summary>
        /// DefaultValue(default(int)) equals the (int)0 initializer, so a ppChange of zero is left
        /// out and any nonzero value is written.
        /// </summary>
        private int _ppChange = (int)0;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ppChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ppChange
        {
            get { return _ppChange; }
            set { _ppChange = value; }
        }
        /// <summary>
        /// Required although it sits between optional tags 14 and 16; affectType is written even
        /// when it is 0.
        /// </summary>
        private int _affectType;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"affectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int affectType
        {
            get { return _affectType; }
            set { _affectType = value; }
        }
        /// <summary>
        /// Tags 16 and 17 need a two-byte key (16 &lt;&lt; 3 = 128 no longer fits in one varint
        /// byte); a zero value is still omitted, as with ppChange.
        /// </summary>
        private int _crtPetMaxHpChange = (int)0;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"crtPetMaxHpChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int crtPetMaxHpChange
        {
            get { return _crtPetMaxHpChange; }
            set { _crtPetMaxHpChange = value; }
        }
        private int _elemTypeChange = (int)0;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"elemTypeChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int elemTypeChange
        {
            get { return _elemTypeChange; }
            set { _elemTypeChange = value; }
        }
        /// <summary>
        /// Unknown-field store, as in battle_queue_info; tags above 17 read from the wire land
        /// here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries only id and args, but on tags 1 and 2, whereas battle_affect_info uses 2 and 3, so
    /// bytes written for one class cannot be read as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"simple_battle_affect_info")]
    public class simple_battle_affect_info : global::ProtoBuf.IExtensible
    {
        public simple_battle_affect_info() {}
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// An empty list writes nothing and reads back as an empty list; each item is a separately
        /// keyed varint under tag 2.
        /// </summary>
        private readonly List<int> _args = new List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"args", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> args
        {
            get { return _args; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Declares tags 1 and 3 only; a tag 2 field on the wire is kept in the extension store rather
    /// than dropped, and is written back on re-serialization.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"battle_condition_info")]
    public class battle_condition_info : global::ProtoBuf.IExtensible
    {
        public battle_condition_info() {}
        
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Appended to on deserialization; reading into an instance that already holds items adds
        /// to them instead of replacing them.
        /// </summary>
        private readonly List<int> _dataArgs = new List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"dataArgs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> dataArgs
        {
            get { return _dataArgs; }
        }
				
		/// <summary>
		/// Unknown-field store; this is where an incoming tag 2 ends up.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Seven required members (getTime, petID, elemType, sex, talent, petCapture, skinId), a
    /// repeated useSkills, and eight optional stat members plus fightAffects that are omitted when
    /// they equal their initializers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"battle_online_pet_info")]
    public class battle_online_pet_info : global::ProtoBuf.IExtensible
    {
        public battle_online_pet_info() {}
        
        /// <summary>
        /// Required uint written on every serialization, even when 0.
        /// </summary>
        private uint _getTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"getTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint getTime
        {
            get { return _getTime; }
            set { _getTime = value; }
        }
        private uint _petID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"petID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint petID
        {
            get { return _petID; }
            set { _petID = value; }
        }
        /// <summary>
        /// Each pet_skill goes out as its own length-delimited nested entry under tag 3, in list
        /// order, and is appended in that order when read.
        /// </summary>
        private readonly List<pet_skill> _useSkills = new List<pet_skill>();
        [global::ProtoBuf.ProtoMember(3, Name=@"useSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<pet_skill> useSkills
        {
            get { return _useSkills; }
        }

        /// <summary>
        /// A level of 1 is omitted and 0 is written; for example, an instance with only the
        /// required members set writes none of tags 4 to 11 and reads back with level 1, atk 100,
        /// def 10 and hp 100.
        /// </summary>
        private uint _level = (uint)1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)1)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// For atk, def, satk, sdef and speed the initializer and DefaultValue must match pairwise
        /// (100, 10, 100, 10, 10), or a value equal to the attribute would be dropped and arrive as
        /// the initializer instead.
        /// </summary>
        private uint _atk = (uint)100;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)100)]
        public uint atk
        {
            get { return _atk; }
            set { _atk = value; }
        }
        private uint _def = (uint)10;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)10)]
        public uint def
        {
            get { return _def; }
            set { _def = value; }
        }
        private uint _satk = (uint)100;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"satk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)100)]
        public uint satk
        {
            get { return _satk; }
            set { _satk = value; }
        }
        private uint _sdef = (uint)10;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sdef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)10)]
        public uint sdef
        {
            get { return _sdef; }
            set { _sdef = value; }
        }
        private uint _speed = (uint)10;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)10)]
        public uint speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        /// <summary>
        /// hp and crtHp each default to 100 independently; nothing in this class keeps crtHp at or
        /// below hp.
        /// </summary>
        private uint _hp = (uint)100;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)100)]
        public uint hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private uint _crtHp = (uint)100;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"crtHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)100)]
        public uint crtHp
        {
            get { return _crtHp; }
            set { _crtHp = value; }
        }
        /// <summary>
        /// Required, so elemType is written even at 0, unlike the optional stats above it.
        /// </summary>
        private uint _elemType;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"elemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint elemType
        {
            get { return _elemType; }
            set { _elemType = value; }
        }
        private uint _sex;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private uint _talent;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint talent
        {
            get { return _talent; }
            set { _talent = value; }
        }
        private uint _petCapture;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"petCapture", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint petCapture
        {
            get { return _petCapture; }
            set { _petCapture = value; }
        }
        /// <summary>
        /// An empty string is the default and is not written, so a reader gets "" back rather than
        /// null when the field is absent.
        /// </summary>
        private string _fightAffects = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"fightAffects", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string fightAffects
        {
            get { return _fightAffects; }
            set { _fightAffects = value; }
        }
        /// <summary>
        /// Tag 17 takes a two-byte key (17 &lt;&lt; 3 = 136), as does fightAffects on tag 16.
        /// </summary>
        private uint _skinId;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"skinId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint skinId
        {
            get { return _skinId; }
            set { _skinId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Shares member names with battle_online_pet_info but numbers them differently (hp is tag 5
    /// here, 10 there) and has no atk, def, satk, sdef, speed, sex or petCapture, so the two
    /// messages are not interchangeable on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"battle_client_pet_info")]
    public class battle_client_pet_info : global::ProtoBuf.IExtensible
    {
        public battle_client_pet_info() {}
        
        private uint _getTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"getTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint getTime
        {
            get { return _getTime; }
            set { _getTime = value; }
        }
        private uint _petID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"petID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint petID
        {
            get { return _petID; }
            set { _petID = value; }
        }
        private readonly List<pet_skill> _useSkills = new List<pet_skill>();
        [global::ProtoBuf.ProtoMember(3, Name=@"useSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<pet_skill> useSkills
        {
            get { return _useSkills; }
        }

        /// <summary>
        /// Same omit-at-1 rule as in the online pet form, but on tag 4 with hp and crtHp following
        /// on tags 5 and 6.
        /// </summary>
        private uint _level = (uint)1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)1)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// hp and crtHp keep the 100 default; a pet whose both values equal 100 writes neither tag.
        /// </summary>
        private uint _hp = (uint)100;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)100)]
        public uint hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private uint _crtHp = (uint)100;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"crtHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)100)]
        public uint crtHp
        {
            get { return _crtHp; }
            set { _crtHp = value; }
        }
        private uint _talent;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint talent
        {
            get { return _talent; }
            set { _talent = value; }
        }
        private uint _elemType;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"elemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint elemType
        {
            get { return _elemType; }
            set { _elemType = value; }
        }
        private uint _skinId;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"skinId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint skinId
        {
            get { return _skinId; }
            set { _skinId = value; }
        }
        /// <summary>
        /// An unpacked repeated uint: each item costs a key byte plus its varint, and an empty list
        /// writes nothing and reads back empty, not null.
        /// </summary>
        private readonly List<uint> _fightOneselfEnemyPets = new List<uint>();
        [global::ProtoBuf.ProtoMember(10, Name=@"fightOneselfEnemyPets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> fightOneselfEnemyPets
        {
            get { return _fightOneselfEnemyPets; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Client-side player shape: teamFlag and uid are always written, petInfos and affects are
    /// nested lists, and nextRoundOP, crtPetIndex and nick are dropped when they equal 1, -1 and
    /// "".
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"battle_client_player_info")]
    public class battle_client_player_info : global::ProtoBuf.IExtensible
    {
        public battle_client_player_info() {}
        
        private uint _teamFlag;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"teamFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint teamFlag
        {
            get { return _teamFlag; }
            set { _teamFlag = value; }
        }
        private uint _uid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private readonly List<battle_client_pet_info> _petInfos = new List<battle_client_pet_info>();
        [global::ProtoBuf.ProtoMember(3, Name=@"petInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<battle_client_pet_info> petInfos
        {
            get { return _petInfos; }
        }
        
        /// <summary>
        /// A value of 1 is omitted and reads back as 1; 0 or any other value is written explicitly.
        /// </summary>
        private uint _nextRoundOP = (uint)1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nextRoundOP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)1)]
        public uint nextRoundOP
        {
            get { return _nextRoundOP; }
            set { _nextRoundOP = value; }
        }
        /// <summary>
        /// -1 is omitted on write and restored by the initializer on read. Because -1 can never be
        /// a position in petInfos, code that indexes petInfos with it must check the range first.
        /// </summary>
        private int _crtPetIndex = (int)-1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"crtPetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int crtPetIndex
        {
            get { return _crtPetIndex; }
            set { _crtPetIndex = value; }
        }
        /// <summary>
        /// Affects are full nested simple_battle_affect_info messages here, whereas the online
        /// player form carries affects as a single string.
        /// </summary>
        private readonly List<simple_battle_affect_info> _affects = new List<simple_battle_affect_info>();
        [global::ProtoBuf.ProtoMember(6, Name=@"affects", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<simple_battle_affect_info> affects
        {
            get { return _affects; }
        }
        /// <summary>
        /// An empty nick is not written; a missing tag 7 reads back as "".
        /// </summary>
        private string _nick = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses tags 1 to 11, 13 and 15; input carrying tag 12 or 14 is kept in the extension store and
    /// written back out. Affects and btlCondition are plain strings here, not the nested lists of
    /// the client form.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"battle_online_player_info")]
    public class battle_online_player_info : global::ProtoBuf.IExtensible
    {
        public battle_online_player_info() {}
        
        private uint _teamFlag;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"teamFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint teamFlag
        {
            get { return _teamFlag; }
            set { _teamFlag = value; }
        }
        private uint _uid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// Required, so svrId is written even when it is 0.
        /// </summary>
        private uint _svrId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"svrId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint svrId
        {
            get { return _svrId; }
            set { _svrId = value; }
        }
        /// <summary>
        /// A required string with no initializer, so onlineId is null on a new instance until it is
        /// assigned.
        /// </summary>
        private string _onlineId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"onlineId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string onlineId
        {
            get { return _onlineId; }
            set { _onlineId = value; }
        }
        private readonly List<battle_online_pet_info> _petInfos = new List<battle_online_pet_info>();
        [global::ProtoBuf.ProtoMember(5, Name=@"petInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<battle_online_pet_info> petInfos
        {
            get { return _petInfos; }
        }
        /// <summary>
        /// A uint rather than a bool, so any unsigned value travels, and 0 is still written because
        /// the member is required.
        /// </summary>
        private uint _isAI;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"isAI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint isAI
        {
            get { return _isAI; }
            set { _isAI = value; }
        }

        private uint _nextRoundOP = (uint)1;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nextRoundOP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)1)]
        public uint nextRoundOP
        {
            get { return _nextRoundOP; }
            set { _nextRoundOP = value; }
        }
        private int _crtPetIndex = (int)-1;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"crtPetIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int crtPetIndex
        {
            get { return _crtPetIndex; }
            set { _crtPetIndex = value; }
        }
        /// <summary>
        /// An empty string is omitted; a missing tag 9 reads back as "".
        /// </summary>
        private string _affects = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"affects", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string affects
        {
            get { return _affects; }
            set { _affects = value; }
        }
        /// <summary>
        /// A value of 1 is omitted and 0 is written, the same rule as nextRoundOP.
        /// </summary>
        private uint _crtRoundUseItem = (uint)1;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"crtRoundUseItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((long)1)]
        public uint crtRoundUseItem
        {
            get { return _crtRoundUseItem; }
            set { _crtRoundUseItem = value; }
        }
        /// <summary>
        /// A null value is left out; when it is set, it is written as a length-delimited nested
        /// entry under tag 11.
        /// </summary>
        private catch_pet_info _crtRoundCatchPet;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"crtRoundCatchPet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public catch_pet_info crtRoundCatchPet
        {
            get { return _crtRoundCatchPet; }
            set { _crtRoundCatchPet = value; }
        }
        /// <summary>
        /// Tag 13 skips tag 12, which this class does not declare.
        /// </summary>
        private string _btlCondition = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"btlCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string btlCondition
        {
            get { return _btlCondition; }
            set { _btlCondition = value; }
        }
        /// <summary>
        /// Tag 15 is the highest that still fits a one-byte key: (15 &lt;&lt; 3) | 2 = 122 for a
        /// length-delimited string.
        /// </summary>
        private string _nick = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wraps only the players list; a team with no players serializes to zero bytes, and reading
    /// zero bytes yields a team whose players list is empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"battle_client_team_info")]
    public class battle_client_team_info : global::ProtoBuf.IExtensible
    {
        public battle_client_team_info() {}
        
        /// <summary>
        /// Each battle_client_player_info is written as its own length-delimited entry under tag 1,
        /// and items are appended in wire order on read.
        /// </summary>
        private readonly List<battle_client_player_info> _players = new List<battle_client_player_info>();
        [global::ProtoBuf.ProtoMember(1, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<battle_client_player_info> players
        {
            get { return _players; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Online counterpart of battle_client_team_info with the same single tag 1, so the wire layout
    /// is the same and only the player message type differs.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"battle_online_team_info")]
    public class battle_online_team_info : global::ProtoBuf.IExtensible
    {
        public battle_online_team_info() {}
        
        /// <summary>
        /// Getter-only like the other lists: deserialization appends to it, and it is never null.
        /// </summary>
        private readonly List<battle_online_player_info> _players = new List<battle_online_player_info>();
        [global::ProtoBuf.ProtoMember(1, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<battle_online_player_info> players
        {
            get { return _players; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    
}

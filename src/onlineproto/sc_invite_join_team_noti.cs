/*
 * Defines four protobuf-net data contracts that a ProtoBuf serializer turns to and from wire
 * bytes; the classes only hold values and have no logic of their own. Each public property maps to
 * a numbered protobuf field, and that number, not the C# name, identifies the field on the wire.
 * Every class implements IExtensible, so fields a reader does not recognize are kept in a
 * per-instance extension store instead of being dropped. One class declares no fields, so its
 * encoded form carries only whatever extension data it holds.
 */
#pragma warning disable CS0612, CS1591, CS8981
namespace onlineproto
{
  #region Messages
  /// <summary>
  /// 通知被邀请入队
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_invite_join_team_noti")]
  public class sc_invite_join_team_noti : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Backing fields hold the decoded values; a new instance starts with zero ids and a null
    /// nickname until it is set or deserialized.
    /// </summary>
    private uint _invitor_id;

    private string _invitor_nick;

    private uint _instance_id;

    private uint _team_id;

    /// <summary>
    /// Created lazily by Extensible.GetExtensionObject when first needed, then reused for this
    /// instance's unknown fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public sc_invite_join_team_noti() {
    }

    /// <summary>
    /// IsRequired makes the serializer write this field even when it is zero; TwosComplement
    /// encodes it as a varint, so 5 takes one byte and 300 takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"invitor_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint invitor_id
    {
      get { return _invitor_id; }
      set { _invitor_id = value; }
    }

    /// <summary>
    /// Default format for a string is a length-prefixed UTF-8 field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"invitor_nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string invitor_nick
    {
      get { return _invitor_nick; }
      set { _invitor_nick = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"instance_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint instance_id
    {
      get { return _instance_id; }
      set { _instance_id = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint team_id
    {
      get { return _team_id; }
      set { _team_id = value; }
    }

    /// <summary>
    /// Passes the field by ref so the helper can allocate the store when createIfMissing is true
    /// and assign it back here.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"cs_reject_join_team")]
  public class cs_reject_join_team : global::ProtoBuf.IExtensible
  {
    private uint _invitor_id;

    private uint _type;

    private uint _team_id;

    private global::ProtoBuf.IExtension extensionObject;

    public cs_reject_join_team() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"invitor_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint invitor_id
    {
      get { return _invitor_id; }
      set { _invitor_id = value; }
    }

    /// <summary>
    /// Field numbers are scoped to this contract alone; renumbering one breaks decoding of bytes
    /// written under the old number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"team_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint team_id
    {
      get { return _team_id; }
      set { _team_id = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_reject_join_team")]
  public class sc_reject_join_team : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// With no ProtoMember properties, anything this message serializes comes only from extension
    /// data.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public sc_reject_join_team() {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"sc_reject_join_team_ack")]
  public class sc_reject_join_team_ack : global::ProtoBuf.IExtensible
  {
    private uint _reject_id;

    private string _reject_nick;

    private uint _type;

    private global::ProtoBuf.IExtension extensionObject;

    public sc_reject_join_team_ack() {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"reject_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint reject_id
    {
      get { return _reject_id; }
      set { _reject_id = value; }
    }

    /// <summary>
    /// Uses the same length-prefixed string encoding as invitor_nick.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reject_nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reject_nick
    {
      get { return _reject_nick; }
      set { _reject_nick = value; }
    }

    /// <summary>
    /// Tag 3 here is a varint uint; a reader must agree on the tag and type or the value is
    /// misread.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  #endregion

}

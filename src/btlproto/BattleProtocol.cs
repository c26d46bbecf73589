/*
 * Declares protobuf-net message contracts for battle data. battle_result records one round's
 * outcome along with repeated queue, player, effect and condition entries. battle_duplicate_base
 * wraps two team records and the last battle_result. The attributes alone drive serialization:
 * each ProtoMember number is the wire tag, and both ends agree only while those numbers stay the
 * same. Each class keeps an extension object, so fields whose tags it does not declare survive a
 * read-then-write cycle.
 */
namespace btlproto
{
  /// <summary>
  /// roundNum, result and groupId are required and are written on every serialization. Optional
  /// members with a DefaultValue are left out when they equal that default. List members are
  /// written as one entry per element, so an empty list adds nothing.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"battle_result")]
  public class battle_result : global::ProtoBuf.IExtensible
  {
    private uint _roundNum;
    private uint _result;
    /// <summary>
    /// The lists are readonly and have no setters, so the serializer fills them by adding to the
    /// existing instance. Deserializing into an object that already holds entries therefore appends
    /// to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<battle_queue_info> _processQueue = new global::System.Collections.Generic.List<battle_queue_info>();
    private readonly global::System.Collections.Generic.List<battle_client_player_info> _playerInfos = new global::System.Collections.Generic.List<battle_client_player_info>();
    private readonly global::System.Collections.Generic.List<battle_affect_info> _affects = new global::System.Collections.Generic.List<battle_affect_info>();
    private string _groupId;
    /// <summary>
    /// This field starts at the same empty string its DefaultValue names. An empty bossChanged is
    /// not written, and a receiver that gets no tag 9 reads back the empty string rather than null.
    /// </summary>
    private string _bossChanged = "";
    private readonly global::System.Collections.Generic.List<battle_client_player_info> _playerFinalInfos = new global::System.Collections.Generic.List<battle_client_player_info>();
    private uint _reason = default(uint);
    private readonly global::System.Collections.Generic.List<battle_condition_info> _btlCondDataInfos = new global::System.Collections.Generic.List<battle_condition_info>();
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roundNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint roundNum
    {
      get { return _roundNum; }
      set { _roundNum = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"processQueue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<battle_queue_info> processQueue
    {
      get { return _processQueue; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"playerInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<battle_client_player_info> playerInfos
    {
      get { return _playerInfos; }
    }
    [global::ProtoBuf.ProtoMember(5, Name=@"affects", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<battle_affect_info> affects
    {
      get { return _affects; }
    }
    /// <summary>
    /// Tags 6 and 7 are not declared in this class, so any such fields on the wire are kept in the
    /// extension object instead of a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string groupId
    {
      get { return _groupId; }
      set { _groupId = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bossChanged", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bossChanged
    {
      get { return _bossChanged; }
      set { _bossChanged = value; }
    }
    [global::ProtoBuf.ProtoMember(10, Name=@"playerFinalInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<battle_client_player_info> playerFinalInfos
    {
      get { return _playerFinalInfos; }
    }
    /// <summary>
    /// Example: a reason of 0 equals the default and is not written. The receiver's new instance
    /// already holds 0 from the initializer, so the value still round-trips.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint reason
    {
      get { return _reason; }
      set { _reason = value; }
    }
    [global::ProtoBuf.ProtoMember(12, Name=@"btlCondDataInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<battle_condition_info> btlCondDataInfos
    {
      get { return _btlCondDataInfos; }
    }
    /// <summary>
    /// Extensible.GetExtensionObject creates the buffer only when createIfMissing is true and
    /// stores it in extensionObject. Fields with undeclared tags are kept there.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  /// <summary>
  /// All five members are required. teamA, teamB and lastResult are nested messages, each encoded
  /// as a length-prefixed sub-message under its own tag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"battle_duplicate_base")]
  public class battle_duplicate_base : global::ProtoBuf.IExtensible
  {
    private uint _dupMod;
    private string _dupId;
    private battle_online_team_info _teamA;
    private battle_online_team_info _teamB;
    private battle_result _lastResult;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"dupMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint dupMod
    {
      get { return _dupMod; }
      set { _dupMod = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"dupId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string dupId
    {
      get { return _dupId; }
      set { _dupId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"teamA", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public battle_online_team_info teamA
    {
      get { return _teamA; }
      set { _teamA = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"teamB", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public battle_online_team_info teamB
    {
      get { return _teamB; }
      set { _teamB = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"lastResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public battle_result lastResult
    {
      get { return _lastResult; }
      set { _lastResult = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}

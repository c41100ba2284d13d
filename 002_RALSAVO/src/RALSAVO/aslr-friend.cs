/*
 * Defines two protocol buffer message types for protobuf-net: a list of friend IDs for one role,
 * and a single friend record with name, gender, type, level, nickname, group and two times. Each
 * optional scalar lives in a nullable backing field, so the message can tell "never set" apart
 * from "set to the default". The public getter hides that difference by returning a default, while
 * the matching Specified property and its ShouldSerialize and Reset methods expose and control
 * presence. protobuf-net calls ShouldSerializeX before writing member X, so only fields that have
 * been assigned, or marked present, reach the wire. Fields this contract does not declare are kept
 * in a lazily created extension object.
 */
namespace RALSAVO
{
  /// <summary>
  /// Pairs one role ID (field 1) with a repeated list of friend IDs (field 2); an empty list writes
  /// nothing for field 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendList")]
  public class FriendList : global::ProtoBuf.IExtensible
  {
    public FriendList() {}
    
    /// <summary>
    /// Null means absent; the getter below then reports 0, so read roleIDSpecified when 0 could be
    /// a real ID.
    /// </summary>
    private long? _roleID;
    /// <summary>
    /// TwosComplement writes the long as a plain varint, so a negative ID takes ten bytes on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleID
    {
      get { return _roleID ?? default(long); }
      set { _roleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleIDSpecified
    {
      get { return _roleID != null; }
      // Acts only when the request changes presence. Example: with _roleID null, setting true
      // gives true == true, so it stores this.roleID, which is 0, and the field is then written as
      // 0; with _roleID 5, setting true does nothing, and setting false gives false == false and
      // clears it back to null.
      set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize and Reset methods by name, so they work though private;
    /// renaming the property without renaming them loses the presence check.
    /// </summary>
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
    
    /// <summary>
    /// Created once and exposed without a setter, so it is never null; deserialising adds to it
    /// rather than replacing it, so callers reusing an instance must clear it themselves.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _friendID = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// No IsPacked, so each ID is written with its own field-2 tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> friendID
    {
      get { return _friendID; }
    }

    /// <summary>
    /// Holds fields this contract does not declare, so they survive a read-then-write round trip;
    /// stays null until protobuf-net asks with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// One friend entry with nine optional fields numbered 1 to 9; every one follows the same
    /// nullable pattern as roleID above, so an unset field is omitted on write and reads back as
    /// its default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendRecord")]
  public class FriendRecord : global::ProtoBuf.IExtensible
  {
    public FriendRecord() {}
    
    private long? _friendID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long friendID
    {
      get { return _friendID ?? default(long); }
      set { _friendID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool friendIDSpecified
    {
      get { return _friendID != null; }
      set { if (value == (_friendID == null)) _friendID = value ? this.friendID : (long?)null; }
    }
    private bool ShouldSerializefriendID() { return friendIDSpecified; }
    private void ResetfriendID() { friendIDSpecified = false; }
    
    private string _friendName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string friendName
    {
      get { return _friendName ?? string.Empty; }
      set { _friendName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool friendNameSpecified
    {
      get { return _friendName != null; }
      set { if (value == (_friendName == null)) _friendName = value ? this.friendName : (string)null; }
    }
    private bool ShouldSerializefriendName() { return friendNameSpecified; }
    private void ResetfriendName() { friendNameSpecified = false; }
    
    private Gender? _gender;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Gender gender
    {
      // When absent the getter returns enmGender_Unknown; a sender that explicitly sent
      // enmGender_Unknown reads the same, so use genderSpecified to tell them apart.
      get { return _gender ?? Gender.enmGender_Unknown; }
      set { _gender = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool genderSpecified
    {
      get { return _gender != null; }
      set { if (value == (_gender == null)) _gender = value ? this.gender : (Gender?)null; }
    }
    private bool ShouldSerializegender() { return genderSpecified; }
    private void Resetgender() { genderSpecified = false; }
    
    private FriendType? _friendType;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"friendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public FriendType friendType
    {
      // Same rule as gender: absent reads as enmFriendType_None, and only friendTypeSpecified
      // shows whether it was sent.
      get { return _friendType ?? FriendType.enmFriendType_None; }
      set { _friendType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool friendTypeSpecified
    {
      get { return _friendType != null; }
      set { if (value == (_friendType == null)) _friendType = value ? this.friendType : (FriendType?)null; }
    }
    private bool ShouldSerializefriendType() { return friendTypeSpecified; }
    private void ResetfriendType() { friendTypeSpecified = false; }
    
    private int? _friendshipLevel;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"friendshipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int friendshipLevel
    {
      get { return _friendshipLevel ?? default(int); }
      // Assigning any value, 0 included, marks the field present and it is written; set
      // friendshipLevelSpecified to false or call ResetfriendshipLevel to omit it again.
      set { _friendshipLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool friendshipLevelSpecified
    {
      get { return _friendshipLevel != null; }
      set { if (value == (_friendshipLevel == null)) _friendshipLevel = value ? this.friendshipLevel : (int?)null; }
    }
    private bool ShouldSerializefriendshipLevel() { return friendshipLevelSpecified; }
    private void ResetfriendshipLevel() { friendshipLevelSpecified = false; }
    
    private string _friendNickName;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"friendNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string friendNickName
    {
      // Setting null clears presence, while setting an empty string keeps the field present and
      // writes a zero-length string.
      get { return _friendNickName ?? string.Empty; }
      set { _friendNickName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool friendNickNameSpecified
    {
      get { return _friendNickName != null; }
      set { if (value == (_friendNickName == null)) _friendNickName = value ? this.friendNickName : (string)null; }
    }
    private bool ShouldSerializefriendNickName() { return friendNickNameSpecified; }
    private void ResetfriendNickName() { friendNickNameSpecified = false; }
    
    private int? _groupID;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"groupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int groupID
    {
      get { return _groupID ?? default(int); }
      set { _groupID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool groupIDSpecified
    {
      get { return _groupID != null; }
      set { if (value == (_groupID == null)) _groupID = value ? this.groupID : (int?)null; }
    }
    private bool ShouldSerializegroupID() { return groupIDSpecified; }
    private void ResetgroupID() { groupIDSpecified = false; }
    
    private uint? _establishTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"establishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint establishTime
    {
      // Unsigned, so TwosComplement writes it as an ordinary varint with no sign extension; absent
      // reads as 0.
      get { return _establishTime ?? default(uint); }
      set { _establishTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool establishTimeSpecified
    {
      get { return _establishTime != null; }
      set { if (value == (_establishTime == null)) _establishTime = value ? this.establishTime : (uint?)null; }
    }
    private bool ShouldSerializeestablishTime() { return establishTimeSpecified; }
    private void ResetestablishTime() { establishTimeSpecified = false; }
    
    private uint? _deleteTime;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"deleteTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint deleteTime
    {
      // Like establishTime, 0 is returned both when unset and when 0 was sent; deleteTimeSpecified
      // separates the two.
      get { return _deleteTime ?? default(uint); }
      set { _deleteTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool deleteTimeSpecified
    {
      get { return _deleteTime != null; }
      set { if (value == (_deleteTime == null)) _deleteTime = value ? this.deleteTime : (uint?)null; }
    }
    private bool ShouldSerializedeleteTime() { return deleteTimeSpecified; }
    private void ResetdeleteTime() { deleteTimeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

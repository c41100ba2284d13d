/*
 * Defines two protocol buffer message types for protobuf-net that describe another role along with
 * a count of things in common with it. One carries a repeated list of common friend names and an
 * online state; the other carries a single common label. Both use the same presence pattern: a
 * nullable backing field per optional scalar, a getter that substitutes a default when null, and a
 * Specified property that the ShouldSerialize and Reset methods go through, so protobuf-net writes
 * only fields that are present. Fields with the same name carry different numbers in the two
 * types, and personalityLabel is a long in one and a uint in the other, so neither message can be
 * read as the other.
 */
namespace RALSAVO
{
  /// <summary>
  /// Ten fields: friendID 1, commonCount 2, friendName 3, gender 4, level 5, personalityLabel 6,
  /// birthYear 7, address 8, the repeated commonFriendName 9 and status 10.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonMatchFriendInfo")]
  public class CommonMatchFriendInfo : global::ProtoBuf.IExtensible
  {
    public CommonMatchFriendInfo() {}
    
    /// <summary>
    /// Null means the sender did not include field 1; the getter then returns 0, which
    /// friendIDSpecified distinguishes from a sent 0.
    /// </summary>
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
      // Changes the backing field only when presence would change. Example: with _friendID null,
      // setting true stores the current getter value 0, so 0 is then written; with _friendID 42,
      // setting false clears it to null and 42 is lost, while setting true leaves 42 alone.
      set { if (value == (_friendID == null)) _friendID = value ? this.friendID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerializefriendID and ResetfriendID by name even though they are
    /// private, so their names must keep matching the property.
    /// </summary>
    private bool ShouldSerializefriendID() { return friendIDSpecified; }
    private void ResetfriendID() { friendIDSpecified = false; }
    
    private uint? _commonCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint commonCount
    {
      // Reads 0 when absent, which is also a valid count; check commonCountSpecified to tell them
      // apart.
      get { return _commonCount ?? default(uint); }
      set { _commonCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool commonCountSpecified
    {
      get { return _commonCount != null; }
      set { if (value == (_commonCount == null)) _commonCount = value ? this.commonCount : (uint?)null; }
    }
    private bool ShouldSerializecommonCount() { return commonCountSpecified; }
    private void ResetcommonCount() { commonCountSpecified = false; }
    
    private string _friendName;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"friendName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string friendName
    {
      // Never returns null: absent reads as an empty string, and assigning null clears
      // friendNameSpecified rather than writing an empty string.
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
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Gender gender
    {
      // Absent reads as enmGender_Unknown, the same as an explicitly sent enmGender_Unknown;
      // genderSpecified tells the two apart.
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
    
    private int? _level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      // A signed int with TwosComplement, so a negative level is sign-extended to a ten-byte
      // varint; absent reads as 0.
      get { return _level ?? default(int); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    private bool ShouldSerializelevel() { return levelSpecified; }
    private void Resetlevel() { levelSpecified = false; }
    
    /// <summary>
    /// A long here but a uint in CommonInterestFriendInfo; values below zero or above uint.MaxValue
    /// have no equivalent in the other type.
    /// </summary>
    private long? _personalityLabel;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"personalityLabel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long personalityLabel
    {
      get { return _personalityLabel ?? default(long); }
      set { _personalityLabel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool personalityLabelSpecified
    {
      get { return _personalityLabel != null; }
      set { if (value == (_personalityLabel == null)) _personalityLabel = value ? this.personalityLabel : (long?)null; }
    }
    private bool ShouldSerializepersonalityLabel() { return personalityLabelSpecified; }
    private void ResetpersonalityLabel() { personalityLabelSpecified = false; }
    
    private uint? _birthYear;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"birthYear", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint birthYear
    {
      // Unsigned varint, 0 when absent; birthYearSpecified shows whether the sender included it.
      get { return _birthYear ?? default(uint); }
      set { _birthYear = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool birthYearSpecified
    {
      get { return _birthYear != null; }
      set { if (value == (_birthYear == null)) _birthYear = value ? this.birthYear : (uint?)null; }
    }
    private bool ShouldSerializebirthYear() { return birthYearSpecified; }
    private void ResetbirthYear() { birthYearSpecified = false; }
    
    private uint? _address;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"address", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint address
    {
      // Stored as a uint number rather than text; the getter returns 0 when absent.
      get { return _address ?? default(uint); }
      set { _address = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addressSpecified
    {
      get { return _address != null; }
      set { if (value == (_address == null)) _address = value ? this.address : (uint?)null; }
    }
    private bool ShouldSerializeaddress() { return addressSpecified; }
    private void Resetaddress() { addressSpecified = false; }
    
    /// <summary>
    /// Never null and has no setter; each name is written as its own field-9 string, and
    /// deserialising appends to the existing list, so clear it before reusing an instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _commonFriendName = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(9, Name=@"commonFriendName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> commonFriendName
    {
      get { return _commonFriendName; }
    }
  
    private OnlineState? _status;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public OnlineState status
    {
      // Absent reads as enmOnlineState_Normal, so a missing status and an explicit
      // enmOnlineState_Normal look alike unless statusSpecified is checked.
      get { return _status ?? OnlineState.enmOnlineState_Normal; }
      set { _status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool statusSpecified
    {
      get { return _status != null; }
      // Same presence toggle as friendID: turning it on while absent stores enmOnlineState_Normal,
      // and turning it off drops whatever state was held.
      set { if (value == (_status == null)) _status = value ? this.status : (OnlineState?)null; }
    }
    private bool ShouldSerializestatus() { return statusSpecified; }
    private void Resetstatus() { statusSpecified = false; }
    
    /// <summary>
    /// Keeps fields this contract does not declare so they are written back out; protobuf-net
    /// creates it only when called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Nine optional fields and no repeated member; compared with CommonMatchFriendInfo it adds
    /// commonLabel as field 3, which moves friendName through address up by one, and it has no
    /// common friend names or status.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonInterestFriendInfo")]
  public class CommonInterestFriendInfo : global::ProtoBuf.IExtensible
  {
    public CommonInterestFriendInfo() {}
    
    private long? _friendID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long friendID
    {
      // Absent reads as 0; friendIDSpecified, backed by the nullable field above, says whether
      // field 1 was present.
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
    
    private uint? _commonCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commonCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint commonCount
    {
      // Here commonCount is field 2 as in CommonMatchFriendInfo, but the fields after it are
      // numbered differently.
      get { return _commonCount ?? default(uint); }
      set { _commonCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool commonCountSpecified
    {
      get { return _commonCount != null; }
      set { if (value == (_commonCount == null)) _commonCount = value ? this.commonCount : (uint?)null; }
    }
    private bool ShouldSerializecommonCount() { return commonCountSpecified; }
    private void ResetcommonCount() { commonCountSpecified = false; }
    
    private uint? _commonLabel;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"commonLabel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint commonLabel
    {
      // A single uint label, written as an ordinary varint; absent reads as 0.
      get { return _commonLabel ?? default(uint); }
      set { _commonLabel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool commonLabelSpecified
    {
      get { return _commonLabel != null; }
      set { if (value == (_commonLabel == null)) _commonLabel = value ? this.commonLabel : (uint?)null; }
    }
    private bool ShouldSerializecommonLabel() { return commonLabelSpecified; }
    private void ResetcommonLabel() { commonLabelSpecified = false; }
    
    private string _friendName;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"friendName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string friendName
    {
      // Field 4 here but field 3 in CommonMatchFriendInfo; null clears presence and the getter
      // then returns an empty string.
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
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Gender gender
    {
      // Absent reads as enmGender_Unknown; only genderSpecified shows whether it was actually
      // sent.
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
    
    private int? _level;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      // Assigning any value, including 0, marks the field present so it is written; a negative
      // value takes ten bytes.
      get { return _level ?? default(int); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    private bool ShouldSerializelevel() { return levelSpecified; }
    private void Resetlevel() { levelSpecified = false; }
    
    private uint? _personalityLabel;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"personalityLabel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint personalityLabel
    {
      // A uint here, unlike the long in CommonMatchFriendInfo, so negative values cannot be held;
      // TwosComplement on a uint is an ordinary varint.
      get { return _personalityLabel ?? default(uint); }
      set { _personalityLabel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool personalityLabelSpecified
    {
      get { return _personalityLabel != null; }
      set { if (value == (_personalityLabel == null)) _personalityLabel = value ? this.personalityLabel : (uint?)null; }
    }
    private bool ShouldSerializepersonalityLabel() { return personalityLabelSpecified; }
    private void ResetpersonalityLabel() { personalityLabelSpecified = false; }
    
    private uint? _birthYear;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"birthYear", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint birthYear
    {
      get { return _birthYear ?? default(uint); }
      set { _birthYear = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool birthYearSpecified
    {
      get { return _birthYear != null; }
      // Example: with _birthYear null, setting true stores 0 and field 8 is written as 0; with
      // _birthYear 1990, setting false clears it so field 8 is omitted, and setting true changes
      // nothing.
      set { if (value == (_birthYear == null)) _birthYear = value ? this.birthYear : (uint?)null; }
    }
    private bool ShouldSerializebirthYear() { return birthYearSpecified; }
    private void ResetbirthYear() { birthYearSpecified = false; }
    
    private uint? _address;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"address", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint address
    {
      // A uint number, 0 when absent; addressSpecified separates that from a sent 0.
      get { return _address ?? default(uint); }
      set { _address = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool addressSpecified
    {
      get { return _address != null; }
      set { if (value == (_address == null)) _address = value ? this.address : (uint?)null; }
    }
    private bool ShouldSerializeaddress() { return addressSpecified; }
    private void Resetaddress() { addressSpecified = false; }

    /// <summary>
    /// Unknown fields read from a stream are kept here so that writing the message again reproduces
    /// them; null until first requested with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

/*
 * Defines a protobuf-net message with thirteen optional fields: numeric ids and counters, two
 * strings, two enums and a flag. Each field sits in a nullable backing field, and its public
 * property substitutes a default when that field is null. The Specified property reports or
 * toggles presence, and protobuf-net calls the private ShouldSerialize methods to write only
 * present fields and the Reset methods to clear them. Decoding sets only the fields that appear on
 * the wire, so Specified is the way to tell "sent as zero" from "not sent". Unrecognised tags are
 * kept in the extension object.
 */
using ProtoBuf = global::ProtoBuf;

namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FindFriend")]
  public class FindFriend : global::ProtoBuf.IExtensible
  {
    public FindFriend() {}
    
    /// <summary>
    /// Two backing fields share this line. The zoneID getter uses the literal 0 rather than
    /// default(int), which is the same value.
    /// </summary>
    private int? _zoneID = null; private long? _roleID = null;
    private int? _level = null;
    private int? _rolePicID = null;
    private uint? _birthday = null;
    private long? _value = null;
    private string _roleName = null;
    private string _accountID = null;
    private Gender? _gender = null;
    private PicType? _rolePicType = null;
    private int? _recentOnline = null;
    private uint? _pop = null;
    private bool? _isAttention = null;
    /// <summary>
    /// Tags 1 to 13 fix this message's wire layout. Reusing or renumbering a tag makes previously
    /// encoded bytes land in the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int zoneID
    {
      get { return _zoneID ?? 0; }
      set { _zoneID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool zoneIDSpecified
    {
      get { return _zoneID != null; }
      // Setting true on an absent zoneID stores 0 and makes the field serialize. Setting false
      // drops the value, and setting the state it already has changes nothing.
      set { if (value == (_zoneID == null)) _zoneID = value ? this.zoneID : (int?)null; }
    }
    private bool ShouldSerializezoneID() { return zoneIDSpecified; }
    private void ResetzoneID() { zoneIDSpecified = false; }
  
    /// <summary>
    /// A long under TwosComplement is a plain varint, so a negative roleID costs ten bytes on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level ?? default(int); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
    }
    private bool ShouldSerializelevel() { return levelSpecified; }
    private void Resetlevel() { levelSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rolePicID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rolePicID
    {
      get { return _rolePicID ?? default(int); }
      set { _rolePicID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool rolePicIDSpecified
    {
      get { return _rolePicID != null; }
      set { if (value == (_rolePicID == null)) _rolePicID = value ? this.rolePicID : (int?)null; }
    }
    private bool ShouldSerializerolePicID() { return rolePicIDSpecified; }
    private void ResetrolePicID() { rolePicIDSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"birthday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint birthday
    {
      get { return _birthday ?? default(uint); }
      set { _birthday = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool birthdaySpecified
    {
      get { return _birthday != null; }
      set { if (value == (_birthday == null)) _birthday = value ? this.birthday : (uint?)null; }
    }
    private bool ShouldSerializebirthday() { return birthdaySpecified; }
    private void Resetbirthday() { birthdaySpecified = false; }
  
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long value
    {
      get { return _value ?? default(long); }
      set { _value = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool valueSpecified
    {
      get { return _value != null; }
      // Inside this setter, the bare value is the bool parameter and this.value is the long
      // property. So if _value is null, setting true stores 0L.
      set { if (value == (_value == null)) _value = value ? this.value : (long?)null; }
    }
    private bool ShouldSerializevalue() { return valueSpecified; }
    private void Resetvalue() { valueSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string roleName
    {
      // An unset name reads as the empty string. Assigning null clears presence, while assigning
      // "" marks the field present and writes an empty string.
      get { return _roleName ?? ""; }
      set { _roleName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleNameSpecified
    {
      get { return _roleName != null; }
      // Turning the flag on for an absent roleName stores "", because the getter falls back to the
      // empty string.
      set { if (value == (_roleName == null)) _roleName = value ? this.roleName : (string)null; }
    }
    private bool ShouldSerializeroleName() { return roleNameSpecified; }
    private void ResetroleName() { roleNameSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"accountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string accountID
    {
      get { return _accountID ?? ""; }
      set { _accountID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool accountIDSpecified
    {
      get { return _accountID != null; }
      set { if (value == (_accountID == null)) _accountID = value ? this.accountID : (string)null; }
    }
    private bool ShouldSerializeaccountID() { return accountIDSpecified; }
    private void ResetaccountID() { accountIDSpecified = false; }
  
    /// <summary>
    /// The enum goes on the wire as its integer value, encoded as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Gender gender
    {
      // When absent, gender reads as Gender.enmGender_Unknown. That is also the value
      // genderSpecified stores when it is switched on.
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
  
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rolePicType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PicType rolePicType
    {
      // When absent, rolePicType reads as PicType.enmPicType_HeadGame. Setting
      // rolePicTypeSpecified to true stores that member explicitly, so it will then be written.
      get { return _rolePicType ?? PicType.enmPicType_HeadGame; }
      set { _rolePicType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rolePicTypeSpecified
    {
      get { return _rolePicType != null; }
      set { if (value == (_rolePicType == null)) _rolePicType = value ? this.rolePicType : (PicType?)null; }
    }
    private bool ShouldSerializerolePicType() { return rolePicTypeSpecified; }
    private void ResetrolePicType() { rolePicTypeSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"recentOnline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int recentOnline
    {
      get { return _recentOnline ?? default(int); }
      set { _recentOnline = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool recentOnlineSpecified
    {
      get { return _recentOnline != null; }
      set { if (value == (_recentOnline == null)) _recentOnline = value ? this.recentOnline : (int?)null; }
    }
    private bool ShouldSerializerecentOnline() { return recentOnlineSpecified; }
    private void ResetrecentOnline() { recentOnlineSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pop
    {
      get { return _pop ?? default(uint); }
      set { _pop = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool popSpecified
    {
      get { return _pop != null; }
      set { if (value == (_pop == null)) _pop = value ? this.pop : (uint?)null; }
    }
    private bool ShouldSerializepop() { return popSpecified; }
    private void Resetpop() { popSpecified = false; }
  
    /// <summary>
    /// When present, the bool is written as a varint of 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"isAttention", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isAttention
    {
      // Reads false when absent; check isAttentionSpecified to tell an explicit false from a
      // missing field.
      get { return _isAttention ?? default(bool); }
      set { _isAttention = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool isAttentionSpecified
    {
      get { return _isAttention != null; }
      set { if (value == (_isAttention == null)) _isAttention = value ? this.isAttention : (bool?)null; }
    }
    private bool ShouldSerializeisAttention() { return isAttentionSpecified; }
    private void ResetisAttention() { isAttentionSpecified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so the extension store is reachable only through IExtensible.
    /// Extensible.GetExtensionObject fills extensionObject on demand when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

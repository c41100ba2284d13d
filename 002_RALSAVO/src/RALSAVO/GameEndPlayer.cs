/*
 * Defines the protobuf-net contract for one player's end-of-game record: role id, name, gender,
 * level, a dance count and four nested sub-messages, tagged 1 to 9. Each scalar field is held in a
 * nullable backing field, so "never set" stays distinct from a zero or empty value. A matching
 * Specified property and a ShouldSerialize/Reset pair expose that presence to serializers. The
 * public getters hide absence by returning a fallback. Nested messages are plain references where
 * null means absent, and unknown wire fields are kept in an extension object.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameEndPlayer")]
  public class GameEndPlayer : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means the field was never set or was cleared, so it is left out of the output; 0 means
    /// an explicit zero that is written.
    /// </summary>
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      // An unset id reads as 0, so only nRoleIDSpecified tells an unset id apart from an explicit
      // 0.
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      // This acts only when the requested presence differs from the current one. Setting true on
      // an unset field stores the getter's fallback, so null becomes 0 and the field turns
      // present. Setting false clears it to null. Setting true on a field that is already set
      // keeps its value.
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net finds this by naming pattern, so the field is written only while its backing
    /// value is non-null.
    /// </summary>
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private string _szRoleName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szRoleName
    {
      // An unset name reads as the empty string, not null. Callers must check szRoleNameSpecified
      // to detect absence.
      get { return _szRoleName ?? ""; }
      set { _szRoleName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szRoleNameSpecified
    {
      get { return _szRoleName != null; }
      set { if (value == (_szRoleName == null)) _szRoleName = value ? this.szRoleName : (string)null; }
    }
    private bool ShouldSerializeszRoleName() { return szRoleNameSpecified; }
    private void ResetszRoleName() { szRoleNameSpecified = false; }

    private Gender? _gender;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Gender gender
    {
      // An unset gender reads as enmGender_Male. Setting genderSpecified to true on an unset field
      // therefore stores enmGender_Male.
      get { return _gender ?? Gender.enmGender_Male; }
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

    private int? _nLevel;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nLevel
    {
      get { return _nLevel ?? default(int); }
      set { _nLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nLevelSpecified
    {
      get { return _nLevel != null; }
      set { if (value == (_nLevel == null)) _nLevel = value ? this.nLevel : (int?)null; }
    }
    private bool ShouldSerializenLevel() { return nLevelSpecified; }
    private void ResetnLevel() { nLevelSpecified = false; }

    private int? _nDance;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nDance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nDance
    {
      get { return _nDance ?? default(int); }
      set { _nDance = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nDanceSpecified
    {
      get { return _nDance != null; }
      set { if (value == (_nDance == null)) _nDance = value ? this.nDance : (int?)null; }
    }
    private bool ShouldSerializenDance() { return nDanceSpecified; }
    private void ResetnDance() { nDanceSpecified = false; }

    /// <summary>
    /// No presence flag exists for nested messages: a null reference is the absent state and is not
    /// written.
    /// </summary>
    private BalanceResult _stBalanceResult = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"stBalanceResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BalanceResult stBalanceResult
    {
      get { return _stBalanceResult; }
      set { _stBalanceResult = value; }
    }
    private AvatarInfo _stAvatarInfo = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"stAvatarInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AvatarInfo stAvatarInfo
    {
      get { return _stAvatarInfo; }
      set { _stAvatarInfo = value; }
    }
    private RoleAttrInfo _stRoleAttrInfo = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"stRoleAttrInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoleAttrInfo stRoleAttrInfo
    {
      get { return _stRoleAttrInfo; }
      set { _stRoleAttrInfo = value; }
    }
    private SpriteProperty _stSpriteProperty = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"stSpriteProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SpriteProperty stSpriteProperty
    {
      get { return _stSpriteProperty; }
      set { _stSpriteProperty = value; }
    }
    /// <summary>
    /// Holds wire fields whose numbers match no member here, so they survive a read-then-write
    /// round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net creates the storage on demand when createIfMissing is true. Otherwise the field
    /// is returned as it is, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

/*
 * Holds one role's optional values as a protobuf-net message, with each value kept in a nullable
 * backing field where null means absent. Getters turn absence into a type default. The Specified
 * properties report or toggle presence, and protobuf-net's ShouldSerialize and Reset hooks read
 * that presence, so only assigned fields reach the wire. Fields the contract does not know are
 * kept in an extension object while reading, so they survive a read and a later rewrite.
 */
namespace RALSAVO
{
  /// <summary>
  /// The contract name and each ProtoMember number make up the wire layout; renumbering a member
  /// stops it matching data written under the old number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleChannelIdleInfo")]
  public class RoleChannelIdleInfo : global::ProtoBuf.IExtensible
  {
    public RoleChannelIdleInfo() {}
    
    /// <summary>
    /// Null means never set or cleared; any assigned value, 0 included, counts as present and is
    /// written as tag 1.
    /// </summary>
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      // An absent ID reads as 0, so callers must check nRoleIDSpecified to tell unset from an
      // explicit 0.
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of XmlSerializer output, and Browsable(false) hides it from
    /// property grids; it exists only to expose presence.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set
      {
        // Acts only when the request changes state: true while null stores the getter's current
        // default (0 here), and false while non-null clears to null. Setting true on a present
        // value leaves that value untouched.
        if (value == (_nRoleID == null))
          _nRoleID = value ? this.nRoleID : (long?)null;
      }
    }
    /// <summary>
    /// protobuf-net finds this and the Reset method by naming convention, to decide whether tag 1
    /// is written and to return the member to unset.
    /// </summary>
    private bool ShouldSerializenRoleID() => nRoleIDSpecified;
    private void ResetnRoleID() => nRoleIDSpecified = false;

    private string _szAccountID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szAccountID
    {
      // A null string reads as empty, but presence still differs: assigning null clears it, while
      // assigning "" keeps it and sends a zero-length field 2.
      get { return _szAccountID ?? string.Empty; }
      set { _szAccountID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szAccountIDSpecified
    {
      get { return _szAccountID != null; }
      set
      {
        // Turning presence on for a missing account stores the empty string that the getter
        // reports.
        if (value == (this._szAccountID == null))
          _szAccountID = value ? this.szAccountID : (string)null;
      }
    }
    private bool ShouldSerializeszAccountID() => szAccountIDSpecified;
    private void ResetszAccountID() => szAccountIDSpecified = false;

    private string _szRoleName;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szRoleName
    {
      get { return _szRoleName ?? string.Empty; }
      set { _szRoleName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szRoleNameSpecified
    {
      get { return _szRoleName != null; }
      set
      {
        if (value == (this._szRoleName == null))
          _szRoleName = value ? this.szRoleName : (string)null;
      }
    }
    private bool ShouldSerializeszRoleName() => szRoleNameSpecified;
    private void ResetszRoleName() => szRoleNameSpecified = false;

    private int? _nZoneID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nZoneID
    {
      get { return _nZoneID ?? default(int); }
      set { _nZoneID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nZoneIDSpecified
    {
      get { return _nZoneID != null; }
      set
      {
        if (value == (_nZoneID == null))
          _nZoneID = value ? this.nZoneID : (int?)null;
      }
    }
    private bool ShouldSerializenZoneID() => nZoneIDSpecified;
    private void ResetnZoneID() => nZoneIDSpecified = false;

    private Gender? _gender;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Gender gender
    {
      // Absent gender reads as enmGender_Unknown; setting genderSpecified true on an absent field
      // stores that member, so it is then sent explicitly as tag 5.
      get { return _gender ?? Gender.enmGender_Unknown; }
      set { _gender = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool genderSpecified
    {
      get { return _gender != null; }
      set
      {
        if (value == (_gender == null))
          _gender = value ? this.gender : (Gender?)null;
      }
    }
    private bool ShouldSerializegender() => genderSpecified;
    private void Resetgender() => genderSpecified = false;

    private VIPLevel? _vipLevel;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public VIPLevel vipLevel
    {
      get { return _vipLevel ?? VIPLevel.enmVIPLevel_Null; }
      set { _vipLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vipLevelSpecified
    {
      get { return _vipLevel != null; }
      set
      {
        if (value == (_vipLevel == null))
          _vipLevel = value ? this.vipLevel : (VIPLevel?)null;
      }
    }
    private bool ShouldSerializevipLevel() => vipLevelSpecified;
    private void ResetvipLevel() => vipLevelSpecified = false;

    private uint? _nLevel;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nLevel
    {
      // Written as a plain varint: a level of 300 takes two bytes, and an unset level takes none.
      get { return _nLevel ?? default(uint); }
      set { _nLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nLevelSpecified
    {
      get { return _nLevel != null; }
      set
      {
        if (value == (_nLevel == null))
          _nLevel = value ? this.nLevel : (uint?)null;
      }
    }
    private bool ShouldSerializenLevel() => nLevelSpecified;
    private void ResetnLevel() => nLevelSpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Creates the store for unrecognized fields lazily, only when createIfMissing is true, and
    /// reuses it after that; with false and nothing stored it returns null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}

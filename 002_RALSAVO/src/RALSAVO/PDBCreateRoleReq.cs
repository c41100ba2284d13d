/*
 * Defines a protobuf-net message for a role-creation request, carrying an account ID, a zone, a
 * role name, a gender, a role type and three further integers. Each scalar sits in a nullable or
 * reference backing field, so null means the field was never set. The public getter substitutes a
 * default for an unset field, and the paired Specified property exposes whether it is set.
 * protobuf-net calls ShouldSerialize to skip unset fields when writing and Reset to clear them.
 */
namespace RALSAVO {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBCreateRoleReq")]
  public class PDBCreateRoleReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// Null in these backing fields is the only presence state the class keeps. Assigning through a
    /// public setter, even zero or an empty string, makes the member present, and it will be
    /// written.
    /// </summary>
    private string _szAccountID;
    private int? _nZoneID;
    private string _szRoleName;
    private Gender? _gender;
    private RoleType? _roleType;
    private int? _nSelect;
    private int? _nSource;
    private int? _nVersion;
    private global::ProtoBuf.IExtension extensionObject;
    public PDBCreateRoleReq() {}
    
    /// <summary>
    /// Field numbers 1 to 8 are each member's identity on the wire, while the Name strings matter
    /// only to formats that use names. Renumbering a member stops it matching data encoded with the
    /// old number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szAccountID
    {
      // Reading never returns null: an unset ID comes back as an empty string, so use
      // szAccountIDSpecified to tell absent from empty.
      get { return _szAccountID ?? string.Empty; }
      set { _szAccountID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool szAccountIDSpecified
    {
      get { return _szAccountID != null; }
      // Acts only when the requested state differs from the current one. Example: with the field
      // null, setting true compares true == true and stores this.szAccountID, which is
      // string.Empty, so the field becomes present but empty. Setting true again compares true ==
      // false and does nothing. Setting false then nulls the field.
      set { if(value == (_szAccountID == null)) _szAccountID = value ? this.szAccountID : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds these private methods by name: ShouldSerialize returning false omits
    /// field 1 from the output, and Reset returns it to absent.
    /// </summary>
    private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
    private void ResetszAccountID() { szAccountIDSpecified = false; }

    /// <summary>
    /// TwosComplement writes a plain varint, so a negative zone ID takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nZoneID
    {
      get { return _nZoneID ?? default(int); }
      set { _nZoneID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nZoneIDSpecified
    {
      get { return _nZoneID != null; }
      set { if(value == (_nZoneID == null)) _nZoneID = value ? this.nZoneID : (int?)null; }
    }
    private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
    private void ResetnZoneID() { nZoneIDSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szRoleName
    {
      get { return _szRoleName ?? string.Empty; }
      set { _szRoleName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool szRoleNameSpecified
    {
      get { return _szRoleName != null; }
      set { if(value == (_szRoleName == null)) _szRoleName = value ? this.szRoleName : (string)null; }
    }
    private bool ShouldSerializeszRoleName() { return szRoleNameSpecified; }
    private void ResetszRoleName() { szRoleNameSpecified = false; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Gender gender
    {
      // An absent gender reads as enmGender_Unknown, the same as one explicitly set to that value.
      // Only genderSpecified separates the two, and only the explicit one is serialized.
      get { return _gender ?? Gender.enmGender_Unknown; }
      set { _gender = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool genderSpecified
    {
      get { return _gender != null; }
      set { if(value == (_gender == null)) _gender = value ? this.gender : (Gender?)null; }
    }
    private bool ShouldSerializegender() { return genderSpecified; }
    private void Resetgender() { genderSpecified = false; }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RoleType roleType
    {
      get { return _roleType ?? RoleType.enmRoleType_Normal; }
      set { _roleType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleTypeSpecified
    {
      get { return _roleType != null; }
      set { if(value == (_roleType == null)) _roleType = value ? this.roleType : (RoleType?)null; }
    }
    private bool ShouldSerializeroleType() { return roleTypeSpecified; }
    private void ResetroleType() { roleTypeSpecified = false; }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nSelect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nSelect
    {
      get { return _nSelect ?? default(int); }
      set { _nSelect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nSelectSpecified
    {
      get { return _nSelect != null; }
      set { if(value == (_nSelect == null)) _nSelect = value ? this.nSelect : (int?)null; }
    }
    private bool ShouldSerializenSelect() { return nSelectSpecified; }
    private void ResetnSelect() { nSelectSpecified = false; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nSource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nSource
    {
      get { return _nSource ?? default(int); }
      set { _nSource = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nSourceSpecified
    {
      get { return _nSource != null; }
      set { if(value == (_nSource == null)) _nSource = value ? this.nSource : (int?)null; }
    }
    private bool ShouldSerializenSource() { return nSourceSpecified; }
    private void ResetnSource() { nSourceSpecified = false; }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nVersion
    {
      get { return _nVersion ?? default(int); }
      set { _nVersion = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nVersionSpecified
    {
      get { return _nVersion != null; }
      set { if(value == (_nVersion == null)) _nVersion = value ? this.nVersion : (int?)null; }
    }
    private bool ShouldSerializenVersion() { return nVersionSpecified; }
    private void ResetnVersion() { nVersionSpecified = false; }
    /// <summary>
    /// Hands protobuf-net the lazily created extension store, which keeps fields whose numbers this
    /// class does not declare so they survive a decode and re-encode.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

/*
 * Defines protobuf-net message contracts: request, response and notification classes whose fields
 * are written to and read from the protobuf wire format by tag number. Each optional scalar or
 * string sits in a nullable backing field, so "never set" and "set to the default" stay distinct.
 * A paired Specified property exposes that presence, and the ShouldSerialize and Reset methods let
 * protobuf-net skip or clear a field by the same flag. Repeated fields are read-only lists that
 * the serializer fills in place, and each class keeps an extension object so unknown fields read
 * from the wire stay with the instance.
 */
namespace RALSAVO
{
  /// <summary>
  /// The contract Name sets the message name protobuf-net uses for this type, for example in a
  /// generated schema. The wire data itself carries only field tags, so renaming the class leaves
  /// the encoding unchanged, but changing a ProtoMember number does not.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMGetAccountInfoReq")]
  public class PDBGMGetAccountInfoReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
  {
    /// <summary>
    /// Null means the field was never set or was cleared; the public property hides this by reading
    /// as 0.
    /// </summary>
    private int? _nZoneID;
    /// <summary>
    /// TwosComplement writes the int as a plain varint. Small non-negative values take one byte,
    /// but a negative value such as -1 is sign-extended and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nZoneID
    {
      // An unset field and one set to 0 both read as 0 here; only nZoneIDSpecified tells them
      // apart.
      get { return _nZoneID ?? default(int); }
      set { _nZoneID = value; }
    }
    /// <summary>
    /// Hidden from XML serialization and designers because it is bookkeeping for the value
    /// property, not data of its own.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nZoneIDSpecified
    {
      get { return _nZoneID != null; }
      set
      {
        // Acts only when the requested state differs from the current one. With _nZoneID null,
        // setting true stores this.nZoneID, the default 0, so the field becomes present with value
        // 0. Setting false while it holds 7 sets it back to null, and setting true while it holds
        // 7 does nothing, so the 7 is kept.
        if (value == (_nZoneID == null))
          _nZoneID = value ? this.nZoneID : (int?)null;
      }
    }
    /// <summary>
    /// protobuf-net finds these private methods by their ShouldSerialize and Reset name pattern.
    /// The first writes the field only when present, so an explicitly assigned 0 is written while
    /// an unset field is left off the wire; the second clears the field through the Specified
    /// setter.
    /// </summary>
    private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
    private void ResetnZoneID() { nZoneIDSpecified = false; }

    /// <summary>
    /// Readonly and without a setter, so the list is never null. On deserialization protobuf-net
    /// appends each repeated field 2 entry to this same instance, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _arrAccountID = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"arrAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> arrAccountID
    {
      get { return _arrAccountID; }
    }

    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare, so they can be
    /// written back out when the message is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly so it stays off the public surface. The helper creates the extension
    /// storage lazily when createIfMissing is true and stores it through the ref into
    /// extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response with the same presence pattern as the request above, plus a repeated field of
  /// RoleGMInfo sub-messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMGetAccountInfoResp")]
  public class PDBGMGetAccountInfoResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
  {
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag maps signed values to unsigned before the varint is written, so -1 becomes 1 and fits
    /// in one byte where TwosComplement would need ten. Reader and writer must agree on this
    /// format.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // A response that carries no error code field reads as 0 here; check nErrorCodeSpecified to
      // tell that from an explicit 0.
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set
      {
        if (value == (_nErrorCode == null))
          _nErrorCode = value ? this.nErrorCode : (int?)null;
      }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// Each RoleGMInfo element is encoded as a nested message under tag 2; the list starts empty
    /// and is filled in place during deserialization.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoleGMInfo> _arrRoleGMInfo = new global::System.Collections.Generic.List<RoleGMInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"arrRoleGMInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoleGMInfo> arrRoleGMInfo
    {
      get { return _arrRoleGMInfo; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with three optional fields, two longs and one string, each following the
  /// nullable-plus-Specified pattern.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMChangeAccountIDReq")]
  public class PDBGMChangeAccountIDReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
  {
    /// <summary>
    /// The long fields use the same varint encoding as the ints, so any negative value costs ten
    /// bytes on the wire.
    /// </summary>
    private long? _nTmpRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nTmpRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nTmpRoleID
    {
      get { return _nTmpRoleID ?? default(long); }
      set { _nTmpRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTmpRoleIDSpecified
    {
      get { return _nTmpRoleID != null; }
      set
      {
        if (value == (_nTmpRoleID == null))
          _nTmpRoleID = value ? this.nTmpRoleID : (long?)null;
      }
    }
    private bool ShouldSerializenTmpRoleID() { return nTmpRoleIDSpecified; }
    private void ResetnTmpRoleID() { nTmpRoleIDSpecified = false; }

    /// <summary>
    /// String fields use null as the not-present marker; an empty string is a real value and is
    /// serialized as a zero-length field.
    /// </summary>
    private string _szOldAccountID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szOldAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szOldAccountID
    {
      // Reading an unset string gives string.Empty rather than null, so callers never see null,
      // but an empty result does not prove the field was sent.
      get { return _szOldAccountID ?? string.Empty; }
      set { _szOldAccountID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szOldAccountIDSpecified
    {
      get { return _szOldAccountID != null; }
      set
      {
        // With the string unset, setting true stores this.szOldAccountID, which is string.Empty,
        // so the field becomes present and an empty string is written. Setting false drops
        // whatever text was held.
        if (value == (_szOldAccountID == null))
          _szOldAccountID = value ? this.szOldAccountID : null;
      }
    }
    private bool ShouldSerializeszOldAccountID() { return szOldAccountIDSpecified; }
    private void ResetszOldAccountID() { szOldAccountIDSpecified = false; }

    /// <summary>
    /// Field 3 of this request; assigning any value, 0 included, marks it present.
    /// </summary>
    private long? _nOldRoleID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nOldRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nOldRoleID
    {
      get { return _nOldRoleID ?? default(long); }
      set { _nOldRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nOldRoleIDSpecified
    {
      get { return _nOldRoleID != null; }
      set
      {
        if (value == (_nOldRoleID == null))
          _nOldRoleID = value ? this.nOldRoleID : (long?)null;
      }
    }
    private bool ShouldSerializenOldRoleID() { return nOldRoleIDSpecified; }
    private void ResetnOldRoleID() { nOldRoleIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response with an error code and two optional fields. Any of them may be absent after
  /// deserialization, and the getters then return 0 or string.Empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMChangeAccountIDResp")]
  public class PDBGMChangeAccountIDResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
  {
    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set
      {
        if (value == (_nErrorCode == null))
          _nErrorCode = value ? this.nErrorCode : (int?)null;
      }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// Tag 2 here, whereas the notification below carries nRoleID under tag 1. Tag numbers are per
    /// message and must match the peer's definition of each message.
    /// </summary>
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set
      {
        if (value == (_nRoleID == null))
          _nRoleID = value ? this.nRoleID : (long?)null;
      }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Same string presence rules as szOldAccountID: null is absent, string.Empty is present.
    /// </summary>
    private string _szAccountID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szAccountID
    {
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
        if (value == (_szAccountID == null))
          _szAccountID = value ? this.szAccountID : null;
      }
    }
    private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
    private void ResetszAccountID() { szAccountIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Notification message implementing INoti rather than IReq or IResp; it holds two optional
  /// fields and no error code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMChangeAccountIDNoti")]
  public class PDBGMChangeAccountIDNoti : global::ProtoBuf.IExtensible, ProtoBuf.INoti
  {
    /// <summary>
    /// Tag 1 in this message; presence is tracked by nRoleIDSpecified as in the other classes.
    /// </summary>
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set
      {
        if (value == (_nRoleID == null))
          _nRoleID = value ? this.nRoleID : (long?)null;
      }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Tag 2 in this message, so its numbering differs from the response above even though the
    /// property names match.
    /// </summary>
    private string _szAccountID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szAccountID
    {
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
        if (value == (_szAccountID == null))
          _szAccountID = value ? this.szAccountID : null;
      }
    }
    private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
    private void ResetszAccountID() { szAccountIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with five optional fields, a long, an int and three strings, numbered 1 to 5 in
  /// declaration order.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMBindAccountIDReq")]
  public class PDBGMBindAccountIDReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
  {
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set
      {
        if (value == (_nRoleID == null))
          _nRoleID = value ? this.nRoleID : (long?)null;
      }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Int field with TwosComplement format, as in the account-info request; a negative value would
    /// take ten bytes.
    /// </summary>
    private int? _nZoneID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
    private void ResetnZoneID() { nZoneIDSpecified = false; }

    private string _szAccountID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szAccountID
    {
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
        if (value == (_szAccountID == null))
          _szAccountID = value ? this.szAccountID : null;
      }
    }
    private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
    private void ResetszAccountID() { szAccountIDSpecified = false; }

    /// <summary>
    /// String under tag 4. Like the other strings it is written only when non-null, so assigning
    /// null through the setter removes it from the output.
    /// </summary>
    private string _szHealUrl;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"szHealUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szHealUrl
    {
      get { return _szHealUrl ?? string.Empty; }
      set { _szHealUrl = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szHealUrlSpecified
    {
      get { return _szHealUrl != null; }
      set
      {
        if (value == (_szHealUrl == null))
          _szHealUrl = value ? this.szHealUrl : null;
      }
    }
    private bool ShouldSerializeszHealUrl() { return szHealUrlSpecified; }
    private void ResetszHealUrl() { szHealUrlSpecified = false; }

    /// <summary>
    /// String under tag 5; an empty string assigned here is still sent because only null counts as
    /// absent.
    /// </summary>
    private string _szNickName;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"szNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szNickName
    {
      get { return _szNickName ?? string.Empty; }
      set { _szNickName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szNickNameSpecified
    {
      get { return _szNickName != null; }
      set
      {
        if (value == (_szNickName == null))
          _szNickName = value ? this.szNickName : null;
      }
    }
    private bool ShouldSerializeszNickName() { return szNickNameSpecified; }
    private void ResetszNickName() { szNickNameSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same three fields and tags as the change-account response: error code under tag 1 with ZigZag,
  /// then tags 2 and 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMBindAccountIDResp")]
  public class PDBGMBindAccountIDResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
  {
    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set
      {
        if (value == (_nErrorCode == null))
          _nErrorCode = value ? this.nErrorCode : (int?)null;
      }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// Present only when assigned or read from the wire; otherwise reads as 0.
    /// </summary>
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set
      {
        if (value == (_nRoleID == null))
          _nRoleID = value ? this.nRoleID : (long?)null;
      }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Reads as string.Empty when the response did not include it.
    /// </summary>
    private string _szAccountID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szAccountID
    {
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
        if (value == (_szAccountID == null))
          _szAccountID = value ? this.szAccountID : null;
      }
    }
    private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
    private void ResetszAccountID() { szAccountIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request holding one optional long and one optional nested RoleSkillInfo message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMSetRoleSkillReq")]
  public class PDBGMSetRoleSkillReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
  {
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set
      {
        if (value == (_nRoleID == null))
          _nRoleID = value ? this.nRoleID : (long?)null;
      }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Unlike the scalars, this nested message has no Specified property: the reference itself
    /// being null is the absent state.
    /// </summary>
    private RoleSkillInfo _stRoleSkillInfo;
    /// <summary>
    /// DefaultValue(null) with a null reference means protobuf-net writes no field 2. Any non-null
    /// instance is written as a nested message, even one with no fields set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stRoleSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoleSkillInfo stRoleSkillInfo
    {
      // Returns null when field 2 was absent, so callers must check before reading its members;
      // there is no empty-object fallback as with the strings.
      get { return _stRoleSkillInfo; }
      set { _stRoleSkillInfo = value; }
    }

    /// <summary>
    /// Same unknown-field storage as in the other classes; each instance keeps its own.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

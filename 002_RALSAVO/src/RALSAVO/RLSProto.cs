/*
 * Defines protobuf-net message contracts for guild requests and responses: guild count, a paged
 * guild info list, a guild's member list, and guild creation. Each optional scalar is stored in a
 * nullable backing field, so "never set or not received" stays distinct from a real zero or empty
 * string. The public getter folds null into a default, the matching Specified property reports and
 * toggles presence, and the private ShouldSerialize and Reset hooks let protobuf-net skip unset
 * fields. Each response class begins with a ZigZag-encoded nErrorCode at tag 1. Each class keeps
 * an extension object so that unknown fields survive a round trip.
 */
namespace RALSAVO
{
    
  /// <summary>
  /// Request whose only content is a role id at tag 1. It is encoded as a plain varint, so a
  /// negative roleID takes ten bytes on the wire and a small positive one takes one or two.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetGuildCountReq")]
  public class RLSGetGuildCountReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// Null means the field is absent, which lets a receiver tell a missing roleID from an explicit
    /// 0.
    /// </summary>
    private long? _roleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleID
    {
      // An unset field reads as 0 here, so code that must tell absent from zero has to check
      // roleIDSpecified instead of comparing the value.
      get { return _roleID ?? default(long); }
      set { _roleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleIDSpecified
    {
      get { return this._roleID != null; }
      // Acts only when the requested state differs from the current one. For example, with _roleID
      // null, setting true stores the getter's 0 and so marks 0 as present, while setting false
      // clears the field back to null. Setting true on a field that is already set leaves its
      // value untouched.
      set { if (value == (this._roleID == null)) this._roleID = value ? this.roleID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net recognises the ShouldSerialize name pattern and calls this before writing tag
    /// 1, so an unset roleID is omitted from the output.
    /// </summary>
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    /// <summary>
    /// Reset follows the same naming pattern and returns the field to the absent state by way of
    /// the Specified setter.
    /// </summary>
    private void ResetroleID() { roleIDSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Holds fields with tags this contract does not declare. Extensible.GetExtensionObject creates
    /// the storage only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply to the guild count request, carrying an error code and the count.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetGuildCountResp")]
  public class RLSGetGuildCountResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag maps small negative codes to small varints, for example -1 becomes 1 in a single
    /// byte. Under TwosComplement the same value would be sign-extended to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // An absent error code reads as 0, so callers cannot tell "no code sent" from an explicit 0
      // without nErrorCodeSpecified.
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return this._nErrorCode != null; }
      set { if (value == (this._nErrorCode == null)) this._nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private uint? _guildCount;
    /// <summary>
    /// An unsigned count encoded as a varint, so it cannot carry a negative value. An absent count
    /// reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guildCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint guildCount
    {
      get { return _guildCount ?? default(uint); }
      set { _guildCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guildCountSpecified
    {
      get { return this._guildCount != null; }
      // Same toggle rule as the other Specified setters: turning presence on for an unset count
      // records 0 as present.
      set { if (value == (this._guildCount == null)) this._guildCount = value ? this.guildCount : (uint?)null; }
    }
    private bool ShouldSerializeguildCount() { return guildCountSpecified; }
    private void ResetguildCount() { guildCountSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Requests a slice of guild info. fromIndex and toIndex give the range, byType selects how the
  /// lookup is made, and nGuildID carries a guild id. Each field is optional and is sent only if
  /// set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetGuildInfoListReq")]
  public class RLSGetGuildInfoListReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _roleID;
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
      get { return this._roleID != null; }
      set { if (value == (this._roleID == null)) this._roleID = value ? this.roleID : (long?)null; }
    }
    private bool ShouldSerializeroleID() { return roleIDSpecified; }
    private void ResetroleID() { roleIDSpecified = false; }

    /// <summary>
    /// Both range bounds are unsigned and default to 0 when absent, so an unset range reads as 0 to
    /// 0.
    /// </summary>
    private uint? _fromIndex;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fromIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fromIndex
    {
      get { return _fromIndex ?? default(uint); }
      set { _fromIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fromIndexSpecified
    {
      get { return this._fromIndex != null; }
      set { if (value == (this._fromIndex == null)) this._fromIndex = value ? this.fromIndex : (uint?)null; }
    }
    private bool ShouldSerializefromIndex() { return fromIndexSpecified; }
    private void ResetfromIndex() { fromIndexSpecified = false; }

    private uint? _toIndex;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"toIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint toIndex
    {
      get { return _toIndex ?? default(uint); }
      set { _toIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool toIndexSpecified
    {
      get { return this._toIndex != null; }
      set { if (value == (this._toIndex == null)) this._toIndex = value ? this.toIndex : (uint?)null; }
    }
    private bool ShouldSerializetoIndex() { return toIndexSpecified; }
    private void ResettoIndex() { toIndexSpecified = false; }

    private GetGuildInfoType? _byType;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"byType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GetGuildInfoType byType
    {
      // When unset, this falls back to enmGetGuildInfo_ByIndex rather than the enum's zero value.
      // Because byTypeSpecified stays false in that case, the fallback is never written to the
      // wire.
      get { return _byType ?? GetGuildInfoType.enmGetGuildInfo_ByIndex; }
      set { _byType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool byTypeSpecified
    {
      get { return this._byType != null; }
      // Setting byTypeSpecified true on an unset field stores enmGetGuildInfo_ByIndex, the
      // getter's fallback, and from then on that value is serialized.
      set { if (value == (this._byType == null)) this._byType = value ? this.byType : (GetGuildInfoType?)null; }
    }
    private bool ShouldSerializebyType() { return byTypeSpecified; }
    private void ResetbyType() { byTypeSpecified = false; }

    /// <summary>
    /// The guild id here is a signed int at tag 5, encoded as a plain varint, so a negative value
    /// takes ten bytes.
    /// </summary>
    private int? _nGuildID;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nGuildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nGuildID
    {
      get { return _nGuildID ?? default(int); }
      set { _nGuildID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nGuildIDSpecified
    {
      get { return this._nGuildID != null; }
      set { if (value == (this._nGuildID == null)) this._nGuildID = value ? this.nGuildID : (int?)null; }
    }
    private bool ShouldSerializenGuildID() { return nGuildIDSpecified; }
    private void ResetnGuildID() { nGuildIDSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Returns the guild info slice together with an error code. It echoes fromIndex and byType at
  /// their own tags, 2 and 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetGuildInfoListResp")]
  public class RLSGetGuildInfoListResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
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
      get { return this._nErrorCode != null; }
      set { if (value == (this._nErrorCode == null)) this._nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private uint? _fromIndex;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fromIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fromIndex
    {
      // An absent fromIndex reads as 0, the same as a slice starting at index 0, so use
      // fromIndexSpecified to tell the two apart.
      get { return _fromIndex ?? default(uint); }
      set { _fromIndex = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fromIndexSpecified
    {
      get { return this._fromIndex != null; }
      set { if (value == (this._fromIndex == null)) this._fromIndex = value ? this.fromIndex : (uint?)null; }
    }
    private bool ShouldSerializefromIndex() { return fromIndexSpecified; }
    private void ResetfromIndex() { fromIndexSpecified = false; }

    /// <summary>
    /// The list is readonly and has no setter. protobuf-net adds decoded items to this existing
    /// instance, so callers fill it with Add rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::RALSAVO.GuildInfo> _guildInfoList = new global::System.Collections.Generic.List<global::RALSAVO.GuildInfo>();
    /// <summary>
    /// A repeated field has no presence flag. An empty list writes nothing for tag 3, so empty and
    /// absent lists look the same after a round trip.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"guildInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::RALSAVO.GuildInfo> guildInfoList
    {
      get { return _guildInfoList; }
    }

    private GetGuildInfoType? _byType;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"byType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GetGuildInfoType byType
    {
      // Same ByIndex fallback as in the request, so an unset byType in the reply reads as ByIndex.
      get { return _byType ?? GetGuildInfoType.enmGetGuildInfo_ByIndex; }
      set { _byType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool byTypeSpecified
    {
      get { return this._byType != null; }
      set { if (value == (this._byType == null)) this._byType = value ? this.byType : (GetGuildInfoType?)null; }
    }
    private bool ShouldSerializebyType() { return byTypeSpecified; }
    private void ResetbyType() { byTypeSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Asks for the members of a single guild, identified by an unsigned guildID at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetGuildMemberInfoListReq")]
  public class RLSGetGuildMemberInfoListReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private uint? _guildID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint guildID
    {
      // An absent guildID reads as 0. Check guildIDSpecified if 0 could be a real id.
      get { return _guildID ?? default(uint); }
      set { _guildID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guildIDSpecified
    {
      get { return this._guildID != null; }
      set { if (value == (this._guildID == null)) this._guildID = value ? this.guildID : (uint?)null; }
    }
    private bool ShouldSerializeguildID() { return guildIDSpecified; }
    private void ResetguildID() { guildIDSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Reply with an error code and the member list. It has no paging fields, unlike the guild info
  /// list reply.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetGuildMemberInfoListResp")]
  public class RLSGetGuildMemberInfoListResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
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
      get { return this._nErrorCode != null; }
      set { if (value == (this._nErrorCode == null)) this._nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// Readonly and filled in place, like guildInfoList. Deserializing into an instance that
    /// already holds items appends to them rather than clearing them first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::RALSAVO.GuildMemberInfo> _memberInfoList = new global::System.Collections.Generic.List<global::RALSAVO.GuildMemberInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"memberInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::RALSAVO.GuildMemberInfo> memberInfoList
    {
      get { return _memberInfoList; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries the name and declaration text for a new guild at tags 1 and 2. Both are optional
  /// strings.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSCreateGuildReq")]
  public class RLSCreateGuildReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private string _guildName;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guildName
    {
      // An unset name reads as an empty string. Only guildNameSpecified shows whether a name was
      // actually supplied.
      get { return _guildName ?? ""; }
      set { _guildName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guildNameSpecified
    {
      get { return this._guildName != null; }
      // Turning presence on for an unset name stores the getter's empty string, so an empty string
      // is then serialized as present. Turning it off nulls the field.
      set { if (value == (this._guildName == null)) this._guildName = value ? this.guildName : (string)null; }
    }
    private bool ShouldSerializeguildName() { return guildNameSpecified; }
    private void ResetguildName() { guildNameSpecified = false; }

    /// <summary>
    /// The field's wire identity is tag 2. The property and Name spelling decalaration must stay as
    /// they are for existing callers.
    /// </summary>
    private string _decalaration;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"decalaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string decalaration
    {
      // Same empty-string fallback as guildName, and it hides absence in the same way.
      get { return _decalaration ?? ""; }
      set { _decalaration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool decalarationSpecified
    {
      get { return this._decalaration != null; }
      set { if (value == (this._decalaration == null)) this._decalaration = value ? this.decalaration : (string)null; }
    }
    private bool ShouldSerializedecalaration() { return decalarationSpecified; }
    private void Resetdecalaration() { decalarationSpecified = false; }
    /// <summary>
    /// Unknown fields received with this request are kept here, so re-serializing the request
    /// preserves them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

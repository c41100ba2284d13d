/*
 * Defines protobuf-net wire contracts for request, response and notification messages, each a
 * plain data holder with no logic beyond tracking whether fields are present. Optional scalar
 * fields keep a nullable backing field so the serializer can tell an unset value from a zero. Each
 * such getter returns a default, and a Specified property reports presence; protobuf-net consults
 * that property through the matching ShouldSerialize and Reset methods. Repeated fields are
 * get-only lists that callers fill in place and the deserializer adds to. Every class holds an
 * extension object so fields unknown to the contract survive a read and rewrite.
 */
namespace RALSAVO
{
  /// <summary>
  /// Carries a single repeated field of ManageAsset entries under tag 1, so an instance with an
  /// empty list serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMUpdateAssetReq")]
  public class PDBGMUpdateAssetReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// Lazily created store for fields that arrive with tags this contract does not declare; it
    /// stays null until GetExtensionObject is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Readonly and exposed without a setter, so the list instance lives as long as the message and
    /// protobuf-net adds decoded elements to it rather than assigning a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RALSAVO.ManageAsset> _arrManage = new global::System.Collections.Generic.List<RALSAVO.ManageAsset>();
    [global::ProtoBuf.ProtoMember(1, Name=@"arrManage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.ManageAsset> arrManage
    {
      get { return _arrManage; }
    }
    
  
    /// <summary>
    /// Explicit interface member that protobuf-net calls when handling unknown fields; the field is
    /// passed by ref so the helper can create and store the extension object on first use when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds one optional error code plus three repeated fields; nothing in this class checks that
  /// arrFailed and arrErrorCode have matching lengths.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMUpdateAssetResp")]
  public class PDBGMUpdateAssetResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    /// <summary>
    /// Null means the field was absent on the wire or never set, which is what distinguishes an
    /// omitted error code from an explicit 0.
    /// </summary>
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag maps signed values to small unsigned ones, e.g. -1 encodes as 1 and 1 as 2, so small
    /// negative codes take one byte instead of the ten a plain varint needs.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // An absent code reads as 0, so check nErrorCodeSpecified when "not sent" and 0 must be told
      // apart.
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      // Acts only when the requested state differs from the current one: with the field null,
      // setting true stores the getter's default 0; with the field holding 7, setting false clears
      // it to null; setting true while it holds 7 leaves 7.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    /// <summary>
    /// Found by name through reflection; returning false keeps tag 1 out of the output entirely.
    /// </summary>
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    /// <summary>
    /// Reset hook found by reflection; returns the field to absent through the Specified setter.
    /// </summary>
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Repeated tag 2; an empty list writes nothing, so a reader cannot tell an empty list from one
    /// never sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RALSAVO.ManageAsset> _arrFailed = new global::System.Collections.Generic.List<RALSAVO.ManageAsset>();
    [global::ProtoBuf.ProtoMember(2, Name=@"arrFailed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.ManageAsset> arrFailed
    {
      get { return _arrFailed; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _arrErrorCode = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// No packing option is set, so each element is written with its own tag and ZigZag encoded on
    /// its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"arrErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public global::System.Collections.Generic.List<int> arrErrorCode
    {
      get { return _arrErrorCode; }
    }
    
    private readonly global::System.Collections.Generic.List<RALSAVO.ManageAsset> _arrSuccess = new global::System.Collections.Generic.List<RALSAVO.ManageAsset>();
    [global::ProtoBuf.ProtoMember(4, Name=@"arrSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.ManageAsset> arrSuccess
    {
      get { return _arrSuccess; }
    }
    
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same shape as PDBGMUpdateAssetReq but with ManageItem entries under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMOperateItemReq")]
  public class PDBGMOperateItemReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private readonly global::System.Collections.Generic.List<RALSAVO.ManageItem> _arrManage = new global::System.Collections.Generic.List<RALSAVO.ManageItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"arrManage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.ManageItem> arrManage
    {
      get { return _arrManage; }
    }
    
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same layout as PDBGMUpdateAssetResp, with ManageItem lists in tags 2 and 4 and ZigZag error
  /// codes in tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMOperateItemResp")]
  public class PDBGMOperateItemResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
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
      // Only a change between absent and present does anything, and turning presence on stores 0.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    
    private readonly global::System.Collections.Generic.List<RALSAVO.ManageItem> _arrFailed = new global::System.Collections.Generic.List<RALSAVO.ManageItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"arrFailed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.ManageItem> arrFailed
    {
      get { return _arrFailed; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _arrErrorCode = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"arrErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public global::System.Collections.Generic.List<int> arrErrorCode
    {
      get { return _arrErrorCode; }
    }
    
    private readonly global::System.Collections.Generic.List<RALSAVO.ManageItem> _arrSuccess = new global::System.Collections.Generic.List<RALSAVO.ManageItem>();
    [global::ProtoBuf.ProtoMember(4, Name=@"arrSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.ManageItem> arrSuccess
    {
      get { return _arrSuccess; }
    }
    
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Three optional scalars and no repeated fields; each can be absent on its own, so check the
  /// Specified flags before trusting a zero role ID or a null level.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMUpdateVIPResp")]
  public class PDBGMUpdateVIPResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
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
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private long? _nRoleID;
    /// <summary>
    /// TwosComplement writes a plain varint: a positive ID costs one byte per 7 bits, while any
    /// negative long takes ten bytes.
    /// </summary>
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
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private RALSAVO.VIPLevel? _vipLevel;
    /// <summary>
    /// The enum is written as its underlying integer with plain varint encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RALSAVO.VIPLevel vipLevel
    {
      // An absent level reads as enmVIPLevel_Null; vipLevelSpecified is the only way to tell that
      // from a level explicitly set to the same member.
      get { return _vipLevel ?? RALSAVO.VIPLevel.enmVIPLevel_Null; }
      set { _vipLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vipLevelSpecified
    {
      get { return _vipLevel != null; }
      // Turning presence on copies the current getter value, so an unset level becomes
      // enmVIPLevel_Null stored explicitly and then serialized.
      set { if (value == (_vipLevel == null)) _vipLevel = value ? this.vipLevel : (RALSAVO.VIPLevel?)null; }
    }
    private bool ShouldSerializevipLevel() { return vipLevelSpecified; }
    private void ResetvipLevel() { vipLevelSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Names its target by a role name and a zone ID, both optional and tracked separately.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMCloseGuideReq")]
  public class PDBGMCloseGuideReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private string _szRoleName;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szRoleName
    {
      // A null name reads as an empty string, yet assigning "" marks the field present and writes
      // an empty string, while null leaves it out; szRoleNameSpecified tells these apart.
      get { return _szRoleName ?? string.Empty; }
      set { _szRoleName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szRoleNameSpecified
    {
      get { return _szRoleName != null; }
      // Turning presence on from null stores string.Empty taken from the getter.
      set { if (value == (_szRoleName == null)) _szRoleName = value ? this.szRoleName : null; }
    }
    private bool ShouldSerializeszRoleName() { return szRoleNameSpecified; }
    private void ResetszRoleName() { szRoleNameSpecified = false; }

    private int? _nZoneID;
    /// <summary>
    /// Plain varint encoding, so a negative zone ID would take ten bytes on the wire.
    /// </summary>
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
      set { if (value == (_nZoneID == null)) _nZoneID = value ? this.nZoneID : (int?)null; }
    }
    private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
    private void ResetnZoneID() { nZoneIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries only an optional error code; an instance with nothing set serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMCloseGuideResp")]
  public class PDBGMCloseGuideResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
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
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries one optional role ID under tag 1, encoded as a plain varint like the role ID in
  /// PDBGMUpdateVIPResp.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMCloseGuideNoti")]
  public class PDBGMCloseGuideNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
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
      // Clearing presence nulls the field, so the getter returns 0 and the ID is left out on
      // write.
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
  
    /// <summary>
    /// Unknown tags read into this message are kept in the extension object and written back out
    /// when it is serialized again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

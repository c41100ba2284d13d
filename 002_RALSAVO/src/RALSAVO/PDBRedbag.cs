/*
 * Defines protobuf-net message contracts: a catch notification, request/response pairs for a bag's
 * details, a role's send list and catch list, and an avatar grade request. Each optional scalar is
 * kept in a nullable backing field so the serializer can tell "not set" from zero. Getters fall
 * back to a default, and the Specified, ShouldSerialize and Reset members expose and control that
 * presence. Repeated fields are read-only lists filled in place, and nested messages count as
 * present only when non-null. Every class also keeps an extension store, so unrecognised fields
 * read from the wire are written back out on re-serialization.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
  #region Messages
  /// <summary>
  /// Notification message with five optional fields tagged 1 to 5. Each field follows the
  /// nullable-backing pattern described on nRoleID below.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBCatchRedBagNoti")]
  public class PDBCatchRedBagNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    /// <summary>
    /// Null means the field was never set or was absent on the wire. Any assigned value, even 0,
    /// counts as present and will be written.
    /// </summary>
    private long? _nRoleID = null;
    /// <summary>
    /// TwosComplement writes the long as a plain varint, so a negative role ID costs ten bytes on
    /// the wire while a small non-negative one stays short.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      // Reading an absent field yields 0 rather than throwing. Callers that must tell absent from
      // zero have to check nRoleIDSpecified.
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of XML output, and Browsable(false) hides it from property
    /// grids. It exists only for presence checks.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      // Changes state only when the requested state differs from the current one. Setting true on
      // an absent field stores default(long), making it present with value 0. Setting false on a
      // present field nulls it. Setting true when the field is already present leaves its value
      // untouched.
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : default(long?); }
    }
    /// <summary>
    /// protobuf-net calls this by naming convention before writing tag 1, and skips the field when
    /// it returns false.
    /// </summary>
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    /// <summary>
    /// Also found by naming convention; it clears the field back to absent through the Specified
    /// setter.
    /// </summary>
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private int? _nBagID = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nBagID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nBagID
    {
      get { return _nBagID ?? default(int); }
      set { _nBagID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nBagIDSpecified
    {
      get { return _nBagID != null; }
      set { if (value == (_nBagID == null)) _nBagID = value ? this.nBagID : default(int?); }
    }
    private bool ShouldSerializenBagID() { return nBagIDSpecified; }
    private void ResetnBagID() { nBagIDSpecified = false; }

    /// <summary>
    /// Enum field. When it is absent, the getter reports enmAssetType_None rather than null, and
    /// the wire carries the enum's underlying integer as a varint.
    /// </summary>
    private AssetType? _assetType = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"assetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public AssetType assetType
    {
      get { return _assetType ?? AssetType.enmAssetType_None; }
      set { _assetType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool assetTypeSpecified
    {
      get { return _assetType != null; }
      set { if (value == (_assetType == null)) _assetType = value ? this.assetType : default(AssetType?); }
    }
    private bool ShouldSerializeassetType() { return assetTypeSpecified; }
    private void ResetassetType() { assetTypeSpecified = false; }

    /// <summary>
    /// A signed 32-bit value in TwosComplement, so a negative amount would be sign-extended to ten
    /// bytes. When unset it reads as 0.
    /// </summary>
    private int? _nAsset = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nAsset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nAsset
    {
      get { return _nAsset ?? default(int); }
      set { _nAsset = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAssetSpecified
    {
      get { return _nAsset != null; }
      set { if (value == (_nAsset == null)) _nAsset = value ? this.nAsset : default(int?); }
    }
    private bool ShouldSerializenAsset() { return nAssetSpecified; }
    private void ResetnAsset() { nAssetSpecified = false; }

    private int? _nCatchTime = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nCatchTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nCatchTime
    {
      get { return _nCatchTime ?? default(int); }
      set { _nCatchTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCatchTimeSpecified
    {
      get { return _nCatchTime != null; }
      set { if (value == (_nCatchTime == null)) _nCatchTime = value ? this.nCatchTime : default(int?); }
    }
    private bool ShouldSerializenCatchTime() { return nCatchTimeSpecified; }
    private void ResetnCatchTime() { nCatchTimeSpecified = false; }

    /// <summary>
    /// Holds fields whose tag numbers this class does not declare, so they survive a
    /// read-then-write cycle. It stays null until something asks for it to be created.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps this off the public surface. With
    /// createIfMissing false it returns null when nothing is stored. With true it allocates the
    /// store on first use, through the ref to the field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request carrying only the bag ID at tag 1. If nBagID is left unset, the message serializes to
  /// zero bytes, and the receiver reads nBagID as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRedBagDetailReq")]
  public class PDBGetRedBagDetailReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private int? _nBagID = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nBagID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nBagID
    {
      get { return _nBagID ?? default(int); }
      set { _nBagID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nBagIDSpecified
    {
      get { return _nBagID != null; }
      set { if (value == (_nBagID == null)) _nBagID = value ? this.nBagID : default(int?); }
    }
    private bool ShouldSerializenBagID() { return nBagIDSpecified; }
    private void ResetnBagID() { nBagIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply to the detail request, holding an error code and the bag's details.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRedBagDetailResp")]
  public class PDBGetRedBagDetailResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode = null;
    /// <summary>
    /// ZigZag maps signed values to unsigned before the varint, so -1 becomes 1 and takes one byte
    /// instead of ten. Both ends must use the same format for this tag, or negative codes decode
    /// wrongly.
    /// </summary>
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
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : default(int?); }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// Nested message with no Specified flag: presence is simply non-null. Leaving it null omits
    /// tag 2, and a reply without tag 2 leaves it null.
    /// </summary>
    private RedBagDetail _stRedBagInfo = null;
    /// <summary>
    /// DefaultValue(null) tells component-model and XML tools that null is the default. It does not
    /// make the serializer create an instance.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stRedBagInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RedBagDetail stRedBagInfo
    {
      get { return _stRedBagInfo; }
      set { _stRedBagInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Asks for a role's send list, keyed by the role ID at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRedBagSendListReq")]
  public class PDBGetRedBagSendListReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _nRoleID = null;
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
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : default(long?); }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply for the send list. Members are declared with tags 3, 4 and 5 before tags 1 and 2, but
  /// the tag numbers, not the declaration order, identify each field on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRedBagSendListResp")]
  public class PDBGetRedBagSendListResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    /// <summary>
    /// Read-only list with no setter, so deserializing appends into this same instance. Merging
    /// into an object that already holds items adds to them rather than replacing them. An empty
    /// list writes nothing for tag 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _arrAssetType = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Repeated fields have no IsRequired and no Specified pair; their only presence is their
    /// count. Elements are plain ints here, while the catch-list reply types the same-named field
    /// as AssetType. Both go on the wire as varints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"arrAssetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arrAssetType
    {
      get { return _arrAssetType; }
    }

    private readonly global::System.Collections.Generic.List<int> _arrAssetValue = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"arrAssetValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arrAssetValue
    {
      get { return _arrAssetValue; }
    }

    /// <summary>
    /// Each RedBagSend is written under tag 5 as its own length-delimited nested message, one per
    /// element, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RedBagSend> _arrRedBagSend = new global::System.Collections.Generic.List<RedBagSend>();
    [global::ProtoBuf.ProtoMember(5, Name=@"arrRedBagSend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RedBagSend> arrRedBagSend
    {
      get { return _arrRedBagSend; }
    }

    private int? _nErrorCode = null;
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
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : default(int?); }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// In this reply the role ID sits at tag 2, after the error code, whereas in the request it is
    /// tag 1. Each message numbers its own fields.
    /// </summary>
    private long? _nRoleID = null;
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
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : default(long?); }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Catch-list request with the same single-field shape as the send-list request; only the
  /// contract name differs.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRedBagCatchListReq")]
  public class PDBGetRedBagCatchListReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _nRoleID = null;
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
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : default(long?); }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Catch-list reply carrying an error code, a role ID, two asset lists, a count and the catch
  /// entries, at tags 1 to 6.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRedBagCatchListResp")]
  public class PDBGetRedBagCatchListResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    /// <summary>
    /// Enum list read in place like the other repeated fields. Each element is written as its
    /// underlying integer varint.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AssetType> _arrAssetType = new global::System.Collections.Generic.List<AssetType>();
    [global::ProtoBuf.ProtoMember(3, Name=@"arrAssetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<AssetType> arrAssetType
    {
      get { return _arrAssetType; }
    }

    private readonly global::System.Collections.Generic.List<int> _arrAssetValue = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"arrAssetValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arrAssetValue
    {
      get { return _arrAssetValue; }
    }

    private int? _nErrorCode = null;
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
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : default(int?); }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private long? _nRoleID = null;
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
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : default(long?); }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Optional count at tag 5, placed by tag number between the value list and the catch list.
    /// When unset it reads as 0.
    /// </summary>
    private int? _nBestCnt = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nBestCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nBestCnt
    {
      get { return _nBestCnt ?? default(int); }
      set { _nBestCnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nBestCntSpecified
    {
      get { return _nBestCnt != null; }
      set { if (value == (_nBestCnt == null)) _nBestCnt = value ? this.nBestCnt : default(int?); }
    }
    private bool ShouldSerializenBestCnt() { return nBestCntSpecified; }
    private void ResetnBestCnt() { nBestCntSpecified = false; }

    /// <summary>
    /// Catch entries at tag 6, filled in place on read. Clearing the list is the only way to send
    /// none.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RedBagCatch> _arrRedBagCatch = new global::System.Collections.Generic.List<RedBagCatch>();
    [global::ProtoBuf.ProtoMember(6, Name=@"arrRedBagCatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RedBagCatch> arrRedBagCatch
    {
      get { return _arrRedBagCatch; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request carrying a role ID, a source channel, an ID, nested avatar info and a flag, at tags 1
  /// to 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGradeAvatarReq")]
  public class PDBGradeAvatarReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _nRoleID = null;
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
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : default(long?); }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private SourceChannel? _source = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SourceChannel source
    {
      // When absent, source reads as enmSourceChannel_None. Assigning that value explicitly still
      // sends it, because presence depends on the nullable, not on the value.
      get { return _source ?? SourceChannel.enmSourceChannel_None; }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified
    {
      get { return _source != null; }
      set { if (value == (_source == null)) _source = value ? this.source : default(SourceChannel?); }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    private int? _nID = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nID
    {
      get { return _nID ?? default(int); }
      set { _nID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nIDSpecified
    {
      get { return _nID != null; }
      set { if (value == (_nID == null)) _nID = value ? this.nID : default(int?); }
    }
    private bool ShouldSerializenID() { return nIDSpecified; }
    private void ResetnID() { nIDSpecified = false; }

    /// <summary>
    /// Same presence rule as stRedBagInfo: null leaves tag 4 out entirely.
    /// </summary>
    private AvatarInfo _stAvatarInfo = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stAvatarInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AvatarInfo stAvatarInfo
    {
      get { return _stAvatarInfo; }
      set { _stAvatarInfo = value; }
    }

    private bool? _bCheck = null;
    /// <summary>
    /// The default format writes the bool as a varint 0 or 1. Because presence is tracked
    /// separately, an explicit false is sent while an unset flag is not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bCheck", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bCheck
    {
      get { return _bCheck ?? default(bool); }
      set { _bCheck = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bCheckSpecified
    {
      get { return _bCheck != null; }
      set { if (value == (_bCheck == null)) _bCheck = value ? this.bCheck : default(bool?); }
    }
    private bool ShouldSerializebCheck() { return bCheckSpecified; }
    private void ResetbCheck() { bCheckSpecified = false; }

    /// <summary>
    /// The same unknown-field store as the other messages, kept per instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
}

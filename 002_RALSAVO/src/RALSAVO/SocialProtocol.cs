/*
 * Defines three protobuf-net message contracts: RedBagSend, RedBagDetail and RedBagCatch. Each
 * optional scalar is stored in a nullable backing field, and null there means the field is absent
 * on the wire. The public getter hides that by returning a fallback (zero, a None enum member or
 * an empty string). Each XxxSpecified property exposes presence, and the
 * ShouldSerializeXxx/ResetXxx pair built on it lets protobuf-net skip absent fields. RedBagDetail
 * nests a RoleSimpleInfo and a RedBagSend as submessages and carries a repeated list of
 * RedBagCatcher entries. Every class keeps an extension object so that fields it does not declare
 * survive a decode and re-encode.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021
namespace RALSAVO
{
  /// <summary>
  /// The ProtoMember numbers below (1 to 9) are the wire tags. Renumbering or reusing one changes
  /// how already-encoded bytes are read back, so new fields need fresh numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedBagSend")]
  public class RedBagSend : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Nullable so that "never set or not on the wire" (null) stays distinct from an explicit 0,
    /// which is still present and encoded.
    /// </summary>
    private int? _nBagID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nBagID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nBagID
    {
      // Returns 0 when absent, so a reader cannot tell a missing field from a sent zero by this
      // property alone; check nBagIDSpecified for that.
      get { return _nBagID ?? default(int); }
      set { _nBagID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nBagIDSpecified
    {
      get { return _nBagID != null; }
      // Acts only when the requested state differs from the current one. Setting true on an absent
      // field stores the getter's fallback, 0, which makes the field present with value 0. Setting
      // false on a present field nulls it. Setting true on a present field leaves its value
      // untouched.
      set { if (value == (_nBagID == null)) _nBagID = value ? this.nBagID : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds this private method by its ShouldSerialize naming pattern and writes tag
    /// 1 only when it returns true. Assigning nBagID = 0 therefore still emits the field, while
    /// never assigning it emits nothing.
    /// </summary>
    private bool ShouldSerializenBagID() { return nBagIDSpecified; }
    /// <summary>
    /// Called by name through the same convention to return the field to the absent state.
    /// </summary>
    private void ResetnBagID() { nBagIDSpecified = false; }

    /// <summary>
    /// Enum stored nullable like the ints. TwosComplement encodes the enum's underlying integer as
    /// a varint.
    /// </summary>
    private RedBagType? _bagType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bagType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RedBagType bagType
    {
      // An absent field reads as enmRedBagType_None, the same value as one explicitly sent as
      // None; bagTypeSpecified separates the two.
      get { return _bagType ?? RedBagType.enmRedBagType_None; }
      set { _bagType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bagTypeSpecified
    {
      get { return _bagType != null; }
      // Turning presence on for an absent field stores enmRedBagType_None, not some other member.
      set { if (value == (_bagType == null)) _bagType = value ? this.bagType : (RedBagType?)null; }
    }
    private bool ShouldSerializebagType() { return bagTypeSpecified; }
    private void ResetbagType() { bagTypeSpecified = false; }

    private int? _nRandom;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nRandom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nRandom
    {
      get { return _nRandom ?? default(int); }
      set { _nRandom = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRandomSpecified
    {
      get { return _nRandom != null; }
      set { if (value == (_nRandom == null)) _nRandom = value ? this.nRandom : (int?)null; }
    }
    private bool ShouldSerializenRandom() { return nRandomSpecified; }
    private void ResetnRandom() { nRandomSpecified = false; }

    private int? _nSendTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nSendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nSendTime
    {
      // Falls back to 0 when absent, as every int field in these classes does.
      get { return _nSendTime ?? default(int); }
      set { _nSendTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nSendTimeSpecified
    {
      get { return _nSendTime != null; }
      set { if (value == (_nSendTime == null)) _nSendTime = value ? this.nSendTime : (int?)null; }
    }
    private bool ShouldSerializenSendTime() { return nSendTimeSpecified; }
    private void ResetnSendTime() { nSendTimeSpecified = false; }

    private AssetType? _assetType;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"assetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public AssetType assetType
    {
      // Absent reads as enmAssetType_None; assetTypeSpecified tells whether it was actually sent.
      get { return _assetType ?? AssetType.enmAssetType_None; }
      set { _assetType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool assetTypeSpecified
    {
      get { return _assetType != null; }
      set { if (value == (_assetType == null)) _assetType = value ? this.assetType : (AssetType?)null; }
    }
    private bool ShouldSerializeassetType() { return assetTypeSpecified; }
    private void ResetassetType() { assetTypeSpecified = false; }

    private int? _nAssetTotal;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nAssetTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nAssetTotal
    {
      // nAssetTotal and nAssetCatch are independent fields here. Nothing in this class keeps them
      // consistent with each other or with the count fields below.
      get { return _nAssetTotal ?? default(int); }
      set { _nAssetTotal = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAssetTotalSpecified
    {
      get { return _nAssetTotal != null; }
      set { if (value == (_nAssetTotal == null)) _nAssetTotal = value ? this.nAssetTotal : (int?)null; }
    }
    private bool ShouldSerializenAssetTotal() { return nAssetTotalSpecified; }
    private void ResetnAssetTotal() { nAssetTotalSpecified = false; }

    private int? _nAssetCatch;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nAssetCatch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nAssetCatch
    {
      get { return _nAssetCatch ?? default(int); }
      set { _nAssetCatch = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAssetCatchSpecified
    {
      get { return _nAssetCatch != null; }
      set { if (value == (_nAssetCatch == null)) _nAssetCatch = value ? this.nAssetCatch : (int?)null; }
    }
    private bool ShouldSerializenAssetCatch() { return nAssetCatchSpecified; }
    private void ResetnAssetCatch() { nAssetCatchSpecified = false; }

    private int? _nCountTotal;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nCountTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nCountTotal
    {
      get { return _nCountTotal ?? default(int); }
      set { _nCountTotal = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCountTotalSpecified
    {
      get { return _nCountTotal != null; }
      set { if (value == (_nCountTotal == null)) _nCountTotal = value ? this.nCountTotal : (int?)null; }
    }
    /// <summary>
    /// Same presence convention as the other fields: an explicitly set 0 is written, an unset value
    /// is not.
    /// </summary>
    private bool ShouldSerializenCountTotal() { return nCountTotalSpecified; }
    private void ResetnCountTotal() { nCountTotalSpecified = false; }

    private int? _nCountCatch;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nCountCatch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nCountCatch
    {
      get { return _nCountCatch ?? default(int); }
      set { _nCountCatch = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCountCatchSpecified
    {
      get { return _nCountCatch != null; }
      set { if (value == (_nCountCatch == null)) _nCountCatch = value ? this.nCountCatch : (int?)null; }
    }
    private bool ShouldSerializenCountCatch() { return nCountCatchSpecified; }
    private void ResetnCountCatch() { nCountCatchSpecified = false; }

    /// <summary>
    /// Holds fields read from the wire whose tags this contract does not declare.
    /// Extensible.GetExtensionObject creates it lazily, and only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// An explicit interface implementation, so it is reachable only through an IExtensible
    /// reference and not from the class's own public members.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Combines the sender's RoleSimpleInfo and the original RedBagSend as nested messages with the
  /// list of RedBagCatcher entries and a few extra scalars.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedBagDetail")]
  public class RedBagDetail : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Reference-typed members have no Specified pair: null itself means absent. DefaultValue(null)
    /// marks null as the default, so a null sender is simply not written.
    /// </summary>
    private RoleSimpleInfo _stSenderInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stSenderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoleSimpleInfo stSenderInfo
    {
      // Unlike the scalar getters there is no fallback here. After decoding a message without tag
      // 1 this returns null, so callers must null-check it.
      get { return _stSenderInfo; }
      set { _stSenderInfo = value; }
    }

    /// <summary>
    /// DataFormat.Default for a contract type encodes it as a length-prefixed nested message. Its
    /// own absent fields stay absent inside it.
    /// </summary>
    private RedBagSend _stRedBagSend;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stRedBagSend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RedBagSend stRedBagSend
    {
      // Also null when tag 2 was absent; reading stRedBagSend.nBagID then would throw.
      get { return _stRedBagSend; }
      set { _stRedBagSend = value; }
    }

    private int? _nEmptyTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nEmptyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nEmptyTime
    {
      // 0 when absent; nEmptyTimeSpecified distinguishes that from an explicit 0.
      get { return _nEmptyTime ?? default(int); }
      set { _nEmptyTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nEmptyTimeSpecified
    {
      get { return _nEmptyTime != null; }
      set { if (value == (_nEmptyTime == null)) _nEmptyTime = value ? this.nEmptyTime : (int?)null; }
    }
    private bool ShouldSerializenEmptyTime() { return nEmptyTimeSpecified; }
    private void ResetnEmptyTime() { nEmptyTimeSpecified = false; }

    private int? _nBestIdx;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nBestIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nBestIdx
    {
      // An absent value reads as 0, the same as an explicit 0; use nBestIdxSpecified when the
      // difference matters.
      get { return _nBestIdx ?? default(int); }
      set { _nBestIdx = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nBestIdxSpecified
    {
      get { return _nBestIdx != null; }
      set { if (value == (_nBestIdx == null)) _nBestIdx = value ? this.nBestIdx : (int?)null; }
    }
    private bool ShouldSerializenBestIdx() { return nBestIdxSpecified; }
    private void ResetnBestIdx() { nBestIdxSpecified = false; }

    /// <summary>
    /// Readonly and created with the object, so the list is never null and has no setter.
    /// protobuf-net fills decoded tag-5 entries into this existing instance, and an empty list
    /// writes no bytes for the field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RedBagCatcher> _arrBagCatcher = new global::System.Collections.Generic.List<RedBagCatcher>();
    [global::ProtoBuf.ProtoMember(5, Name=@"arrBagCatcher", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RedBagCatcher> arrBagCatcher
    {
      // Callers change the contents through this reference (Add, Clear). Replacing the list itself
      // is not possible.
      get { return _arrBagCatcher; }
    }

    private string _szMessage;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"szMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szMessage
    {
      // An absent string reads as string.Empty, so an empty result does not show whether tag 6 was
      // sent; check szMessageSpecified.
      get { return _szMessage ?? string.Empty; }
      // Assigning null here makes the field absent again. Assigning an empty string keeps it
      // present.
      set { _szMessage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szMessageSpecified
    {
      get { return _szMessage != null; }
      // Turning presence on for an absent message stores string.Empty, so the field is then
      // written as a zero-length string.
      set { if (value == (_szMessage == null)) _szMessage = value ? this.szMessage : (string)null; }
    }
    private bool ShouldSerializeszMessage() { return szMessageSpecified; }
    private void ResetszMessage() { szMessageSpecified = false; }

    private int? _nOption;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nOption", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nOption
    {
      // 0 when absent; nOptionSpecified tells whether a value was actually decoded or assigned.
      get { return _nOption ?? default(int); }
      set { _nOption = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nOptionSpecified
    {
      get { return _nOption != null; }
      set { if (value == (_nOption == null)) _nOption = value ? this.nOption : (int?)null; }
    }
    private bool ShouldSerializenOption() { return nOptionSpecified; }
    private void ResetnOption() { nOptionSpecified = false; }

    /// <summary>
    /// Unknown-field store for RedBagDetail. It works like the one in RedBagSend and is created
    /// only on demand.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A flat message with no nested types. Its tags 1 to 7 are numbered independently of
  /// RedBagSend's, so a shared name such as nRandom sits at a different tag here (4 instead of 3).
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedBagCatch")]
  public class RedBagCatch : global::ProtoBuf.IExtensible
  {
    private int? _nBagID;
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
      set { if (value == (_nBagID == null)) _nBagID = value ? this.nBagID : (int?)null; }
    }
    private bool ShouldSerializenBagID() { return nBagIDSpecified; }
    private void ResetnBagID() { nBagIDSpecified = false; }

    /// <summary>
    /// The only 64-bit field in these contracts. TwosComplement writes it as a varint, so a
    /// negative value takes the full ten bytes.
    /// </summary>
    private long? _nSenderID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nSenderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nSenderID
    {
      // Returns 0L when absent; nSenderIDSpecified separates that from an explicit 0.
      get { return _nSenderID ?? default(long); }
      set { _nSenderID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nSenderIDSpecified
    {
      get { return _nSenderID != null; }
      // Same state-change rule as the int fields; turning presence on stores 0L.
      set { if (value == (_nSenderID == null)) _nSenderID = value ? this.nSenderID : (long?)null; }
    }
    private bool ShouldSerializenSenderID() { return nSenderIDSpecified; }
    private void ResetnSenderID() { nSenderIDSpecified = false; }

    private RedBagType? _bagType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bagType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RedBagType bagType
    {
      // Absent reads as enmRedBagType_None, like bagType in RedBagSend.
      get { return _bagType ?? RedBagType.enmRedBagType_None; }
      set { _bagType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bagTypeSpecified
    {
      get { return _bagType != null; }
      set { if (value == (_bagType == null)) _bagType = value ? this.bagType : (RedBagType?)null; }
    }
    private bool ShouldSerializebagType() { return bagTypeSpecified; }
    private void ResetbagType() { bagTypeSpecified = false; }

    private int? _nRandom;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nRandom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nRandom
    {
      get { return _nRandom ?? default(int); }
      set { _nRandom = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRandomSpecified
    {
      get { return _nRandom != null; }
      set { if (value == (_nRandom == null)) _nRandom = value ? this.nRandom : (int?)null; }
    }
    private bool ShouldSerializenRandom() { return nRandomSpecified; }
    private void ResetnRandom() { nRandomSpecified = false; }

    private int? _nCatchTime;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nCatchTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nCatchTime
    {
      // Falls back to 0 when absent; check nCatchTimeSpecified before treating 0 as a real value.
      get { return _nCatchTime ?? default(int); }
      set { _nCatchTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCatchTimeSpecified
    {
      get { return _nCatchTime != null; }
      set { if (value == (_nCatchTime == null)) _nCatchTime = value ? this.nCatchTime : (int?)null; }
    }
    private bool ShouldSerializenCatchTime() { return nCatchTimeSpecified; }
    private void ResetnCatchTime() { nCatchTimeSpecified = false; }

    private AssetType? _assetType;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"assetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public AssetType assetType
    {
      // Absent reads as enmAssetType_None.
      get { return _assetType ?? AssetType.enmAssetType_None; }
      set { _assetType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool assetTypeSpecified
    {
      get { return _assetType != null; }
      set { if (value == (_assetType == null)) _assetType = value ? this.assetType : (AssetType?)null; }
    }
    private bool ShouldSerializeassetType() { return assetTypeSpecified; }
    private void ResetassetType() { assetTypeSpecified = false; }

    private int? _nAsset;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nAsset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nAsset
    {
      // 0 when absent; nAssetSpecified tells whether it was set.
      get { return _nAsset ?? default(int); }
      set { _nAsset = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAssetSpecified
    {
      get { return _nAsset != null; }
      set { if (value == (_nAsset == null)) _nAsset = value ? this.nAsset : (int?)null; }
    }
    private bool ShouldSerializenAsset() { return nAssetSpecified; }
    private void ResetnAsset() { nAssetSpecified = false; }

    /// <summary>
    /// Unknown-field store for RedBagCatch, filled lazily by Extensible.GetExtensionObject so that
    /// undeclared tags are written back on re-encoding.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore CS1591, CS0612, CS0618, CS3021

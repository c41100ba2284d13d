#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace RALSAVO {
  #region Messages

  /// <summary>
  /// The numbers in each ProtoMember are the wire tags. Renumbering or reusing one breaks exchange
  /// with anything that reads these messages, while Name only sets the contract name.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MailDetail")]
  [global::System.Serializable]
  public class MailDetail : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null means the field was never set or never arrived, which is distinct from an explicit 0
    /// that is still written.
    /// </summary>
    private long? _nMailID;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative ID costs ten bytes instead of the zigzag
    /// size.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nMailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nMailID {
      // Reading an unset field yields 0 and leaves it unset, so check nMailIDSpecified to tell a
      // missing ID from a real 0.
      get { return _nMailID ?? default(long); }
      set { _nMailID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMailIDSpecified {
      get { return _nMailID != null; }
      // Acts only when presence would change. If the field is null, setting true stores the
      // getter's 0, so the field becomes 0 and is serialized. Setting false on a value such as 42
      // nulls it. Setting true on 42, or false on null, leaves the field as it is.
      set { if (value == (_nMailID == null)) _nMailID = value ? this.nMailID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net finds this private method by its name pattern, so renaming the property without
    /// renaming this method breaks the link that lets tag 1 be skipped when unset.
    /// </summary>
    private bool ShouldSerializenMailID() { return nMailIDSpecified; }
    /// <summary>
    /// Goes through the Specified setter, which nulls the backing field, so a reset field reads as
    /// 0 and is not written.
    /// </summary>
    private void ResetnMailID() { nMailIDSpecified = false; }

    private bool? _bBeRead;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bBeRead", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bBeRead {
      get { return _bBeRead ?? default(bool); }
      set { _bBeRead = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bBeReadSpecified {
      get { return _bBeRead != null; }
      set { if (value == (_bBeRead == null)) _bBeRead = value ? this.bBeRead : (bool?)null; }
    }
    private bool ShouldSerializebBeRead() { return bBeReadSpecified; }
    private void ResetbBeRead() { bBeReadSpecified = false; }

    private MailType? _mailType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mailType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MailType mailType {
      // An unset mailType reads as enmMailType_Syetem, but mailTypeSpecified stays false, so that
      // default is not serialized unless it is assigned explicitly.
      get { return _mailType ?? MailType.enmMailType_Syetem; }
      set { _mailType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mailTypeSpecified {
      get { return _mailType != null; }
      set { if (value == (_mailType == null)) _mailType = value ? this.mailType : (MailType?)null; }
    }
    private bool ShouldSerializemailType() { return mailTypeSpecified; }
    private void ResetmailType() { mailTypeSpecified = false; }

    private long? _nFromID;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nFromID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nFromID {
      get { return _nFromID ?? default(long); }
      set { _nFromID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nFromIDSpecified {
      get { return _nFromID != null; }
      set { if (value == (_nFromID == null)) _nFromID = value ? this.nFromID : (long?)null; }
    }
    private bool ShouldSerializenFromID() { return nFromIDSpecified; }
    private void ResetnFromID() { nFromIDSpecified = false; }

    /// <summary>
    /// Unlike the long IDs, this is a 32-bit signed value, so it tops out at 2,147,483,647.
    /// </summary>
    private int? _nSendTime;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nSendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nSendTime {
      get { return _nSendTime ?? default(int); }
      set { _nSendTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nSendTimeSpecified {
      get { return _nSendTime != null; }
      set { if (value == (_nSendTime == null)) _nSendTime = value ? this.nSendTime : (int?)null; }
    }
    private bool ShouldSerializenSendTime() { return nSendTimeSpecified; }
    private void ResetnSendTime() { nSendTimeSpecified = false; }

    private string _szTitle;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"szTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szTitle {
      // Unset reads as an empty string. Assigning "" still marks the field specified, so it is
      // written as an empty string, and only null clears it.
      get { return _szTitle ?? ""; }
      set { _szTitle = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szTitleSpecified {
      get { return _szTitle != null; }
      // Setting true on a null title stores "" from the getter, so an empty title is then
      // serialized.
      set { if (value == (_szTitle == null)) _szTitle = value ? this.szTitle : (string)null; }
    }
    private bool ShouldSerializeszTitle() { return szTitleSpecified; }
    private void ResetszTitle() { szTitleSpecified = false; }

    private string _szContent;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"szContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szContent {
      get { return _szContent ?? ""; }
      set { _szContent = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szContentSpecified {
      get { return _szContent != null; }
      set { if (value == (_szContent == null)) _szContent = value ? this.szContent : (string)null; }
    }
    private bool ShouldSerializeszContent() { return szContentSpecified; }
    private void ResetszContent() { szContentSpecified = false; }

    /// <summary>
    /// Read-only with no setter: deserialization and callers add to this same instance, and it is
    /// never null. Clear it rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _arrOption = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// There is no Specified pair here, and an empty list simply writes no entries for tag 8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"arrOption", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> arrOption {
      get { return _arrOption; }
    }

    private int? _nDeleteTime;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nDeleteTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nDeleteTime {
      get { return _nDeleteTime ?? default(int); }
      set { _nDeleteTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nDeleteTimeSpecified {
      get { return _nDeleteTime != null; }
      set { if (value == (_nDeleteTime == null)) _nDeleteTime = value ? this.nDeleteTime : (int?)null; }
    }
    private bool ShouldSerializenDeleteTime() { return nDeleteTimeSpecified; }
    private void ResetnDeleteTime() { nDeleteTimeSpecified = false; }

    /// <summary>
    /// Each ItemBase element is written as a nested message under tag 10, in list order. A reader
    /// appends to this list rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemBase> _arrItemBase = new global::System.Collections.Generic.List<ItemBase>();
    [global::ProtoBuf.ProtoMember(10, Name=@"arrItemBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemBase> arrItemBase {
      get { return _arrItemBase; }
    }

    /// <summary>
    /// Holds fields read from the wire that match no tag in this class, so they survive a
    /// read-modify-write round trip. It stays null until first needed.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false this can return null when nothing unrecognised was read. With
    /// true it allocates the store on first use.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Tags restart at 1 because numbering is per message, so these tags do not clash with
  /// MailDetail's.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ManageAsset")]
  [global::System.Serializable]
  public class ManageAsset : global::ProtoBuf.IExtensible {
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private AssetType? _assetType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"assetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public AssetType assetType {
      // An unset assetType reads as enmAssetType_None, yet assetTypeSpecified still reports false,
      // so the two cases stay distinguishable.
      get { return _assetType ?? AssetType.enmAssetType_None; }
      set { _assetType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool assetTypeSpecified {
      get { return _assetType != null; }
      // Setting true on an unset field stores enmAssetType_None explicitly, which is then
      // serialized.
      set { if (value == (_assetType == null)) _assetType = value ? this.assetType : (AssetType?)null; }
    }
    private bool ShouldSerializeassetType() { return assetTypeSpecified; }
    private void ResetassetType() { assetTypeSpecified = false; }

    private int? _nAsset;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nAsset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nAsset {
      // Unset reads as 0, so check nAssetSpecified before treating 0 as a real amount.
      get { return _nAsset ?? default(int); }
      set { _nAsset = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAssetSpecified {
      get { return _nAsset != null; }
      set { if (value == (_nAsset == null)) _nAsset = value ? this.nAsset : (int?)null; }
    }
    private bool ShouldSerializenAsset() { return nAssetSpecified; }
    private void ResetnAsset() { nAssetSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reuses the AssetType and nAsset shape of ManageAsset on the same tags 2 and 3, but tag 1
  /// carries a nested RoleSimpleInfo instead of a numeric role ID.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"RedBagCatcher")]
  [global::System.Serializable]
  public class RedBagCatcher : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Has no Specified pair, so presence is just a non-null reference. A null roleInfo is left out
    /// of the output, and the getter can return null.
    /// </summary>
    private RoleSimpleInfo _roleInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoleSimpleInfo roleInfo {
      get { return _roleInfo; }
      set { _roleInfo = value; }
    }

    private AssetType? _assetType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"assetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public AssetType assetType {
      get { return _assetType ?? AssetType.enmAssetType_None; }
      set { _assetType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool assetTypeSpecified {
      get { return _assetType != null; }
      // Same presence toggle as in ManageAsset: true on an unset field pins enmAssetType_None, and
      // false drops any stored type.
      set { if (value == (_assetType == null)) _assetType = value ? this.assetType : (AssetType?)null; }
    }
    private bool ShouldSerializeassetType() { return assetTypeSpecified; }
    private void ResetassetType() { assetTypeSpecified = false; }

    private int? _nAsset;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nAsset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nAsset {
      get { return _nAsset ?? default(int); }
      set { _nAsset = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAssetSpecified {
      get { return _nAsset != null; }
      set { if (value == (_nAsset == null)) _nAsset = value ? this.nAsset : (int?)null; }
    }
    private bool ShouldSerializenAsset() { return nAssetSpecified; }
    private void ResetnAsset() { nAssetSpecified = false; }

    private int? _nCatchTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nCatchTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nCatchTime {
      // Unset reads as 0, which nCatchTimeSpecified separates from an explicit 0.
      get { return _nCatchTime ?? default(int); }
      set { _nCatchTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCatchTimeSpecified {
      get { return _nCatchTime != null; }
      set { if (value == (_nCatchTime == null)) _nCatchTime = value ? this.nCatchTime : (int?)null; }
    }
    private bool ShouldSerializenCatchTime() { return nCatchTimeSpecified; }
    private void ResetnCatchTime() { nCatchTimeSpecified = false; }

    private int? _nBest;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nBest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nBest {
      get { return _nBest ?? default(int); }
      set { _nBest = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nBestSpecified {
      get { return _nBest != null; }
      // Setting true while unset stores 0. Setting false discards any value, including a non-zero
      // one.
      set { if (value == (_nBest == null)) _nBest = value ? this.nBest : (int?)null; }
    }
    private bool ShouldSerializenBest() { return nBestSpecified; }
    private void ResetnBest() { nBestSpecified = false; }

    /// <summary>
    /// Each message keeps its own unknown-field store, so unrecognised data on a nested roleInfo
    /// stays with that object, not here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion

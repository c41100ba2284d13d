/*
 * Describes one red bag event as a protobuf-net message of four optional fields: a plain integer
 * type, a role id, an asset type and an asset amount. Each is stored nullable, and its getter
 * returns 0 or enmAssetType_None when unset. Its Specified property, read by ShouldSerialize and
 * cleared by Reset, decides whether the field is written. Here the type is field 1 and the role id
 * field 2, the reverse of the other event messages that carry both.
 */
namespace RALSAVO {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedBagEvent")]
  public class RedBagEvent : global::ProtoBuf.IExtensible {
    /// <summary>
    /// nType is a raw int with no enum behind it, so any value is accepted and an unset type reads
    /// as 0.
    /// </summary>
    private int? _nType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nType {
      get { return _nType ?? default(int); }
      set { _nType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTypeSpecified {
      get { return _nType != null; }
      set { if (value == (_nType == null)) _nType = value ? this.nType : (int?)null; }
    }
    private bool ShouldSerializenType() { return nTypeSpecified; }
    private void ResetnType() { nTypeSpecified = false; }

    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"assetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public AssetType assetType {
      get { return _assetType ?? AssetType.enmAssetType_None; }
      set { _assetType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool assetTypeSpecified {
      get { return _assetType != null; }
      set { if (value == (_assetType == null)) _assetType = value ? this.assetType : (AssetType?)null; }
    }
    private bool ShouldSerializeassetType() { return assetTypeSpecified; }
    private void ResetassetType() { assetTypeSpecified = false; }

    /// <summary>
    /// An asset of 0 is written whenever assetSpecified is true, so an explicit zero amount still
    /// reaches the reader; a negative amount takes ten bytes under TwosComplement.
    /// </summary>
    private int? _asset;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"asset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int asset {
      get { return _asset ?? default(int); }
      set { _asset = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool assetSpecified {
      get { return _asset != null; }
      // Toggling presence keeps the value: assetSpecified = true does nothing on an object whose
      // asset is already 100, while on an unset one it stores 0.
      set { if (value == (_asset == null)) _asset = value ? this.asset : (int?)null; }
    }
    private bool ShouldSerializeasset() { return assetSpecified; }
    private void Resetasset() { assetSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

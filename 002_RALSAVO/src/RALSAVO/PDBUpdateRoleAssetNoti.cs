/*
 * Defines a protobuf-net notification message carrying a role ID, a source channel, four repeated
 * fields (asset types and three integer lists) and an order string. The two scalars and the string
 * use nullable backing fields with Specified, ShouldSerialize and Reset members, so unset values
 * are left off the wire. The lists have no presence flag and are written element by element when
 * non-empty.
 */
namespace RALSAVO {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBUpdateRoleAssetNoti")]
  public class PDBUpdateRoleAssetNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    private long? _nRoleID;
    private SourceChannel? _source;
    /// <summary>
    /// Each list is created once, held readonly and exposed only through a getter, so callers and
    /// the deserializer fill the existing instance instead of replacing it. Nothing here ties the
    /// lengths or order of the four lists to each other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AssetType> _arrAssetType = new global::System.Collections.Generic.List<AssetType>();
    private readonly global::System.Collections.Generic.List<int> _arrOldAsset = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _arrNewAsset = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _arrAsset = new global::System.Collections.Generic.List<int>();
    private string _szOrder;
    private global::ProtoBuf.IExtension extensionObject;
    public PDBUpdateRoleAssetNoti() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      // Example: with the ID unset, setting true stores the getter's fallback of 0 and marks the
      // ID present. Setting false clears it back to null.
      set { if(value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SourceChannel source
    {
      // An unset source reads as enmSourceChannel_None but is not serialized until assigned.
      get { return _source ?? SourceChannel.enmSourceChannel_None; }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified
    {
      get { return _source != null; }
      set { if(value == (_source == null)) _source = value ? this.source : (SourceChannel?)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    /// <summary>
    /// No IsPacked is set, so each element is written with its own field-3 tag. An empty list
    /// writes nothing and decodes back as empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"arrAssetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<AssetType> arrAssetType
    {
      get { return _arrAssetType; }
    }

    [global::ProtoBuf.ProtoMember(4, Name=@"arrOldAsset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arrOldAsset
    {
      get { return _arrOldAsset; }
    }

    [global::ProtoBuf.ProtoMember(5, Name=@"arrNewAsset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arrNewAsset
    {
      get { return _arrNewAsset; }
    }

    [global::ProtoBuf.ProtoMember(6, Name=@"arrAsset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arrAsset
    {
      get { return _arrAsset; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"szOrder", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szOrder
    {
      // Returns an empty string when no order string was set; check szOrderSpecified to tell that
      // apart from an explicit empty one.
      get { return _szOrder ?? string.Empty; }
      set { _szOrder = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool szOrderSpecified
    {
      get { return _szOrder != null; }
      set { if(value == (_szOrder == null)) _szOrder = value ? this.szOrder : (string)null; }
    }
    private bool ShouldSerializeszOrder() { return szOrderSpecified; }
    private void ResetszOrder() { szOrderSpecified = false; }
    /// <summary>
    /// Unknown field numbers read into this message are kept in the extension store, so they are
    /// written back out on re-encode.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

/*
 * Carries an item ID and a quantity as a protobuf message whose fields are optional. Each value
 * sits in a nullable backing field, and the getter returns 0 while that field is null. The
 * Specified properties report or change whether a field is present. protobuf-net consults the
 * ShouldSerialize and Reset methods, so only assigned fields are written. Fields that this class
 * does not know survive in the extension object.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
using System.ComponentModel;
namespace RALSAVO {
  [global::System.Serializable, ProtoContract(Name=@"ItemBase")]
  public class ItemBase : IExtensible
  {
    private int? _nItemID;
    private uint? _nQuantity;
    [ProtoMember(1,IsRequired = false, Name=@"nItemID", DataFormat = DataFormat.TwosComplement)]
    public int nItemID
    {
      get { return _nItemID ?? default(int); }
      set { _nItemID = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool nItemIDSpecified
    {
      get { return _nItemID != null; }
      set
      {
        // This acts only when presence would change. Passing true on a null field stores 0, and
        // passing false on a set field clears it. An explicit nItemID = 0 still counts as present
        // and is serialized.
        if(value == (_nItemID == null))
          _nItemID = value ? this.nItemID : (int?)null;
      }
    }
    private bool ShouldSerializenItemID() { return nItemIDSpecified; }
    private void ResetnItemID() { nItemIDSpecified = false; }

    [ProtoMember(2,IsRequired = false, Name=@"nQuantity", DataFormat = DataFormat.TwosComplement)]
    public uint nQuantity
    {
      get { return _nQuantity ?? default(uint); }
      set { _nQuantity = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool nQuantitySpecified
    {
      get { return _nQuantity != null; }
      set
      {
        if(value == (_nQuantity == null))
          _nQuantity = value ? this.nQuantity : (uint?)null;
      }
    }
    private bool ShouldSerializenQuantity() { return nQuantitySpecified; }
    private void ResetnQuantity() { nQuantitySpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

/*
 * Describes one item operation: an OperateItemType code plus a quantity, an item ID and an
 * instance ID, each an optional protobuf field. The same presence pattern applies as in the other
 * item messages. Nullable backing fields track whether a value was given, getters supply defaults,
 * and the ShouldSerialize and Reset methods keep unset fields off the wire. The tag order differs
 * from ItemExtra: here the quantity is tag 2, the item ID tag 3 and the instance ID tag 4.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
using System.ComponentModel;
namespace RALSAVO {
  [global::System.Serializable, ProtoContract(Name=@"OperateItemInfo")]
  public class OperateItemInfo : IExtensible
  {
    private OperateItemType? _operateItemType;
    private uint? _nQuantity;
    private int? _nItemID;
    private ulong? _nItemInsID;
    /// <summary>
    /// Enum values go on the wire as their integer values under tag 1. Renumbering OperateItemType
    /// members would change how stored messages are read.
    /// </summary>
    [ProtoMember(1,IsRequired = false, Name=@"operateItemType", DataFormat = DataFormat.TwosComplement)]
    public OperateItemType operateItemType
    {
      // An absent type reads as enmOperateItemType_None. A caller cannot tell "not sent" from
      // "sent as None" without checking operateItemTypeSpecified.
      get { return _operateItemType ?? OperateItemType.enmOperateItemType_None; }
      set { _operateItemType = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool operateItemTypeSpecified
    {
      get { return _operateItemType != null; }
      set
      {
        // Passing true on an unset type stores enmOperateItemType_None as an explicit value, which
        // is then serialized. Passing false drops the field back to absent.
        if(value == (_operateItemType == null))
          _operateItemType = value ? this.operateItemType : (OperateItemType?)null;
      }
    }
    private bool ShouldSerializeoperateItemType() { return operateItemTypeSpecified; }
    private void ResetoperateItemType() { operateItemTypeSpecified = false; }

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

    [ProtoMember(3,IsRequired = false, Name=@"nItemID", DataFormat = DataFormat.TwosComplement)]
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
        if(value == (_nItemID == null))
          _nItemID = value ? this.nItemID : (int?)null;
      }
    }
    private bool ShouldSerializenItemID() { return nItemIDSpecified; }
    private void ResetnItemID() { nItemIDSpecified = false; }

    /// <summary>
    /// The instance ID is tag 4 here but tag 1 in ItemExtra. Copying between these classes must go
    /// property by property, not by reusing encoded bytes.
    /// </summary>
    [ProtoMember(4,IsRequired = false, Name=@"nItemInsID", DataFormat = DataFormat.TwosComplement)]
    public ulong nItemInsID
    {
      get { return _nItemInsID ?? default(ulong); }
      set { _nItemInsID = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool nItemInsIDSpecified
    {
      get { return _nItemInsID != null; }
      set
      {
        if(value == (_nItemInsID == null))
          _nItemInsID = value ? this.nItemInsID : (ulong?)null;
      }
    }
    private bool ShouldSerializenItemInsID() { return nItemInsIDSpecified; }
    private void ResetnItemInsID() { nItemInsIDSpecified = false; }

    /// <summary>
    /// Holds wire fields this class has no member for, so a read-then-write round trip keeps them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

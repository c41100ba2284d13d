/*
 * Holds a 64-bit instance ID, an item ID, a quantity and a tick value. It uses the same
 * optional-field pattern as ItemBase: nullable backing fields, getters that fall back to 0, and
 * Specified flags wired to the ShouldSerialize and Reset methods. The tag numbers differ from
 * ItemBase, where nItemID is tag 1 and here it is tag 2, so bytes from one message do not decode
 * as the other.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
using System.ComponentModel;
namespace RALSAVO {
  [global::System.Serializable, ProtoContract(Name=@"ItemExtra")]
  public class ItemExtra : IExtensible
  {
    private ulong? _nItemInsID;
    private int? _nItemID;
    private uint? _nQuantity;
    private uint? _nTimeTick;
    /// <summary>
    /// Tag 1 is an unsigned 64-bit value written as a plain varint, so large IDs take up to ten
    /// bytes. Changing this tag number would stop already stored messages from being read into this
    /// property.
    /// </summary>
    [ProtoMember(1,IsRequired = false, Name=@"nItemInsID", DataFormat = DataFormat.TwosComplement)]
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
        // For example, on a fresh object, nItemInsIDSpecified = true stores 0 and marks the field
        // present. A later call with false turns it back to null, and the field is then omitted
        // when serializing.
        if(value == (_nItemInsID == null))
          _nItemInsID = value ? this.nItemInsID : (ulong?)null;
      }
    }
    private bool ShouldSerializenItemInsID() { return nItemInsIDSpecified; }
    private void ResetnItemInsID() { nItemInsIDSpecified = false; }

    [ProtoMember(2,IsRequired = false, Name=@"nItemID", DataFormat = DataFormat.TwosComplement)]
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

    [ProtoMember(3,IsRequired = false, Name=@"nQuantity", DataFormat = DataFormat.TwosComplement)]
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

    /// <summary>
    /// An absent tick reads as 0, the same as a stored 0. Only nTimeTickSpecified tells the two
    /// apart.
    /// </summary>
    [ProtoMember(4,IsRequired = false, Name=@"nTimeTick", DataFormat = DataFormat.TwosComplement)]
    public uint nTimeTick
    {
      get { return _nTimeTick ?? default(uint); }
      set { _nTimeTick = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool nTimeTickSpecified
    {
      get { return _nTimeTick != null; }
      set
      {
        if(value == (_nTimeTick == null))
          _nTimeTick = value ? this.nTimeTick : (uint?)null;
      }
    }
    private bool ShouldSerializenTimeTick() { return nTimeTickSpecified; }
    private void ResetnTimeTick() { nTimeTickSpecified = false; }

    /// <summary>
    /// Keeps wire fields that have no matching member, so they are written back out when the object
    /// is serialized again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

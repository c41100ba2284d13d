/*
 * Defines a protobuf-net message with four optional numeric fields, each kept in a nullable
 * backing field so that an unset value can be told apart from one set to zero. Each public
 * property returns zero when its field is unset. Its Specified companion reports or toggles
 * presence, and protobuf-net calls the private ShouldSerialize and Reset methods to skip or clear
 * absent fields. Unknown fields read from the wire are kept in the extension object.
 */
using ProtoBuf = global::ProtoBuf;

namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddActPrize")]
  public class AddActPrize : global::ProtoBuf.IExtensible
  {
    public AddActPrize() {}
    
    /// <summary>
    /// Null means the field was absent on the wire or never assigned. Any assignment, even of 0,
    /// marks the field present, so it will be written.
    /// </summary>
    private uint? _itemID = null;
    private uint? _quantity = null;
    private int? _option1 = null;
    private int? _option2 = null;
    /// <summary>
    /// Tag 1 is this field's identity on the wire. Changing a tag makes bytes encoded under the old
    /// number decode into the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID ?? default(uint); }
      set { _itemID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool itemIDSpecified
    {
      get { return _itemID != null; }
      // Acts only when the flag actually changes. If _itemID is null, setting true stores the
      // getter's 0. If _itemID is 5, setting true keeps 5, and setting false clears it to null.
      set { if (value == (_itemID == null)) _itemID = value ? this.itemID : (uint?)null; }
    }
    private bool ShouldSerializeitemID() { return itemIDSpecified; }
    private void ResetitemID() { itemIDSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint quantity
    {
      get { return _quantity ?? default(uint); }
      set { _quantity = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool quantitySpecified
    {
      get { return _quantity != null; }
      set { if (value == (_quantity == null)) _quantity = value ? this.quantity : (uint?)null; }
    }
    private bool ShouldSerializequantity() { return quantitySpecified; }
    private void Resetquantity() { quantitySpecified = false; }
  
    /// <summary>
    /// With TwosComplement, a negative option1 is written as a ten-byte varint, because protobuf
    /// sign-extends int32 values to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"option1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int option1
    {
      get { return _option1 ?? default(int); }
      set { _option1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool option1Specified
    {
      get { return _option1 != null; }
      set { if (value == (_option1 == null)) _option1 = value ? this.option1 : (int?)null; }
    }
    private bool ShouldSerializeoption1() { return option1Specified; }
    private void Resetoption1() { option1Specified = false; }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"option2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int option2
    {
      get { return _option2 ?? default(int); }
      set { _option2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool option2Specified
    {
      get { return _option2 != null; }
      set { if (value == (_option2 == null)) _option2 = value ? this.option2 : (int?)null; }
    }
    private bool ShouldSerializeoption2() { return option2Specified; }
    private void Resetoption2() { option2Specified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Allocates the extension store into extensionObject only when createIfMissing is true;
    /// otherwise it hands back whatever is already held.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

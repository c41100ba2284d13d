/*
 * Request message with an optional role ID in field 1 and an optional nested ItemExtra in field 2,
 * for protobuf-net. The role ID's presence is tracked by its nullable field, while the item's
 * presence is simply whether the reference is null.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSTransferAddItemReq")]
  public class COSTransferAddItemReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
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
      // Setting true on an unset ID stores 0 explicitly so it gets sent; setting false removes it.
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// A null item leaves field 2 out; DefaultValue(null) marks null as the value not to write.
    /// </summary>
    private global::RALSAVO.ItemExtra _stTransferItem = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stTransferItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::RALSAVO.ItemExtra stTransferItem
    {
      get { return _stTransferItem; }
      set { _stTransferItem = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

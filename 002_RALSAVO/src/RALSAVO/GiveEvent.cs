/*
 * Records a give between two roles as a protobuf-net message: optional giver and receiver ids in
 * fields 1 and 2, plus two repeated fields, items in field 3 and integer prices in field 4. The id
 * properties use nullable storage with Specified, ShouldSerialize and Reset members to track
 * presence. The lists are objects that always exist, and an empty list means nothing is written.
 */
namespace RALSAVO {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiveEvent")]
  public class GiveEvent : global::ProtoBuf.IExtensible {
    private long? _nGiveID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nGiveID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nGiveID {
      get { return _nGiveID ?? default(long); }
      set { _nGiveID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nGiveIDSpecified {
      get { return _nGiveID != null; }
      set { if (value == (_nGiveID == null)) _nGiveID = value ? this.nGiveID : (long?)null; }
    }
    private bool ShouldSerializenGiveID() { return nGiveIDSpecified; }
    private void ResetnGiveID() { nGiveIDSpecified = false; }

    private long? _nReceiveID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nReceiveID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nReceiveID {
      get { return _nReceiveID ?? default(long); }
      set { _nReceiveID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nReceiveIDSpecified {
      get { return _nReceiveID != null; }
      set { if (value == (_nReceiveID == null)) _nReceiveID = value ? this.nReceiveID : (long?)null; }
    }
    private bool ShouldSerializenReceiveID() { return nReceiveIDSpecified; }
    private void ResetnReceiveID() { nReceiveIDSpecified = false; }

    /// <summary>
    /// Readonly and created at construction, so the getter never returns null. The serializer adds
    /// decoded items into this same list, and callers fill it with Add instead of assigning a new
    /// one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemBase> _arrItemBase = new global::System.Collections.Generic.List<ItemBase>();
    [global::ProtoBuf.ProtoMember(3, Name=@"arrItemBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemBase> arrItemBase {
      get { return _arrItemBase; }
    }

    /// <summary>
    /// Each price is written with its own tag because the member is not marked packed; with
    /// TwosComplement a negative price costs ten bytes on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _arrPrice = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"arrPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arrPrice {
      get { return _arrPrice; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

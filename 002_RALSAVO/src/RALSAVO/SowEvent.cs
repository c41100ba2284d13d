/*
 * Carries one sow event as a protobuf-net message with an optional role id in field 1, tracked
 * through a nullable field and its Specified members, and an optional ItemBase sub-message in
 * field 2.
 */
namespace RALSAVO {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SowEvent")]
  public class SowEvent : global::ProtoBuf.IExtensible {
    private long? _roleid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleid {
      get { return _roleid ?? default(long); }
      set { _roleid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleidSpecified {
      get { return _roleid != null; }
      set { if (value == (_roleid == null)) _roleid = value ? this.roleid : (long?)null; }
    }
    private bool ShouldSerializeroleid() { return roleidSpecified; }
    private void Resetroleid() { roleidSpecified = false; }

    /// <summary>
    /// A reference, so null is the absent state and no Specified flag is needed; DefaultValue(null)
    /// lets the serializer skip it, and when set the item is written as a nested message.
    /// </summary>
    private ItemBase _item = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemBase item {
      get { return _item; }
      set { _item = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

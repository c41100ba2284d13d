/*
 * Reports an action taken on an item by a role as a protobuf-net message: role id, item id and
 * action in optional fields 1 to 3, plus a repeated integer option list in field 4. Optional
 * values live in nullable fields whose getters return a default when unset. The Specified,
 * ShouldSerialize and Reset members let callers and the serializer see and clear presence, and the
 * extension object keeps fields not declared here.
 */
namespace RALSAVO {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemActionEvent")]
  public class ItemActionEvent : global::ProtoBuf.IExtensible {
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

    private int? _nItemID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nItemID {
      get { return _nItemID ?? default(int); }
      set { _nItemID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nItemIDSpecified {
      get { return _nItemID != null; }
      set { if (value == (_nItemID == null)) _nItemID = value ? this.nItemID : (int?)null; }
    }
    private bool ShouldSerializenItemID() { return nItemIDSpecified; }
    private void ResetnItemID() { nItemIDSpecified = false; }

    /// <summary>
    /// An unset action reads as enmItemAction_None and can only be told apart from an explicit None
    /// through actionSpecified.
    /// </summary>
    private ItemAction? _action;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ItemAction action {
      get { return _action ?? ItemAction.enmItemAction_None; }
      set { _action = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool actionSpecified {
      get { return _action != null; }
      // Setting actionSpecified = true on a new object stores enmItemAction_None, so None is then
      // written; setting it false drops the stored action, whatever it was.
      set { if (value == (_action == null)) _action = value ? this.action : (ItemAction?)null; }
    }
    private bool ShouldSerializeaction() { return actionSpecified; }
    private void Resetaction() { actionSpecified = false; }

    /// <summary>
    /// Never null and never replaced. An empty list writes no field 4, and decoding appends to
    /// whatever the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _arrOption = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"arrOption", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arrOption {
      get { return _arrOption; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

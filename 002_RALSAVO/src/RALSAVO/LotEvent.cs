/*
 * Carries one lot event as a protobuf-net message with an optional role id in field 1 and an
 * optional event type in field 2. Both are kept nullable so that presence survives a round trip,
 * and the getters return 0 or enmLotEvent_Null when unset. The Specified properties, consulted
 * through ShouldSerialize, decide which fields are written.
 */
namespace RALSAVO {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LotEvent")]
  public class LotEvent : global::ProtoBuf.IExtensible {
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

    /// <summary>
    /// The enum is encoded as its integer value in a varint, so renumbering LotEventType members
    /// changes what existing messages decode to.
    /// </summary>
    private LotEventType? _nType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public LotEventType nType {
      get { return _nType ?? LotEventType.enmLotEvent_Null; }
      set { _nType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTypeSpecified {
      get { return _nType != null; }
      set { if (value == (_nType == null)) _nType = value ? this.nType : (LotEventType?)null; }
    }
    private bool ShouldSerializenType() { return nTypeSpecified; }
    private void ResetnType() { nTypeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

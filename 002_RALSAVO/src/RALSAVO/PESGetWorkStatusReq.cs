/*
 * Carries roleId and uuid as optional protobuf-net fields. Each value sits in a nullable backing
 * field, so 0 and "never set" stay distinct. The Specified flags expose presence, and the private
 * ShouldSerialize methods decide whether each tag is written.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PESGetWorkStatusReq")]
  public class PESGetWorkStatusReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private global::ProtoBuf.IExtension extensionObject;
    private long? _roleId = null;
    private long? _uuid = null;

    public PESGetWorkStatusReq() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleId
    {
      // Falls back to 0 when unset; roleIdSpecified is the only way to see whether an id was
      // provided.
      get { return _roleId ?? default(long); }
      set { _roleId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleIdSpecified
    {
      get { return _roleId != null; }
      set { if (value == (_roleId == null)) _roleId = value ? this.roleId : (long?)null; }
    }
    private bool ShouldSerializeroleId() { return roleIdSpecified; }
    private void ResetroleId() { roleIdSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long uuid
    {
      get { return _uuid ?? default(long); }
      set { _uuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uuidSpecified
    {
      get { return _uuid != null; }
      // Changes nothing unless presence flips: true on an absent uuid stores 0, false clears it to
      // null.
      set { if (value == (_uuid == null)) _uuid = value ? this.uuid : (long?)null; }
    }
    private bool ShouldSerializeuuid() { return uuidSpecified; }
    private void Resetuuid() { uuidSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

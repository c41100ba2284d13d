/*
 * Carries roleId and uuid as two optional protobuf-net fields. Each one is held in a nullable
 * field that separates "not set" from 0. The Specified flags and private ShouldSerialize methods
 * control which tags are written, and the extension object keeps any unrecognized tags for
 * round-tripping.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PESGetWorkRewardReq")]
  public class PESGetWorkRewardReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private global::ProtoBuf.IExtension extensionObject;
    private long? _roleId = null;
    private long? _uuid = null;

    public PESGetWorkRewardReq() { }
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleId
    {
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
      // Returns 0 for an unset uuid; check uuidSpecified before treating 0 as a real value.
      get { return _uuid ?? default(long); }
      set { _uuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uuidSpecified
    {
      get { return _uuid != null; }
      // True on an absent uuid stores 0 and marks it for writing; false removes it.
      set { if (value == (_uuid == null)) _uuid = value ? this.uuid : (long?)null; }
    }
    private bool ShouldSerializeuuid() { return uuidSpecified; }
    private void Resetuuid() { uuidSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

/*
 * Carries a protobuf request with two optional fields, a record type and a role id. Each field has
 * a nullable backing value, so an unset field can be told apart from one set to its default. The
 * Specified properties expose that state, and the ShouldSerialize and Reset methods let
 * protobuf-net skip or clear the field.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetSendRecordReq")]
  public class RLSGetSendRecordReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private RALSAVO.SendGiftRecordType? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RALSAVO.SendGiftRecordType type
    {
      // Reads fall back to the enum's Null member when unset, but any assignment, even of that
      // same member, marks the field as present.
      get { return _type ?? RALSAVO.SendGiftRecordType.enmSendGiftRecordType_Null; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (RALSAVO.SendGiftRecordType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private long? _roleid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleid
    {
      get { return _roleid ?? default(long); }
      set { _roleid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleidSpecified
    {
      get { return _roleid != null; }
      // Example: with roleid unset, setting this to true stores 0, so a zero roleid is then
      // written; setting it to true again changes nothing.
      set { if (value == (_roleid == null)) _roleid = value ? this.roleid : (long?)null; }
    }
    private bool ShouldSerializeroleid() { return roleidSpecified; }
    private void Resetroleid() { roleidSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

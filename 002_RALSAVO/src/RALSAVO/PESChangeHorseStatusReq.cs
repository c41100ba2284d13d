/*
 * Carries roleId, uuid and isOpenHorseStatus as optional protobuf-net fields. Each field has a
 * nullable backing value, so an unset field differs from 0 or false. The Specified flags expose
 * that difference, and the ShouldSerialize methods decide whether each tag is written at all.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PESChangeHorseStatusReq")]
  public class PESChangeHorseStatusReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// Stays null until an unknown field is read or GetExtensionObject is called with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private long? _roleId = null;
    private long? _uuid = null;
    private bool? _isOpenHorseStatus = null;

    public PESChangeHorseStatusReq() { }
  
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
      // A negative uuid under TwosComplement is written as a ten-byte varint; it still round-trips
      // exactly.
      get { return _uuid ?? default(long); }
      set { _uuid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool uuidSpecified
    {
      get { return _uuid != null; }
      set { if (value == (_uuid == null)) _uuid = value ? this.uuid : (long?)null; }
    }
    private bool ShouldSerializeuuid() { return uuidSpecified; }
    private void Resetuuid() { uuidSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isOpenHorseStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isOpenHorseStatus
    {
      // An absent flag reads as false, so an explicit false and a false that was never sent look
      // the same here; isOpenHorseStatusSpecified separates them.
      get { return _isOpenHorseStatus ?? default(bool); }
      set { _isOpenHorseStatus = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isOpenHorseStatusSpecified
    {
      get { return _isOpenHorseStatus != null; }
      // Turning the flag on for an absent value stores false, and that false is then written;
      // turning it off discards whatever value was held.
      set { if (value == (_isOpenHorseStatus == null)) _isOpenHorseStatus = value ? this.isOpenHorseStatus : (bool?)null; }
    }
    private bool ShouldSerializeisOpenHorseStatus() { return isOpenHorseStatusSpecified; }
    private void ResetisOpenHorseStatus() { isOpenHorseStatusSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

/*
 * Carries one bottle event as a protobuf-net message of three optional fields, numbered 1 to 3.
 * Each field is kept in a nullable backing field, so a field that was never set can be told apart
 * from one set to zero. Each getter hides the null by returning a default, and the matching
 * Specified property reports and toggles presence. The ShouldSerialize and Reset pair lets the
 * serializer skip or clear the field, and the extension object holds fields read from the wire
 * that are not declared here.
 */
namespace RALSAVO {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BottleEvent")]
  public class BottleEvent : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null means field 1 is absent; nRoleID then reads 0, so only nRoleIDSpecified shows whether a
    /// 0 was actually sent.
    /// </summary>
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
      // Acts only when presence must change. Setting it true on an unset field stores the current
      // default, so a fresh object then writes nRoleID = 0, and setting it false stores null.
      // Setting the state it already has does nothing, so a stored 42 survives.
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private BottleEventType? _nType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BottleEventType nType {
      // An unset type reads as enmBottleEvent_Null, so an explicit Null is visible only through
      // nTypeSpecified.
      get { return _nType ?? BottleEventType.enmBottleEvent_Null; }
      set { _nType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTypeSpecified {
      get { return _nType != null; }
      set { if (value == (_nType == null)) _nType = value ? this.nType : (BottleEventType?)null; }
    }
    private bool ShouldSerializenType() { return nTypeSpecified; }
    private void ResetnType() { nTypeSpecified = false; }

    private int? _nBottleType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nBottleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nBottleType {
      get { return _nBottleType ?? default(int); }
      set { _nBottleType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nBottleTypeSpecified {
      get { return _nBottleType != null; }
      set { if (value == (_nBottleType == null)) _nBottleType = value ? this.nBottleType : (int?)null; }
    }
    private bool ShouldSerializenBottleType() { return nBottleTypeSpecified; }
    private void ResetnBottleType() { nBottleTypeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

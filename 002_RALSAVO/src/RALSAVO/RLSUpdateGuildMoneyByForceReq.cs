/*
 * Request holding an optional 64-bit nRoleID (field 1) and an optional 32-bit nValue (field 2),
 * each in a nullable field, so an omitted value and an explicit 0 stay distinguishable.
 * protobuf-net writes only the fields whose ShouldSerialize method returns true.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSUpdateGuildMoneyByForceReq")]
  public class RLSUpdateGuildMoneyByForceReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    public RLSUpdateGuildMoneyByForceReq(){}
    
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
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    
    private int? _nValue;
    /// <summary>
    /// Plain varint rather than ZigZag, so nValue -1 costs ten bytes on the wire while 1 costs one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nValue
    {
      get { return _nValue ?? default(int); }
      set { _nValue = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nValueSpecified
    {
      get { return _nValue != null; }
      // true on an absent value stores 0 and marks it for writing. false on a present value sets
      // it back to null, the same as calling ResetnValue.
      set { if (value == (_nValue == null)) _nValue = value ? this.nValue : (int?)null; }
    }
    private bool ShouldSerializenValue() { return nValueSpecified; }
    private void ResetnValue() { nValueSpecified = false; }
    
    /// <summary>
    /// Keeps any received fields whose tags are not declared above, so they are written back out on
    /// re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

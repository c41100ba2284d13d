/*
 * Request holding an optional 64-bit role ID in field 1 and an optional 32-bit nValue in field 2,
 * both encoded as plain varints. Each getter returns 0 when the value is absent. A receiver should
 * check the Specified flags before treating 0 as a real role ID or value.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSUpdateGuildDonateByForceReq")]
  public class RLSUpdateGuildDonateByForceReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    public RLSUpdateGuildDonateByForceReq(){}
    
    private long? _nRoleID;
    /// <summary>
    /// Two's-complement varint: a small positive ID takes one byte, a negative one takes ten.
    /// </summary>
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
      // Clearing with false after a value was set drops it from the output. Setting true on an
      // absent value stores 0, which is then written explicitly.
      set { if (value == (_nValue == null)) _nValue = value ? this.nValue : (int?)null; }
    }
    private bool ShouldSerializenValue() { return nValueSpecified; }
    private void ResetnValue() { nValueSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

/*
 * Response with one optional ZigZag-encoded error code in field 1. Reading nErrorCode alone cannot
 * tell a missing code from 0, so nErrorCodeSpecified must be checked.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSUpdateGuildMoneyByForceResp")]
  public class RLSUpdateGuildMoneyByForceResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public RLSUpdateGuildMoneyByForceResp(){}
    
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag maps 0, -1, 1, -2 to 0, 1, 2, 3, so small negative codes stay one byte long.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      // Flag and field move together: turning it on for a null field stores 0, and turning it off
      // discards any stored code.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

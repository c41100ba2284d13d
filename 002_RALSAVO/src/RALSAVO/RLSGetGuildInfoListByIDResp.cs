/*
 * Response carrying an optional error code in field 1 and a repeated list of GuildInfo entries in
 * field 2. The error code is ZigZag-encoded and separates unset from 0 through its Specified flag.
 * The list has no such flag, so an empty list and an absent field look the same to the receiver.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetGuildInfoListByIDResp")]
  public class RLSGetGuildInfoListByIDResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public RLSGetGuildInfoListByIDResp(){}
    
    private int? _nErrorCode;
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
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    /// <summary>
    /// The list is created once and has no setter; deserialization appends entries to this same
    /// instance, and callers fill it with Add rather than replacing it. Each GuildInfo is written
    /// as its own field-2 entry, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildInfo> _arrGuildInfo = new global::System.Collections.Generic.List<GuildInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"arrGuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildInfo> arrGuildInfo
    {
      get { return _arrGuildInfo; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

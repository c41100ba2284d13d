/*
 * A protobuf-net response message carrying an optional error code, an optional mode and a repeated
 * list of RoleActInfo entries. Each optional integer is held in a nullable backing field, so an
 * unset value is distinct from an explicit zero. The Specified property and the ShouldSerialize
 * and Reset pair use that field to leave unset values off the wire. Fields the contract does not
 * know are kept in an extension object.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetActInfoResp")]
  public class ACSGetActInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    public ACSGetActInfoResp(){}
    
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag keeps small negative codes short on the wire; for example, -1 encodes as 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // An unset code reads as 0, so only nErrorCodeSpecified tells it apart from a real 0.
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      // This acts only when the state changes: true on an unset field stores 0, and false clears
      // the field to null.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private int? _mode;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mode
    {
      get { return _mode ?? default(int); }
      set { _mode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool modeSpecified
    {
      get { return _mode != null; }
      set { if (value == (_mode == null)) _mode = value ? this.mode : (int?)null; }
    }
    private bool ShouldSerializemode() { return modeSpecified; }
    private void Resetmode() { modeSpecified = false; }

    /// <summary>
    /// The list has no setter, so callers fill this one instance in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RoleActInfo> _roleActInfoList = new global::System.Collections.Generic.List<RoleActInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"roleActInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RoleActInfo> roleActInfoList
    {
      get { return _roleActInfoList; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The extension object is created only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

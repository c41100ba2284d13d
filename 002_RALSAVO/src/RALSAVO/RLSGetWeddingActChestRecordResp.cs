/*
 * Carries a protobuf reply holding an error code and a list of WeddingActChestRecord entries. The
 * error code follows the nullable-with-Specified pattern and is written only once assigned. The
 * list has no presence flag.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetWeddingActChestRecordResp")]
  public class RLSGetWeddingActChestRecordResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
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
      // Setting this to false clears any code. Setting it to true on an unset code stores 0, so 0
      // is then sent.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }


    /// <summary>
    /// An empty list writes nothing to the wire, so a reply with no records decodes to an empty
    /// list rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RALSAVO.WeddingActChestRecord> _arrRcd = new global::System.Collections.Generic.List<RALSAVO.WeddingActChestRecord>();
    [global::ProtoBuf.ProtoMember(2, Name=@"arrRcd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.WeddingActChestRecord> arrRcd
    {
      get { return _arrRcd; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

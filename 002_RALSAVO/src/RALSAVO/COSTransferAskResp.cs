/*
 * Response message returning an error code together with nAskID and nAnswerID, in fields 1 to 3.
 * Each value lives in a nullable field, so protobuf-net writes only what was set, and each getter
 * returns 0 when nothing was. Unlike in the request, the IDs sit one field number higher because
 * the error code takes field 1.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSTransferAskResp")]
  public class COSTransferAskResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    private long? _nAskID;
    private long? _nAnswerID;

    /// <summary>
    /// ZigZag keeps small negative codes to one byte; for example, -3 encodes as 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // An absent code and a code of 0 read the same here.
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

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nAskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nAskID
    {
      get { return _nAskID ?? default(long); }
      set { _nAskID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAskIDSpecified
    {
      get { return _nAskID != null; }
      set { if (value == (_nAskID == null)) _nAskID = value ? this.nAskID : (long?)null; }
    }
    private bool ShouldSerializenAskID() { return nAskIDSpecified; }
    private void ResetnAskID() { nAskIDSpecified = false; }

    /// <summary>
    /// Both IDs use TwosComplement, so a negative ID costs ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nAnswerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nAnswerID
    {
      get { return _nAnswerID ?? default(long); }
      set { _nAnswerID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAnswerIDSpecified
    {
      get { return _nAnswerID != null; }
      set { if (value == (_nAnswerID == null)) _nAnswerID = value ? this.nAnswerID : (long?)null; }
    }
    private bool ShouldSerializenAnswerID() { return nAnswerIDSpecified; }
    private void ResetnAnswerID() { nAnswerIDSpecified = false; }

    /// <summary>
    /// Unknown fields from a peer are kept here, created on demand when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

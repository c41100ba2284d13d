/*
 * Holds a protobuf-net reply with a ZigZag-encoded error code and an optional WorkStatus
 * submessage. The code uses a nullable field with a Specified flag. The submessage is a reference
 * that is written only when non-null.
 */
namespace RALSAVO 
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PESGetWorkStatusResp")]
  public class PESGetWorkStatusResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private global::ProtoBuf.IExtension extensionObject;
    private int? _nErrorCode = null;
    private WorkStatus _status = null;

    public PESGetWorkStatusResp() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // Returns 0 when no code arrived, so an absent code and code 0 read the same;
      // nErrorCodeSpecified tells them apart.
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
    /// A null status is neither written nor created on read when tag 2 is missing, so callers must
    /// check it before use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WorkStatus status
    {
      get { return _status;}
      set { _status = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

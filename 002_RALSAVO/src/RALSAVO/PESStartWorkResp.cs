/*
 * Holds a protobuf-net reply with an error code and two optional submessages, WorkStatus and
 * SpriteProperty. The error code tracks presence through a nullable field and its Specified flag.
 * Each submessage is a reference that is skipped on write when null and stays null after reading a
 * message without its tag.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PESStartWorkResp")]
  public class PESStartWorkResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode = null;
    private WorkStatus _status = null;
    private SpriteProperty _spriteinfo = null;
    private global::ProtoBuf.IExtension extensionObject;

    public PESStartWorkResp() { }
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // Reads 0 when no code was sent; nErrorCodeSpecified tells that case apart from a real 0.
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
    /// DefaultValue(null) makes null the omitted default, so leaving status unset writes no tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WorkStatus status
    {
      get { return _status; }
      set { _status = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spriteinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SpriteProperty spriteinfo
    {
      // May be null when the reply lacks tag 3, so readers must check it before dereferencing.
      get { return _spriteinfo; }
      set { _spriteinfo = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

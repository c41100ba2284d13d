/*
 * Holds a protobuf-net reply with an error code, a list of ItemBase entries and an optional
 * WorkStatus submessage. The error code keeps the nullable-plus-Specified pattern. The list is
 * created once and only appended to. The submessage is a plain reference, where null means absent
 * and nothing is written.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PESGetWorkRewardResp")]
  public class PESGetWorkRewardResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode = null;
    /// <summary>
    /// Never null and has no setter; decoding appends items, and an empty list produces no tag 2
    /// entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemBase> _prize = new global::System.Collections.Generic.List<ItemBase>();
    private WorkStatus _status = null;
    private global::ProtoBuf.IExtension extensionObject;

    public PESGetWorkRewardResp() { }
  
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

    [global::ProtoBuf.ProtoMember(2, Name=@"prize", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemBase> prize
    {
      get { return _prize; }
    }

    /// <summary>
    /// DefaultValue(null) marks null as the default, so a null status is skipped on write and stays
    /// null after reading a message that lacks tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WorkStatus status
    {
      get { return _status; }
      set { _status = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

/*
 * Response message that echoes a role ID, source channel and target list, alongside an error code
 * and a list of InviteResult values. The scalars use nullable backing fields with Specified,
 * ShouldSerialize and Reset members, so protobuf-net writes only the ones assigned. Both lists are
 * created once and filled in place. No check here keeps arrResult the same length as arrTarget.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSFixupRoomResp")]
  public class COSFixupRoomResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    private long? _nRoleID;
    private global::RALSAVO.SourceChannel? _source;

    /// <summary>
    /// ZigZag keeps negative codes short: -1 maps to 1 and fits in one byte, where TwosComplement
    /// would spend ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // Unset reads as 0, so a response without an error code looks the same as one carrying 0
      // unless nErrorCodeSpecified is checked.
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      // The condition is true only when the call flips presence: true on null stores 0, and false
      // on a set value stores null.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SourceChannel source
    {
      get { return _source ?? SourceChannel.enmSourceChannel_CreateRoom; }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified
    {
      get { return _source != null; }
      set { if (value == (_source == null)) _source = value ? this.source : (SourceChannel?)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    private readonly global::System.Collections.Generic.List<long> _arrTarget = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(4, Name=@"arrTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> arrTarget
    {
      get { return _arrTarget; }
    }

    /// <summary>
    /// Readonly list of enum values. With no IsPacked, each InviteResult is written as its own
    /// field 5 entry, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::RALSAVO.InviteResult> _arrResult = new global::System.Collections.Generic.List<global::RALSAVO.InviteResult>();
    [global::ProtoBuf.ProtoMember(5, Name=@"arrResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<global::RALSAVO.InviteResult> arrResult
    {
      get { return _arrResult; }
    }

    /// <summary>
    /// Created on demand by protobuf-net to hold undeclared fields, so they are written back when
    /// this response is re-encoded.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

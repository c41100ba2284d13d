/*
 * Carries a protobuf reply with an error code, a record type and two lists of FriendGiftRecord
 * entries, one for sent gifts and one for received gifts. The scalar fields use nullable values
 * with Specified flags, so only assigned ones are written. The lists always exist and are filled
 * in place.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetSendRecordResp")]
  public class RLSGetSendRecordResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag keeps negative error codes short on the wire; for example, -1 is encoded as 1 in a
    /// single byte.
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
      // Only a change of presence has effect: enabling an unset code stores 0, and disabling it
      // clears the value.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private RALSAVO.SendGiftRecordType? _type;
    /// <summary>
    /// Here the type is field 2, while in RLSGetSendRecordReq it is field 1, so each message
    /// numbers it on its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RALSAVO.SendGiftRecordType type
    {
      get { return _type ?? RALSAVO.SendGiftRecordType.enmSendGiftRecordType_Null; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (RALSAVO.SendGiftRecordType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }


    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net adds decoded entries to this
    /// instance. Merging into an object that already holds entries therefore appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RALSAVO.FriendGiftRecord> _sendRecords = new global::System.Collections.Generic.List<RALSAVO.FriendGiftRecord>();
    [global::ProtoBuf.ProtoMember(3, Name=@"sendRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.FriendGiftRecord> sendRecords
    {
      get { return _sendRecords; }
    }

    private readonly global::System.Collections.Generic.List<RALSAVO.FriendGiftRecord> _recvRecords = new global::System.Collections.Generic.List<RALSAVO.FriendGiftRecord>();
    [global::ProtoBuf.ProtoMember(4, Name=@"recvRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.FriendGiftRecord> recvRecords
    {
      get { return _recvRecords; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

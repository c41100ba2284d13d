/*
 * Notification message carrying an optional fixupResult enum in field 1 and an optional nested
 * RoomDetailInfo in field 2, read and written by protobuf-net. The nullable backing field and the
 * Specified, ShouldSerialize and Reset members let the serializer tell an unset result from one
 * set to its default, so only an assigned result goes on the wire.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSFixupRoomNoti")]
  public class COSFixupRoomNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    private global::RALSAVO.FixupResult? _fixupResult;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fixupResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public FixupResult fixupResult
    {
      // An unset result reads back as enmFixupResult_Success, the same as one explicitly set to
      // it, so check fixupResultSpecified to tell them apart.
      get { return _fixupResult ?? FixupResult.enmFixupResult_Success; }
      set { _fixupResult = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool fixupResultSpecified
    {
      get { return _fixupResult != null; }
      // Acts only when presence changes. Setting true on an unset field stores
      // enmFixupResult_Success, so it is then written. Setting false clears it to null. Repeating
      // the current state does nothing.
      set { if (value == (_fixupResult == null)) _fixupResult = value ? this.fixupResult : (FixupResult?)null; }
    }
    private bool ShouldSerializefixupResult() { return fixupResultSpecified; }
    private void ResetfixupResult() { fixupResultSpecified = false; }

    private global::RALSAVO.RoomDetailInfo _stRoomDetailInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stRoomDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::RALSAVO.RoomDetailInfo stRoomDetailInfo
    {
      get { return _stRoomDetailInfo; }
      set { _stRoomDetailInfo = value; }
    }

    /// <summary>
    /// Holds fields this class does not declare, so they survive a decode and re-encode;
    /// GetExtensionObject creates it only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

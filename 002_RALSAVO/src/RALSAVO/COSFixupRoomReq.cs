/*
 * Request message with a source channel, a role ID, a list of target IDs and a room type in
 * protobuf fields 1 to 4. Each scalar sits in a nullable field, so presence is tracked apart from
 * value. The Specified properties expose that presence, and protobuf-net calls the ShouldSerialize
 * and Reset methods by name to skip or clear a field. The target list is never replaced, only
 * filled or emptied in place.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSFixupRoomReq")]
  public class COSFixupRoomReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private global::RALSAVO.SourceChannel? _source;
    private long? _nRoleID;
    /// <summary>
    /// Readonly and created up front, so arrTarget is never null; on decode protobuf-net adds items
    /// to this same instance, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _arrTarget = new global::System.Collections.Generic.List<long>();
    private global::RALSAVO.RoomType? _roomType;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SourceChannel source
    {
      // Falls back to enmSourceChannel_CreateRoom when unset.
      get { return _source ?? SourceChannel.enmSourceChannel_CreateRoom; }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified
    {
      get { return _source != null; }
      // Setting true while _source is null stores enmSourceChannel_CreateRoom, so the default is
      // then sent explicitly; setting false drops it.
      set { if (value == (_source == null)) _source = value ? this.source : (SourceChannel?)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      // An unset role ID reads as 0, the same as one set to 0; only nRoleIDSpecified tells them
      // apart.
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

    /// <summary>
    /// With no IsPacked, each ID is written with its own tag and varint, and under TwosComplement a
    /// negative ID takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"arrTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> arrTarget
    {
      get { return _arrTarget; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public RoomType roomType
    {
      // An unset room type reads as enmRoomType_Common.
      get { return _roomType ?? RoomType.enmRoomType_Common; }
      set { _roomType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roomTypeSpecified
    {
      get { return _roomType != null; }
      set { if (value == (_roomType == null)) _roomType = value ? this.roomType : (RoomType?)null; }
    }
    private bool ShouldSerializeroomType() { return roomTypeSpecified; }
    private void ResetroomType() { roomTypeSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

/*
 * Defines the protobuf request for changing a room's type, carrying the role ID, the room index
 * and the new type, each as an optional tagged field. Presence lives in nullable backing fields,
 * and the getters substitute defaults. The Specified, ShouldSerialize and Reset members let
 * serializers skip anything never assigned.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name=@"GASChangeRoomTypeReq")]
  public class GASChangeRoomTypeReq : IExtensible, IReq
  {
    public GASChangeRoomTypeReq() {}
    
    private long? _nRoleID;
    [ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    
    private int? _nRoomIndex;
    [ProtoMember(2, IsRequired = false, Name=@"nRoomIndex", DataFormat = DataFormat.TwosComplement)]
    public int nRoomIndex
    {
      get { return _nRoomIndex ?? default(int); }
      set { _nRoomIndex = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nRoomIndexSpecified
    {
      get { return _nRoomIndex != null; }
      set { if (value == (_nRoomIndex == null)) _nRoomIndex = value ? this.nRoomIndex : (int?)null; }
    }
    private bool ShouldSerializenRoomIndex() { return nRoomIndexSpecified; }
    private void ResetnRoomIndex() { nRoomIndexSpecified = false; }
    
    private RoomType? _roomType;
    /// <summary>
    /// The enum travels under tag 3 as a plain varint of its numeric value. Renumbering RoomType
    /// members or this tag changes what peers decode.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"roomType", DataFormat = DataFormat.TwosComplement)]
    public RoomType roomType
    {
      // An absent type reads as enmRoomType_Common, so this property cannot tell an unset type
      // from an explicit Common. Check roomTypeSpecified for that.
      get { return _roomType ?? RoomType.enmRoomType_Common; }
      set { _roomType = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool roomTypeSpecified
    {
      get { return _roomType != null; }
      // Setting true on an unset type stores Common; setting false clears it back to null.
      set { if (value == (_roomType == null)) _roomType = value ? this.roomType : (RoomType?)null; }
    }
    private bool ShouldSerializeroomType() { return roomTypeSpecified; }
    private void ResetroomType() { roomTypeSpecified = false; }
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

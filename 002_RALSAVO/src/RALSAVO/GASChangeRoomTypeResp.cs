/*
 * Defines the protobuf reply to a room type change. An error code takes tag 1, followed by the
 * role ID, room index and room type at tags 2 to 4, one higher than in the request. Every value is
 * optional and tracked by a nullable field. When absent, the getters return 0 or
 * enmRoomType_Common.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name=@"GASChangeRoomTypeResp")]
  public class GASChangeRoomTypeResp : IExtensible, IResp
  {
    public GASChangeRoomTypeResp() {}
    
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag maps signed codes to small unsigned varints, so 0 becomes 0, -1 becomes 1 and 1
    /// becomes 2.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    private long? _nRoleID;
    [ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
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
    [ProtoMember(3, IsRequired = false, Name=@"nRoomIndex", DataFormat = DataFormat.TwosComplement)]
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
    [ProtoMember(4, IsRequired = false, Name=@"roomType", DataFormat = DataFormat.TwosComplement)]
    public RoomType roomType
    {
      // Returns Common when the field was never set or decoded. In that case
      // ShouldSerializeroomType is false, so the default is not written back.
      get { return _roomType ?? RoomType.enmRoomType_Common; }
      set { _roomType = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool roomTypeSpecified
    {
      get { return _roomType != null; }
      // Setting true on an absent type stores the current getter value, Common, and setting false
      // resets it to null. A call that matches the current state leaves the field as it is.
      set { if (value == (_roomType == null)) _roomType = value ? this.roomType : (RoomType?)null; }
    }
    private bool ShouldSerializeroomType() { return roomTypeSpecified; }
    private void ResetroomType() { roomTypeSpecified = false; }
    
    /// <summary>
    /// Keeps fields decoded from the wire that match none of the tags above, so they survive a read
    /// and rewrite. The library creates this store only when asked with createIfMissing.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

/*
 * Carries a protobuf notification with three optional values: a role ID, a new host ID and a room
 * index. Each is stored in a nullable field, so the message can tell a field that was never set
 * from one set to zero. Each public getter reads its field and falls back to zero. The matching
 * Specified flag, ShouldSerialize and Reset members expose that presence to protobuf-net and to
 * serializers that follow the same patterns. Fields read from the wire that match no tag here are
 * kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name=@"GASChangeHostNoti")]
  public class GASChangeHostNoti : IExtensible, INoti
  {
    public GASChangeHostNoti() {}
    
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
      // Acts only when the flag would change. Setting true on an unset field stores the current
      // getter value, 0, and setting false clears it. Repeated true calls therefore keep a stored
      // value such as 42.
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    
    private long? _nNewHostID;
    [ProtoMember(2, IsRequired = false, Name=@"nNewHostID", DataFormat = DataFormat.TwosComplement)]
    public long nNewHostID
    {
      get { return _nNewHostID ?? default(long); }
      set { _nNewHostID = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nNewHostIDSpecified
    {
      get { return _nNewHostID != null; }
      set { if (value == (_nNewHostID == null)) _nNewHostID = value ? this.nNewHostID : (long?)null; }
    }
    private bool ShouldSerializenNewHostID() { return nNewHostIDSpecified; }
    private void ResetnNewHostID() { nNewHostIDSpecified = false; }
    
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
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

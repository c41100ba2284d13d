/*
 * Wraps one room detail object as a protobuf notification under tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name=@"GASRoomDetailUpdatedNoti")]
  public class GASRoomDetailUpdatedNoti : IExtensible, INoti
  {
    public GASRoomDetailUpdatedNoti() {}
    
    private RoomDetailInfo _stRoomDetailInfo;
    /// <summary>
    /// Null means absent: DefaultValue(null) marks it as the value to skip, and a decoded message
    /// without tag 1 leaves it null. Readers must check for null before use.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"stRoomDetailInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public RoomDetailInfo stRoomDetailInfo
    {
      get { return _stRoomDetailInfo; }
      set { _stRoomDetailInfo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

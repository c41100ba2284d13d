/*
 * Wraps a single role room info object in a protobuf notification under tag 1, with unknown fields
 * kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name=@"GASRoleRoomInfoUpdatedNoti")]
  public class GASRoleRoomInfoUpdatedNoti : IExtensible, INoti
  {
    public GASRoleRoomInfoUpdatedNoti() {}
    
    private RoleRoomGeneralInfo _stRoleRoomGeneralInfo;
    /// <summary>
    /// A null reference is the absent state: it is not written, and a message without tag 1 leaves
    /// the property null.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"stRoleRoomGeneralInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public RoleRoomGeneralInfo stRoleRoomGeneralInfo
    {
      get { return _stRoleRoomGeneralInfo; }
      set { _stRoleRoomGeneralInfo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

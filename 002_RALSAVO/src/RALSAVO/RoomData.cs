/*
 * A protobuf-net message describing a room: an optional nested RoomGeneralInfo (tag 1) and six
 * repeated fields. These hold player and observer IDs, their RoleRoomGeneralInfo records, and two
 * integer lists of locked places. The lists are getter-only and always present, so callers fill
 * them in place, and the class enforces no link between an ID list and its info list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  [Serializable]
  [ProtoContract(Name = "RoomData")]
  public class RoomData : IExtensible
  {
    /// <summary>
    /// The readonly lists are allocated with the object, so deserialization appends into them;
    /// merging a second input into an existing instance adds entries rather than replacing them.
    /// </summary>
    private readonly List<long> _arrPlayerID = new List<long>();
    private readonly List<RoleRoomGeneralInfo> _arrPlayerRoomGeneralInfo = new List<RoleRoomGeneralInfo>();
    private readonly List<long> _arrObserverID = new List<long>();
    private readonly List<RoleRoomGeneralInfo> _arrObserverRoomGeneralInfo = new List<RoleRoomGeneralInfo>();
    private readonly List<int> _arrLockPlayerPlace = new List<int>();
    private readonly List<int> _arrLockObserverPlace = new List<int>();
    private RoomGeneralInfo _stRoomGeneralInfo;
    private IExtension extensionObject;

    /// <summary>
    /// Unlike the scalar fields elsewhere, this nested message has no Specified flag: null means
    /// absent, and DefaultValue(null) keeps a null from being written.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "stRoomGeneralInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public RoomGeneralInfo stRoomGeneralInfo
    {
      get
      {
        return this._stRoomGeneralInfo;
      }
      set
      {
        this._stRoomGeneralInfo = value;
      }
    }

    [ProtoMember(2, Name = "arrPlayerID", DataFormat = DataFormat.TwosComplement)]
    public List<long> arrPlayerID
    {
      get
      {
        return this._arrPlayerID;
      }
    }

    [ProtoMember(3, Name = "arrPlayerRoomGeneralInfo", DataFormat = DataFormat.Default)]
    public List<RoleRoomGeneralInfo> arrPlayerRoomGeneralInfo
    {
      get
      {
        return this._arrPlayerRoomGeneralInfo;
      }
    }

    [ProtoMember(4, Name = "arrObserverID", DataFormat = DataFormat.TwosComplement)]
    public List<long> arrObserverID
    {
      get
      {
        return this._arrObserverID;
      }
    }

    [ProtoMember(5, Name = "arrObserverRoomGeneralInfo", DataFormat = DataFormat.Default)]
    public List<RoleRoomGeneralInfo> arrObserverRoomGeneralInfo
    {
      get
      {
        return this._arrObserverRoomGeneralInfo;
      }
    }

    [ProtoMember(6, Name = "arrLockPlayerPlace", DataFormat = DataFormat.TwosComplement)]
    public List<int> arrLockPlayerPlace
    {
      get
      {
        return this._arrLockPlayerPlace;
      }
    }

    [ProtoMember(7, Name = "arrLockObserverPlace", DataFormat = DataFormat.TwosComplement)]
    public List<int> arrLockObserverPlace
    {
      get
      {
        return this._arrLockObserverPlace;
      }
    }

    /// <summary>
    /// Unknown tags read from input are kept here and written back out on serialization.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}

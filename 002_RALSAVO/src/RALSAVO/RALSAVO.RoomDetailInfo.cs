/*
 * Bundles one room's full state into a single protobuf-net message: an optional general-info
 * submessage plus repeated records for players, observers, positions, guilds, lovers, items,
 * vehicles, stage chests and sprite properties. Each collection is a getter-only property over a
 * readonly list created with the instance, so callers fill it in place and deserialization appends
 * into it. No length or order relation between the lists is enforced here; keeping them consistent
 * is left to the code that builds the message.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace RALSAVO
{  
    [global::ProtoBuf.ProtoContract(Name="RoomDetailInfo")]
    [global::System.Serializable]
    public class RoomDetailInfo : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Null means absent, and no tag 1 is written for it. Reading tag 1 into an instance whose
        /// value is already non-null merges into that object rather than replacing it.
        /// </summary>
        private RoomGeneralInfo _stRoomGeneralInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="stRoomGeneralInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoomGeneralInfo stRoomGeneralInfo
        {
            get => _stRoomGeneralInfo;
            set => _stRoomGeneralInfo = value;
        }
  
        /// <summary>
        /// The list cannot be replaced or become null, only mutated; an empty list writes no
        /// entries. Reading into a reused instance appends to existing items, so clear the lists
        /// first when refilling.
        /// </summary>
        private readonly List<RolePublicInfo> _arrPlayerPublicInfo = new List<RolePublicInfo>();
        [global::ProtoBuf.ProtoMember(2, Name="arrPlayerPublicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RolePublicInfo> arrPlayerPublicInfo
        {
            get => _arrPlayerPublicInfo;
        }
  
        private readonly List<AvatarInfo> _arrPlayerAvatarInfo = new List<AvatarInfo>();
        [global::ProtoBuf.ProtoMember(3, Name="arrPlayerAvatarInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AvatarInfo> arrPlayerAvatarInfo
        {
            get => _arrPlayerAvatarInfo;
        }
  
        private readonly List<RoleRoomDetailInfo> _arrPlayerRoomDetailInfo = new List<RoleRoomDetailInfo>();
        [global::ProtoBuf.ProtoMember(4, Name="arrPlayerRoomDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RoleRoomDetailInfo> arrPlayerRoomDetailInfo
        {
            get => _arrPlayerRoomDetailInfo;
        }
  
        private readonly List<PlaceState> _arrPlayerPlaceState = new List<PlaceState>();
        /// <summary>
        /// Enum items go out as varints, each with its own tag, because the member does not set
        /// IsPacked.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name="arrPlayerPlaceState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<PlaceState> arrPlayerPlaceState
        {
            get => _arrPlayerPlaceState;
        }
  
        /// <summary>
        /// Shares its element type with arrPlayerPublicInfo; which list holds an entry is all that
        /// separates observers from players in this message.
        /// </summary>
        private readonly List<RolePublicInfo> _arrObserverPublicInfo = new List<RolePublicInfo>();
        [global::ProtoBuf.ProtoMember(6, Name="arrObserverPublicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RolePublicInfo> arrObserverPublicInfo
        {
            get => _arrObserverPublicInfo;
        }
  
        private readonly List<PlaceState> _arrObserverPlaceState = new List<PlaceState>();
        [global::ProtoBuf.ProtoMember(7, Name="arrObserverPlaceState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<PlaceState> arrObserverPlaceState
        {
            get => _arrObserverPlaceState;
        }
  
        private readonly List<RoomPosInfo> _arrRoomPosInfo = new List<RoomPosInfo>();
        [global::ProtoBuf.ProtoMember(8, Name="arrRoomPosInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RoomPosInfo> arrRoomPosInfo
        {
            get => _arrRoomPosInfo;
        }
  
        private readonly List<RoleGuildInfo> _arrRoleGuildInfo = new List<RoleGuildInfo>();
        [global::ProtoBuf.ProtoMember(9, Name="arrRoleGuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RoleGuildInfo> arrRoleGuildInfo
        {
            get => _arrRoleGuildInfo;
        }
  
        private readonly List<RoleLoverInfo> _arrRoleLoverInfo = new List<RoleLoverInfo>();
        [global::ProtoBuf.ProtoMember(10, Name="arrRoleLoverInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RoleLoverInfo> arrRoleLoverInfo
        {
            get => _arrRoleLoverInfo;
        }
  
        private readonly List<RoleItemBuffer> _arrRoleItemBuffer = new List<RoleItemBuffer>();
        [global::ProtoBuf.ProtoMember(11, Name="arrRoleItemBuffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RoleItemBuffer> arrRoleItemBuffer
        {
            get => _arrRoleItemBuffer;
        }
  
        /// <summary>
        /// Each VehicleInfo carries its own player ID list, so a player's vehicle can only be found
        /// by searching these lists.
        /// </summary>
        private readonly List<VehicleInfo> _arrVehicleInfo = new List<VehicleInfo>();
        [global::ProtoBuf.ProtoMember(12, Name="arrVehicleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<VehicleInfo> arrVehicleInfo
        {
            get => _arrVehicleInfo;
        }
  
        private readonly List<ChestInfo> _arrStageChest = new List<ChestInfo>();
        [global::ProtoBuf.ProtoMember(13, Name="arrStageChest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ChestInfo> arrStageChest
        {
            get => _arrStageChest;
        }
  
        private readonly List<SpriteProperty> _arrStSpriteProperty = new List<SpriteProperty>();
        [global::ProtoBuf.ProtoMember(14, Name="arrStSpriteProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SpriteProperty> arrStSpriteProperty
        {
            get => _arrStSpriteProperty;
        }
        /// <summary>
        /// Preserves tags this class does not declare across a read-then-write round trip; created
        /// lazily on first request with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

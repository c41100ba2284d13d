/*
 * Defines the protobuf-net message contracts for creating and joining rooms: a create request, its
 * response, a create notification, and a join request. Every optional scalar or string sits in a
 * nullable backing field. Its public property returns a fallback value when the field is unset,
 * and a paired Specified property reports or changes whether the field is present. The private
 * ShouldSerialize and Reset methods follow protobuf-net's name-based convention, so unset fields
 * are left off the wire. Each class also implements IExtensible, which gives the serializer
 * somewhere to keep fields whose tags the class does not declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Security.Permissions;
using ProtoBuf;

namespace RALSAVO
{
  
    /// <summary>
    /// Request sent to create a room. The numbers 1 to 8 in the ProtoMember attributes are the wire
    /// tags. Renumbering or reusing a tag breaks compatibility with peers that use the existing
    /// numbering, even if the property names stay the same.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSCreateRoomReq")]
    public class COSCreateRoomReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSCreateRoomReq() {}

        /// <summary>
        /// A null value means "not present on the wire", which is different from an explicit 0.
        /// Only the Specified property can tell the two apart.
        /// </summary>
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            // Reading an unset field gives 0, so a caller who reads only this property cannot tell
            // a missing role ID from a role ID of zero. Assigning any value, 0 included, marks the
            // field as present.
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                // Acts only when the requested presence differs from the current one. Setting true
                // while the field is null stores the getter's fallback (0), so the field becomes
                // present with value 0. Setting false while a value is present clears it to null.
                // Setting true on a field that is already present changes nothing and keeps the
                // stored value.
                if (value == (_nRoleID == null)) {
                    _nRoleID = value ? this.nRoleID : (long?)null;
                }
            }
        }
        /// <summary>
        /// protobuf-net finds these private methods by the ShouldSerialize and Reset name pattern.
        /// A false result omits tag 1 from the output, and Reset returns the member to the absent
        /// state.
        /// </summary>
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private RoomType? _roomtype;
        /// <summary>
        /// TwosComplement writes the enum's underlying integer as a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roomtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RoomType roomtype
        {
            // An unset room type reads as enmRoomType_None here. COSJoinRoomReq falls back to
            // enmRoomType_Common instead, so the same absent field reads differently depending on
            // the message.
            get { return _roomtype ?? RoomType.enmRoomType_None; }
            set { _roomtype = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roomtypeSpecified
        {
            get { return _roomtype != null; }
            set
            {
                if (value == (_roomtype == null)) {
                    _roomtype = value ? this.roomtype : (RoomType?)null;
                }
            }
        }
        private bool ShouldSerializeroomtype() { return roomtypeSpecified; }
        private void Resetroomtype() { roomtypeSpecified = false; }

        private string _szRoomName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"szRoomName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szRoomName
        {
            // Unset strings read as string.Empty, never null. Assigning null clears the field, so
            // szRoomNameSpecified becomes false. Assigning "" keeps it present and still sends an
            // empty string.
            get { return _szRoomName ?? string.Empty; }
            set { _szRoomName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szRoomNameSpecified
        {
            get { return _szRoomName != null; }
            set
            {
                if (value == (_szRoomName == null)) {
                    // Marking an absent string as specified stores string.Empty, because the
                    // getter returns that for a null backing field.
                    _szRoomName = value ? this.szRoomName : (string)null;
                }
            }
        }
        private bool ShouldSerializeszRoomName() { return szRoomNameSpecified; }
        private void ResetszRoomName() { szRoomNameSpecified = false; }

        private string _szPassword;
        /// <summary>
        /// Carried as an ordinary length-prefixed string in tag 4, with no transformation in this
        /// class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"szPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szPassword
        {
            get { return _szPassword ?? string.Empty; }
            set { _szPassword = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szPasswordSpecified
        {
            get { return _szPassword != null; }
            set
            {
                if (value == (_szPassword == null)) {
                    _szPassword = value ? this.szPassword : (string)null;
                }
            }
        }
        private bool ShouldSerializeszPassword() { return szPasswordSpecified; }
        private void ResetszPassword() { szPasswordSpecified = false; }

        private int? _nBackgroundID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nBackgroundID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nBackgroundID
        {
            // Absent background IDs read as 0, the same as an explicit 0. Check
            // nBackgroundIDSpecified to tell them apart.
            get { return _nBackgroundID ?? default(int); }
            set { _nBackgroundID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nBackgroundIDSpecified
        {
            get { return _nBackgroundID != null; }
            set
            {
                if (value == (_nBackgroundID == null)) {
                    _nBackgroundID = value ? this.nBackgroundID : (int?)null;
                }
            }
        }
        private bool ShouldSerializenBackgroundID() { return nBackgroundIDSpecified; }
        private void ResetnBackgroundID() { nBackgroundIDSpecified = false; }

        private GamePlay? _gamePlay;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gamePlay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GamePlay gamePlay
        {
            // The fallback for an unset game play is enmGamePlay_TOUCH. The join request uses
            // enmGamePlay_Invalid for the same situation.
            get { return _gamePlay ?? GamePlay.enmGamePlay_TOUCH; }
            set { _gamePlay = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gamePlaySpecified
        {
            get { return _gamePlay != null; }
            set
            {
                if (value == (_gamePlay == null)) {
                    _gamePlay = value ? this.gamePlay : (GamePlay?)null;
                }
            }
        }
        private bool ShouldSerializegamePlay() { return gamePlaySpecified; }
        private void ResetgamePlay() { gamePlaySpecified = false; }

        private GameMode? _gameMode;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gameMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GameMode gameMode
        {
            // The fallback for an unset game mode is enmGameMode_Normal. The join request uses
            // enmGameMode_Invalid instead.
            get { return _gameMode ?? GameMode.enmGameMode_Normal; }
            set { _gameMode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gameModeSpecified
        {
            get { return _gameMode != null; }
            set
            {
                if (value == (_gameMode == null)) {
                    _gameMode = value ? this.gameMode : (GameMode?)null;
                }
            }
        }
        private bool ShouldSerializegameMode() { return gameModeSpecified; }
        private void ResetgameMode() { gameModeSpecified = false; }
  
        /// <summary>
        /// A repeated field with no setter. The list is created once and is never null, so it has
        /// no Specified flag. Callers add items to it, and during deserialization protobuf-net
        /// appends the items it reads into this same list. An empty list writes nothing for tag 8.
        /// </summary>
        private readonly List<int> _arrWedItemID = new List<int>();
        [global::ProtoBuf.ProtoMember(8, Name=@"arrWedItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> arrWedItemID
        {
            get { return _arrWedItemID; }
        }
        /// <summary>
        /// Starts as null. Extensible.GetExtensionObject creates the storage only when
        /// createIfMissing is true, so messages without unknown tags never allocate it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply to COSCreateRoomReq, carrying an error code and, when present, the created room's
    /// details.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSCreateRoomResp")]
    public class COSCreateRoomResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSCreateRoomResp() {}

        private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps small negative error codes short on the wire. Both sides must use the same
        /// DataFormat for tag 1, otherwise negative values decode wrongly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent error code reads as 0. Use nErrorCodeSpecified to tell it apart from an
            // explicit 0.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                if (value == (_nErrorCode == null)) {
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
                }
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
  
        /// <summary>
        /// A message-typed field has no nullable wrapper or Specified pair. Null means absent, and
        /// DefaultValue(null) records that null is the default. Readers must check for null before
        /// using the detail info.
        /// </summary>
        private RoomDetailInfo _stRoomDetailInfo;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stRoomDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public RoomDetailInfo stRoomDetailInfo
        {
            get { return _stRoomDetailInfo; }
            set { _stRoomDetailInfo = value; }
        }
        /// <summary>
        /// Lazily created storage for tags that this response does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Notification about room creation. It carries the room's general info rather than the
    /// detailed info in COSCreateRoomResp.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSCreateRoomNoti")]
    public class COSCreateRoomNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public COSCreateRoomNoti() {}

        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            // Absent role IDs read as 0, as in the request. Use nRoleIDSpecified to check whether
            // the field was actually sent.
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                if (value == (_nRoleID == null)) {
                    _nRoleID = value ? this.nRoleID : (long?)null;
                }
            }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private RoomNotiType? _notiType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"notiType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RoomNotiType notiType
        {
            // An unset notification type reads as enmRoomNotiType_New. A receiver that skips
            // notiTypeSpecified therefore treats a missing type as "New".
            get { return _notiType ?? RoomNotiType.enmRoomNotiType_New; }
            set { _notiType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool notiTypeSpecified
        {
            get { return _notiType != null; }
            set
            {
                // Uses the same presence toggle as the other Specified setters. Switching it on
                // while absent stores enmRoomNotiType_New, the getter's fallback.
                if (value == (_notiType == null)) {
                    _notiType = value ? this.notiType : (RoomNotiType?)null;
                }
            }
        }
        private bool ShouldSerializenotiType() { return notiTypeSpecified; }
        private void ResetnotiType() { notiTypeSpecified = false; }
  
        /// <summary>
        /// Null means no general info was sent. There is no separate presence flag.
        /// </summary>
        private RoomGeneralInfo _stRoomGeneralInfo;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stRoomGeneralInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public RoomGeneralInfo stRoomGeneralInfo
        {
            get { return _stRoomGeneralInfo; }
            set { _stRoomGeneralInfo = value; }
        }
        /// <summary>
        /// Holds any fields with tags other than 1 to 3 that were found while reading this
        /// notification.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request to join an existing room, identified by room type plus room index, with optional
    /// password and game settings. It has tags 1 to 8.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSJoinRoomReq")]
    public class COSJoinRoomReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSJoinRoomReq() {}

        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                if (value == (_nRoleID == null)) {
                    _nRoleID = value ? this.nRoleID : (long?)null;
                }
            }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private RoomType? _roomType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RoomType roomType
        {
            // The fallback here is enmRoomType_Common, not the enmRoomType_None used by
            // COSCreateRoomReq.
            get { return _roomType ?? RoomType.enmRoomType_Common; }
            set { _roomType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roomTypeSpecified
        {
            get { return _roomType != null; }
            set
            {
                if (value == (_roomType == null)) {
                    _roomType = value ? this.roomType : (RoomType?)null;
                }
            }
        }
        private bool ShouldSerializeroomType() { return roomTypeSpecified; }
        private void ResetroomType() { roomTypeSpecified = false; }

        /// <summary>
        /// Room index within the given room type. An absent index reads as 0, which is the same as
        /// an explicit index 0 unless nRoomIndexSpecified is checked.
        /// </summary>
        private int? _nRoomIndex;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nRoomIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRoomIndex
        {
            get { return _nRoomIndex ?? default(int); }
            set { _nRoomIndex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoomIndexSpecified
        {
            get { return _nRoomIndex != null; }
            set
            {
                if (value == (_nRoomIndex == null)) {
                    _nRoomIndex = value ? this.nRoomIndex : (int?)null;
                }
            }
        }
        private bool ShouldSerializenRoomIndex() { return nRoomIndexSpecified; }
        private void ResetnRoomIndex() { nRoomIndexSpecified = false; }

        private JoinMeans? _joinMeans;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"joinMeans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public JoinMeans joinMeans
        {
            // An unset join means reads as enmJoinMeans_Normal.
            get { return _joinMeans ?? JoinMeans.enmJoinMeans_Normal; }
            set { _joinMeans = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool joinMeansSpecified
        {
            get { return _joinMeans != null; }
            set
            {
                if (value == (_joinMeans == null)) {
                    _joinMeans = value ? this.joinMeans : (JoinMeans?)null;
                }
            }
        }
        private bool ShouldSerializejoinMeans() { return joinMeansSpecified; }
        private void ResetjoinMeans() { joinMeansSpecified = false; }

        private GameMeans? _gameMeans;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gameMeans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GameMeans gameMeans
        {
            // An unset game means reads as enmGameMeans_Play.
            get { return _gameMeans ?? GameMeans.enmGameMeans_Play; }
            set { _gameMeans = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gameMeansSpecified
        {
            get { return _gameMeans != null; }
            set
            {
                if (value == (_gameMeans == null)) {
                    _gameMeans = value ? this.gameMeans : (GameMeans?)null;
                }
            }
        }
        private bool ShouldSerializegameMeans() { return gameMeansSpecified; }
        private void ResetgameMeans() { gameMeansSpecified = false; }

        private string _szPassword;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"szPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szPassword
        {
            // An absent password reads as string.Empty. A room joined without a password and one
            // joined with "" can only be told apart through szPasswordSpecified.
            get { return _szPassword ?? string.Empty; }
            set { _szPassword = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szPasswordSpecified
        {
            get { return _szPassword != null; }
            set
            {
                if (value == (_szPassword == null)) {
                    _szPassword = value ? this.szPassword : (string)null;
                }
            }
        }
        private bool ShouldSerializeszPassword() { return szPasswordSpecified; }
        private void ResetszPassword() { szPasswordSpecified = false; }

        private GameMode? _gameMode;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gameMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GameMode gameMode
        {
            // Falls back to enmGameMode_Invalid rather than the enmGameMode_Normal used by
            // COSCreateRoomReq. Code that reads gameMode without checking gameModeSpecified will
            // see Invalid when the field is absent.
            get { return _gameMode ?? GameMode.enmGameMode_Invalid; }
            set { _gameMode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gameModeSpecified
        {
            get { return _gameMode != null; }
            set
            {
                if (value == (_gameMode == null)) {
                    _gameMode = value ? this.gameMode : (GameMode?)null;
                }
            }
        }
        private bool ShouldSerializegameMode() { return gameModeSpecified; }
        private void ResetgameMode() { gameModeSpecified = false; }

        private GamePlay? _gamePlay;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gamePlay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GamePlay gamePlay
        {
            // Falls back to enmGamePlay_Invalid here, while the create request uses
            // enmGamePlay_TOUCH.
            get { return _gamePlay ?? GamePlay.enmGamePlay_Invalid; }
            set { _gamePlay = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gamePlaySpecified
        {
            get { return _gamePlay != null; }
            set
            {
                // The same guard as the other Specified setters: only a change in presence has any
                // effect. Setting true while absent stores enmGamePlay_Invalid.
                if (value == (_gamePlay == null)) {
                    _gamePlay = value ? this.gamePlay : (GamePlay?)null;
                }
            }
        }
        private bool ShouldSerializegamePlay() { return gamePlaySpecified; }
        private void ResetgamePlay() { gamePlaySpecified = false; }
        /// <summary>
        /// Unknown-tag storage for the join request. It is allocated only when the serializer asks
        /// for it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

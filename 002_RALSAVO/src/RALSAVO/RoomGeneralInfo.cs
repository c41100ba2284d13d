/*
 * Holds the basic room information a client has after entering a room, as a protobuf-net message
 * contract that can also go through XmlSerializer. Each scalar field is stored in a nullable
 * backing field, and null there is the only record that the field is absent. Each public property
 * reads through to a fixed fallback when absent. Its matching Specified flag, ShouldSerialize
 * method and Reset method all read or clear that same backing field, so presence and value cannot
 * drift apart. One repeated integer list and an extension slot for unrecognised wire data complete
 * the message. The class does no validation across fields, so counts, limits and level ranges are
 * stored exactly as assigned.
 */
namespace RALSAVO {
    using System;
    ///<summary>进入房间后的基本信息</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoomGeneralInfo")]
    public class RoomGeneralInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A public parameterless constructor is needed by protobuf-net and XmlSerializer to build
        /// an instance before filling it. A new instance starts with every nullable backing field
        /// null, so no scalar field is specified, and the wedding item list starts empty.
        /// </summary>
        public RoomGeneralInfo() {}
        
        /// <summary>
        /// Null means field 1 is absent. Any non-null value, including -1, counts as present and
        /// will be written.
        /// </summary>
        private int? _nRoomIndex;
        /// <summary>
        /// Field number 1, not the property name, identifies this value on the wire. Renaming the
        /// property keeps compatibility with peers. Changing the number does not, because peers
        /// would then read the value under a different field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoomIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int nRoomIndex
        {
            // This is the one int property whose fallback is -1 rather than 0, so an unset index
            // reads as -1. If -1 is written explicitly, the standard protobuf varint encoding of a
            // negative 32-bit value takes ten bytes.
            get { return _nRoomIndex ?? -1; }
            // Every assignment marks the field present, even assigning the fallback itself. For
            // example, nRoomIndex = -1 makes nRoomIndexSpecified true, and -1 is then serialized.
            set { _nRoomIndex = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the flag itself out of XML output. XmlSerializer still recognises the
        /// nameSpecified pattern and uses it to decide whether nRoomIndex is emitted.
        /// Browsable(false) hides the flag from property grids.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoomIndexSpecified
        {
            // Presence is derived only from the backing field being non-null. There is no separate
            // boolean that could disagree with it.
            get { return _nRoomIndex != null; }
            set
            {
                // The body runs only when the requested state differs from the current one. Trace:
                // field null and value true gives true == true, so it runs. Field 5 and value
                // false gives false == false, so it runs and clears. Field 5 and value true, or
                // null and value false, leave the field untouched.
                if (value == (_nRoomIndex == null)) {
                    // Turning presence on stores what the getter currently returns, which is -1
                    // when the field was null, so the field becomes an explicit -1. Turning it off
                    // stores null.
                    _nRoomIndex = value ? this.nRoomIndex : (int?)null;
                }
            }
        }
        /// <summary>
        /// The ShouldSerializeName convention is picked up by protobuf-net and
        /// System.ComponentModel. It ties output to presence rather than to equality with
        /// DefaultValue, so an explicitly set default is still written.
        /// </summary>
        private bool ShouldSerializenRoomIndex() { return nRoomIndexSpecified; }
        /// <summary>
        /// The ResetName convention lets a property grid's reset action clear the field back to
        /// absent. It goes through the Specified setter so the same transition rule applies.
        /// </summary>
        private void ResetnRoomIndex() { nRoomIndexSpecified = false; }
        
        /// <summary>
        /// Null means field 2 is absent. The getter cannot show this, so callers who must
        /// distinguish "not sent" from 0 should check nServerIDSpecified.
        /// </summary>
        private int? _nServerID;
        ///<summary>服务器ID</summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nServerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nServerID
        {
            // An absent value and an explicit 0 both read as 0 here. Only nServerIDSpecified tells
            // them apart.
            get { return _nServerID ?? default(int); }
            // Assigning 0 still sets presence, so nServerID = 0 makes nServerIDSpecified true and
            // field 2 is written with value 0.
            set { _nServerID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nServerIDSpecified
        {
            get { return _nServerID != null; }
            // The setter uses the same differs-from-current rule as every other Specified setter
            // in this class. For example, setting true while absent stores an explicit 0.
            set
            {
                if (value == (_nServerID == null)) {
                    _nServerID = value ? this.nServerID : (int?)null;
                }
            }
        }
        /// <summary>
        /// Serialization of field 2 follows presence only, so a zero that was deliberately set is
        /// still sent.
        /// </summary>
        private bool ShouldSerializenServerID() { return nServerIDSpecified; }
        private void ResetnServerID() { nServerIDSpecified = false; }
        
        /// <summary>
        /// Field 3 uses the same nullable presence scheme. A negative zone id, if ever assigned,
        /// would be encoded as a ten-byte varint because the format is plain two's complement
        /// rather than zigzag.
        /// </summary>
        private int? _nZoneID;
        ///<summary>区域ID</summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nZoneID
        {
            // Returns 0 when field 3 is absent.
            get { return _nZoneID ?? default(int); }
            set { _nZoneID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nZoneIDSpecified
        {
            get { return _nZoneID != null; }
            set
            {
                // Turning nZoneIDSpecified on when it was off pins the field at 0. Turning it off
                // discards any stored id.
                if (value == (_nZoneID == null)) {
                    _nZoneID = value ? this.nZoneID : (int?)null;
                }
            }
        }
        private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
        private void ResetnZoneID() { nZoneIDSpecified = false; }
        
        /// <summary>
        /// Field 4 channel id, stored as a nullable int so absence survives a round trip.
        /// </summary>
        private int? _nChannelID;
        ///<summary>频道ID</summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nChannelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nChannelID
        {
            // Returns 0 when absent, which is indistinguishable from an explicit channel 0 without
            // checking nChannelIDSpecified.
            get { return _nChannelID ?? default(int); }
            set { _nChannelID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nChannelIDSpecified
        {
            get { return _nChannelID != null; }
            set
            {
                if (value == (_nChannelID == null)) {
                    _nChannelID = value ? this.nChannelID : (int?)null;
                }
            }
        }
        /// <summary>
        /// Drives whether field 4 is emitted, based purely on the backing field being non-null.
        /// </summary>
        private bool ShouldSerializenChannelID() { return nChannelIDSpecified; }
        private void ResetnChannelID() { nChannelIDSpecified = false; }
        
        /// <summary>
        /// Field 5 room id, stored separately from the field 1 index. Nothing here keeps the two
        /// consistent with each other.
        /// </summary>
        private int? _nRoomID;
        ///<summary>房间ID</summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nRoomID
        {
            // Returns 0 when absent.
            get { return _nRoomID ?? default(int); }
            set { _nRoomID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoomIDSpecified
        {
            get { return _nRoomID != null; }
            set
            {
                if (value == (_nRoomID == null)) {
                    // Enabling presence stores the current reading (0 if absent). Disabling it
                    // sets the field back to null.
                    _nRoomID = value ? this.nRoomID : (int?)null;
                }
            }
        }
        private bool ShouldSerializenRoomID() { return nRoomIDSpecified; }
        private void ResetnRoomID() { nRoomIDSpecified = false; }
        
        /// <summary>
        /// For strings, null in the backing field means absent and an empty string means
        /// present-but-empty. The two serialize differently: nothing is written for null, while a
        /// zero-length string value is written for "".
        /// </summary>
        private string _szRoomName;
        ///<summary>房间名称</summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"szRoomName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string szRoomName
        {
            // The getter never returns null; absence reads as "". Callers therefore cannot detect
            // absence from the value and must use szRoomNameSpecified.
            get { return _szRoomName ?? ""; }
            // Unlike the value-type properties, this setter accepts null. Assigning null clears
            // presence just as ResetszRoomName does.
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
                    // Turning presence on while absent stores "" explicitly, so an empty name is
                    // then sent on the wire.
                    _szRoomName = value ? this.szRoomName : (string)null;
                }
            }
        }
        private bool ShouldSerializeszRoomName() { return szRoomNameSpecified; }
        private void ResetszRoomName() { szRoomNameSpecified = false; }
        
        /// <summary>
        /// Enum field 7 is held as a nullable enum, so "not sent" is kept apart from the fallback
        /// member.
        /// </summary>
        private RoomType? _roomType;
        ///<summary>房间类型</summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RoomType.enmRoomType_Common)]
        public RoomType roomType
        {
            // Returns enmRoomType_Common when absent, matching the DefaultValue attribute so tools
            // reading that attribute agree with the getter.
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
                    // Enabling presence while absent stores enmRoomType_Common explicitly.
                    _roomType = value ? this.roomType : (RoomType?)null;
                }
            }
        }
        private bool ShouldSerializeroomType() { return roomTypeSpecified; }
        private void ResetroomType() { roomTypeSpecified = false; }
        
        /// <summary>
        /// Field 8 game mode, nullable like the others.
        /// </summary>
        private GameMode? _gameMode;
        ///<summary>游戏模式</summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gameMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GameMode.enmGameMode_Invalid)]
        public GameMode gameMode
        {
            // Absent reads as enmGameMode_Invalid, so code treating Invalid as "unset" gets the
            // same answer for a missing field and an explicitly sent Invalid.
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
                    // Turning the flag on while absent stores enmGameMode_Invalid explicitly, and
                    // that member is then serialized.
                    _gameMode = value ? this.gameMode : (GameMode?)null;
                }
            }
        }
        private bool ShouldSerializegameMode() { return gameModeSpecified; }
        private void ResetgameMode() { gameModeSpecified = false; }
        
        /// <summary>
        /// Field 9 game play, nullable enum.
        /// </summary>
        private GamePlay? _gamePlay;
        ///<summary>游戏玩法</summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gamePlay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GamePlay.enmGamePlay_Invalid)]
        public GamePlay gamePlay
        {
            // Falls back to enmGamePlay_Invalid when absent.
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
                if (value == (_gamePlay == null)) {
                    _gamePlay = value ? this.gamePlay : (GamePlay?)null;
                }
            }
        }
        /// <summary>
        /// Output of field 9 depends only on presence, not on whether the value equals
        /// enmGamePlay_Invalid.
        /// </summary>
        private bool ShouldSerializegamePlay() { return gamePlaySpecified; }
        private void ResetgamePlay() { gamePlaySpecified = false; }
        
        /// <summary>
        /// Field 10 records how the room was entered.
        /// </summary>
        private SourceChannel? _source;
        ///<summary>房间进入的渠道</summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(SourceChannel.enmSourceChannel_CreateRoom)]
        public SourceChannel source
        {
            // When absent this reads as enmSourceChannel_CreateRoom, so a message lacking field 10
            // looks like an entry through room creation.
            get { return _source ?? SourceChannel.enmSourceChannel_CreateRoom; }
            set { _source = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sourceSpecified
        {
            get { return _source != null; }
            set
            {
                if (value == (_source == null)) {
                    // Enabling presence while absent stores enmSourceChannel_CreateRoom
                    // explicitly.
                    _source = value ? this.source : (SourceChannel?)null;
                }
            }
        }
        private bool ShouldSerializesource() { return sourceSpecified; }
        private void Resetsource() { sourceSpecified = false; }
        
        /// <summary>
        /// Field 11 is a 64-bit id, encoded as a varint of up to ten bytes.
        /// </summary>
        private long? _nOwnerID;
        ///<summary>房主ID</summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nOwnerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long nOwnerID
        {
            // Returns 0L when absent.
            get { return _nOwnerID ?? default(long); }
            set { _nOwnerID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nOwnerIDSpecified
        {
            get { return _nOwnerID != null; }
            set
            {
                if (value == (_nOwnerID == null)) {
                    // Same transition rule as the other flags, with the 64-bit nullable cast.
                    _nOwnerID = value ? this.nOwnerID : (long?)null;
                }
            }
        }
        private bool ShouldSerializenOwnerID() { return nOwnerIDSpecified; }
        private void ResetnOwnerID() { nOwnerIDSpecified = false; }
        
        /// <summary>
        /// Field 12 room state, nullable enum.
        /// </summary>
        private RoomState? _roomState;
        ///<summary>房间状态</summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"roomState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RoomState.enmRoomState_None)]
        public RoomState roomState
        {
            // Absent reads as enmRoomState_None.
            get { return _roomState ?? RoomState.enmRoomState_None; }
            set { _roomState = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roomStateSpecified
        {
            get { return _roomState != null; }
            set
            {
                if (value == (_roomState == null)) {
                    _roomState = value ? this.roomState : (RoomState?)null;
                }
            }
        }
        /// <summary>
        /// The state is written whenever it has been assigned, including an explicit
        /// enmRoomState_None.
        /// </summary>
        private bool ShouldSerializeroomState() { return roomStateSpecified; }
        private void ResetroomState() { roomStateSpecified = false; }
        
        /// <summary>
        /// Field 13 is unsigned. With TwosComplement on a uint it is a plain varint, so large
        /// capacities cost at most five bytes and there are no negative values.
        /// </summary>
        private uint? _nMaxPlayerCount;
        ///<summary>玩家人数上限</summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"nMaxPlayerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nMaxPlayerCount
        {
            // Returns 0 when absent. Nothing in this class checks it against nCurPlayerCount or
            // nFemaleCount.
            get { return _nMaxPlayerCount ?? default(uint); }
            set { _nMaxPlayerCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMaxPlayerCountSpecified
        {
            get { return _nMaxPlayerCount != null; }
            set
            {
                if (value == (_nMaxPlayerCount == null)) {
                    // Enabling presence while absent pins the limit at 0.
                    _nMaxPlayerCount = value ? this.nMaxPlayerCount : (uint?)null;
                }
            }
        }
        private bool ShouldSerializenMaxPlayerCount() { return nMaxPlayerCountSpecified; }
        private void ResetnMaxPlayerCount() { nMaxPlayerCountSpecified = false; }
        
        /// <summary>
        /// Field 14, the current player count, unsigned and nullable.
        /// </summary>
        private uint? _nCurPlayerCount;
        ///<summary>玩家人数</summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"nCurPlayerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nCurPlayerCount
        {
            // Returns 0 when absent. The setter stores any uint without comparing it to
            // nMaxPlayerCount.
            get { return _nCurPlayerCount ?? default(uint); }
            set { _nCurPlayerCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCurPlayerCountSpecified
        {
            get { return _nCurPlayerCount != null; }
            set
            {
                if (value == (_nCurPlayerCount == null)) {
                    _nCurPlayerCount = value ? this.nCurPlayerCount : (uint?)null;
                }
            }
        }
        private bool ShouldSerializenCurPlayerCount() { return nCurPlayerCountSpecified; }
        private void ResetnCurPlayerCount() { nCurPlayerCountSpecified = false; }
        
        /// <summary>
        /// Field 15 female count. Nothing here keeps it at or below nCurPlayerCount.
        /// </summary>
        private uint? _nFemaleCount;
        ///<summary>玩家人数中女性的数量</summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"nFemaleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nFemaleCount
        {
            // Returns 0 when absent.
            get { return _nFemaleCount ?? default(uint); }
            set { _nFemaleCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nFemaleCountSpecified
        {
            get { return _nFemaleCount != null; }
            set
            {
                if (value == (_nFemaleCount == null)) {
                    _nFemaleCount = value ? this.nFemaleCount : (uint?)null;
                }
            }
        }
        private bool ShouldSerializenFemaleCount() { return nFemaleCountSpecified; }
        private void ResetnFemaleCount() { nFemaleCountSpecified = false; }
        
        /// <summary>
        /// Field 16 uses the same string presence scheme as szRoomName. Null means not sent, and ""
        /// means sent as empty.
        /// </summary>
        private string _szPassword;
        ///<summary>房间密码</summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"szPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string szPassword
        {
            // Absence reads as "", so an empty string here may mean either "no password field" or
            // "empty password field"; szPasswordSpecified distinguishes them.
            get { return _szPassword ?? ""; }
            // Assigning null removes presence of field 16.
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
                    // Enabling presence while absent stores "" explicitly.
                    _szPassword = value ? this.szPassword : (string)null;
                }
            }
        }
        private bool ShouldSerializeszPassword() { return szPasswordSpecified; }
        private void ResetszPassword() { szPasswordSpecified = false; }
        
        /// <summary>
        /// Field 17 room option, nullable enum.
        /// </summary>
        private RoomOption? _roomOption;
        ///<summary>房间选项</summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"roomOption", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RoomOption.enmRoomOption_Normal)]
        public RoomOption roomOption
        {
            // Absent reads as enmRoomOption_Normal.
            get { return _roomOption ?? RoomOption.enmRoomOption_Normal; }
            set { _roomOption = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roomOptionSpecified
        {
            get { return _roomOption != null; }
            set
            {
                if (value == (_roomOption == null)) {
                    // Enabling presence while absent stores enmRoomOption_Normal explicitly.
                    _roomOption = value ? this.roomOption : (RoomOption?)null;
                }
            }
        }
        private bool ShouldSerializeroomOption() { return roomOptionSpecified; }
        private void ResetroomOption() { roomOptionSpecified = false; }
        
        /// <summary>
        /// Field 18 scene id.
        /// </summary>
        private int? _nSceneID;
        ///<summary>场景ID</summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"nSceneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nSceneID
        {
            // Returns 0 when absent.
            get { return _nSceneID ?? default(int); }
            set { _nSceneID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSceneIDSpecified
        {
            get { return _nSceneID != null; }
            set
            {
                if (value == (_nSceneID == null)) {
                    _nSceneID = value ? this.nSceneID : (int?)null;
                }
            }
        }
        private bool ShouldSerializenSceneID() { return nSceneIDSpecified; }
        private void ResetnSceneID() { nSceneIDSpecified = false; }
        
        /// <summary>
        /// Field 19 stage id, same pattern as the scene id.
        /// </summary>
        private int? _nStageID;
        ///<summary>舞台ID</summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"nStageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nStageID
        {
            // Returns 0 when absent.
            get { return _nStageID ?? default(int); }
            set { _nStageID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStageIDSpecified
        {
            get { return _nStageID != null; }
            set
            {
                if (value == (_nStageID == null)) {
                    _nStageID = value ? this.nStageID : (int?)null;
                }
            }
        }
        private bool ShouldSerializenStageID() { return nStageIDSpecified; }
        private void ResetnStageID() { nStageIDSpecified = false; }
        
        /// <summary>
        /// Field 20 music id.
        /// </summary>
        private int? _nMusicID;
        ///<summary>歌曲ID</summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"nMusicID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nMusicID
        {
            // Returns 0 when absent.
            get { return _nMusicID ?? default(int); }
            set { _nMusicID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMusicIDSpecified
        {
            get { return _nMusicID != null; }
            set
            {
                if (value == (_nMusicID == null)) {
                    _nMusicID = value ? this.nMusicID : (int?)null;
                }
            }
        }
        private bool ShouldSerializenMusicID() { return nMusicIDSpecified; }
        private void ResetnMusicID() { nMusicIDSpecified = false; }
        
        /// <summary>
        /// Field 21 music difficulty, nullable enum.
        /// </summary>
        private MusicLevel? _musicLevel;
        ///<summary>歌曲难度</summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"musicLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MusicLevel.enmMusicLevel_Easy)]
        public MusicLevel musicLevel
        {
            // Absent reads as enmMusicLevel_Easy, so a missing field looks the same as the easiest
            // level unless musicLevelSpecified is checked.
            get { return _musicLevel ?? MusicLevel.enmMusicLevel_Easy; }
            set { _musicLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool musicLevelSpecified
        {
            get { return _musicLevel != null; }
            set
            {
                if (value == (_musicLevel == null)) {
                    // Enabling presence while absent stores enmMusicLevel_Easy explicitly.
                    _musicLevel = value ? this.musicLevel : (MusicLevel?)null;
                }
            }
        }
        private bool ShouldSerializemusicLevel() { return musicLevelSpecified; }
        private void ResetmusicLevel() { musicLevelSpecified = false; }
        
        /// <summary>
        /// Field 22 is a signed int. Negative values would be written as ten-byte varints.
        /// </summary>
        private int? _nMusicStar;
        ///<summary>歌曲分数</summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"nMusicStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nMusicStar
        {
            // Returns 0 when absent.
            get { return _nMusicStar ?? default(int); }
            set { _nMusicStar = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMusicStarSpecified
        {
            get { return _nMusicStar != null; }
            set
            {
                if (value == (_nMusicStar == null)) {
                    _nMusicStar = value ? this.nMusicStar : (int?)null;
                }
            }
        }
        private bool ShouldSerializenMusicStar() { return nMusicStarSpecified; }
        private void ResetnMusicStar() { nMusicStarSpecified = false; }
        
        /// <summary>
        /// Field 23 is a 64-bit id, separate from nOwnerID in field 11. The class does not relate
        /// the two.
        /// </summary>
        private long? _nHostID;
        ///<summary>主持人ID</summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"nHostID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long nHostID
        {
            // Returns 0L when absent.
            get { return _nHostID ?? default(long); }
            set { _nHostID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nHostIDSpecified
        {
            get { return _nHostID != null; }
            set
            {
                if (value == (_nHostID == null)) {
                    _nHostID = value ? this.nHostID : (long?)null;
                }
            }
        }
        private bool ShouldSerializenHostID() { return nHostIDSpecified; }
        private void ResetnHostID() { nHostIDSpecified = false; }
        
        /// <summary>
        /// Field 24 uses the Gender enum, the same type as loverGender in field 40.
        /// </summary>
        private Gender? _hostGender;
        ///<summary>主持人性别</summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"hostGender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Gender.enmGender_Unknown)]
        public Gender hostGender
        {
            // Absent reads as enmGender_Unknown.
            get { return _hostGender ?? Gender.enmGender_Unknown; }
            set { _hostGender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hostGenderSpecified
        {
            get { return _hostGender != null; }
            set
            {
                if (value == (_hostGender == null)) {
                    // Enabling presence while absent stores enmGender_Unknown explicitly.
                    _hostGender = value ? this.hostGender : (Gender?)null;
                }
            }
        }
        private bool ShouldSerializehostGender() { return hostGenderSpecified; }
        private void ResethostGender() { hostGenderSpecified = false; }
        
        /// <summary>
        /// Field 25 host name, using the null-versus-empty string presence scheme.
        /// </summary>
        private string _szHostName;
        ///<summary>主持人名称</summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"szHostName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string szHostName
        {
            // Never null on read. Absence reads as "".
            get { return _szHostName ?? ""; }
            // Assigning null clears presence of field 25.
            set { _szHostName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szHostNameSpecified
        {
            get { return _szHostName != null; }
            set
            {
                if (value == (_szHostName == null)) {
                    _szHostName = value ? this.szHostName : (string)null;
                }
            }
        }
        private bool ShouldSerializeszHostName() { return szHostNameSpecified; }
        private void ResetszHostName() { szHostNameSpecified = false; }
        
        /// <summary>
        /// This takes field number 28. Reading works by tag number, so any fields carrying other
        /// numbers are kept through the extension object rather than lost.
        /// </summary>
        private uint? _nMaxObserverCount;
        ///<summary>观众上限</summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"nMaxObserverCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nMaxObserverCount
        {
            // Returns 0 when absent. It is not compared with nCurObserverCount.
            get { return _nMaxObserverCount ?? default(uint); }
            set { _nMaxObserverCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMaxObserverCountSpecified
        {
            get { return _nMaxObserverCount != null; }
            set
            {
                if (value == (_nMaxObserverCount == null)) {
                    _nMaxObserverCount = value ? this.nMaxObserverCount : (uint?)null;
                }
            }
        }
        private bool ShouldSerializenMaxObserverCount() { return nMaxObserverCountSpecified; }
        private void ResetnMaxObserverCount() { nMaxObserverCountSpecified = false; }
        
        /// <summary>
        /// Field 29 current observer count, unsigned and nullable.
        /// </summary>
        private uint? _nCurObserverCount;
        ///<summary>观众人数</summary>
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"nCurObserverCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nCurObserverCount
        {
            // Returns 0 when absent.
            get { return _nCurObserverCount ?? default(uint); }
            set { _nCurObserverCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCurObserverCountSpecified
        {
            get { return _nCurObserverCount != null; }
            set
            {
                if (value == (_nCurObserverCount == null)) {
                    _nCurObserverCount = value ? this.nCurObserverCount : (uint?)null;
                }
            }
        }
        private bool ShouldSerializenCurObserverCount() { return nCurObserverCountSpecified; }
        private void ResetnCurObserverCount() { nCurObserverCountSpecified = false; }
        
        /// <summary>
        /// Field 30, the valid seated count, stored independently of nCurPlayerCount.
        /// </summary>
        private uint? _nValidPlaceCount;
        ///<summary>有效入座数</summary>
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"nValidPlaceCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nValidPlaceCount
        {
            // Returns 0 when absent.
            get { return _nValidPlaceCount ?? default(uint); }
            set { _nValidPlaceCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nValidPlaceCountSpecified
        {
            get { return _nValidPlaceCount != null; }
            set
            {
                if (value == (_nValidPlaceCount == null)) {
                    _nValidPlaceCount = value ? this.nValidPlaceCount : (uint?)null;
                }
            }
        }
        private bool ShouldSerializenValidPlaceCount() { return nValidPlaceCountSpecified; }
        private void ResetnValidPlaceCount() { nValidPlaceCountSpecified = false; }
        
        /// <summary>
        /// Field 31, the valid observer count, stored independently of nCurObserverCount.
        /// </summary>
        private uint? _nValidObserveCount;
        ///<summary>有效观众数</summary>
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"nValidObserveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nValidObserveCount
        {
            // Returns 0 when absent.
            get { return _nValidObserveCount ?? default(uint); }
            set { _nValidObserveCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nValidObserveCountSpecified
        {
            get { return _nValidObserveCount != null; }
            set
            {
                if (value == (_nValidObserveCount == null)) {
                    _nValidObserveCount = value ? this.nValidObserveCount : (uint?)null;
                }
            }
        }
        private bool ShouldSerializenValidObserveCount() { return nValidObserveCountSpecified; }
        private void ResetnValidObserveCount() { nValidObserveCountSpecified = false; }
        
        /// <summary>
        /// Field 32 background id.
        /// </summary>
        private int? _nBackgroundID;
        ///<summary>房间背景ID</summary>
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"nBackgroundID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nBackgroundID
        {
            // Returns 0 when absent.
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
        
        /// <summary>
        /// Field 33, the lower level bound for joining.
        /// </summary>
        private uint? _nJoinRoomMinLevel;
        ///<summary>进入最低等级</summary>
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"nJoinRoomMinLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nJoinRoomMinLevel
        {
            // Returns 0 when absent. The class does not require it to be at most
            // nJoinRoomMaxLevel.
            get { return _nJoinRoomMinLevel ?? default(uint); }
            set { _nJoinRoomMinLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nJoinRoomMinLevelSpecified
        {
            get { return _nJoinRoomMinLevel != null; }
            set
            {
                if (value == (_nJoinRoomMinLevel == null)) {
                    _nJoinRoomMinLevel = value ? this.nJoinRoomMinLevel : (uint?)null;
                }
            }
        }
        private bool ShouldSerializenJoinRoomMinLevel() { return nJoinRoomMinLevelSpecified; }
        private void ResetnJoinRoomMinLevel() { nJoinRoomMinLevelSpecified = false; }
        
        /// <summary>
        /// Field 34, the upper level bound. It is stored independently of the lower bound.
        /// </summary>
        private uint? _nJoinRoomMaxLevel;
        ///<summary>进入最高等级</summary>
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"nJoinRoomMaxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nJoinRoomMaxLevel
        {
            // Returns 0 when absent, so an unsent upper bound reads as 0 rather than as "no
            // limit"; callers should consult nJoinRoomMaxLevelSpecified.
            get { return _nJoinRoomMaxLevel ?? default(uint); }
            set { _nJoinRoomMaxLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nJoinRoomMaxLevelSpecified
        {
            get { return _nJoinRoomMaxLevel != null; }
            set
            {
                if (value == (_nJoinRoomMaxLevel == null)) {
                    _nJoinRoomMaxLevel = value ? this.nJoinRoomMaxLevel : (uint?)null;
                }
            }
        }
        private bool ShouldSerializenJoinRoomMaxLevel() { return nJoinRoomMaxLevelSpecified; }
        private void ResetnJoinRoomMaxLevel() { nJoinRoomMaxLevelSpecified = false; }
        
        /// <summary>
        /// Field 35 is an unsigned price, so it cannot carry a negative amount.
        /// </summary>
        private uint? _nCreateRoomPrice;
        ///<summary>创建房间费用</summary>
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"nCreateRoomPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nCreateRoomPrice
        {
            // Returns 0 when absent.
            get { return _nCreateRoomPrice ?? default(uint); }
            set { _nCreateRoomPrice = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCreateRoomPriceSpecified
        {
            get { return _nCreateRoomPrice != null; }
            set
            {
                if (value == (_nCreateRoomPrice == null)) {
                    _nCreateRoomPrice = value ? this.nCreateRoomPrice : (uint?)null;
                }
            }
        }
        private bool ShouldSerializenCreateRoomPrice() { return nCreateRoomPriceSpecified; }
        private void ResetnCreateRoomPrice() { nCreateRoomPriceSpecified = false; }
        
        /// <summary>
        /// Field 36 is an unsigned 32-bit value. The class applies no unit or conversion; it stores
        /// and returns the number as given.
        /// </summary>
        private uint? _nCreateRoomTime;
        ///<summary>建房时间</summary>
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"nCreateRoomTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nCreateRoomTime
        {
            // Returns 0 when absent.
            get { return _nCreateRoomTime ?? default(uint); }
            set { _nCreateRoomTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCreateRoomTimeSpecified
        {
            get { return _nCreateRoomTime != null; }
            set
            {
                if (value == (_nCreateRoomTime == null)) {
                    _nCreateRoomTime = value ? this.nCreateRoomTime : (uint?)null;
                }
            }
        }
        private bool ShouldSerializenCreateRoomTime() { return nCreateRoomTimeSpecified; }
        private void ResetnCreateRoomTime() { nCreateRoomTimeSpecified = false; }
        
        /// <summary>
        /// Field 37, an unsigned value stored as given. Absence is tracked the same way as the
        /// other scalars.
        /// </summary>
        private uint? _nRoomTopTime;
        /// <summary>
        /// The ProtoMember attribute alone fixes field number 37 on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"nRoomTopTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nRoomTopTime
        {
            // Returns 0 when absent.
            get { return _nRoomTopTime ?? default(uint); }
            set { _nRoomTopTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoomTopTimeSpecified
        {
            get { return _nRoomTopTime != null; }
            set
            {
                if (value == (_nRoomTopTime == null)) {
                    _nRoomTopTime = value ? this.nRoomTopTime : (uint?)null;
                }
            }
        }
        private bool ShouldSerializenRoomTopTime() { return nRoomTopTimeSpecified; }
        private void ResetnRoomTopTime() { nRoomTopTimeSpecified = false; }
        
        /// <summary>
        /// Field 38 is read as whatever the sender put there. The class does not check the play
        /// type before returning it.
        /// </summary>
        private uint? _nTimeLimit;
        ///<summary>
        ///如果boxPlay:持续时间（单位秒）
        ///</summary>
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"nTimeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint nTimeLimit
        {
            // Returns 0 when absent, which callers cannot tell from an explicit zero limit without
            // nTimeLimitSpecified.
            get { return _nTimeLimit ?? default(uint); }
            set { _nTimeLimit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTimeLimitSpecified
        {
            get { return _nTimeLimit != null; }
            set
            {
                if (value == (_nTimeLimit == null)) {
                    _nTimeLimit = value ? this.nTimeLimit : (uint?)null;
                }
            }
        }
        private bool ShouldSerializenTimeLimit() { return nTimeLimitSpecified; }
        private void ResetnTimeLimit() { nTimeLimitSpecified = false; }
        
        /// <summary>
        /// Field 39 is a 64-bit id, nullable like nOwnerID and nHostID.
        /// </summary>
        private long? _nLoverID;
        ///<summary>对象ID</summary>
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"nLoverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long nLoverID
        {
            // Returns 0L when absent.
            get { return _nLoverID ?? default(long); }
            set { _nLoverID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLoverIDSpecified
        {
            get { return _nLoverID != null; }
            set
            {
                if (value == (_nLoverID == null)) {
                    _nLoverID = value ? this.nLoverID : (long?)null;
                }
            }
        }
        private bool ShouldSerializenLoverID() { return nLoverIDSpecified; }
        private void ResetnLoverID() { nLoverIDSpecified = false; }
        
        /// <summary>
        /// Field 40 is stored separately from hostGender. Nothing links the two values.
        /// </summary>
        private Gender? _loverGender;
        ///<summary>对象性别</summary>
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"loverGender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Gender.enmGender_Unknown)]
        public Gender loverGender
        {
            // Absent reads as enmGender_Unknown.
            get { return _loverGender ?? Gender.enmGender_Unknown; }
            set { _loverGender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool loverGenderSpecified
        {
            get { return _loverGender != null; }
            set
            {
                if (value == (_loverGender == null)) {
                    _loverGender = value ? this.loverGender : (Gender?)null;
                }
            }
        }
        private bool ShouldSerializeloverGender() { return loverGenderSpecified; }
        private void ResetloverGender() { loverGenderSpecified = false; }
        
        /// <summary>
        /// Field 41 wedding room id.
        /// </summary>
        private int? _nWeddingID;
        ///<summary>婚礼房ID</summary>
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"nWeddingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nWeddingID
        {
            // Returns 0 when absent.
            get { return _nWeddingID ?? default(int); }
            set { _nWeddingID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nWeddingIDSpecified
        {
            get { return _nWeddingID != null; }
            set
            {
                if (value == (_nWeddingID == null)) {
                    _nWeddingID = value ? this.nWeddingID : (int?)null;
                }
            }
        }
        private bool ShouldSerializenWeddingID() { return nWeddingIDSpecified; }
        private void ResetnWeddingID() { nWeddingIDSpecified = false; }
        
        /// <summary>
        /// The list is readonly and created with the instance, so the reference never changes and
        /// is never null. Callers add or remove items rather than assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _arrWeddingItem = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Field 43 is repeated. It has no IsRequired or Specified companion, because an empty list
        /// simply writes nothing. No packed option is set, so each element is written as its own
        /// tagged entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(43, Name=@"arrWeddingItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> arrWeddingItem
        {
            // Getter only. The deserializer fills this same list instance, and callers modify its
            // contents in place.
            get { return _arrWeddingItem; }
        }
      
        /// <summary>
        /// Field 42 is declared after field 43. Protobuf identifies fields by number, not
        /// declaration order, so this placement has no effect on the wire format.
        /// </summary>
        private int? _nLuxury;
        /// <summary>
        /// The ProtoMember attribute gives this property field number 42 and the same optional
        /// scalar handling as the others.
        /// </summary>
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"nLuxury", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nLuxury
        {
            // Returns 0 when absent.
            get { return _nLuxury ?? default(int); }
            set { _nLuxury = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLuxurySpecified
        {
            get { return _nLuxury != null; }
            set
            {
                if (value == (_nLuxury == null)) {
                    // Enabling presence while absent stores 0 explicitly. Disabling clears the
                    // value.
                    _nLuxury = value ? this.nLuxury : (int?)null;
                }
            }
        }
        private bool ShouldSerializenLuxury() { return nLuxurySpecified; }
        private void ResetnLuxury() { nLuxurySpecified = false; }
        
        /// <summary>
        /// Holds wire data for field numbers this class does not declare. protobuf-net fills it
        /// during reading, so such data can be carried through when the message is written back
        /// out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through
        /// IExtensible. It passes the field by reference so the library can create the extension
        /// storage lazily when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}

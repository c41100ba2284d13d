using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
    /// <summary>
    /// Response contract; the ProtoContract name is the message name on the wire, and field numbers
    /// 1–5 below must match the peer's definition exactly, since renaming a property changes
    /// nothing on the wire but renumbering breaks compatibility.
    /// </summary>
    [Serializable, ProtoContract(Name = @"COSGetFixupInfoResp")]
    public class COSGetFixupInfoResp : IExtensible, IResp
    {
        /// <summary>
        /// Nullable so that "not sent" is distinct from an explicit 0; the public getter hides this
        /// by returning 0 in both cases, so callers must read nErrorCodeSpecified to tell them
        /// apart.
        /// </summary>
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps negative codes short on the wire, e.g. -1 maps to 1 and encodes in one
        /// byte, whereas a plain two's-complement varint for -1 takes ten bytes; the sender must
        /// use the same encoding for field 1.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        /// <summary>
        /// Hidden from XmlSerializer and property grids because it is presence bookkeeping, not
        /// data.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // The setter acts only when the requested state differs from the current one: true on
            // an absent field stores the getter's default (0), and false on a present field clears
            // it to null. Setting true on a field that is already present keeps its existing
            // value, e.g. 42 stays 42.
            set
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? nErrorCode : (int?)null;
            }
        }

        /// <summary>
        /// protobuf-net locates this by its ShouldSerialize+member naming pattern and skips field 1
        /// entirely when it returns false, so an unset error code is omitted rather than sent as 0.
        /// </summary>
        private bool ShouldSerializenErrorCode()
        {
            return nErrorCodeSpecified;
        }

        /// <summary>
        /// Also found by naming pattern; clearing presence returns the member to the absent state
        /// that the getter reports as 0.
        /// </summary>
        private void ResetnErrorCode()
        {
            nErrorCodeSpecified = false;
        }

        private long? _nRoleID;
        /// <summary>
        /// Two's-complement varint: non-negative role IDs encode compactly, but any negative ID
        /// would always take ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                if (value == (_nRoleID == null))
                    _nRoleID = value ? nRoleID : (long?)null;
            }
        }

        private bool ShouldSerializenRoleID()
        {
            return nRoleIDSpecified;
        }

        private void ResetnRoleID()
        {
            nRoleIDSpecified = false;
        }

        /// <summary>
        /// Same nullable-presence pattern applied to an enum; enum values are written as their
        /// underlying integer.
        /// </summary>
        private FixupState? _fixupState;
        [ProtoMember(3, IsRequired = false, Name = @"fixupState", DataFormat = DataFormat.TwosComplement)]
        public FixupState fixupState
        {
            // When field 3 is absent this reads as enmFixupState_None, which is indistinguishable
            // from an explicit None unless fixupStateSpecified is checked.
            get { return _fixupState ?? FixupState.enmFixupState_None; }
            set { _fixupState = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool fixupStateSpecified
        {
            get { return _fixupState != null; }
            set
            {
                if (value == (_fixupState == null))
                    _fixupState = value ? fixupState : (FixupState?)null;
            }
        }

        private bool ShouldSerializefixupState()
        {
            return fixupStateSpecified;
        }

        private void ResetfixupState()
        {
            fixupStateSpecified = false;
        }

        /// <summary>
        /// A nested message member has no Specified pair: a null reference already means absent,
        /// and DefaultValue(null) marks null as the value not to write.
        /// </summary>
        private FixupApply _stFixupApply = null;
        [ProtoMember(4, IsRequired = false, Name = @"stFixupApply", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public FixupApply stFixupApply
        {
            get { return _stFixupApply; }
            set { _stFixupApply = value; }
        }

        /// <summary>
        /// For a uint, TwosComplement is an ordinary unsigned varint, so values up to 127 take one
        /// byte and the full 32-bit range takes at most five.
        /// </summary>
        private uint? _nTime;
        [ProtoMember(5, IsRequired = false, Name = @"nTime", DataFormat = DataFormat.TwosComplement)]
        public uint nTime
        {
            get { return _nTime ?? default(uint); }
            set { _nTime = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTimeSpecified
        {
            get { return _nTime != null; }
            set
            {
                if (value == (_nTime == null))
                    _nTime = value ? nTime : (uint?)null;
            }
        }

        private bool ShouldSerializenTime()
        {
            return nTimeSpecified;
        }

        private void ResetnTime()
        {
            nTimeSpecified = false;
        }

        /// <summary>
        /// Holds any fields read from the wire that this contract does not declare, so that
        /// re-serializing the object writes them back out.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Explicit interface implementation used by protobuf-net; the Extensible helper creates
        /// the backing extension on first use only when createIfMissing is true, and otherwise
        /// returns whatever is currently stored, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Notification contract pushed to the receiver; it carries a result code plus the room, scene,
    /// music and goal data as fields 1–7.
    /// </summary>
    [Serializable, ProtoContract(Name = @"COSFixupResultNoti")]
    public class COSFixupResultNoti : IExtensible, INoti
    {
        private FixupResult? _fixupResult;
        [ProtoMember(1, IsRequired = false, Name = @"fixupResult", DataFormat = DataFormat.TwosComplement)]
        public FixupResult fixupResult
        {
            // An absent field 1 reads as enmFixupResult_Success, so a message that omits the
            // result looks successful; consult fixupResultSpecified when absence must be treated
            // differently.
            get { return _fixupResult ?? FixupResult.enmFixupResult_Success; }
            set { _fixupResult = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool fixupResultSpecified
        {
            get { return _fixupResult != null; }
            set
            {
                if (value == (_fixupResult == null))
                    _fixupResult = value ? fixupResult : (FixupResult?)null;
            }
        }

        private bool ShouldSerializefixupResult()
        {
            return fixupResultSpecified;
        }

        private void ResetfixupResult()
        {
            fixupResultSpecified = false;
        }

        /// <summary>
        /// Nested message, written only when non-null.
        /// </summary>
        private RoomDetailInfo _stRoomDetailInfo = null;
        [ProtoMember(2, IsRequired = false, Name = @"stRoomDetailInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RoomDetailInfo stRoomDetailInfo
        {
            get { return _stRoomDetailInfo; }
            set { _stRoomDetailInfo = value; }
        }

        /// <summary>
        /// Absent reads as 0; nSceneIDSpecified distinguishes an unset value from an explicit scene
        /// 0.
        /// </summary>
        private int? _nSceneID;
        [ProtoMember(3, IsRequired = false, Name = @"nSceneID", DataFormat = DataFormat.TwosComplement)]
        public int nSceneID
        {
            get { return _nSceneID ?? default(int); }
            set { _nSceneID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSceneIDSpecified
        {
            get { return _nSceneID != null; }
            set
            {
                if (value == (_nSceneID == null))
                    _nSceneID = value ? nSceneID : (int?)null;
            }
        }

        private bool ShouldSerializenSceneID()
        {
            return nSceneIDSpecified;
        }

        private void ResetnSceneID()
        {
            nSceneIDSpecified = false;
        }

        /// <summary>
        /// Same presence pattern; absent reads as 0.
        /// </summary>
        private int? _nMusicID;
        [ProtoMember(4, IsRequired = false, Name = @"nMusicID", DataFormat = DataFormat.TwosComplement)]
        public int nMusicID
        {
            get { return _nMusicID ?? default(int); }
            set { _nMusicID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMusicIDSpecified
        {
            get { return _nMusicID != null; }
            set
            {
                if (value == (_nMusicID == null))
                    _nMusicID = value ? nMusicID : (int?)null;
            }
        }

        private bool ShouldSerializenMusicID()
        {
            return nMusicIDSpecified;
        }

        private void ResetnMusicID()
        {
            nMusicIDSpecified = false;
        }

        private MusicLevel? _musicLevel;
        [ProtoMember(5, IsRequired = false, Name = @"musicLevel", DataFormat = DataFormat.TwosComplement)]
        public MusicLevel musicLevel
        {
            // Falls back to enmMusicLevel_Easy when field 5 was not sent.
            get { return _musicLevel ?? MusicLevel.enmMusicLevel_Easy; }
            set { _musicLevel = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool musicLevelSpecified
        {
            get { return _musicLevel != null; }
            set
            {
                if (value == (_musicLevel == null))
                    _musicLevel = value ? musicLevel : (MusicLevel?)null;
            }
        }

        private bool ShouldSerializemusicLevel()
        {
            return musicLevelSpecified;
        }

        private void ResetmusicLevel()
        {
            musicLevelSpecified = false;
        }

        /// <summary>
        /// Get-only and readonly: deserialization appends into this existing instance instead of
        /// replacing it, and callers populate it with Add. An empty list writes nothing, and
        /// without IsPacked each element is written as its own tagged field 6 entry.
        /// </summary>
        private readonly List<RoundGoal> _arrRoundGoal = new List<RoundGoal>();
        [ProtoMember(6, Name = @"arrRoundGoal", DataFormat = DataFormat.Default)]
        public List<RoundGoal> arrRoundGoal
        {
            get { return _arrRoundGoal; }
        }

        /// <summary>
        /// Nested message for field 7; null means it is omitted from the output.
        /// </summary>
        private MatchStartInfo _stMatchStartInfo = null;
        [ProtoMember(7, IsRequired = false, Name = @"stMatchStartInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MatchStartInfo stMatchStartInfo
        {
            get { return _stMatchStartInfo; }
            set { _stMatchStartInfo = value; }
        }

        /// <summary>
        /// Unknown-field store for this message, with the same round-trip role as in the other
        /// contracts.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request contract; note that its field numbers differ from COSFixupMatchResp for same-named
    /// members (source is 1 here but 3 in the response), so each class must be matched to the peer
    /// by number, not by name.
    /// </summary>
    [Serializable, ProtoContract(Name = @"COSFixupMatchReq")]
    public class COSFixupMatchReq : IExtensible, IReq
    {
        private SourceChannel? _source;
        [ProtoMember(1, IsRequired = false, Name = @"source", DataFormat = DataFormat.TwosComplement)]
        public SourceChannel source
        {
            // An unset source reads as enmSourceChannel_CreateRoom, the same value as one
            // explicitly sent as that member.
            get { return _source ?? SourceChannel.enmSourceChannel_CreateRoom; }
            set { _source = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool sourceSpecified
        {
            get { return _source != null; }
            set
            {
                if (value == (_source == null))
                    _source = value ? source : (SourceChannel?)null;
            }
        }

        private bool ShouldSerializesource()
        {
            return sourceSpecified;
        }

        private void Resetsource()
        {
            sourceSpecified = false;
        }

        /// <summary>
        /// Absent reads as 0; nRoleIDSpecified tells it apart from an explicit 0.
        /// </summary>
        private long? _nRoleID;
        [ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                if (value == (_nRoleID == null))
                    _nRoleID = value ? nRoleID : (long?)null;
            }
        }

        private bool ShouldSerializenRoleID()
        {
            return nRoleIDSpecified;
        }

        private void ResetnRoleID()
        {
            nRoleIDSpecified = false;
        }

        /// <summary>
        /// Repeated 64-bit values, one tagged entry per element; an empty list sends no field 3 at
        /// all, which the receiver cannot distinguish from a list that was never filled.
        /// </summary>
        private readonly List<long> _arrTarget = new List<long>();
        [ProtoMember(3, Name = @"arrTarget", DataFormat = DataFormat.TwosComplement)]
        public List<long> arrTarget
        {
            get { return _arrTarget; }
        }

        /// <summary>
        /// Repeated ints written as varints under field 4; the list instance is never replaced, so
        /// reusing a request object keeps the earlier entries unless Clear is called.
        /// </summary>
        private readonly List<int> _arrNPCID = new List<int>();
        [ProtoMember(4, Name = @"arrNPCID", DataFormat = DataFormat.TwosComplement)]
        public List<int> arrNPCID
        {
            get { return _arrNPCID; }
        }

        /// <summary>
        /// Field 5; absent reads as 0.
        /// </summary>
        private int? _nID;
        [ProtoMember(5, IsRequired = false, Name = @"nID", DataFormat = DataFormat.TwosComplement)]
        public int nID
        {
            get { return _nID ?? default(int); }
            set { _nID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nIDSpecified
        {
            get { return _nID != null; }
            set
            {
                if (value == (_nID == null))
                    _nID = value ? nID : (int?)null;
            }
        }

        private bool ShouldSerializenID()
        {
            return nIDSpecified;
        }

        private void ResetnID()
        {
            nIDSpecified = false;
        }

        private GamePlay? _gamePlay;
        [ProtoMember(6, IsRequired = false, Name = @"gamePlay", DataFormat = DataFormat.TwosComplement)]
        public GamePlay gamePlay
        {
            // Absent reads as enmGamePlay_TOUCH.
            get { return _gamePlay ?? GamePlay.enmGamePlay_TOUCH; }
            set { _gamePlay = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool gamePlaySpecified
        {
            get { return _gamePlay != null; }
            set
            {
                if (value == (_gamePlay == null))
                    _gamePlay = value ? gamePlay : (GamePlay?)null;
            }
        }

        private bool ShouldSerializegamePlay()
        {
            return gamePlaySpecified;
        }

        private void ResetgamePlay()
        {
            gamePlaySpecified = false;
        }

        private GameMode? _gameMode;
        [ProtoMember(7, IsRequired = false, Name = @"gameMode", DataFormat = DataFormat.TwosComplement)]
        public GameMode gameMode
        {
            // Absent reads as enmGameMode_Normal.
            get { return _gameMode ?? GameMode.enmGameMode_Normal; }
            set { _gameMode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool gameModeSpecified
        {
            get { return _gameMode != null; }
            set
            {
                if (value == (_gameMode == null))
                    _gameMode = value ? gameMode : (GameMode?)null;
            }
        }

        private bool ShouldSerializegameMode()
        {
            return gameModeSpecified;
        }

        private void ResetgameMode()
        {
            gameModeSpecified = false;
        }

        /// <summary>
        /// Field 8; absent reads as 0, the same as an explicit 0 unless nMusicIDSpecified is
        /// checked.
        /// </summary>
        private int? _nMusicID;
        [ProtoMember(8, IsRequired = false, Name = @"nMusicID", DataFormat = DataFormat.TwosComplement)]
        public int nMusicID
        {
            get { return _nMusicID ?? default(int); }
            set { _nMusicID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMusicIDSpecified
        {
            get { return _nMusicID != null; }
            set
            {
                if (value == (_nMusicID == null))
                    _nMusicID = value ? nMusicID : (int?)null;
            }
        }

        private bool ShouldSerializenMusicID()
        {
            return nMusicIDSpecified;
        }

        private void ResetnMusicID()
        {
            nMusicIDSpecified = false;
        }

        private int? _nMusicStar;
        /// <summary>
        /// Two's-complement varint for field 9: values 0–127 take one byte, while a negative value
        /// would take ten.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"nMusicStar", DataFormat = DataFormat.TwosComplement)]
        public int nMusicStar
        {
            get { return _nMusicStar ?? default(int); }
            set { _nMusicStar = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMusicStarSpecified
        {
            get { return _nMusicStar != null; }
            set
            {
                if (value == (_nMusicStar == null))
                    _nMusicStar = value ? nMusicStar : (int?)null;
            }
        }

        private bool ShouldSerializenMusicStar()
        {
            return nMusicStarSpecified;
        }

        private void ResetnMusicStar()
        {
            nMusicStarSpecified = false;
        }

        /// <summary>
        /// Repeated ints for field 10, following the same append-only, unpacked list rules as
        /// arrNPCID.
        /// </summary>
        private readonly List<int> _arrOption = new List<int>();
        [ProtoMember(10, Name = @"arrOption", DataFormat = DataFormat.TwosComplement)]
        public List<int> arrOption
        {
            get { return _arrOption; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Returns the unknown-field store, creating it only when the serializer asks for it.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Response contract with fields 1–5; it carries the error code, role, source and two repeated
    /// lists.
    /// </summary>
    [Serializable, ProtoContract(Name = @"COSFixupMatchResp")]
    public class COSFixupMatchResp : IExtensible, IResp
    {
        private int? _nErrorCode;
        /// <summary>
        /// Same ZigZag encoding as the other response's error code, so negative codes stay short; a
        /// sender using plain varint here would be misread.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                // Turning presence on stores the current getter value (0 when absent), and turning
                // it off sets null; repeated calls with the same value change nothing.
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? nErrorCode : (int?)null;
            }
        }

        private bool ShouldSerializenErrorCode()
        {
            return nErrorCodeSpecified;
        }

        private void ResetnErrorCode()
        {
            nErrorCodeSpecified = false;
        }

        private long? _nRoleID;
        [ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                if (value == (_nRoleID == null))
                    _nRoleID = value ? nRoleID : (long?)null;
            }
        }

        private bool ShouldSerializenRoleID()
        {
            return nRoleIDSpecified;
        }

        private void ResetnRoleID()
        {
            nRoleIDSpecified = false;
        }

        /// <summary>
        /// Field 3 here, unlike field 1 in the request; absent reads as
        /// enmSourceChannel_CreateRoom.
        /// </summary>
        private SourceChannel? _source;
        [ProtoMember(3, IsRequired = false, Name = @"source", DataFormat = DataFormat.TwosComplement)]
        public SourceChannel source
        {
            get { return _source ?? SourceChannel.enmSourceChannel_CreateRoom; }
            set { _source = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool sourceSpecified
        {
            get { return _source != null; }
            set
            {
                if (value == (_source == null))
                    _source = value ? source : (SourceChannel?)null;
            }
        }

        private bool ShouldSerializesource()
        {
            return sourceSpecified;
        }

        private void Resetsource()
        {
            sourceSpecified = false;
        }

        /// <summary>
        /// Field 4 here but field 3 in the request, even though the element type and name are the
        /// same.
        /// </summary>
        private readonly List<long> _arrTarget = new List<long>();
        [ProtoMember(4, Name = @"arrTarget", DataFormat = DataFormat.TwosComplement)]
        public List<long> arrTarget
        {
            get { return _arrTarget; }
        }

        /// <summary>
        /// A repeated enum written as varint integers under field 5; on reading, each element is
        /// appended to this existing list.
        /// </summary>
        private readonly List<InviteResult> _arrResult = new List<InviteResult>();
        [ProtoMember(5, Name = @"arrResult", DataFormat = DataFormat.TwosComplement)]
        public List<InviteResult> arrResult
        {
            get { return _arrResult; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Same lazy extension lookup as the other contracts.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

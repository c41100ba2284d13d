/*
 * Declares protobuf-net message contracts for room traffic: three request classes marked with
 * ProtoBuf.IReq, three response classes marked with ProtoBuf.IResp, and one notification marked
 * with ProtoBuf.INoti. Each scalar or enum field keeps a nullable backing field, so "never set"
 * and "set to the default" stay distinct. A paired Specified flag, plus ShouldSerialize and Reset
 * methods, lets the serializer write only the fields that were set. Nested message fields are
 * plain references, and null means absent. Repeated fields are read-only lists that decoding fills
 * in place. Each class also keeps an extension object for tags it does not declare.
 */
namespace RALSAVO
{
	#region enum
	#endregion
	#region struct
	/// <summary>
	/// Request for a join. It carries the joining role, that role's entry data, and room selectors:
	/// type, index, channel and password. It also carries how the join and the game should run. Any
	/// field left unset is simply not written to the wire.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASJoinRoomReq")]
	public class GASJoinRoomReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
	{
		public GASJoinRoomReq() {}
		
		/// <summary>
		/// A null value here means the field was never set or was reset. Only a non-null value
		/// makes nRoleIDSpecified true and causes tag 1 to be written.
		/// </summary>
		private long? _nRoleID = default(long?);
		/// <summary>
		/// TwosComplement encodes the long as a plain varint. A positive ID stays short, but any
		/// negative ID costs ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long nRoleID
		{
			// Reads 0 when the field is unset, so 0 here does not prove the sender supplied it.
			// Check nRoleIDSpecified for that.
			get { return _nRoleID ?? default(long); }
			set { _nRoleID = value; }
		}
		/// <summary>
		/// These attributes hide the flag from XmlSerializer and from property grids, so only the
		/// value property shows up there.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nRoleIDSpecified
		{
			get { return _nRoleID != null; }
			// The body runs only when the requested state differs from the current one. Example:
			// on a new object _nRoleID is null, so setting true assigns this.nRoleID (0) and the
			// field becomes present with value 0. Setting true again does nothing, so a stored 42
			// survives. Setting false stores null.
			set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
		}
		/// <summary>
		/// protobuf-net finds this private method by its ShouldSerialize name pattern and skips tag
		/// 1 when it returns false. Renaming the property without renaming this method breaks that
		/// link.
		/// </summary>
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		/// <summary>
		/// Matched by the Reset name pattern. It clears the field through the Specified setter, so
		/// the backing field becomes null rather than 0.
		/// </summary>
		private void ResetnRoleID() { nRoleIDSpecified = false; }
		
		/// <summary>
		/// A nested message field with no Specified companion; a null reference means the field is
		/// left out. DefaultValue(null) marks null as this member's default.
		/// </summary>
		private EnterRoomInfo _stEnterRoomInfo = default(EnterRoomInfo);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stEnterRoomInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue((string)null)]
		public EnterRoomInfo stEnterRoomInfo
		{
			get { return _stEnterRoomInfo; }
			set { _stEnterRoomInfo = value; }
		}
		
		private RoomType? _roomType = default(RoomType?);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public RoomType roomType
		{
			// When unset this reads enmRoomType_None, and that fallback is not written back out.
			// Only an explicit assignment sets roomTypeSpecified.
			get { return _roomType ?? RoomType.enmRoomType_None; }
			set { _roomType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool roomTypeSpecified
		{
			get { return _roomType != null; }
			set { if (value == (_roomType == null)) _roomType = value ? this.roomType : (RoomType?)null; }
		}
		private bool ShouldSerializeroomType() { return roomTypeSpecified; }
		private void ResetroomType() { roomTypeSpecified = false; }
		
		private JoinMeans? _joinMeans = default(JoinMeans?);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"joinMeans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public JoinMeans joinMeans
		{
			// A message without tag 4 decodes so that joinMeans reads enmJoinMeans_Normal while
			// joinMeansSpecified stays false. Code that must tell an explicit Normal from a
			// missing field has to check the flag.
			get { return _joinMeans ?? JoinMeans.enmJoinMeans_Normal; }
			set { _joinMeans = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool joinMeansSpecified
		{
			get { return _joinMeans != null; }
			set { if (value == (_joinMeans == null)) _joinMeans = value ? this.joinMeans : (JoinMeans?)null; }
		}
		private bool ShouldSerializejoinMeans() { return joinMeansSpecified; }
		private void ResetjoinMeans() { joinMeansSpecified = false; }
		
		private int? _nRoomIndex = default(int?);
		/// <summary>
		/// Tag 5 in this message. Tag numbers belong to each message, so the same name can carry a
		/// different tag elsewhere in this file.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nRoomIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			set { if (value == (_nRoomIndex == null)) _nRoomIndex = value ? this.nRoomIndex : (int?)null; }
		}
		private bool ShouldSerializenRoomIndex() { return nRoomIndexSpecified; }
		private void ResetnRoomIndex() { nRoomIndexSpecified = false; }
		
		private int? _nChannelID = default(int?);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nChannelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nChannelID
		{
			// Falls back to 0 when unset, like the other integer fields.
			get { return _nChannelID ?? default(int); }
			set { _nChannelID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nChannelIDSpecified
		{
			get { return _nChannelID != null; }
			set { if (value == (_nChannelID == null)) _nChannelID = value ? this.nChannelID : (int?)null; }
		}
		private bool ShouldSerializenChannelID() { return nChannelIDSpecified; }
		private void ResetnChannelID() { nChannelIDSpecified = false; }
		
		private GameMeans? _gameMeans = default(GameMeans?);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gameMeans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GameMeans gameMeans
		{
			// The fallback when unset is enmGameMeans_Play, not the enum's zero or an invalid
			// member.
			get { return _gameMeans ?? GameMeans.enmGameMeans_Play; }
			set { _gameMeans = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gameMeansSpecified
		{
			get { return _gameMeans != null; }
			set { if (value == (_gameMeans == null)) _gameMeans = value ? this.gameMeans : (GameMeans?)null; }
		}
		private bool ShouldSerializegameMeans() { return gameMeansSpecified; }
		private void ResetgameMeans() { gameMeansSpecified = false; }
		
		private string _szPassword = default(string);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"szPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string szPassword
		{
			// Returns string.Empty when the field is unset. An unset password and an explicitly
			// empty one read the same here, and only szPasswordSpecified tells them apart.
			get { return _szPassword ?? string.Empty; }
			set { _szPassword = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szPasswordSpecified
		{
			get { return _szPassword != null; }
			// Setting this flag to true while the field is null stores this.szPassword, which is
			// string.Empty. The password then becomes present with an empty value.
			set { if (value == (_szPassword == null)) _szPassword = value ? this.szPassword : (string)null; }
		}
		private bool ShouldSerializeszPassword() { return szPasswordSpecified; }
		private void ResetszPassword() { szPasswordSpecified = false; }
		
		private GamePlay? _gamePlay = default(GamePlay?);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gamePlay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GamePlay gamePlay
		{
			// The fallback is enmGamePlay_Invalid, so reading an unset field gives an explicitly
			// invalid member rather than a playable one.
			get { return _gamePlay ?? GamePlay.enmGamePlay_Invalid; }
			set { _gamePlay = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gamePlaySpecified
		{
			get { return _gamePlay != null; }
			set { if (value == (_gamePlay == null)) _gamePlay = value ? this.gamePlay : (GamePlay?)null; }
		}
		private bool ShouldSerializegamePlay() { return gamePlaySpecified; }
		private void ResetgamePlay() { gamePlaySpecified = false; }
		
		private GameMode? _gameMode = default(GameMode?);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"gameMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GameMode gameMode
		{
			// Like gamePlay, this reads enmGameMode_Invalid when the field was never set.
			get { return _gameMode ?? GameMode.enmGameMode_Invalid; }
			set { _gameMode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gameModeSpecified
		{
			get { return _gameMode != null; }
			set { if (value == (_gameMode == null)) _gameMode = value ? this.gameMode : (GameMode?)null; }
		}
		private bool ShouldSerializegameMode() { return gameModeSpecified; }
		private void ResetgameMode() { gameModeSpecified = false; }
		
		/// <summary>
		/// Created on demand by Extensible.GetExtensionObject when createIfMissing is true. It
		/// stores decoded fields whose tags this class does not declare, so they are not dropped.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Reply to GASJoinRoomReq. It carries an error code, the echoed role, and the role's and
	/// room's detail messages; any of these may be absent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASJoinRoomResp")]
	public class GASJoinRoomResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
	{
		private int? _nErrorCode = default(int?);
		/// <summary>
		/// ZigZag maps small negative numbers to small varints. For example, -1 becomes 1 and takes
		/// one byte instead of ten, which suits error codes that can be negative.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			// Reads 0 when the error code was never sent. Callers that treat 0 as success should
			// know that an absent field looks the same.
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get { return _nErrorCode != null; }
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
		private long? _nRoleID = default(long?);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
		}
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		private void ResetnRoleID() { nRoleIDSpecified = false; }
		
		/// <summary>
		/// Null when the reply omits tag 3, so callers must check for null before using it.
		/// </summary>
		private RoleRoomDetailInfo _stRoleRoomDetailInfo = default(RoleRoomDetailInfo);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stRoleRoomDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue((string)null)]
		public RoleRoomDetailInfo stRoleRoomDetailInfo
		{
			get { return _stRoleRoomDetailInfo; }
			set { _stRoleRoomDetailInfo = value; }
		}
		
		/// <summary>
		/// Also nullable; tag 4 may be missing independently of tag 3.
		/// </summary>
		private RoomDetailInfo _stRoomDetailInfo = default(RoomDetailInfo);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stRoomDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue((string)null)]
		public RoomDetailInfo stRoomDetailInfo
		{
			get { return _stRoomDetailInfo; }
			set { _stRoomDetailInfo = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Request carrying a room's general info, its player and observer entry lists, NPC attributes,
	/// and a star range.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASFixupReq")]
	public class GASFixupReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
	{
		public GASFixupReq() {}
		
		private RoomGeneralInfo _stRoomGeneralInfo = default(RoomGeneralInfo);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stRoomGeneralInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue((string)null)]
		public RoomGeneralInfo stRoomGeneralInfo
		{
			get { return _stRoomGeneralInfo; }
			set { _stRoomGeneralInfo = value; }
		}
		
		/// <summary>
		/// Read-only and created up front, so the property never returns null. With no setter,
		/// decoding adds received items to this same list, and an empty list writes nothing for tag
		/// 4.
		/// </summary>
		private readonly global::System.Collections.Generic.List<EnterRoomInfo> _arrEnterRoomPlayerInfo = new global::System.Collections.Generic.List<EnterRoomInfo>();
		/// <summary>
		/// Tag 4 is declared above tags 2 and 3. Wire identity comes from the tag number, so
		/// reordering declarations is harmless, but renumbering would break decoding by peers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"arrEnterRoomPlayerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<EnterRoomInfo> arrEnterRoomPlayerInfo
		{
			get { return _arrEnterRoomPlayerInfo; }
		}
		
		private readonly global::System.Collections.Generic.List<EnterRoomInfo> _arrEnterRoomObserverInfo = new global::System.Collections.Generic.List<EnterRoomInfo>();
		[global::ProtoBuf.ProtoMember(5, Name=@"arrEnterRoomObserverInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<EnterRoomInfo> arrEnterRoomObserverInfo
		{
			get { return _arrEnterRoomObserverInfo; }
		}
		
		/// <summary>
		/// Same read-only list pattern as the player lists; a message without tag 6 leaves the list
		/// empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<NPCAttrInfo> _arrNPCAttrInfo = new global::System.Collections.Generic.List<NPCAttrInfo>();
		[global::ProtoBuf.ProtoMember(6, Name=@"arrNPCAttrInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<NPCAttrInfo> arrNPCAttrInfo
		{
			get { return _arrNPCAttrInfo; }
		}
		
		private int? _minStar = default(int?);
		/// <summary>
		/// Tag 2, though declared after the list fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int minStar
		{
			// Reads 0 when unset. Nothing here checks that minStar is not greater than maxStar.
			get { return _minStar ?? default(int); }
			set { _minStar = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool minStarSpecified
		{
			get { return _minStar != null; }
			set { if (value == (_minStar == null)) _minStar = value ? this.minStar : (int?)null; }
		}
		private bool ShouldSerializeminStar() { return minStarSpecified; }
		private void ResetminStar() { minStarSpecified = false; }
		
		private int? _maxStar = default(int?);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxStar
		{
			// Also reads 0 when unset, so a range with neither bound sent reads as 0..0.
			get { return _maxStar ?? default(int); }
			set { _maxStar = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool maxStarSpecified
		{
			get { return _maxStar != null; }
			set { if (value == (_maxStar == null)) _maxStar = value ? this.maxStar : (int?)null; }
		}
		private bool ShouldSerializemaxStar() { return maxStarSpecified; }
		private void ResetmaxStar() { maxStarSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Reply to GASFixupReq. It carries an error code, room detail, scene and music IDs, music
	/// level, round goals, and match start info.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASFixupResp")]
	public class GASFixupResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
	{
		private int? _nErrorCode = default(int?);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get { return _nErrorCode != null; }
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
		private RoomDetailInfo _stRoomDetailInfo = default(RoomDetailInfo);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stRoomDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue((string)null)]
		public RoomDetailInfo stRoomDetailInfo
		{
			get { return _stRoomDetailInfo; }
			set { _stRoomDetailInfo = value; }
		}
		
		private int? _nSceneID = default(int?);
		/// <summary>
		/// Falls back to 0 when absent; nSceneIDSpecified separates a real 0 from a missing field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nSceneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nSceneID
		{
			get { return _nSceneID ?? default(int); }
			set { _nSceneID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nSceneIDSpecified
		{
			get { return _nSceneID != null; }
			set { if (value == (_nSceneID == null)) _nSceneID = value ? this.nSceneID : (int?)null; }
		}
		private bool ShouldSerializenSceneID() { return nSceneIDSpecified; }
		private void ResetnSceneID() { nSceneIDSpecified = false; }
		
		private int? _nMusicID = default(int?);
		/// <summary>
		/// Same nullable pattern as nSceneID, under tag 4.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nMusicID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nMusicID
		{
			get { return _nMusicID ?? default(int); }
			set { _nMusicID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nMusicIDSpecified
		{
			get { return _nMusicID != null; }
			set { if (value == (_nMusicID == null)) _nMusicID = value ? this.nMusicID : (int?)null; }
		}
		private bool ShouldSerializenMusicID() { return nMusicIDSpecified; }
		private void ResetnMusicID() { nMusicIDSpecified = false; }
		
		private MusicLevel? _musicLevel = default(MusicLevel?);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"musicLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public MusicLevel musicLevel
		{
			// When unset this reads enmMusicLevel_Easy rather than an invalid member. A missing
			// tag 5 therefore looks the same as an explicit Easy unless musicLevelSpecified is
			// checked.
			get { return _musicLevel ?? MusicLevel.enmMusicLevel_Easy; }
			set { _musicLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool musicLevelSpecified
		{
			get { return _musicLevel != null; }
			set { if (value == (_musicLevel == null)) _musicLevel = value ? this.musicLevel : (MusicLevel?)null; }
		}
		private bool ShouldSerializemusicLevel() { return musicLevelSpecified; }
		private void ResetmusicLevel() { musicLevelSpecified = false; }
		
		/// <summary>
		/// Never null. Zero goals and an absent tag 6 decode to the same empty list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RoundGoal> _arrRoundGoal = new global::System.Collections.Generic.List<RoundGoal>();
		[global::ProtoBuf.ProtoMember(6, Name=@"arrRoundGoal", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RoundGoal> arrRoundGoal
		{
			get { return _arrRoundGoal; }
		}
		
		/// <summary>
		/// Tag 7, null when the reply leaves out match start data.
		/// </summary>
		private MatchStartInfo _stMatchStartInfo = default(MatchStartInfo);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"stMatchStartInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue((string)null)]
		public MatchStartInfo stMatchStartInfo
		{
			get { return _stMatchStartInfo; }
			set { _stMatchStartInfo = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Request naming a single room by index.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASGetRoomDetailReq")]
	public class GASGetRoomDetailReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
	{
		public GASGetRoomDetailReq() {}
		
		private int? _nRoomIndex = default(int?);
		/// <summary>
		/// The room index uses tag 1 here but tag 5 in GASJoinRoomReq, so the two messages are not
		/// wire-compatible with each other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoomIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nRoomIndex
		{
			// A request sent without the index reads as room 0. Check nRoomIndexSpecified to tell
			// that apart from an explicit 0.
			get { return _nRoomIndex ?? default(int); }
			set { _nRoomIndex = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nRoomIndexSpecified
		{
			get { return _nRoomIndex != null; }
			set { if (value == (_nRoomIndex == null)) _nRoomIndex = value ? this.nRoomIndex : (int?)null; }
		}
		private bool ShouldSerializenRoomIndex() { return nRoomIndexSpecified; }
		private void ResetnRoomIndex() { nRoomIndexSpecified = false; }
		
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Reply to GASGetRoomDetailReq. Its tags 1 and 2 match those of GASFixupResp, but it carries
	/// nothing beyond them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASGetRoomDetailResp")]
	public class GASGetRoomDetailResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
	{
		private int? _nErrorCode = default(int?);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get { return _nErrorCode != null; }
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
		private RoomDetailInfo _stRoomDetailInfo = default(RoomDetailInfo);
		/// <summary>
		/// Null when the reply carries no detail, for example alongside a non-zero nErrorCode.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stRoomDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue((string)null)]
		public RoomDetailInfo stRoomDetailInfo
		{
			get { return _stRoomDetailInfo; }
			set { _stRoomDetailInfo = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Notification carrying a key and a batch of room data. No reply type is paired with it here.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASReportNoti")]
	public class GASReportNoti : global::ProtoBuf.IExtensible, ProtoBuf.INoti
	{
		private uint? _nKey = default(uint?);
		/// <summary>
		/// TwosComplement on a uint writes the unsigned value as a varint, so values from 0 to 127
		/// fit in one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nKey
		{
			// Reads 0 when unset; nKeySpecified distinguishes a sent 0.
			get { return _nKey ?? default(uint); }
			set { _nKey = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nKeySpecified
		{
			get { return _nKey != null; }
			set { if (value == (_nKey == null)) _nKey = value ? this.nKey : (uint?)null; }
		}
		private bool ShouldSerializenKey() { return nKeySpecified; }
		private void ResetnKey() { nKeySpecified = false; }
		
		/// <summary>
		/// Read-only list, so decoding appends into it. A notification with no room data writes
		/// nothing for tag 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RoomData> _arrRoomData = new global::System.Collections.Generic.List<RoomData>();
		[global::ProtoBuf.ProtoMember(2, Name=@"arrRoomData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RoomData> arrRoomData
		{
			get { return _arrRoomData; }
		}
		
		/// <summary>
		/// Keeps fields with undeclared tags for this notification, in the same way as the other
		/// classes.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	#endregion
}

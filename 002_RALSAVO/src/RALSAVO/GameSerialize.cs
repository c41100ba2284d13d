/*
 * Defines protobuf-net message contracts for a player's room tip, a room message, one channel's
 * status and a realm's channel list. Each optional scalar sits in a nullable backing field, so
 * "never set" is distinct from "set to the default". The public property returns a fallback when
 * the field is unset, and the paired Specified property reports or toggles whether it is set. The
 * private ShouldSerialize and Reset methods follow the naming convention serializers look for, so
 * unset members are left out of the output. Repeated fields are read-only lists created with the
 * object and filled in place, and RealmInfo nests ChannelStatus entries.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	#region class RoleRoomTipsInfo
	/// <summary>
	/// Each ProtoMember number is the wire tag. Renumbering a member breaks reading of data already
	/// encoded with the old numbers, while the Name values only label the contract.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleRoomTipsInfo")]
	public class RoleRoomTipsInfo : global::ProtoBuf.IExtensible
	{
		public RoleRoomTipsInfo() {}
		
		/// <summary>
		/// Null means the role ID was never set, in which case nRoleID reads as 0 and nothing is
		/// written for tag 1.
		/// </summary>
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
			// This setter acts only when the requested presence differs from the current one. For
			// example, setting true while the field is null stores the getter's fallback (0),
			// which marks the field present with value 0. Setting false while a value is held
			// resets it to null. Setting true on a field that is already present changes nothing,
			// so the existing value is kept.
			set { if (value == (_nRoleID== null)) _nRoleID = value ? this.nRoleID : (long?)null; }
		}
		/// <summary>
		/// Ties serialization to presence rather than value, so an explicitly assigned 0 is still
		/// written and an unset field is skipped.
		/// </summary>
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		private void ResetnRoleID() { nRoleIDSpecified = false; }

		private string _szRoleName;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string szRoleName
		{
			// Null is reported as an empty string, so callers cannot tell "absent" from "empty"
			// through this property; szRoleNameSpecified gives that answer. Assigning null through
			// the setter clears presence.
			get { return _szRoleName ?? ""; }
			set { _szRoleName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szRoleNameSpecified
		{
			get { return _szRoleName != null; }
			// Turning presence on while the field is null stores "" (the getter's fallback), so
			// the string becomes present but empty.
			set { if (value == (_szRoleName== null)) _szRoleName = value ? this.szRoleName : null; }
		}
		private bool ShouldSerializeszRoleName() { return szRoleNameSpecified; }
		private void ResetszRoleName() { szRoleNameSpecified = false; }

		private Gender? _gender;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Gender gender
		{
			// The fallback enmGender_Unknown is only returned, never stored, so reading gender
			// leaves genderSpecified false.
			get { return _gender ?? Gender.enmGender_Unknown; }
			set { _gender = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool genderSpecified
		{
			get { return _gender != null; }
			set { if (value == (_gender== null)) _gender = value ? this.gender : (Gender?)null; }
		}
		private bool ShouldSerializegender() { return genderSpecified; }
		private void Resetgender() { genderSpecified = false; }

		private VIPLevel? _vipLevel;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public VIPLevel vipLevel
		{
			// An unset VIP level reads as enmVIPLevel_Null without being marked present.
			get { return _vipLevel ?? VIPLevel.enmVIPLevel_Null; }
			set { _vipLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool vipLevelSpecified
		{
			get { return _vipLevel != null; }
			set { if (value == (_vipLevel== null)) _vipLevel = value ? this.vipLevel : (VIPLevel?)null; }
		}
		private bool ShouldSerializevipLevel() { return vipLevelSpecified; }
		private void ResetvipLevel() { vipLevelSpecified = false; }

		private int? _nLevel;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nLevel
		{
			// An unset level reads as 0, which looks the same as a level explicitly set to 0
			// unless nLevelSpecified is checked.
			get { return _nLevel ?? default(int); }
			set { _nLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nLevelSpecified
		{
			get { return _nLevel != null; }
			set { if (value == (_nLevel== null)) _nLevel = value ? this.nLevel : (int?)null; }
		}
		private bool ShouldSerializenLevel() { return nLevelSpecified; }
		private void ResetnLevel() { nLevelSpecified = false; }

		private GameMeans? _gameMeans;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gameMeans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GameMeans gameMeans
		{
			// The fallback here is enmGameMeans_Play rather than a neutral value, so a message
			// without tag 7 reads as Play.
			get { return _gameMeans ?? GameMeans.enmGameMeans_Play; }
			set { _gameMeans = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gameMeansSpecified
		{
			get { return _gameMeans != null; }
			set { if (value == (_gameMeans== null)) _gameMeans = value ? this.gameMeans : (GameMeans?)null; }
		}
		private bool ShouldSerializegameMeans() { return gameMeansSpecified; }
		private void ResetgameMeans() { gameMeansSpecified = false; }

		private PlayerRoomState? _roomState;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"roomState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PlayerRoomState roomState
		{
			// An unset room state reads as enmPlayerRoomState_None.
			get { return _roomState ?? PlayerRoomState.enmPlayerRoomState_None; }
			set { _roomState = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool roomStateSpecified
		{
			get { return _roomState != null; }
			set { if (value == (_roomState== null)) _roomState = value ? this.roomState : (PlayerRoomState?)null; }
		}
		private bool ShouldSerializeroomState() { return roomStateSpecified; }
		private void ResetroomState() { roomStateSpecified = false; }

		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject when createIfMissing is true. It holds
		/// fields read from the wire that have no member in this contract, so they can be written
		/// back out.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion
	#region class RoomMsgInfo
	/// <summary>
	/// Room message with a display position, text and a list of integer options.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoomMsgInfo")]
	public class RoomMsgInfo : global::ProtoBuf.IExtensible
	{
		public RoomMsgInfo() {}
		
		private RoomMsgPos? _msgPos;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"msgPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public RoomMsgPos msgPos
		{
			// Absent position falls back to enmRoomMsgPos_Top.
			get { return _msgPos ?? RoomMsgPos.enmRoomMsgPos_Top; }
			set { _msgPos = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool msgPosSpecified
		{
			get { return _msgPos != null; }
			set { if (value == (_msgPos== null)) _msgPos = value ? this.msgPos : (RoomMsgPos?)null; }
		}
		private bool ShouldSerializemsgPos() { return msgPosSpecified; }
		private void ResetmsgPos() { msgPosSpecified = false; }

		private string _szMsgText;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szMsgText", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string szMsgText
		{
			// Same null-to-empty rule as szRoleName: absence is visible only through
			// szMsgTextSpecified.
			get { return _szMsgText ?? ""; }
			set { _szMsgText = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szMsgTextSpecified
		{
			get { return _szMsgText != null; }
			set { if (value == (_szMsgText== null)) _szMsgText = value ? this.szMsgText : null; }
		}
		private bool ShouldSerializeszMsgText() { return szMsgTextSpecified; }
		private void ResetszMsgText() { szMsgTextSpecified = false; }

		/// <summary>
		/// The list is readonly and has no setter, so callers and the deserializer both add to this
		/// same instance. Clearing it means calling Clear rather than assigning a new list.
		/// </summary>
		private readonly List<int> _arrOption = new List<int>();
		/// <summary>
		/// Repeated field with no presence tracking; an empty list writes nothing for tag 3. With
		/// TwosComplement, each element is a plain varint, so a negative option costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"arrOption", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> arrOption
		{
			get { return _arrOption; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion
	#region class ChannelStatus
	/// <summary>
	/// Per-channel load snapshot within a realm type, with current and maximum counts for players
	/// and rooms.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChannelStatus")]
	public class ChannelStatus : global::ProtoBuf.IExtensible
	{
		public ChannelStatus() {}
		
		private RealmType? _realmType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"realmType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public RealmType realmType
		{
			// An unset realm type reads as enmRealmType_Invalid, so it can be told apart from a
			// real realm without checking realmTypeSpecified.
			get { return _realmType ?? RealmType.enmRealmType_Invalid; }
			set { _realmType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool realmTypeSpecified
		{
			get { return _realmType != null; }
			set { if (value == (_realmType== null)) _realmType = value ? this.realmType : (RealmType?)null; }
		}
		private bool ShouldSerializerealmType() { return realmTypeSpecified; }
		private void ResetrealmType() { realmTypeSpecified = false; }

		private int? _nChannelID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nChannelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nChannelID
		{
			// An unset channel ID reads as 0, so a channel genuinely numbered 0 can only be
			// recognised through nChannelIDSpecified.
			get { return _nChannelID ?? default(int); }
			set { _nChannelID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nChannelIDSpecified
		{
			get { return _nChannelID != null; }
			set { if (value == (_nChannelID== null)) _nChannelID = value ? this.nChannelID : (int?)null; }
		}
		private bool ShouldSerializenChannelID() { return nChannelIDSpecified; }
		private void ResetnChannelID() { nChannelIDSpecified = false; }

		private uint? _nCurPlayerCount;
		/// <summary>
		/// Counts are unsigned, so negative values cannot be stored.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nCurPlayerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nCurPlayerCount
		{
			get { return _nCurPlayerCount ?? default(uint); }
			set { _nCurPlayerCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nCurPlayerCountSpecified
		{
			get { return _nCurPlayerCount != null; }
			set { if (value == (_nCurPlayerCount== null)) _nCurPlayerCount = value ? this.nCurPlayerCount : (uint?)null; }
		}
		private bool ShouldSerializenCurPlayerCount() { return nCurPlayerCountSpecified; }
		private void ResetnCurPlayerCount() { nCurPlayerCountSpecified = false; }

		private uint? _nMaxPlayerCount;
		/// <summary>
		/// Nothing here ties a maximum to its current count; a status with nCurPlayerCount greater
		/// than nMaxPlayerCount is accepted and serialized unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nMaxPlayerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nMaxPlayerCount
		{
			get { return _nMaxPlayerCount ?? default(uint); }
			set { _nMaxPlayerCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nMaxPlayerCountSpecified
		{
			get { return _nMaxPlayerCount != null; }
			set { if (value == (_nMaxPlayerCount== null)) _nMaxPlayerCount = value ? this.nMaxPlayerCount : (uint?)null; }
		}
		private bool ShouldSerializenMaxPlayerCount() { return nMaxPlayerCountSpecified; }
		private void ResetnMaxPlayerCount() { nMaxPlayerCountSpecified = false; }

		private uint? _nCurRoomCount;
		/// <summary>
		/// As with the player counts, nCurRoomCount is not checked against nMaxRoomCount.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nCurRoomCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nCurRoomCount
		{
			get { return _nCurRoomCount ?? default(uint); }
			set { _nCurRoomCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nCurRoomCountSpecified
		{
			get { return _nCurRoomCount != null; }
			set { if (value == (_nCurRoomCount== null)) _nCurRoomCount = value ? this.nCurRoomCount : (uint?)null; }
		}
		private bool ShouldSerializenCurRoomCount() { return nCurRoomCountSpecified; }
		private void ResetnCurRoomCount() { nCurRoomCountSpecified = false; }

		private uint? _nMaxRoomCount;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nMaxRoomCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nMaxRoomCount
		{
			get { return _nMaxRoomCount ?? default(uint); }
			set { _nMaxRoomCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nMaxRoomCountSpecified
		{
			get { return _nMaxRoomCount != null; }
			set { if (value == (_nMaxRoomCount== null)) _nMaxRoomCount = value ? this.nMaxRoomCount : (uint?)null; }
		}
		private bool ShouldSerializenMaxRoomCount() { return nMaxRoomCountSpecified; }
		private void ResetnMaxRoomCount() { nMaxRoomCountSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion
	#region class RealmInfo
	/// <summary>
	/// Wraps a list of channel statuses; its only data member uses tag 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RealmInfo")]
	public class RealmInfo : global::ProtoBuf.IExtensible
	{
		public RealmInfo() {}
		
		/// <summary>
		/// Each element is written as an embedded ChannelStatus message under tag 2. Decoding
		/// appends to this existing list, so reusing an instance for a second decode keeps the
		/// earlier entries.
		/// </summary>
		private readonly List<ChannelStatus> _arrChannelStatus = new List<ChannelStatus>();
		[global::ProtoBuf.ProtoMember(2, Name=@"arrChannelStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ChannelStatus> arrChannelStatus
		{
			get { return _arrChannelStatus; }
		}

		/// <summary>
		/// Holds wire fields this contract does not map, including any under tags other than 2.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    #endregion
}

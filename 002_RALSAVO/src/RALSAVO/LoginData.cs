/*
 * Defines three protobuf-net message contracts: NPC attributes, a brief role profile and a role's
 * general status. The ProtoBuf serializer reads and writes them by the tag numbers in each
 * ProtoMember attribute. Every scalar member keeps its value in a nullable backing field, so
 * "never set" stays distinct from "set to the fallback". The public getter substitutes a fallback,
 * the matching Specified property reports presence, and the ShouldSerialize and Reset methods let
 * the serializer skip or clear absent members. Nested message members are plain references that
 * stay null until assigned, and each class keeps an extension object for fields it does not
 * recognize.
 */
using System;

namespace RALSAVO
{
	//NPC信息
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NPCAttrInfo")]
	public class NPCAttrInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null means the role ID was never set or was cleared. The getter then reports 0 and
		/// nothing is written for tag 1, whereas an explicitly assigned 0 is kept and written.
		/// </summary>
		private long? _nRoleID;
		/// <summary>
		/// Tag 1 is the wire key, and changing it breaks compatibility with data already written.
		/// TwosComplement encodes the long as a plain varint, so a negative ID takes the full ten
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long nRoleID
		{
			get { return _nRoleID ?? default(long); }
			set { _nRoleID = value; }
		}
		/// <summary>
		/// XmlIgnore keeps the presence flag itself out of XML output, while the Specified naming
		/// still lets XmlSerializer decide whether to emit nRoleID. Browsable(false) hides it from
		/// property grids.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nRoleIDSpecified
		{
			get { return _nRoleID != null; }
			// Acts only when the requested state differs from the current one. Setting true on an
			// unset field stores the getter's fallback, and setting false on a set field drops it
			// back to null. Example: with _nRoleID null, nRoleIDSpecified = true makes _nRoleID 0,
			// and tag 1 is then written as 0.
			set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
		}
		/// <summary>
		/// protobuf-net finds ShouldSerialize and Reset methods by the member name, so they must be
		/// renamed together with the property.
		/// </summary>
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		/// <summary>
		/// Clears presence through the Specified setter rather than the public property, because
		/// assigning the property would mark the field as set.
		/// </summary>
		private void ResetnRoleID() { nRoleIDSpecified = false; }

		/// <summary>
		/// A null string is the unset state. The getter hands out string.Empty instead, so callers
		/// never see null but cannot tell absent from empty without szNPCNameSpecified.
		/// </summary>
		private string _szNPCName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szNPCName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string szNPCName
		{
			get { return _szNPCName ?? string.Empty; }
			set { _szNPCName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szNPCNameSpecified
		{
			get { return _szNPCName != null; }
			// Turning the flag on for a null name stores string.Empty, so an empty string is then
			// written for tag 2. Assigning null through szNPCName clears it, the same as setting
			// the flag false.
			set { if (value == (_szNPCName == null)) _szNPCName = value ? this.szNPCName : null; }
		}
		private bool ShouldSerializeszNPCName() { return szNPCNameSpecified; }
		private void ResetszNPCName() { szNPCNameSpecified = false; }

		/// <summary>
		/// An unset gender reads as enmGender_Male here, unlike RoleSimpleInfo where the fallback
		/// is enmGender_Unknown. Setting genderSpecified true on an unset field therefore stores
		/// Male.
		/// </summary>
		private Gender? _gender;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Gender gender
		{
			get { return _gender ?? Gender.enmGender_Male; }
			set { _gender = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool genderSpecified
		{
			get { return _gender != null; }
			set { if (value == (_gender == null)) _gender = value ? this.gender : (Gender?)null; }
		}
		private bool ShouldSerializegender() { return genderSpecified; }
		private void Resetgender() { genderSpecified = false; }

		/// <summary>
		/// Same presence rules as nRoleID for a 32-bit int: 0 both when unset and when explicitly
		/// stored.
		/// </summary>
		private int? _nLevel;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nLevel
		{
			get { return _nLevel ?? default(int); }
			set { _nLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nLevelSpecified
		{
			get { return _nLevel != null; }
			set { if (value == (_nLevel == null)) _nLevel = value ? this.nLevel : (int?)null; }
		}
		private bool ShouldSerializenLevel() { return nLevelSpecified; }
		private void ResetnLevel() { nLevelSpecified = false; }

		/// <summary>
		/// Nested messages have no presence flag: null means absent and is not written. The getter
		/// returns null rather than an empty instance, so callers must check before dereferencing.
		/// </summary>
		private RoleAttrInfo _stRoleAttrInfo = null;
		/// <summary>
		/// DataFormat.Default writes the RoleAttrInfo as a length-prefixed sub-message under tag 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stRoleAttrInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RoleAttrInfo stRoleAttrInfo
		{
			get { return _stRoleAttrInfo; }
			set { _stRoleAttrInfo = value; }
		}
		/// <summary>
		/// The setter stores the reference as given, so an instance assigned to two owners is
		/// shared and later changes show in both.
		/// </summary>
		private AvatarInfo _stAvatarInfo = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"stAvatarInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AvatarInfo stAvatarInfo
		{
			get { return _stAvatarInfo; }
			set { _stAvatarInfo = value; }
		}
		private RoleSkillInfo _stRoleSkillInfo = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"stRoleSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RoleSkillInfo stRoleSkillInfo
		{
			get { return _stRoleSkillInfo; }
			set { _stRoleSkillInfo = value; }
		}
		/// <summary>
		/// Written only while _nDance holds a value, and read as 0 after clearing.
		/// </summary>
		private int? _nDance;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nDance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nDance
		{
			get { return _nDance ?? default(int); }
			set { _nDance = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nDanceSpecified
		{
			get { return _nDance != null; }
			set { if (value == (_nDance == null)) _nDance = value ? this.nDance : (int?)null; }
		}
		private bool ShouldSerializenDance() { return nDanceSpecified; }
		private void ResetnDance() { nDanceSpecified = false; }

		/// <summary>
		/// An unset team reads as enmTeam_Red, so code that must know whether a team was actually
		/// sent has to check teamSpecified rather than compare with Red.
		/// </summary>
		private Team? _team;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Team team
		{
			get { return _team ?? Team.enmTeam_Red; }
			set { _team = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool teamSpecified
		{
			get { return _team != null; }
			set { if (value == (_team == null)) _team = value ? this.team : (Team?)null; }
		}
		private bool ShouldSerializeteam() { return teamSpecified; }
		private void Resetteam() { teamSpecified = false; }

		/// <summary>
		/// Tag 10; like the other nested members, it is left out of the output while null.
		/// </summary>
		private PicInfo _stHeadPic = null;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"stHeadPic", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PicInfo stHeadPic
		{
			get { return _stHeadPic; }
			set { _stHeadPic = value; }
		}
		/// <summary>
		/// Holds wire fields this class has no member for, so they can be written back out on
		/// re-serialization. It stays null until the serializer asks for it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// With createIfMissing false this may return null when no unknown fields were read. With
		/// true, Extensible creates the object and stores it in extensionObject through the ref
		/// parameter.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


	//角色简要信息
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleSimpleInfo")]
	public class RoleSimpleInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tags here are numbered independently of NPCAttrInfo, so matching names share no wire
		/// meaning. For example, nLevel is tag 4 there and tag 6 here.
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
			set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
		}
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		private void ResetnRoleID() { nRoleIDSpecified = false; }

		/// <summary>
		/// Like szNPCName, an unset name reads as string.Empty, and only szRoleNameSpecified shows
		/// whether one was sent.
		/// </summary>
		private string _szRoleName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string szRoleName
		{
			get { return _szRoleName ?? string.Empty; }
			set { _szRoleName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szRoleNameSpecified
		{
			get { return _szRoleName != null; }
			set { if (value == (_szRoleName == null)) _szRoleName = value ? this.szRoleName : null; }
		}
		private bool ShouldSerializeszRoleName() { return szRoleNameSpecified; }
		private void ResetszRoleName() { szRoleNameSpecified = false; }

		/// <summary>
		/// Stored as a plain int with no range check. Because 0 is both the unset fallback and a
		/// storable value, nNameRGBSpecified is the only way to tell them apart.
		/// </summary>
		private int? _nNameRGB;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nNameRGB", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nNameRGB
		{
			get { return _nNameRGB ?? default(int); }
			set { _nNameRGB = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nNameRGBSpecified
		{
			get { return _nNameRGB != null; }
			set { if (value == (_nNameRGB == null)) _nNameRGB = value ? this.nNameRGB : (int?)null; }
		}
		private bool ShouldSerializenNameRGB() { return nNameRGBSpecified; }
		private void ResetnNameRGB() { nNameRGBSpecified = false; }

		/// <summary>
		/// The fallback here is enmGender_Unknown, so an absent gender reads differently from
		/// NPCAttrInfo's.
		/// </summary>
		private Gender? _gender;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Gender gender
		{
			get { return _gender ?? Gender.enmGender_Unknown; }
			set { _gender = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool genderSpecified
		{
			get { return _gender != null; }
			set { if (value == (_gender == null)) _gender = value ? this.gender : (Gender?)null; }
		}
		private bool ShouldSerializegender() { return genderSpecified; }
		private void Resetgender() { genderSpecified = false; }

		/// <summary>
		/// Unset reads as enmVIPLevel_Null, and turning vipLevelSpecified on from unset stores that
		/// value explicitly.
		/// </summary>
		private VIPLevel? _vipLevel;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public VIPLevel vipLevel
		{
			get { return _vipLevel ?? VIPLevel.enmVIPLevel_Null; }
			set { _vipLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool vipLevelSpecified
		{
			get { return _vipLevel != null; }
			set { if (value == (_vipLevel == null)) _vipLevel = value ? this.vipLevel : (VIPLevel?)null; }
		}
		private bool ShouldSerializevipLevel() { return vipLevelSpecified; }
		private void ResetvipLevel() { vipLevelSpecified = false; }

		/// <summary>
		/// Tag 6 in this message; the presence rules match the other int fields.
		/// </summary>
		private int? _nLevel;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nLevel
		{
			get { return _nLevel ?? default(int); }
			set { _nLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nLevelSpecified
		{
			get { return _nLevel != null; }
			set { if (value == (_nLevel == null)) _nLevel = value ? this.nLevel : (int?)null; }
		}
		private bool ShouldSerializenLevel() { return nLevelSpecified; }
		private void ResetnLevel() { nLevelSpecified = false; }

		/// <summary>
		/// Tag 7 here, against tag 10 in NPCAttrInfo, for the same PicInfo type.
		/// </summary>
		private PicInfo _stHeadPic = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"stHeadPic", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PicInfo stHeadPic
		{
			get { return _stHeadPic; }
			set { _stHeadPic = value; }
		}
		/// <summary>
		/// Unknown-field store for RoleSimpleInfo, kept separately from the other classes' stores.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


	//角色综合信息
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleGeneralInfo")]
	public class RoleGeneralInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// When this nested public info is null, only the status fields below go on the wire.
		/// </summary>
		private RolePublicInfo _stRolePublicInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stRolePublicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RolePublicInfo stRolePublicInfo
		{
			get { return _stRolePublicInfo; }
			set { _stRolePublicInfo = value; }
		}
		/// <summary>
		/// An unset state reads as enmOnlineState_Normal, so a message that never carried tag 2
		/// looks like a normal state unless onlineStateSpecified is checked.
		/// </summary>
		private OnlineState? _onlineState;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"onlineState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public OnlineState onlineState
		{
			get { return _onlineState ?? OnlineState.enmOnlineState_Normal; }
			set { _onlineState = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool onlineStateSpecified
		{
			get { return _onlineState != null; }
			set { if (value == (_onlineState == null)) _onlineState = value ? this.onlineState : (OnlineState?)null; }
		}
		private bool ShouldSerializeonlineState() { return onlineStateSpecified; }
		private void ResetonlineState() { onlineStateSpecified = false; }

		/// <summary>
		/// Kept as received with no unit conversion. The 0 fallback cannot be told apart from an
		/// explicit 0 without nOfflineTimeSpecified.
		/// </summary>
		private int? _nOfflineTime;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nOfflineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nOfflineTime
		{
			get { return _nOfflineTime ?? default(int); }
			set { _nOfflineTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nOfflineTimeSpecified
		{
			get { return _nOfflineTime != null; }
			set { if (value == (_nOfflineTime == null)) _nOfflineTime = value ? this.nOfflineTime : (int?)null; }
		}
		private bool ShouldSerializenOfflineTime() { return nOfflineTimeSpecified; }
		private void ResetnOfflineTime() { nOfflineTimeSpecified = false; }

		/// <summary>
		/// Same presence pattern: 0 when unset, written only while _nPower is non-null.
		/// </summary>
		private int? _nPower;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nPower
		{
			get { return _nPower ?? default(int); }
			set { _nPower = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nPowerSpecified
		{
			get { return _nPower != null; }
			set { if (value == (_nPower == null)) _nPower = value ? this.nPower : (int?)null; }
		}
		private bool ShouldSerializenPower() { return nPowerSpecified; }
		private void ResetnPower() { nPowerSpecified = false; }

		/// <summary>
		/// FixedSize writes the float as four bytes regardless of value. Unset reads back as 0.0f,
		/// which is itself a valid coordinate, so check fLastLongitudeSpecified before treating 0
		/// as a real position.
		/// </summary>
		private float? _fLastLongitude;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fLastLongitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float fLastLongitude
		{
			get { return _fLastLongitude ?? default(float); }
			set { _fLastLongitude = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fLastLongitudeSpecified
		{
			get { return _fLastLongitude != null; }
			set { if (value == (_fLastLongitude == null)) _fLastLongitude = value ? this.fLastLongitude : (float?)null; }
		}
		private bool ShouldSerializefLastLongitude() { return fLastLongitudeSpecified; }
		private void ResetfLastLongitude() { fLastLongitudeSpecified = false; }

		/// <summary>
		/// Paired with fLastLongitude, but tracked separately, so one can be present without the
		/// other.
		/// </summary>
		private float? _fLastLatitude;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fLastLatitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float fLastLatitude
		{
			get { return _fLastLatitude ?? default(float); }
			set { _fLastLatitude = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fLastLatitudeSpecified
		{
			get { return _fLastLatitude != null; }
			set { if (value == (_fLastLatitude == null)) _fLastLatitude = value ? this.fLastLatitude : (float?)null; }
		}
		private bool ShouldSerializefLastLatitude() { return fLastLatitudeSpecified; }
		private void ResetfLastLatitude() { fLastLatitudeSpecified = false; }
		/// <summary>
		/// Unknown-field store for RoleGeneralInfo; GetExtensionObject creates it only when asked.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

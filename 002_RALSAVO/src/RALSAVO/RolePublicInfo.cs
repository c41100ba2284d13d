/*
 * Holds a role's public profile as a protobuf-net message with seventeen optional fields, numbered
 * 1 to 17. Each field is kept in a nullable or reference backing field, so "never set" can be told
 * apart from a value equal to the default. Getters hide that difference by returning a default (0,
 * an empty string or a named enum member), while every setter stores its value and so marks the
 * field present. Each field except stHeadPic has an XxxSpecified property that reports or clears
 * presence, plus ShouldSerializeXxx and ResetXxx methods that protobuf-net finds by name to skip
 * absent fields when writing. Fields read from the wire that match no member here are kept in the
 * extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	/// <summary>
	/// ProtoContract Name fixes the message name protobuf-net uses for this type.
	/// </summary>
	[Serializable]
	[ProtoContract(Name="RolePublicInfo")]
	public class RolePublicInfo : IExtensible
	{
		/// <summary>
		/// A null backing field means the field is absent and will not be written; any assigned
		/// value, including 0, makes it present.
		/// </summary>
		private long? _nRoleID;

		/// <summary>
		/// String fields use null as the absent marker, so assigning null through szAccountID makes
		/// it absent while assigning an empty string makes it present.
		/// </summary>
		private string _szAccountID;

		private int? _nZoneID;

		private string _szRoleName;

		private Gender? _gender;

		private VIPLevel? _vipLevel;

		private int? _nLevel;

		private int? _nSetting;

		private int? _nDance;

		private int? _nPower;

		/// <summary>
		/// Unlike the other fields, the picture has no Specified flag; it counts as present exactly
		/// when the reference is non-null.
		/// </summary>
		private PicInfo _stHeadPic;

		private uint? _nRoleCreateTime;

		private uint? _nTotalOnlineTime;

		private int? _nSource;

		private int? _nNameRGB;

		private RoleType? _roleType;

		private int? _nCity;

		/// <summary>
		/// Storage for wire fields that match no ProtoMember here; it stays null until protobuf-net
		/// asks for it with createIfMissing set.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// TwosComplement writes the long as a plain varint, so a negative ID takes ten bytes on
		/// the wire rather than being zigzag encoded.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				// Reading an absent ID yields 0, the same as a stored 0; check nRoleIDSpecified to
				// tell them apart.
				return (!_nRoleID.HasValue) ? 0 : _nRoleID.Value;
			}
			set
			{
				_nRoleID = value;
			}
		}

		/// <summary>
		/// Browsable(false) hides the presence flag from designer property grids, leaving only the
		/// value property visible there.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool nRoleIDSpecified
		{
			get
			{
				return _nRoleID.HasValue;
			}
			set
			{
				// Acts only when the requested state differs from the current one, so setting true
				// on a present field keeps its value and setting false on an absent one does
				// nothing.
				if (value == !_nRoleID.HasValue)
				{
					// Turning presence on stores whatever the getter returns now; for an absent ID
					// that is 0, so nRoleIDSpecified = true makes field 1 be written with the
					// value 0.
					_nRoleID = ((!value) ? null : new long?(nRoleID));
				}
			}
		}

		/// <summary>
		/// protobuf-net calls this by its name pattern before writing field 1 and skips the field
		/// when it returns false.
		/// </summary>
		private bool ShouldSerializenRoleID()
		{
			return nRoleIDSpecified;
		}

		/// <summary>
		/// Routes through the Specified setter, so the backing field goes back to null and the
		/// getter returns 0 again.
		/// </summary>
		private void ResetnRoleID()
		{
			nRoleIDSpecified = false;
		}

		[ProtoMember(2, IsRequired=false, Name="szAccountID", DataFormat=DataFormat.Default)]
		public string szAccountID
		{
			get
			{
				// Never returns null, so callers can use the string directly; an absent account ID
				// reads as "".
				return _szAccountID ?? string.Empty;
			}
			set
			{
				_szAccountID = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool szAccountIDSpecified
		{
			get
			{
				return _szAccountID != null;
			}
			set
			{
				// (_szAccountID == null) is true when the field is absent, so the branch runs only
				// when value would change presence, as with the numeric fields.
				if (value == (_szAccountID == null))
				{
					// Re-specifying an absent string stores string.Empty from the getter, so the
					// field is then written as a zero-length string.
					_szAccountID = ((!value) ? null : szAccountID);
				}
			}
		}

		private bool ShouldSerializeszAccountID()
		{
			return szAccountIDSpecified;
		}

		private void ResetszAccountID()
		{
			szAccountIDSpecified = false;
		}

		[ProtoMember(3, IsRequired=false, Name="nZoneID", DataFormat=DataFormat.TwosComplement)]
		public int nZoneID
		{
			get
			{
				return (!_nZoneID.HasValue) ? 0 : _nZoneID.Value;
			}
			set
			{
				_nZoneID = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nZoneIDSpecified
		{
			get
			{
				return _nZoneID.HasValue;
			}
			set
			{
				if (value == !_nZoneID.HasValue)
				{
					_nZoneID = ((!value) ? null : new int?(nZoneID));
				}
			}
		}

		private bool ShouldSerializenZoneID()
		{
			return nZoneIDSpecified;
		}

		private void ResetnZoneID()
		{
			nZoneIDSpecified = false;
		}

		[ProtoMember(4, IsRequired=false, Name="szRoleName", DataFormat=DataFormat.Default)]
		public string szRoleName
		{
			get
			{
				return _szRoleName ?? string.Empty;
			}
			set
			{
				_szRoleName = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool szRoleNameSpecified
		{
			get
			{
				return _szRoleName != null;
			}
			set
			{
				if (value == (_szRoleName == null))
				{
					_szRoleName = ((!value) ? null : szRoleName);
				}
			}
		}

		private bool ShouldSerializeszRoleName()
		{
			return szRoleNameSpecified;
		}

		private void ResetszRoleName()
		{
			szRoleNameSpecified = false;
		}

		[ProtoMember(5, IsRequired=false, Name="gender", DataFormat=DataFormat.TwosComplement)]
		public Gender gender
		{
			get
			{
				// An absent gender reads as enmGender_Unknown; getting that member back does not
				// show that the field was sent, only genderSpecified does.
				return (!_gender.HasValue) ? Gender.enmGender_Unknown : _gender.Value;
			}
			set
			{
				_gender = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool genderSpecified
		{
			get
			{
				return _gender.HasValue;
			}
			set
			{
				if (value == !_gender.HasValue)
				{
					_gender = ((!value) ? null : new Gender?(gender));
				}
			}
		}

		private bool ShouldSerializegender()
		{
			return genderSpecified;
		}

		private void Resetgender()
		{
			genderSpecified = false;
		}

		[ProtoMember(6, IsRequired=false, Name="vipLevel", DataFormat=DataFormat.TwosComplement)]
		public VIPLevel vipLevel
		{
			get
			{
				// An absent VIP level reads as enmVIPLevel_Null, so vipLevelSpecified is the only
				// way to tell it from an explicitly stored enmVIPLevel_Null.
				return (!_vipLevel.HasValue) ? VIPLevel.enmVIPLevel_Null : _vipLevel.Value;
			}
			set
			{
				_vipLevel = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool vipLevelSpecified
		{
			get
			{
				return _vipLevel.HasValue;
			}
			set
			{
				if (value == !_vipLevel.HasValue)
				{
					_vipLevel = ((!value) ? null : new VIPLevel?(vipLevel));
				}
			}
		}

		private bool ShouldSerializevipLevel()
		{
			return vipLevelSpecified;
		}

		private void ResetvipLevel()
		{
			vipLevelSpecified = false;
		}

		[ProtoMember(7, IsRequired=false, Name="nLevel", DataFormat=DataFormat.TwosComplement)]
		public int nLevel
		{
			get
			{
				return (!_nLevel.HasValue) ? 0 : _nLevel.Value;
			}
			set
			{
				_nLevel = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nLevelSpecified
		{
			get
			{
				return _nLevel.HasValue;
			}
			set
			{
				if (value == !_nLevel.HasValue)
				{
					_nLevel = ((!value) ? null : new int?(nLevel));
				}
			}
		}

		private bool ShouldSerializenLevel()
		{
			return nLevelSpecified;
		}

		private void ResetnLevel()
		{
			nLevelSpecified = false;
		}

		[ProtoMember(8, IsRequired=false, Name="nSetting", DataFormat=DataFormat.TwosComplement)]
		public int nSetting
		{
			get
			{
				return (!_nSetting.HasValue) ? 0 : _nSetting.Value;
			}
			set
			{
				_nSetting = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nSettingSpecified
		{
			get
			{
				return _nSetting.HasValue;
			}
			set
			{
				if (value == !_nSetting.HasValue)
				{
					_nSetting = ((!value) ? null : new int?(nSetting));
				}
			}
		}

		private bool ShouldSerializenSetting()
		{
			return nSettingSpecified;
		}

		private void ResetnSetting()
		{
			nSettingSpecified = false;
		}

		[ProtoMember(9, IsRequired=false, Name="nDance", DataFormat=DataFormat.TwosComplement)]
		public int nDance
		{
			get
			{
				return (!_nDance.HasValue) ? 0 : _nDance.Value;
			}
			set
			{
				_nDance = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nDanceSpecified
		{
			get
			{
				return _nDance.HasValue;
			}
			set
			{
				if (value == !_nDance.HasValue)
				{
					_nDance = ((!value) ? null : new int?(nDance));
				}
			}
		}

		private bool ShouldSerializenDance()
		{
			return nDanceSpecified;
		}

		private void ResetnDance()
		{
			nDanceSpecified = false;
		}

		[ProtoMember(10, IsRequired=false, Name="nPower", DataFormat=DataFormat.TwosComplement)]
		public int nPower
		{
			get
			{
				return (!_nPower.HasValue) ? 0 : _nPower.Value;
			}
			set
			{
				_nPower = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nPowerSpecified
		{
			get
			{
				return _nPower.HasValue;
			}
			set
			{
				if (value == !_nPower.HasValue)
				{
					_nPower = ((!value) ? null : new int?(nPower));
				}
			}
		}

		private bool ShouldSerializenPower()
		{
			return nPowerSpecified;
		}

		private void ResetnPower()
		{
			nPowerSpecified = false;
		}

		/// <summary>
		/// protobuf-net writes field 11 only when a picture object is assigned; on a freshly
		/// created instance it stays null when the message lacks the field.
		/// </summary>
		[ProtoMember(11, IsRequired=false, Name="stHeadPic", DataFormat=DataFormat.Default)]
		[DefaultValue(null)]
		public PicInfo stHeadPic
		{
			get
			{
				return _stHeadPic;
			}
			set
			{
				_stHeadPic = value;
			}
		}

		/// <summary>
		/// Unsigned values are written as varints too; the full range up to 4,294,967,295 fits, and
		/// an absent value reads as 0u.
		/// </summary>
		[ProtoMember(12, IsRequired=false, Name="nRoleCreateTime", DataFormat=DataFormat.TwosComplement)]
		public uint nRoleCreateTime
		{
			get
			{
				return (!_nRoleCreateTime.HasValue) ? 0u : _nRoleCreateTime.Value;
			}
			set
			{
				_nRoleCreateTime = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nRoleCreateTimeSpecified
		{
			get
			{
				return _nRoleCreateTime.HasValue;
			}
			set
			{
				if (value == !_nRoleCreateTime.HasValue)
				{
					_nRoleCreateTime = ((!value) ? null : new uint?(nRoleCreateTime));
				}
			}
		}

		private bool ShouldSerializenRoleCreateTime()
		{
			return nRoleCreateTimeSpecified;
		}

		private void ResetnRoleCreateTime()
		{
			nRoleCreateTimeSpecified = false;
		}

		[ProtoMember(13, IsRequired=false, Name="nTotalOnlineTime", DataFormat=DataFormat.TwosComplement)]
		public uint nTotalOnlineTime
		{
			get
			{
				return (!_nTotalOnlineTime.HasValue) ? 0u : _nTotalOnlineTime.Value;
			}
			set
			{
				_nTotalOnlineTime = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nTotalOnlineTimeSpecified
		{
			get
			{
				return _nTotalOnlineTime.HasValue;
			}
			set
			{
				if (value == !_nTotalOnlineTime.HasValue)
				{
					_nTotalOnlineTime = ((!value) ? null : new uint?(nTotalOnlineTime));
				}
			}
		}

		private bool ShouldSerializenTotalOnlineTime()
		{
			return nTotalOnlineTimeSpecified;
		}

		private void ResetnTotalOnlineTime()
		{
			nTotalOnlineTimeSpecified = false;
		}

		[ProtoMember(14, IsRequired=false, Name="nSource", DataFormat=DataFormat.TwosComplement)]
		public int nSource
		{
			get
			{
				return (!_nSource.HasValue) ? 0 : _nSource.Value;
			}
			set
			{
				_nSource = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nSourceSpecified
		{
			get
			{
				return _nSource.HasValue;
			}
			set
			{
				if (value == !_nSource.HasValue)
				{
					_nSource = ((!value) ? null : new int?(nSource));
				}
			}
		}

		private bool ShouldSerializenSource()
		{
			return nSourceSpecified;
		}

		private void ResetnSource()
		{
			nSourceSpecified = false;
		}

		[ProtoMember(15, IsRequired=false, Name="nNameRGB", DataFormat=DataFormat.TwosComplement)]
		public int nNameRGB
		{
			get
			{
				return (!_nNameRGB.HasValue) ? 0 : _nNameRGB.Value;
			}
			set
			{
				_nNameRGB = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nNameRGBSpecified
		{
			get
			{
				return _nNameRGB.HasValue;
			}
			set
			{
				if (value == !_nNameRGB.HasValue)
				{
					_nNameRGB = ((!value) ? null : new int?(nNameRGB));
				}
			}
		}

		private bool ShouldSerializenNameRGB()
		{
			return nNameRGBSpecified;
		}

		private void ResetnNameRGB()
		{
			nNameRGBSpecified = false;
		}

		[ProtoMember(16, IsRequired=false, Name="roleType", DataFormat=DataFormat.TwosComplement)]
		public RoleType roleType
		{
			get
			{
				// An absent role type reads as enmRoleType_Normal, so code that checks only
				// roleType treats an unsent value as a normal role; roleTypeSpecified shows
				// whether it was actually stored.
				return (!_roleType.HasValue) ? RoleType.enmRoleType_Normal : _roleType.Value;
			}
			set
			{
				_roleType = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool roleTypeSpecified
		{
			get
			{
				return _roleType.HasValue;
			}
			set
			{
				if (value == !_roleType.HasValue)
				{
					_roleType = ((!value) ? null : new RoleType?(roleType));
				}
			}
		}

		private bool ShouldSerializeroleType()
		{
			return roleTypeSpecified;
		}

		private void ResetroleType()
		{
			roleTypeSpecified = false;
		}

		[ProtoMember(17, IsRequired=false, Name="nCity", DataFormat=DataFormat.TwosComplement)]
		public int nCity
		{
			get
			{
				return (!_nCity.HasValue) ? 0 : _nCity.Value;
			}
			set
			{
				_nCity = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nCitySpecified
		{
			get
			{
				return _nCity.HasValue;
			}
			set
			{
				// Same presence toggle as the other fields: for an absent city, setting true
				// stores 0 and makes field 17 be written.
				if (value == !_nCity.HasValue)
				{
					_nCity = ((!value) ? null : new int?(nCity));
				}
			}
		}

		private bool ShouldSerializenCity()
		{
			return nCitySpecified;
		}

		/// <summary>
		/// Clears field 17, so a later write omits it and nCity reads as 0 again.
		/// </summary>
		private void ResetnCity()
		{
			nCitySpecified = false;
		}

		/// <summary>
		/// Explicit interface implementation, so the method is reachable only through IExtensible;
		/// protobuf-net uses it to keep unrecognised fields and write them back out.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Passes the field by ref so the helper can create the extension object on first need
			// and store it back here; with createIfMissing false it can return null.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}

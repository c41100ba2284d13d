/*
 * Holds one protobuf-net message made of optional fields, each kept in a nullable backing field so
 * the message can tell "never set" apart from "set to the default". Each public getter hides that
 * by returning 0, an empty string or enmGender_Unknown when unset, and each setter always marks
 * the field present. The matching Specified property and the ShouldSerialize and Reset methods all
 * read or clear that same backing field. protobuf-net calls ShouldSerialize by name and writes a
 * field only when its backing value is non-null. Wire fields the contract does not map are kept
 * through the IExtensible extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name = "PDBUpdateRolePersonReq")]
	public class PDBUpdateRolePersonReq : IExtensible, IReq
	{
		/// <summary>
		/// Null means tag 1 is absent; any assigned value, including 0, marks it present and it is
		/// then written.
		/// </summary>
		private long? _nRoleID;

		/// <summary>
		/// TwosComplement writes a plain varint, so a negative value takes ten bytes while small
		/// non-negative values stay short.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "nRoleID", DataFormat = DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				return _nRoleID ?? 0;
			}
			set
			{
				_nRoleID = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nRoleIDSpecified
		{
			get
			{
				return _nRoleID != null;
			}
			set
			{
				// Acts only when presence would change, that is true while null or false while
				// set. Turning it on stores the getter's result, which is the default because the
				// field was null, so nRoleIDSpecified = true on a fresh message sends 0. Setting
				// true again leaves an existing value untouched.
				if (value == (_nRoleID == null))
				{
					_nRoleID = (value ? new long?(nRoleID) : null);
				}
			}
		}

		/// <summary>
		/// protobuf-net finds this by name; returning false skips tag 1 entirely, so a reader sees
		/// it as never sent.
		/// </summary>
		private bool ShouldSerializenRoleID()
		{
			return nRoleIDSpecified;
		}

		/// <summary>
		/// Returns the field to absent by going through the Specified setter, which nulls the
		/// backing value.
		/// </summary>
		private void ResetnRoleID()
		{
			nRoleIDSpecified = false;
		}

		private int? _nRolePersonType;

		[ProtoMember(2, IsRequired = false, Name = "nRolePersonType", DataFormat = DataFormat.TwosComplement)]
		public int nRolePersonType
		{
			get
			{
				return _nRolePersonType ?? 0;
			}
			set
			{
				_nRolePersonType = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nRolePersonTypeSpecified
		{
			get
			{
				return _nRolePersonType != null;
			}
			set
			{
				if (value == (_nRolePersonType == null))
				{
					_nRolePersonType = (value ? new int?(nRolePersonType) : null);
				}
			}
		}

		private bool ShouldSerializenRolePersonType()
		{
			return nRolePersonTypeSpecified;
		}

		private void ResetnRolePersonType()
		{
			nRolePersonTypeSpecified = false;
		}

		/// <summary>
		/// An unset field reads back as enmGender_Unknown, but assigning that value explicitly
		/// makes it present, so it is then written on the wire.
		/// </summary>
		private Gender? _gender;

		[ProtoMember(3, IsRequired = false, Name = "gender", DataFormat = DataFormat.TwosComplement)]
		public Gender gender
		{
			get
			{
				return _gender ?? Gender.enmGender_Unknown;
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
				return _gender != null;
			}
			set
			{
				if (value == (_gender == null))
				{
					_gender = (value ? new Gender?(gender) : null);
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

		/// <summary>
		/// Assigning null through szRoleName clears presence, while assigning an empty string keeps
		/// it present and sends a zero-length field.
		/// </summary>
		private string _szRoleName;

		[ProtoMember(4, IsRequired = false, Name = "szRoleName", DataFormat = DataFormat.Default)]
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
					// Turning presence on stores the empty string, because the getter falls back
					// to it while the backing value is null.
					_szRoleName = (value ? szRoleName : null);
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

		private int? _nBirthday;

		[ProtoMember(5, IsRequired = false, Name = "nBirthday", DataFormat = DataFormat.TwosComplement)]
		public int nBirthday
		{
			get
			{
				return _nBirthday ?? 0;
			}
			set
			{
				_nBirthday = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nBirthdaySpecified
		{
			get
			{
				return _nBirthday != null;
			}
			set
			{
				if (value == (_nBirthday == null))
				{
					_nBirthday = (value ? new int?(nBirthday) : null);
				}
			}
		}

		private bool ShouldSerializenBirthday()
		{
			return nBirthdaySpecified;
		}

		private void ResetnBirthday()
		{
			nBirthdaySpecified = false;
		}

		private int? _nCity;

		[ProtoMember(6, IsRequired = false, Name = "nCity", DataFormat = DataFormat.TwosComplement)]
		public int nCity
		{
			get
			{
				return _nCity ?? 0;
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
				return _nCity != null;
			}
			set
			{
				if (value == (_nCity == null))
				{
					_nCity = (value ? new int?(nCity) : null);
				}
			}
		}

		private bool ShouldSerializenCity()
		{
			return nCitySpecified;
		}

		private void ResetnCity()
		{
			nCitySpecified = false;
		}

		private string _szWord;

		[ProtoMember(7, IsRequired = false, Name = "szWord", DataFormat = DataFormat.Default)]
		public string szWord
		{
			get
			{
				return _szWord ?? string.Empty;
			}
			set
			{
				_szWord = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool szWordSpecified
		{
			get
			{
				return _szWord != null;
			}
			set
			{
				if (value == (_szWord == null))
				{
					_szWord = (value ? szWord : null);
				}
			}
		}

		private bool ShouldSerializeszWord()
		{
			return szWordSpecified;
		}

		private void ResetszWord()
		{
			szWordSpecified = false;
		}

		/// <summary>
		/// This field has no Specified flag, so a null reference is what leaves it out; a non-null
		/// PicInfo is written as a nested message at tag 8.
		/// </summary>
		private PicInfo _stHeadPic;

		[ProtoMember(8, IsRequired = false, Name = "stHeadPic", DataFormat = DataFormat.Default)]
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

		private int? _nSetting;

		[ProtoMember(9, IsRequired = false, Name = "nSetting", DataFormat = DataFormat.TwosComplement)]
		public int nSetting
		{
			get
			{
				return _nSetting ?? 0;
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
				return _nSetting != null;
			}
			set
			{
				if (value == (_nSetting == null))
				{
					_nSetting = (value ? new int?(nSetting) : null);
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

		private string _szQQ;

		[ProtoMember(10, IsRequired = false, Name = "szQQ", DataFormat = DataFormat.Default)]
		public string szQQ
		{
			get
			{
				return _szQQ ?? string.Empty;
			}
			set
			{
				_szQQ = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool szQQSpecified
		{
			get
			{
				return _szQQ != null;
			}
			set
			{
				if (value == (_szQQ == null))
				{
					_szQQ = (value ? szQQ : null);
				}
			}
		}

		private bool ShouldSerializeszQQ()
		{
			return szQQSpecified;
		}

		private void ResetszQQ()
		{
			szQQSpecified = false;
		}

		private int? _nNameRGB;

		[ProtoMember(11, IsRequired = false, Name = "nNameRGB", DataFormat = DataFormat.TwosComplement)]
		public int nNameRGB
		{
			get
			{
				return _nNameRGB ?? 0;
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
				return _nNameRGB != null;
			}
			set
			{
				if (value == (_nNameRGB == null))
				{
					_nNameRGB = (value ? new int?(nNameRGB) : null);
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

		/// <summary>
		/// Stored as a long like nRoleID, so values beyond the int range fit; the same
		/// null-means-absent rule applies.
		/// </summary>
		private long? _nTel;

		[ProtoMember(12, IsRequired = false, Name = "nTel", DataFormat = DataFormat.TwosComplement)]
		public long nTel
		{
			get
			{
				return _nTel ?? 0;
			}
			set
			{
				_nTel = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nTelSpecified
		{
			get
			{
				return _nTel != null;
			}
			set
			{
				if (value == (_nTel == null))
				{
					_nTel = (value ? new long?(nTel) : null);
				}
			}
		}

		private bool ShouldSerializenTel()
		{
			return nTelSpecified;
		}

		private void ResetnTel()
		{
			nTelSpecified = false;
		}

		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject; it keeps wire fields this contract does
		/// not map, so they survive being read and written again.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Reachable only through an IExtensible reference; with createIfMissing false it returns
		/// the current object, which stays null until something is stored.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}

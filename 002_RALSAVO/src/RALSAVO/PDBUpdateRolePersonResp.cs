/*
 * Holds a protobuf-net message that puts an error code at tag 1 ahead of the same profile fields
 * as the matching request, each shifted up by one tag number. Each value uses the same
 * nullable-backing pattern, so an unset field reads as 0, an empty string or enmGender_Unknown. An
 * unset field is written only when its backing value is non-null, which protobuf-net checks
 * through the ShouldSerialize methods it calls by name. The Specified properties and Reset methods
 * switch and clear that same backing value, and unmapped wire fields are kept in the extension
 * object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name = "PDBUpdateRolePersonResp")]
	public class PDBUpdateRolePersonResp : IExtensible, IResp
	{
		/// <summary>
		/// An absent code and an explicit 0 both read back as 0 through nErrorCode; only
		/// nErrorCodeSpecified tells them apart.
		/// </summary>
		private int? _nErrorCode;

		/// <summary>
		/// ZigZag maps small negative numbers to small unsigned ones, so -1 becomes 1 and fits in
		/// one byte, where TwosComplement would take ten. Writer and reader must agree on this
		/// format for tag 1.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "nErrorCode", DataFormat = DataFormat.ZigZag)]
		public int nErrorCode
		{
			get
			{
				return _nErrorCode ?? 0;
			}
			set
			{
				_nErrorCode = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get
			{
				return _nErrorCode != null;
			}
			set
			{
				if (value == (_nErrorCode == null))
				{
					// Turning presence on for an unset code stores 0, so the reply then carries an
					// explicit 0; turning it off nulls the field and tag 1 is left out.
					_nErrorCode = (value ? new int?(nErrorCode) : null);
				}
			}
		}

		private bool ShouldSerializenErrorCode()
		{
			return nErrorCodeSpecified;
		}

		/// <summary>
		/// Goes through the Specified setter, so calling it on an already absent code does nothing.
		/// </summary>
		private void ResetnErrorCode()
		{
			nErrorCodeSpecified = false;
		}

		private long? _nRoleID;

		/// <summary>
		/// nRoleID sits at tag 2 here but at tag 1 in the request, so bytes of one message type do
		/// not line up field for field with the other.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "nRoleID", DataFormat = DataFormat.TwosComplement)]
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
				if (value == (_nRoleID == null))
				{
					_nRoleID = (value ? new long?(nRoleID) : null);
				}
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

		private int? _nRolePersonType;

		[ProtoMember(3, IsRequired = false, Name = "nRolePersonType", DataFormat = DataFormat.TwosComplement)]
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

		private Gender? _gender;

		[ProtoMember(4, IsRequired = false, Name = "gender", DataFormat = DataFormat.TwosComplement)]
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
					// Presence switched on from unset stores enmGender_Unknown, which is then sent
					// as an explicit value rather than left out.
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
		/// Assigning null clears presence, but an empty string stays present and is written at tag
		/// 5 as a zero-length field.
		/// </summary>
		private string _szRoleName;

		[ProtoMember(5, IsRequired = false, Name = "szRoleName", DataFormat = DataFormat.Default)]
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

		[ProtoMember(6, IsRequired = false, Name = "nBirthday", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(7, IsRequired = false, Name = "nCity", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(8, IsRequired = false, Name = "szWord", DataFormat = DataFormat.Default)]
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
		/// Like stHeadPic in the request, this field has no Specified flag; a null reference leaves
		/// tag 9 out, and any non-null PicInfo is written as a nested message.
		/// </summary>
		private PicInfo _stHeadPic;

		[ProtoMember(9, IsRequired = false, Name = "stHeadPic", DataFormat = DataFormat.Default)]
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

		[ProtoMember(10, IsRequired = false, Name = "nSetting", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(11, IsRequired = false, Name = "szQQ", DataFormat = DataFormat.Default)]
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

		[ProtoMember(12, IsRequired = false, Name = "nNameRGB", DataFormat = DataFormat.TwosComplement)]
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
		/// This field holds the highest tag, 13, and is stored as a long, so values beyond the int
		/// range fit.
		/// </summary>
		private long? _nTel;

		[ProtoMember(13, IsRequired = false, Name = "nTel", DataFormat = DataFormat.TwosComplement)]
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
		/// Created on demand by Extensible.GetExtensionObject; it holds wire fields this contract
		/// does not map, so they are written back out unchanged.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Reachable only through an IExtensible reference; with createIfMissing false it returns
		/// null until an extension has been created.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}

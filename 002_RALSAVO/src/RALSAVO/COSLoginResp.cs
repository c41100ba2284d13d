/*
 * Holds the login response as a protobuf message. It carries an error code, a repeated integer
 * list, the server time, a has-role flag, a random name and eight nested role and channel info
 * messages. Scalar fields use nullable backing fields with Specified, ShouldSerialize and Reset
 * members, so only set values are written. Nested messages are plain references that are written
 * only when non-null. Unknown wire fields are kept in the extension object for re-serialization.
 */
using System.Xml.Serialization;
using ProtoBuf;
using System.ComponentModel;
using System;
using System.Collections.Generic;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name = @"COSLoginResp")]
	public class COSLoginResp : IExtensible, IResp
	{
		/// <summary>
		/// Nested messages have no Specified flag, so null means absent. Their getters return null
		/// rather than an empty instance, so callers must check before use.
		/// </summary>
		private RolePublicInfo _stRolePublicInfo;
		private RolePrivateInfo _stRolePrivateInfo;
		private RoleAttrInfo _stRoleAttrInfo;
		private AvatarInfo _stAvatarInfo;
		private RoleSkillInfo _stRoleSkillInfo;
		private RoleItemBuffer _stRoleItemBuffer;
		private RoleChannelInfo _stRoleChannelInfo;
		private ChannelDetailInfo _stChannelDetailInfo;
		private int? _nErrorCode;
		private long? _nServerTime;
		private bool? _bHasRole;
		private string _szRandomName;
		/// <summary>
		/// Created once with the object and never reassigned. The arrData getter therefore always
		/// returns this same list.
		/// </summary>
		private readonly List<int> _arrData = new List<int>();
		private IExtension extensionObject;

		public COSLoginResp()
{
}

		/// <summary>
		/// ZigZag keeps small negative codes short on the wire: -1 encodes as 1 and 1 as 2, each in
		/// a single byte, where TwosComplement would spend ten bytes on -1.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
		public int nErrorCode
		{
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get { return this._nErrorCode != null; }
			set
			{
				if (value == (this._nErrorCode == null))
					this._nErrorCode = value ? this.nErrorCode : (int?) null;
			}
		}

		private bool ShouldSerializenErrorCode()
		{
			return this.nErrorCodeSpecified;
		}
		private void ResetnErrorCode()
		{
			this.nErrorCodeSpecified = false;
		}

		/// <summary>
		/// Get-only, so deserialization adds items to the existing list instead of assigning a new
		/// one. Reading into a reused instance therefore appends to earlier contents. Without
		/// IsPacked, each element is written with its own tag.
		/// </summary>
		[ProtoMember(2, Name = @"arrData", DataFormat = DataFormat.TwosComplement)]
		public List<int> arrData
		{
			get
			{ return this._arrData; }
		}

		/// <summary>
		/// A 64-bit value. Absent reads as 0, and nServerTimeSpecified distinguishes that from an
		/// explicit 0.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = @"nServerTime", DataFormat = DataFormat.TwosComplement)]
		public long nServerTime
		{
			get { return _nServerTime ?? default(long); }
			set { _nServerTime = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nServerTimeSpecified
		{
			get { return this._nServerTime != null; }
			set
			{
				if (value == (this._nServerTime == null))
					this._nServerTime = value ? this.nServerTime : (long?) null;
			}
		}

		private bool ShouldSerializenServerTime()
		{
			return this.nServerTimeSpecified;
		}
		private void ResetnServerTime()
		{
			this.nServerTimeSpecified = false;
		}

		[ProtoMember(5, IsRequired = false, Name = @"bHasRole", DataFormat = DataFormat.Default)]
		public bool bHasRole
		{
			// Absent reads as false, the same as an explicit false. bHasRoleSpecified tells the
			// two apart.
			get { return _bHasRole ?? default(bool); }
			set { _bHasRole = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool bHasRoleSpecified
		{
			get { return this._bHasRole != null; }
			set
			{
				if (value == (this._bHasRole == null))
					this._bHasRole = value ? this.bHasRole : (bool?) null;
			}
		}

		private bool ShouldSerializebHasRole()
		{
			return this.bHasRoleSpecified;
		}
		private void ResetbHasRole()
		{
			this.bHasRoleSpecified = false;
		}

		[ProtoMember(6, IsRequired = false, Name = @"szRandomName", DataFormat = DataFormat.Default)]
		public string szRandomName
		{
			// An absent name reads as an empty string. szRandomNameSpecified reports whether one
			// was actually sent.
			get { return _szRandomName ?? string.Empty;}
			set { _szRandomName = value;}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool szRandomNameSpecified
		{
			get { return this._szRandomName != null; }
			set
			{
				if (value == (this._szRandomName == null))
					this._szRandomName = value ? this.szRandomName : (string) null;
			}
		}

		private bool ShouldSerializeszRandomName()
		{
			return this.szRandomNameSpecified;
		}
		private void ResetszRandomName()
		{
			this.szRandomNameSpecified = false;
		}

		[ProtoMember(7, IsRequired = false, Name = @"stRolePublicInfo", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute(default(RolePublicInfo))]
		public RolePublicInfo stRolePublicInfo
		{
			get { return _stRolePublicInfo; }
			set { _stRolePublicInfo = value; }
		}

		[ProtoMember(8, IsRequired = false, Name = @"stRolePrivateInfo", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute(default(RolePrivateInfo))]
		public RolePrivateInfo stRolePrivateInfo
		{
			get { return _stRolePrivateInfo; }
			set { _stRolePrivateInfo = value; }
		}

		[ProtoMember(9, IsRequired = false, Name = @"stRoleAttrInfo", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute(default(RoleAttrInfo))]
		public RoleAttrInfo stRoleAttrInfo
		{
			get { return _stRoleAttrInfo; }
			set { _stRoleAttrInfo = value; }
		}

		[ProtoMember(10, IsRequired = false, Name = @"stAvatarInfo", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute(default(AvatarInfo))]
		public AvatarInfo stAvatarInfo
		{
			get { return _stAvatarInfo; }
			set { _stAvatarInfo = value; }
		}

		[ProtoMember(11, IsRequired = false, Name = @"stRoleSkillInfo", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute(default(RoleSkillInfo))]
		public RoleSkillInfo stRoleSkillInfo
		{
			get { return _stRoleSkillInfo; }
			set { _stRoleSkillInfo = value; }
		}

		[ProtoMember(12, IsRequired = false, Name = @"stRoleItemBuffer", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute(default(RoleItemBuffer))]
		public RoleItemBuffer stRoleItemBuffer
		{
			get { return _stRoleItemBuffer; }
			set { _stRoleItemBuffer = value; }
		}

		[ProtoMember(13, IsRequired = false, Name = @"stRoleChannelInfo", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute(default(RoleChannelInfo))]
		public RoleChannelInfo stRoleChannelInfo
		{
			get { return _stRoleChannelInfo; }
			set { _stRoleChannelInfo = value; }
		}

		[ProtoMember(14, IsRequired = false, Name = @"stChannelDetailInfo", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValueAttribute(default(ChannelDetailInfo))]
		public ChannelDetailInfo stChannelDetailInfo
		{
			// Like the other nested members, this stays null after deserialization unless tag 14
			// was present in the data.
			get { return _stChannelDetailInfo; }
			set { _stChannelDetailInfo = value; }
		}

		/// <summary>
		/// Preserves fields this contract does not declare, so a response read and written again
		/// keeps them. The store is created only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

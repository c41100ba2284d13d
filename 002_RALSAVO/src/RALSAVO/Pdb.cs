/*
 * Defines protobuf-net message contracts for requests, responses and notifications, marked with
 * IReq, IResp or INoti. Each optional scalar is kept in a nullable backing field, so "never set"
 * stays distinct from zero. The public property reads a fallback when that field is null. The
 * matching Specified flag and the private ShouldSerialize/Reset pair decide whether the serializer
 * writes the tag. Repeated fields are getter-only lists created with the object and filled in
 * place on decode. Every response puts a ZigZag error code at tag 1, and a field it shares with
 * the like-named request sits one tag higher.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace RALSAVO
{
		/// <summary>
		/// Response contract with scalar, nested-message and list fields at tags 1 to 7 and 10 to
		/// 14. None is required, so a decoded instance may hold any subset, and unset scalars read
		/// back as their fallbacks.
		/// </summary>
		[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PDBGradeAvatarResp")]
		public class PDBGradeAvatarResp : global::ProtoBuf.IExtensible, IResp
		{
		
			/// <summary>
			/// Null means the tag was absent on decode or never assigned. Any assignment through
			/// the property, even of 0, makes the field present and therefore written.
			/// </summary>
			private int? _nErrorCode;
			/// <summary>
			/// ZigZag maps signed values to small unsigned ones before varint coding: 0→0, -1→1,
			/// 1→2, -2→3. A code of -1 therefore takes one byte, where plain two's-complement
			/// varint coding would sign-extend it to ten bytes.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			public int nErrorCode
			{
				// Reading never reveals absence: an unset code and an explicit 0 both return 0, so
				// a caller that must tell them apart checks nErrorCodeSpecified.
				get { return _nErrorCode ?? default(int); }
				set { _nErrorCode = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool nErrorCodeSpecified
			{
				get { return _nErrorCode != null; }
				// Acts only on a change of state. From unset, true copies the getter's fallback
				// (0) into the field, so a 0 is then written. From set, false nulls the field and
				// drops the stored value. True on a field already holding, for example, 7 leaves
				// the 7 alone.
				set
				{
					bool shouldExist = value;
					bool exists = _nErrorCode != null;
					if (shouldExist != exists) _nErrorCode = shouldExist ? this.nErrorCode : (int?)null;
				}
			}
			/// <summary>
			/// protobuf-net finds this private method through the ShouldSerialize{Member} naming
			/// convention and skips the tag when it returns false, which keeps unset fields off the
			/// wire.
			/// </summary>
			private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
			/// <summary>
			/// Reset{Member} by the same convention; it returns the member to the unset state
			/// through the Specified setter rather than writing 0.
			/// </summary>
			private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
			private long? _nRoleID;
			/// <summary>
			/// Plain varint coding of a long: a non-negative id takes one to nine bytes by size
			/// (300 takes two), while any negative id takes ten.
			/// </summary>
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
				set
				{
					bool shouldExist = value;
					bool exists = _nRoleID != null;
					if (shouldExist != exists) _nRoleID = shouldExist ? this.nRoleID : (long?)null;
				}
			}
			private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
			private void ResetnRoleID() { nRoleIDSpecified = false; }
		
			private SourceChannel? _source;
			/// <summary>
			/// The enum travels as its integer value in varint form.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public SourceChannel source
			{
				// Unset reads as enmSourceChannel_Advente; only sourceSpecified tells an absent
				// source from one sent explicitly with that value.
				get { return _source ?? SourceChannel.enmSourceChannel_Advente; }
				set { _source = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool sourceSpecified
			{
				get { return _source != null; }
				set
				{
					bool shouldExist = value;
					bool exists = _source != null;
					// Turning the flag on while unset stores enmSourceChannel_Advente explicitly,
					// so that value is then serialized.
					if (shouldExist != exists) _source = shouldExist ? this.source : (SourceChannel?)null;
				}
			}
			private bool ShouldSerializesource() { return sourceSpecified; }
			private void Resetsource() { sourceSpecified = false; }
		
			private int? _nID;
			/// <summary>
			/// Unlike nErrorCode this int uses plain varint coding, so 0 through 127 fit in one
			/// byte but any negative nID costs ten.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int nID
			{
				get { return _nID ?? default(int); }
				set { _nID = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool nIDSpecified
			{
				get { return _nID != null; }
				set
				{
					bool shouldExist = value;
					bool exists = _nID != null;
					if (shouldExist != exists) _nID = shouldExist ? this.nID : (int?)null;
				}
			}
			private bool ShouldSerializenID() { return nIDSpecified; }
			private void ResetnID() { nIDSpecified = false; }
		
			private AvatarInfo _stAvatarInfo;
			/// <summary>
			/// Nested message whose reference itself records presence, so there is no Specified
			/// flag. Null, the declared default, is not written, and the field stays null on decode
			/// when tag 5 is missing.
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"stAvatarInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public AvatarInfo stAvatarInfo
			{
				get { return _stAvatarInfo; }
				set { _stAvatarInfo = value; }
			}
		
			private RoleSkillInfo _stRoleSkillInfo;
			/// <summary>
			/// Same presence rule as stAvatarInfo: a null reference is not written, and none is
			/// created on read unless tag 6 arrives.
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"stRoleSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public RoleSkillInfo stRoleSkillInfo
			{
				get { return _stRoleSkillInfo; }
				set { _stRoleSkillInfo = value; }
			}
		
			private bool? _bFail;
			/// <summary>
			/// A bool in Default format is a one-byte varint, 0 or 1. Unset reads as false, so only
			/// bFailSpecified separates "not reported" from an explicit false.
			/// </summary>
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bFail", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool bFail
			{
				get { return _bFail ?? default(bool); }
				set { _bFail = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool bFailSpecified
			{
				get { return _bFail != null; }
				set
				{
					bool shouldExist = value;
					bool exists = _bFail != null;
					if (shouldExist != exists) _bFail = shouldExist ? this.bFail : (bool?)null;
				}
			}
			private bool ShouldSerializebFail() { return bFailSpecified; }
			private void ResetbFail() { bFailSpecified = false; }
		
			/// <summary>
			/// Readonly and getter-only: the list exists from construction and is never null, and
			/// decoded elements are added to it in place. An empty list writes nothing for tag 10.
			/// </summary>
			private readonly List<int> _arrGradeScore = new List<int>();
			/// <summary>
			/// Not marked IsPacked, so each element is written as its own tag 10 entry. Merging a
			/// message into an instance that already holds elements appends rather than replaces.
			/// </summary>
			[global::ProtoBuf.ProtoMember(10, Name=@"arrGradeScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<int> arrGradeScore
			{
				get { return _arrGradeScore; }
			}
		
			/// <summary>
			/// arrBaseLabel and arrBaseScore are separate lists whose counts nothing here keeps
			/// equal, so any index-wise pairing rests on whoever fills them.
			/// </summary>
			private readonly List<int> _arrBaseLabel = new List<int>();
			[global::ProtoBuf.ProtoMember(11, Name=@"arrBaseLabel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<int> arrBaseLabel
			{
				get { return _arrBaseLabel; }
			}
		
			private readonly List<int> _arrBaseScore = new List<int>();
			[global::ProtoBuf.ProtoMember(12, Name=@"arrBaseScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<int> arrBaseScore
			{
				get { return _arrBaseScore; }
			}
		
			private int? _nLabelScore;
			/// <summary>
			/// Same nullable pattern as nID: unset reads 0 and is not written, and the value uses
			/// plain varint coding.
			/// </summary>
			[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"nLabelScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int nLabelScore
			{
				get { return _nLabelScore ?? default(int); }
				set { _nLabelScore = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool nLabelScoreSpecified
			{
				get { return _nLabelScore != null; }
				set
				{
					bool shouldExist = value;
					bool exists = _nLabelScore != null;
					if (shouldExist != exists) _nLabelScore = shouldExist ? this.nLabelScore : (int?)null;
				}
			}
			private bool ShouldSerializenLabelScore() { return nLabelScoreSpecified; }
			private void ResetnLabelScore() { nLabelScoreSpecified = false; }
		
			private readonly List<StageAvatarScore> _arrScore = new List<StageAvatarScore>();
			/// <summary>
			/// Each StageAvatarScore is written as its own length-delimited sub-message under tag
			/// 14, and list order is kept on the wire and on decode.
			/// </summary>
			[global::ProtoBuf.ProtoMember(14, Name=@"arrScore", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<StageAvatarScore> arrScore
			{
				get { return _arrScore; }
			}
		
			/// <summary>
			/// Holds fields read with tags this class does not declare, such as 8 or 9, so a
			/// decoded message can be re-serialized without losing them. It stays null until first
			/// needed.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			/// <summary>
			/// Explicit IExtensible implementation. With createIfMissing false it returns the
			/// current store, which may be null; with true it allocates one into extensionObject
			/// through the ref argument on first use.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
		
		/// <summary>
		/// Request contract with an optional avatarType at tag 1 and a list of long role ids at tag
		/// 2.
		/// </summary>
		[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PDBGetRolePowerReq")]
		public class PDBGetRolePowerReq : global::ProtoBuf.IExtensible, IReq
		{
		
			private AvatarType? _avatarType;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"avatarType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public AvatarType avatarType
			{
				// Unset reads as enmAvatarType_Normal, so a request sent without tag 1 reads like
				// one naming that type; avatarTypeSpecified tells the two apart.
				get { return _avatarType ?? AvatarType.enmAvatarType_Normal; }
				set { _avatarType = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool avatarTypeSpecified
			{
				get { return _avatarType != null; }
				set
				{
					bool shouldExist = value;
					bool exists = _avatarType != null;
					// Switching the flag on while unset pins enmAvatarType_Normal into the field,
					// so it is then sent explicitly.
					if (shouldExist != exists) _avatarType = shouldExist ? this.avatarType : (AvatarType?)null;
				}
			}
			private bool ShouldSerializeavatarType() { return avatarTypeSpecified; }
			private void ResetavatarType() { avatarTypeSpecified = false; }
		
			private readonly List<long> _arrRoleList = new List<long>();
			/// <summary>
			/// Role ids go out as varint longs under tag 2, one entry per element in list order;
			/// duplicates are kept as they are.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, Name=@"arrRoleList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<long> arrRoleList
			{
				get { return _arrRoleList; }
			}
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
		
		/// <summary>
		/// Response contract: tags 2 and 3 repeat the request's avatarType and role id list one tag
		/// higher, and tag 4 adds an int list.
		/// </summary>
		[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PDBGetRolePowerResp")]
		public class PDBGetRolePowerResp : global::ProtoBuf.IExtensible, IResp
		{
		
			private int? _nErrorCode;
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
				set
				{
					bool shouldExist = value;
					bool exists = _nErrorCode != null;
					if (shouldExist != exists) _nErrorCode = shouldExist ? this.nErrorCode : (int?)null;
				}
			}
			private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
			private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
			private AvatarType? _avatarType;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"avatarType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public AvatarType avatarType
			{
				get { return _avatarType ?? AvatarType.enmAvatarType_Normal; }
				set { _avatarType = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool avatarTypeSpecified
			{
				get { return _avatarType != null; }
				set
				{
					bool shouldExist = value;
					bool exists = _avatarType != null;
					if (shouldExist != exists) _avatarType = shouldExist ? this.avatarType : (AvatarType?)null;
				}
			}
			private bool ShouldSerializeavatarType() { return avatarTypeSpecified; }
			private void ResetavatarType() { avatarTypeSpecified = false; }
		
			private readonly List<long> _arrRoleList = new List<long>();
			[global::ProtoBuf.ProtoMember(3, Name=@"arrRoleList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<long> arrRoleList
			{
				get { return _arrRoleList; }
			}
		
			private readonly List<int> _arrRolePower = new List<int>();
			/// <summary>
			/// arrRolePower is independent of arrRoleList, and nothing here checks that their
			/// counts match. Pairing them by index assumes the sender filled both in the same order
			/// and count.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, Name=@"arrRolePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<int> arrRolePower
			{
				get { return _arrRolePower; }
			}
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
		
		/// <summary>
		/// Request with a single optional role id at tag 1. A fresh instance serializes to zero
		/// bytes, since nothing is specified and no extension store exists.
		/// </summary>
		[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PDBGetAvatarGainReq")]
		public class PDBGetAvatarGainReq : global::ProtoBuf.IExtensible, IReq
		{
		
			private long? _nRoleID;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long nRoleID
			{
				// An unset id reads as 0 and is not sent. An id explicitly set to 0 is sent as tag
				// 1 followed by a one-byte 0.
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
					bool shouldExist = value;
					bool exists = _nRoleID != null;
					if (shouldExist != exists) _nRoleID = shouldExist ? this.nRoleID : (long?)null;
				}
			}
			private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
			private void ResetnRoleID() { nRoleIDSpecified = false; }
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
		
		/// <summary>
		/// Response with the ZigZag error code at tag 1, the role id moved to tag 2, and a list of
		/// AvatarGain sub-messages at tag 3.
		/// </summary>
		[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PDBGetAvatarGainResp")]
		public class PDBGetAvatarGainResp : global::ProtoBuf.IExtensible, IResp
		{
		
			private int? _nErrorCode;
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
				set
				{
					bool shouldExist = value;
					bool exists = _nErrorCode != null;
					if (shouldExist != exists) _nErrorCode = shouldExist ? this.nErrorCode : (int?)null;
				}
			}
			private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
			private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
			private long? _nRoleID;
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
				set
				{
					bool shouldExist = value;
					bool exists = _nRoleID != null;
					if (shouldExist != exists) _nRoleID = shouldExist ? this.nRoleID : (long?)null;
				}
			}
			private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
			private void ResetnRoleID() { nRoleIDSpecified = false; }
		
			private readonly List<AvatarGain> _arrAvatarGain = new List<AvatarGain>();
			/// <summary>
			/// Each AvatarGain is written as its own length-delimited entry under tag 3, in list
			/// order.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, Name=@"arrAvatarGain", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<AvatarGain> arrAvatarGain
			{
				get { return _arrAvatarGain; }
			}
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
		
		/// <summary>
		/// Notification holding the same role id and AvatarGain list as PDBGetAvatarGainResp, but
		/// at tags 1 and 2 and with no error code. Bytes of one type therefore do not decode
		/// correctly as the other.
		/// </summary>
		[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PDBAvatarGainUpdateNoti")]
		public class PDBAvatarGainUpdateNoti : global::ProtoBuf.IExtensible, INoti
		{
		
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
					bool shouldExist = value;
					bool exists = _nRoleID != null;
					if (shouldExist != exists) _nRoleID = shouldExist ? this.nRoleID : (long?)null;
				}
			}
			private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
			private void ResetnRoleID() { nRoleIDSpecified = false; }
		
			private readonly List<AvatarGain> _arrAvatarGain = new List<AvatarGain>();
			[global::ProtoBuf.ProtoMember(2, Name=@"arrAvatarGain", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<AvatarGain> arrAvatarGain
			{
				get { return _arrAvatarGain; }
			}
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
		
		/// <summary>
		/// Same layout as PDBGetAvatarGainReq: a lone role id at tag 1. The contract name is not
		/// written on the wire, so the two produce identical bytes and the receiver must learn the
		/// type from outside the payload.
		/// </summary>
		[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PDBGetFavourReq")]
		public class PDBGetFavourReq : global::ProtoBuf.IExtensible, IReq
		{
		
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
					bool shouldExist = value;
					bool exists = _nRoleID != null;
					if (shouldExist != exists) _nRoleID = shouldExist ? this.nRoleID : (long?)null;
				}
			}
			private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
			private void ResetnRoleID() { nRoleIDSpecified = false; }
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
		
		/// <summary>
		/// Response with the error code, the role id at tag 2 and int item ids at tag 3. An empty
		/// list and an absent one both decode as an empty list.
		/// </summary>
		[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PDBGetFavourResp")]
		public class PDBGetFavourResp : global::ProtoBuf.IExtensible, IResp
		{
		
			private int? _nErrorCode;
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
				set
				{
					bool shouldExist = value;
					bool exists = _nErrorCode != null;
					if (shouldExist != exists) _nErrorCode = shouldExist ? this.nErrorCode : (int?)null;
				}
			}
			private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
			private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
			private long? _nRoleID;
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
				set
				{
					bool shouldExist = value;
					bool exists = _nRoleID != null;
					if (shouldExist != exists) _nRoleID = shouldExist ? this.nRoleID : (long?)null;
				}
			}
			private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
			private void ResetnRoleID() { nRoleIDSpecified = false; }
		
			private readonly List<int> _arrItemID = new List<int>();
			[global::ProtoBuf.ProtoMember(3, Name=@"arrItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<int> arrItemID
			{
				get { return _arrItemID; }
			}
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
		
		/// <summary>
		/// Request with the role id at tag 1, an optional manageType at tag 2 and item ids at tag
		/// 3.
		/// </summary>
		[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PDBUpdateFavourReq")]
		public class PDBUpdateFavourReq : global::ProtoBuf.IExtensible, IReq
		{
		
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
					bool shouldExist = value;
					bool exists = _nRoleID != null;
					if (shouldExist != exists) _nRoleID = shouldExist ? this.nRoleID : (long?)null;
				}
			}
			private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
			private void ResetnRoleID() { nRoleIDSpecified = false; }
		
			private ManageType? _manageType;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"manageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public ManageType manageType
			{
				// Unset reads as enmManageType_None, so an omitted manageType and an explicit None
				// look equal on read; manageTypeSpecified separates them.
				get { return _manageType ?? ManageType.enmManageType_None; }
				set { _manageType = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.Browsable(false)]
			public bool manageTypeSpecified
			{
				get { return _manageType != null; }
				set
				{
					bool shouldExist = value;
					bool exists = _manageType != null;
					if (shouldExist != exists) _manageType = shouldExist ? this.manageType : (ManageType?)null;
				}
			}
			private bool ShouldSerializemanageType() { return manageTypeSpecified; }
			private void ResetmanageType() { manageTypeSpecified = false; }
		
			private readonly List<int> _arrItemID = new List<int>();
			/// <summary>
			/// Item ids as varint ints under tag 3, the same tag and coding as arrItemID in
			/// PDBGetFavourResp.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, Name=@"arrItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<int> arrItemID
			{
				get { return _arrItemID; }
			}
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
		
		/// <summary>
		/// Response carrying only the ZigZag error code and the role id at tag 2; it returns no
		/// item list.
		/// </summary>
		[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"PDBUpdateFavourResp")]
		public class PDBUpdateFavourResp : global::ProtoBuf.IExtensible, IResp
		{
		
			private int? _nErrorCode;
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
				set
				{
					bool shouldExist = value;
					bool exists = _nErrorCode != null;
					if (shouldExist != exists) _nErrorCode = shouldExist ? this.nErrorCode : (int?)null;
				}
			}
			private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
			private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
			private long? _nRoleID;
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
				set
				{
					bool shouldExist = value;
					bool exists = _nRoleID != null;
					if (shouldExist != exists) _nRoleID = shouldExist ? this.nRoleID : (long?)null;
				}
			}
			private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
			private void ResetnRoleID() { nRoleIDSpecified = false; }
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

/*
 * Declares protobuf-net message contracts for sprite features: egg smashing, info lookup, feeding,
 * carrying, and a change notification. Request types carry role ids, a uuid and flags or item
 * choices. Response types put a ZigZag error code at tag 1 and then nested sprite, status or item
 * messages. Each optional scalar is kept in a nullable backing field, so a field that was never
 * set differs from one set to zero and is left out when the message is written. The classes share
 * no state; each instance keeps its own extension store for fields this contract does not declare.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	/// <summary>
	/// Response holding an error code and at most one nested SpriteStatus. The Name given to
	/// ProtoContract is the message name protobuf-net uses for this type, whatever the C# class is
	/// called.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"PESSmashEggResp")]
	public class PESSmashEggResp : IExtensible, IResp
	{
		/// <summary>
		/// Public parameterless constructor, so serializers can create an empty instance and then
		/// fill in only the fields found on the wire.
		/// </summary>
		public PESSmashEggResp(){}
		
		/// <summary>
		/// Null means the field was absent on the wire or never assigned. Any assignment through
		/// the property, even of 0, marks it present.
		/// </summary>
		private int? _nErrorCode;
		/// <summary>
		/// ZigZag maps small negative numbers to small unsigned ones, so an error code of -1 is
		/// encoded as 1 and takes one byte instead of ten. Both ends must use the same format and
		/// tag number, or the value is misread.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
		public int nErrorCode
		{
			// An absent code reads as 0. Callers who need to tell "absent" from "zero" must check
			// nErrorCodeSpecified.
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get { return _nErrorCode != null; }
			// The guard acts only when the requested state differs from the current one. Setting
			// true while null stores the getter's default (0 here). Setting false while a value
			// exists clears it to null. Setting true when already present, or false when absent,
			// changes nothing.
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
		}
		/// <summary>
		/// Serializers that follow the ShouldSerialize/Reset naming pattern call these to skip an
		/// unset field and to clear it back to absent.
		/// </summary>
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }

		/// <summary>
		/// A reference-typed field needs no Specified flag: null already means absent, and
		/// DefaultValue(null) marks null as the value not worth writing.
		/// </summary>
		private SpriteStatus _status = null;
		[ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SpriteStatus status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// Holds fields read from the wire that this contract does not declare, so they can be
		/// carried through. GetExtensionObject creates the store only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request carrying a role id, a uuid and a flag. Every member is optional, and an unset member
	/// is not written.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"PESGetSpriteInfoReq")]
	public class PESGetSpriteInfoReq : IExtensible, IReq
	{
		public PESGetSpriteInfoReq(){}
		
		private long? _roleId;
		/// <summary>
		/// TwosComplement writes a plain varint: non-negative ids cost one byte per seven bits of
		/// value, and any negative id costs ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
		public long roleId
		{
			get { return _roleId ?? default(long); }
			set { _roleId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool roleIdSpecified
		{
			get { return _roleId != null; }
			set { if (value == (_roleId == null)) _roleId = value ? this.roleId : (long?)null; }
		}
		private bool ShouldSerializeroleId() { return roleIdSpecified; }
		private void ResetroleId() { roleIdSpecified = false; }

		private long? _uuid;
		[ProtoMember(2, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
		public long uuid
		{
			get { return _uuid ?? default(long); }
			set { _uuid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool uuidSpecified
		{
			get { return _uuid != null; }
			set { if (value == (_uuid == null)) _uuid = value ? this.uuid : (long?)null; }
		}
		private bool ShouldSerializeuuid() { return uuidSpecified; }
		private void Resetuuid() { uuidSpecified = false; }

		/// <summary>
		/// When absent, this flag reads as false. Assigning false through the setter still marks it
		/// present, so it is then written.
		/// </summary>
		private bool? _isToGetAllFeedLoverInfo;
		[ProtoMember(3, IsRequired = false, Name=@"isToGetAllFeedLoverInfo", DataFormat = DataFormat.Default)]
		public bool isToGetAllFeedLoverInfo
		{
			get { return _isToGetAllFeedLoverInfo ?? default(bool); }
			set { _isToGetAllFeedLoverInfo = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool isToGetAllFeedLoverInfoSpecified
		{
			get { return _isToGetAllFeedLoverInfo != null; }
			set { if (value == (_isToGetAllFeedLoverInfo == null)) _isToGetAllFeedLoverInfo = value ? this.isToGetAllFeedLoverInfo : (bool?)null; }
		}
		private bool ShouldSerializeisToGetAllFeedLoverInfo() { return isToGetAllFeedLoverInfoSpecified; }
		private void ResetisToGetAllFeedLoverInfo() { isToGetAllFeedLoverInfoSpecified = false; }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Response holding an error code, a repeated SpriteStatus field and a flag. Any number of
	/// status entries can arrive in one message.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"PESGetSpriteInfoResp")]
	public class PESGetSpriteInfoResp : IExtensible, IResp
	{
		public PESGetSpriteInfoResp(){}
		
		private int? _nErrorCode;
		[ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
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

		/// <summary>
		/// The list is created with the object and has no setter, so it is never null.
		/// Deserialization adds the incoming entries to it. An empty list writes nothing, so on the
		/// wire "none" and "absent" are the same.
		/// </summary>
		private readonly List<SpriteStatus> _status = new List<SpriteStatus>();
		[ProtoMember(2, Name=@"status", DataFormat = DataFormat.Default)]
		public List<SpriteStatus> status
		{
			get { return _status; }
		}
  
		/// <summary>
		/// Same presence tracking as the other scalars: a receiver that never got this field reads
		/// false and sees isCanFeedLoverSpecified as false.
		/// </summary>
		private bool? _isCanFeedLover;
		[ProtoMember(3, IsRequired = false, Name=@"isCanFeedLover", DataFormat = DataFormat.Default)]
		public bool isCanFeedLover
		{
			get { return _isCanFeedLover ?? default(bool); }
			set { _isCanFeedLover = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool isCanFeedLoverSpecified
		{
			get { return _isCanFeedLover != null; }
			set { if (value == (_isCanFeedLover == null)) _isCanFeedLover = value ? this.isCanFeedLover : (bool?)null; }
		}
		private bool ShouldSerializeisCanFeedLover() { return isCanFeedLoverSpecified; }
		private void ResetisCanFeedLover() { isCanFeedLoverSpecified = false; }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request naming a source role, a target role and a uuid, plus the feed way, the goods id and
	/// the goods count. Any of these may be left unset.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"PESFeedSpriteReq")]
	public class PESFeedSpriteReq : IExtensible, IReq
	{
		public PESFeedSpriteReq(){}
		
		private long? _srcRoleId;
		[ProtoMember(1, IsRequired = false, Name=@"srcRoleId", DataFormat = DataFormat.TwosComplement)]
		public long srcRoleId
		{
			get { return _srcRoleId ?? default(long); }
			set { _srcRoleId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool srcRoleIdSpecified
		{
			get { return _srcRoleId != null; }
			set { if (value == (_srcRoleId == null)) _srcRoleId = value ? this.srcRoleId : (long?)null; }
		}
		private bool ShouldSerializesrcRoleId() { return srcRoleIdSpecified; }
		private void ResetsrcRoleId() { srcRoleIdSpecified = false; }

		private long? _dstRoleId;
		[ProtoMember(2, IsRequired = false, Name=@"dstRoleId", DataFormat = DataFormat.TwosComplement)]
		public long dstRoleId
		{
			get { return _dstRoleId ?? default(long); }
			set { _dstRoleId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dstRoleIdSpecified
		{
			get { return _dstRoleId != null; }
			set { if (value == (_dstRoleId == null)) _dstRoleId = value ? this.dstRoleId : (long?)null; }
		}
		private bool ShouldSerializedstRoleId() { return dstRoleIdSpecified; }
		private void ResetdstRoleId() { dstRoleIdSpecified = false; }

		private long? _uuid;
		[ProtoMember(3, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
		public long uuid
		{
			get { return _uuid ?? default(long); }
			set { _uuid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool uuidSpecified
		{
			get { return _uuid != null; }
			set { if (value == (_uuid == null)) _uuid = value ? this.uuid : (long?)null; }
		}
		private bool ShouldSerializeuuid() { return uuidSpecified; }
		private void Resetuuid() { uuidSpecified = false; }

		/// <summary>
		/// The nullable enum follows the same presence rule. When absent, the getter falls back to
		/// enmSpriteStrongWayNull rather than to the enum's zero value.
		/// </summary>
		private SpriteFeedWay? _way;
		/// <summary>
		/// The enum is written as its underlying integer value. Renumbering SpriteFeedWay members
		/// would change what an existing sender's value means.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"way", DataFormat = DataFormat.TwosComplement)]
		public SpriteFeedWay way
		{
			get { return _way ?? SpriteFeedWay.enmSpriteStrongWayNull; }
			set { _way = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool waySpecified
		{
			get { return _way != null; }
			// On a fresh request, setting waySpecified to true stores enmSpriteStrongWayNull,
			// because that is what the getter returns while the field is null.
			set { if (value == (_way == null)) _way = value ? this.way : (SpriteFeedWay?)null; }
		}
		private bool ShouldSerializeway() { return waySpecified; }
		private void Resetway() { waySpecified = false; }

		private int? _goodsId;
		[ProtoMember(5, IsRequired = false, Name=@"goodsId", DataFormat = DataFormat.TwosComplement)]
		public int goodsId
		{
			get { return _goodsId ?? default(int); }
			set { _goodsId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool goodsIdSpecified
		{
			get { return _goodsId != null; }
			set { if (value == (_goodsId == null)) _goodsId = value ? this.goodsId : (int?)null; }
		}
		private bool ShouldSerializegoodsId() { return goodsIdSpecified; }
		private void ResetgoodsId() { goodsIdSpecified = false; }

		private int? _goodsNumber;
		[ProtoMember(6, IsRequired = false, Name=@"goodsNumber", DataFormat = DataFormat.TwosComplement)]
		public int goodsNumber
		{
			// The fallback here is 1, not 0. A fresh request reads goodsNumber as 1, and setting
			// goodsNumberSpecified to true stores 1 and sends it.
			get { return _goodsNumber ?? 1; }
			set { _goodsNumber = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool goodsNumberSpecified
		{
			get { return _goodsNumber != null; }
			set { if (value == (_goodsNumber == null)) _goodsNumber = value ? this.goodsNumber : (int?)null; }
		}
		private bool ShouldSerializegoodsNumber() { return goodsNumberSpecified; }
		private void ResetgoodsNumber() { goodsNumberSpecified = false; }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Feed response that echoes the roles and goods and adds a status, a sprite property and any
	/// prize items. Tag numbers differ from the request: srcRoleId is tag 2 here but tag 1 in
	/// PESFeedSpriteReq, so the two classes cannot decode each other's bytes.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"PESFeedSpriteResp")]
	public class PESFeedSpriteResp : IExtensible, IResp
	{
		public PESFeedSpriteResp(){}
		
		private int? _nErrorCode;
		[ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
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

		private long? _srcRoleId;
		[ProtoMember(2, IsRequired = false, Name=@"srcRoleId", DataFormat = DataFormat.TwosComplement)]
		public long srcRoleId
		{
			get { return _srcRoleId ?? default(long); }
			set { _srcRoleId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool srcRoleIdSpecified
		{
			get { return _srcRoleId != null; }
			set { if (value == (_srcRoleId == null)) _srcRoleId = value ? this.srcRoleId : (long?)null; }
		}
		private bool ShouldSerializesrcRoleId() { return srcRoleIdSpecified; }
		private void ResetsrcRoleId() { srcRoleIdSpecified = false; }

		private long? _dstRoleId;
		[ProtoMember(3, IsRequired = false, Name=@"dstRoleId", DataFormat = DataFormat.TwosComplement)]
		public long dstRoleId
		{
			get { return _dstRoleId ?? default(long); }
			set { _dstRoleId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dstRoleIdSpecified
		{
			get { return _dstRoleId != null; }
			set { if (value == (_dstRoleId == null)) _dstRoleId = value ? this.dstRoleId : (long?)null; }
		}
		private bool ShouldSerializedstRoleId() { return dstRoleIdSpecified; }
		private void ResetdstRoleId() { dstRoleIdSpecified = false; }

		private int? _goodsId;
		[ProtoMember(4, IsRequired = false, Name=@"goodsId", DataFormat = DataFormat.TwosComplement)]
		public int goodsId
		{
			get { return _goodsId ?? default(int); }
			set { _goodsId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool goodsIdSpecified
		{
			get { return _goodsId != null; }
			set { if (value == (_goodsId == null)) _goodsId = value ? this.goodsId : (int?)null; }
		}
		private bool ShouldSerializegoodsId() { return goodsIdSpecified; }
		private void ResetgoodsId() { goodsIdSpecified = false; }

		private int? _goodsNumber;
		[ProtoMember(5, IsRequired = false, Name=@"goodsNumber", DataFormat = DataFormat.TwosComplement)]
		public int goodsNumber
		{
			// Unlike the request, an absent goodsNumber in this response reads as 0.
			get { return _goodsNumber ?? default(int); }
			set { _goodsNumber = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool goodsNumberSpecified
		{
			get { return _goodsNumber != null; }
			set { if (value == (_goodsNumber == null)) _goodsNumber = value ? this.goodsNumber : (int?)null; }
		}
		private bool ShouldSerializegoodsNumber() { return goodsNumberSpecified; }
		private void ResetgoodsNumber() { goodsNumberSpecified = false; }

		/// <summary>
		/// Null when the response carries no feed status. Readers must check for null before using
		/// it.
		/// </summary>
		private FeedStatus _feedStatus = null;
		[ProtoMember(6, IsRequired = false, Name=@"feedStatus", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FeedStatus feedStatus
		{
			get { return _feedStatus; }
			set { _feedStatus = value; }
		}

		/// <summary>
		/// Null when absent, like feedStatus. When present, it holds a SpriteProperty instance.
		/// </summary>
		private SpriteProperty _property = null;
		[ProtoMember(7, IsRequired = false, Name=@"property", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SpriteProperty property
		{
			get { return _property; }
			set { _property = value; }
		}
  
		/// <summary>
		/// Repeated prize items. As with the other list members, the list starts empty, is filled
		/// in by deserialization, and can be changed only through its contents.
		/// </summary>
		private readonly List<ItemBase> _prizeItem = new List<ItemBase>();
		[ProtoMember(8, Name=@"prizeItem", DataFormat = DataFormat.Default)]
		public List<ItemBase> prizeItem
		{
			get { return _prizeItem; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Notification with no error code. It carries the source channel, an optional SpriteProperty
	/// and a repeated list of consumed items.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"PESSpriteInfoChangeNoti")]
	public class PESSpriteInfoChangeNoti : IExtensible, INoti
	{
		public PESSpriteInfoChangeNoti(){}
		
		/// <summary>
		/// When absent, this reads as enmSourceChannel_None. The field is spelled channal, and the
		/// wire Name uses the same spelling, so renaming only the C# property does not affect the
		/// encoding.
		/// </summary>
		private SourceChannel? _channal;
		[ProtoMember(1, IsRequired = false, Name=@"channal", DataFormat = DataFormat.TwosComplement)]
		public SourceChannel channal
		{
			get { return _channal ?? SourceChannel.enmSourceChannel_None; }
			set { _channal = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool channalSpecified
		{
			get { return _channal != null; }
			set { if (value == (_channal == null)) _channal = value ? this.channal : (SourceChannel?)null; }
		}
		private bool ShouldSerializechannal() { return channalSpecified; }
		private void Resetchannal() { channalSpecified = false; }

		/// <summary>
		/// Null when the notification does not include a property. Otherwise it holds the sprite's
		/// updated SpriteProperty.
		/// </summary>
		private SpriteProperty _property = null;
		[ProtoMember(2, IsRequired = false, Name=@"property", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SpriteProperty property
		{
			get { return _property; }
			set { _property = value; }
		}
  
		/// <summary>
		/// Consumed items, filled in by deserialization. The list is never null, even when the
		/// notification lists no items.
		/// </summary>
		private readonly List<ItemBase> _consumeItem = new List<ItemBase>();
		[ProtoMember(3, Name=@"consumeItem", DataFormat = DataFormat.Default)]
		public List<ItemBase> consumeItem
		{
			get { return _consumeItem; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request carrying a role id, a uuid and a carry flag.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"PESCarrySpriteReq")]
	public class PESCarrySpriteReq : IExtensible, IReq
	{
		public PESCarrySpriteReq(){}
		
		private long? _roleId;
		[ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
		public long roleId
		{
			get { return _roleId ?? default(long); }
			set { _roleId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool roleIdSpecified
		{
			get { return _roleId != null; }
			set { if (value == (_roleId == null)) _roleId = value ? this.roleId : (long?)null; }
		}
		private bool ShouldSerializeroleId() { return roleIdSpecified; }
		private void ResetroleId() { roleIdSpecified = false; }

		private long? _uuid;
		[ProtoMember(2, IsRequired = false, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
		public long uuid
		{
			get { return _uuid ?? default(long); }
			set { _uuid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool uuidSpecified
		{
			get { return _uuid != null; }
			set { if (value == (_uuid == null)) _uuid = value ? this.uuid : (long?)null; }
		}
		private bool ShouldSerializeuuid() { return uuidSpecified; }
		private void Resetuuid() { uuidSpecified = false; }

		/// <summary>
		/// Presence is tracked separately from the value. An explicitly sent false and a missing
		/// field both read as false, and only isCarrySpriteSpecified tells them apart.
		/// </summary>
		private bool? _isCarrySprite;
		[ProtoMember(3, IsRequired = false, Name=@"isCarrySprite", DataFormat = DataFormat.Default)]
		public bool isCarrySprite
		{
			get { return _isCarrySprite ?? default(bool); }
			set { _isCarrySprite = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool isCarrySpriteSpecified
		{
			get { return _isCarrySprite != null; }
			set { if (value == (_isCarrySprite == null)) _isCarrySprite = value ? this.isCarrySprite : (bool?)null; }
		}
		private bool ShouldSerializeisCarrySprite() { return isCarrySpriteSpecified; }
		private void ResetisCarrySprite() { isCarrySpriteSpecified = false; }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carry response with an error code and two optional SpriteProperty messages, one for the
	/// previously carried sprite and one for the current one. Either may be null.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"PESCarrySpriteResp")]
	public class PESCarrySpriteResp : IExtensible, IResp
	{
		public PESCarrySpriteResp(){}
		
		private int? _nErrorCode;
		[ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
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

		/// <summary>
		/// Null when the response has no previous sprite. Readers must handle null separately from
		/// curCarriedSprite.
		/// </summary>
		private SpriteProperty _preCarriedSprite = null;
		[ProtoMember(2, IsRequired = false, Name=@"preCarriedSprite", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SpriteProperty preCarriedSprite
		{
			get { return _preCarriedSprite; }
			set { _preCarriedSprite = value; }
		}

		/// <summary>
		/// Tag 3. Like preCarriedSprite, it is null when absent and is written only when it is
		/// non-null.
		/// </summary>
		private SpriteProperty _curCarriedSprite = null;
		[ProtoMember(3, IsRequired = false, Name=@"curCarriedSprite", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SpriteProperty curCarriedSprite
		{
			get { return _curCarriedSprite; }
			set { _curCarriedSprite = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
					
}

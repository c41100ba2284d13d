/*
 * Declares protobuf-net message contracts for activity traffic: a request for activity
 * information, a notification carrying ActSubInfo entries, a prize claim request with its
 * response, and a raffle request. Each scalar value sits in a nullable backing field, so "never
 * set" differs from "set to zero". The public property hides that by returning a default, the
 * matching Specified property exposes it, and the ShouldSerialize/Reset pair lets the serializer
 * skip unset fields. Repeated fields are readonly lists created with the instance, so they are
 * never null and deserialization fills them in place. Each class also keeps an extension object
 * for field numbers it does not declare.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

// ACSGetActInfoReq
namespace RALSAVO
{
	/// <summary>
	/// Request with optional roleID and mode plus a repeated enum list. Field numbers 1 to 3
	/// identify values on the wire, so renumbering breaks compatibility with anything built from
	/// the same schema.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ACSGetActInfoReq")]
	public class ACSGetActInfoReq : IExtensible, IReq
	{
		
		/// <summary>
		/// Null means never assigned. The getter reports 0 in that case, so only roleIDSpecified
		/// tells an unset ID from an explicit 0.
		/// </summary>
		private long? _roleID;
		/// <summary>
		/// TwosComplement writes a plain varint: small positive values stay short, but a negative
		/// value such as -1 takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = DataFormat.TwosComplement)]
		public long roleID
		{
			get { return _roleID ?? default(long); }
			set { _roleID = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool roleIDSpecified
		{
			get { return _roleID != null; }
			// Acts only when the requested state differs from the current one. Example: on a fresh
			// instance, roleIDSpecified = true stores the getter's default 0, so 0 is then
			// written. Setting it false on an assigned field returns the field to null. Setting it
			// true when already set keeps the existing value.
			set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
		}
		/// <summary>
		/// These follow the ShouldSerialize/Reset naming that protobuf-net and
		/// System.ComponentModel find by reflection, so private access is enough. They tie emission
		/// of field 1 to whether a value was ever assigned.
		/// </summary>
		private bool ShouldSerializeroleID() { return roleIDSpecified; }
		private void ResetroleID() { roleIDSpecified = false; }

		private int? _mode;
		[ProtoMember(2, IsRequired = false, Name=@"mode", DataFormat = DataFormat.TwosComplement)]
		public int mode
		{
			get { return _mode ?? default(int); }
			set { _mode = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool modeSpecified
		{
			get { return _mode != null; }
			set { if (value == (_mode == null)) _mode = value ? this.mode : (int?)null; }
		}
		private bool ShouldSerializemode() { return modeSpecified; }
		private void Resetmode() { modeSpecified = false; }

		/// <summary>
		/// Readonly and created with the object, so callers add to this list rather than replace
		/// it. An empty list puts nothing on the wire, and without IsPacked each entry is written
		/// with its own field-3 tag.
		/// </summary>
		private readonly List<ActivityType> _actType = new List<ActivityType>();
		[ProtoMember(3, Name=@"actType", DataFormat = DataFormat.TwosComplement)]
		public List<ActivityType> actType
		{
			get { return _actType; }
		}

		/// <summary>
		/// Holds fields this class has no member for, so a message carrying extra field numbers
		/// keeps them when re-serialized. Extensible.GetExtensionObject creates it only when
		/// createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

// ACSActInfoNoti
namespace RALSAVO
{
	/// <summary>
	/// Notification pairing an optional roleID (tag 1) with a repeated ActSubInfo list (tag 2). It
	/// uses the same nullable-plus-Specified scheme as the request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ACSActInfoNoti")]
	public class ACSActInfoNoti : IExtensible, INoti
	{
		
		private long? _roleID;
		[ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = DataFormat.TwosComplement)]
		public long roleID
		{
			get { return _roleID ?? default(long); }
			set { _roleID = value; }
		}
		/// <summary>
		/// XmlIgnoreAttribute is the same attribute written as XmlIgnore elsewhere. It keeps the
		/// flag out of XML output, and Browsable(false) hides it from property grids.
		/// </summary>
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool roleIDSpecified
		{
			get { return _roleID != null; }
			set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
		}
		private bool ShouldSerializeroleID() { return roleIDSpecified; }
		private void ResetroleID() { roleIDSpecified = false; }

		private readonly List<ActSubInfo> _actSubInfo = new List<ActSubInfo>();
		/// <summary>
		/// DataFormat.Default on a message type writes each ActSubInfo as a length-prefixed nested
		/// message.
		/// </summary>
		[ProtoMember(2, Name=@"actSubInfo", DataFormat = DataFormat.Default)]
		public List<ActSubInfo> actSubInfo
		{
			get { return _actSubInfo; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

// ACSRecvPrizeReq
namespace RALSAVO
{
	/// <summary>
	/// Prize claim request with activity type, sub type, item and prize index at tags 1 to 4.
	/// ACSRecvPrizeResp carries the same names one tag higher, so the two classes cannot read each
	/// other's bytes field for field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ACSRecvPrizeReq")]
	public class ACSRecvPrizeReq : IExtensible, IReq
	{
		
		private ActivityType? _actType;
		[ProtoMember(1, IsRequired = false, Name = "actType", DataFormat = DataFormat.TwosComplement)]
		public ActivityType actType
		{
			// An unset actType reads as enmActivityType_None, so comparing against None cannot
			// separate a missing type from an explicit None. Use actTypeSpecified for that.
			get { return _actType ?? ActivityType.enmActivityType_None; }
			set { _actType = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool actTypeSpecified
		{
			get { return _actType != null; }
			// Setting true on an unset field stores enmActivityType_None, since that is what
			// this.actType returns while the backing field is null.
			set { if (value == (_actType == null)) _actType = value ? this.actType : (ActivityType?)null; }
		}
		private bool ShouldSerializeactType() { return actTypeSpecified; }
		private void ResetactType() { actTypeSpecified = false; }

		private int? _actSubType;
		[ProtoMember(2, IsRequired = false, Name = "actSubType", DataFormat = DataFormat.TwosComplement)]
		public int actSubType
		{
			get { return _actSubType ?? default(int); }
			set { _actSubType = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool actSubTypeSpecified
		{
			get { return _actSubType != null; }
			set { if (value == (_actSubType == null)) _actSubType = value ? this.actSubType : (int?)null; }
		}
		private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
		private void ResetactSubType() { actSubTypeSpecified = false; }

		private int? _itemID;
		[ProtoMember(3, IsRequired = false, Name = "itemID", DataFormat = DataFormat.TwosComplement)]
		public int itemID
		{
			get { return _itemID ?? default(int); }
			set { _itemID = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool itemIDSpecified
		{
			get { return _itemID != null; }
			set { if (value == (_itemID == null)) _itemID = value ? this.itemID : (int?)null; }
		}
		private bool ShouldSerializeitemID() { return itemIDSpecified; }
		private void ResetitemID() { itemIDSpecified = false; }

		private int? _prizeIndex;
		[ProtoMember(4, IsRequired = false, Name = "prizeIndex", DataFormat = DataFormat.TwosComplement)]
		public int prizeIndex
		{
			// Index 0 is both the unset reading and an assignable value. Only prizeIndexSpecified
			// distinguishes them.
			get { return _prizeIndex ?? default(int); }
			set { _prizeIndex = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool prizeIndexSpecified
		{
			get { return _prizeIndex != null; }
			set { if (value == (_prizeIndex == null)) _prizeIndex = value ? this.prizeIndex : (int?)null; }
		}
		private bool ShouldSerializeprizeIndex() { return prizeIndexSpecified; }
		private void ResetprizeIndex() { prizeIndexSpecified = false; }

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

// ACSRecvPrizeResp
namespace RALSAVO
{
	/// <summary>
	/// Response to a prize claim: an error code at tag 1, the claim fields at tags 2 to 5, the new
	/// status at tag 6 and the item list at tag 7.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ACSRecvPrizeResp")]
	public class ACSRecvPrizeResp : IExtensible, IResp
	{
		
		private int? _nErrorCode;
		/// <summary>
		/// ZigZag maps signed to unsigned before the varint: 0→0, -1→1, 1→2, -2→3. A negative code
		/// like -1 therefore takes one byte instead of the ten that TwosComplement would use.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
		public int nErrorCode
		{
			// An absent error code reads as 0, the same as an explicit 0. nErrorCodeSpecified is
			// the only way to see whether the field arrived.
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get { return _nErrorCode != null; }
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }

		private ActivityType? _actType;
		[ProtoMember(2, IsRequired = false, Name = "actType", DataFormat = DataFormat.TwosComplement)]
		public ActivityType actType
		{
			get { return _actType ?? ActivityType.enmActivityType_None; }
			set { _actType = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool actTypeSpecified
		{
			get { return _actType != null; }
			set { if (value == (_actType == null)) _actType = value ? this.actType : (ActivityType?)null; }
		}
		private bool ShouldSerializeactType() { return actTypeSpecified; }
		private void ResetactType() { actTypeSpecified = false; }

		private int? _actSubType;
		[ProtoMember(3, IsRequired = false, Name = "actSubType", DataFormat = DataFormat.TwosComplement)]
		public int actSubType
		{
			get { return _actSubType ?? default(int); }
			set { _actSubType = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool actSubTypeSpecified
		{
			get { return _actSubType != null; }
			set { if (value == (_actSubType == null)) _actSubType = value ? this.actSubType : (int?)null; }
		}
		private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
		private void ResetactSubType() { actSubTypeSpecified = false; }

		private int? _itemID;
		[ProtoMember(4, IsRequired = false, Name = "itemID", DataFormat = DataFormat.TwosComplement)]
		public int itemID
		{
			get { return _itemID ?? default(int); }
			set { _itemID = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool itemIDSpecified
		{
			get { return _itemID != null; }
			set { if (value == (_itemID == null)) _itemID = value ? this.itemID : (int?)null; }
		}
		private bool ShouldSerializeitemID() { return itemIDSpecified; }
		private void ResetitemID() { itemIDSpecified = false; }

		private int? _prizeIndex;
		[ProtoMember(5, IsRequired = false, Name = "prizeIndex", DataFormat = DataFormat.TwosComplement)]
		public int prizeIndex
		{
			get { return _prizeIndex ?? default(int); }
			set { _prizeIndex = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool prizeIndexSpecified
		{
			get { return _prizeIndex != null; }
			set { if (value == (_prizeIndex == null)) _prizeIndex = value ? this.prizeIndex : (int?)null; }
		}
		private bool ShouldSerializeprizeIndex() { return prizeIndexSpecified; }
		private void ResetprizeIndex() { prizeIndexSpecified = false; }

		private ActStatus? _actNewStatus;
		[ProtoMember(6, IsRequired = false, Name = "actNewStatus", DataFormat = DataFormat.TwosComplement)]
		public ActStatus actNewStatus
		{
			// When the field is absent, the getter yields enmActPrizeStatus_NULL rather than
			// throwing. Turning actNewStatusSpecified on from unset stores that same value.
			get { return _actNewStatus ?? ActStatus.enmActPrizeStatus_NULL; }
			set { _actNewStatus = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool actNewStatusSpecified
		{
			get { return _actNewStatus != null; }
			set { if (value == (_actNewStatus == null)) _actNewStatus = value ? this.actNewStatus : (ActStatus?)null; }
		}
		private bool ShouldSerializeactNewStatus() { return actNewStatusSpecified; }
		private void ResetactNewStatus() { actNewStatusSpecified = false; }

		/// <summary>
		/// ItemBase entries are nested messages at tag 7, filled in place on deserialization. An
		/// empty list therefore cannot tell "no items" apart from "field omitted".
		/// </summary>
		private readonly List<ItemBase> _prizeList = new List<ItemBase>();
		[ProtoMember(7, Name=@"prizeList", DataFormat = DataFormat.Default)]
		public List<ItemBase> prizeList
		{
			get { return _prizeList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

// ACSRaffleReq
namespace RALSAVO
{
	/// <summary>
	/// Raffle request: activity type and sub type at tags 1 and 2, followed by five integers
	/// option1 to option5 at tags 3 to 7, each independently optional.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ACSRaffleReq")]
	public class ACSRaffleReq : IExtensible, IReq
	{
		
		private ActivityType? _actType;
		[ProtoMember(1, IsRequired = false, Name = "actType", DataFormat = DataFormat.TwosComplement)]
		public ActivityType actType
		{
			get { return _actType ?? ActivityType.enmActivityType_None; }
			set { _actType = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool actTypeSpecified
		{
			get { return _actType != null; }
			set { if (value == (_actType == null)) _actType = value ? this.actType : (ActivityType?)null; }
		}
		private bool ShouldSerializeactType() { return actTypeSpecified; }
		private void ResetactType() { actTypeSpecified = false; }

		private int? _actSubType;
		[ProtoMember(2, IsRequired = false, Name = "actSubType", DataFormat = DataFormat.TwosComplement)]
		public int actSubType
		{
			get { return _actSubType ?? default(int); }
			set { _actSubType = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool actSubTypeSpecified
		{
			get { return _actSubType != null; }
			set { if (value == (_actSubType == null)) _actSubType = value ? this.actSubType : (int?)null; }
		}
		private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
		private void ResetactSubType() { actSubTypeSpecified = false; }

		/// <summary>
		/// Like every scalar here, option1 is written only once assigned. To send 0 you must assign
		/// 0 or set option1Specified; leaving it untouched sends nothing.
		/// </summary>
		private int? _option1;
		[ProtoMember(3, IsRequired = false, Name=@"option1", DataFormat = DataFormat.TwosComplement)]
		public int option1
		{
			get { return _option1 ?? default(int); }
			set { _option1 = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool option1Specified
		{
			get { return _option1 != null; }
			set { if (value == (_option1 == null)) _option1 = value ? this.option1 : (int?)null; }
		}
		private bool ShouldSerializeoption1() { return option1Specified; }
		private void Resetoption1() { option1Specified = false; }

		private int? _option2;
		[ProtoMember(4, IsRequired = false, Name=@"option2", DataFormat = DataFormat.TwosComplement)]
		public int option2
		{
			get { return _option2 ?? default(int); }
			set { _option2 = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool option2Specified
		{
			get { return _option2 != null; }
			set { if (value == (_option2 == null)) _option2 = value ? this.option2 : (int?)null; }
		}
		private bool ShouldSerializeoption2() { return option2Specified; }
		private void Resetoption2() { option2Specified = false; }

		private int? _option3;
		[ProtoMember(5, IsRequired = false, Name=@"option3", DataFormat = DataFormat.TwosComplement)]
		public int option3
		{
			get { return _option3 ?? default(int); }
			set { _option3 = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool option3Specified
		{
			get { return _option3 != null; }
			set { if (value == (_option3 == null)) _option3 = value ? this.option3 : (int?)null; }
		}
		private bool ShouldSerializeoption3() { return option3Specified; }
		private void Resetoption3() { option3Specified = false; }

		private int? _option4;
		[ProtoMember(6, IsRequired = false, Name=@"option4", DataFormat = DataFormat.TwosComplement)]
		public int option4
		{
			get { return _option4 ?? default(int); }
			set { _option4 = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool option4Specified
		{
			get { return _option4 != null; }
			set { if (value == (_option4 == null)) _option4 = value ? this.option4 : (int?)null; }
		}
		private bool ShouldSerializeoption4() { return option4Specified; }
		private void Resetoption4() { option4Specified = false; }

		private int? _option5;
		[ProtoMember(7, IsRequired = false, Name=@"option5", DataFormat = DataFormat.TwosComplement)]
		public int option5
		{
			get { return _option5 ?? default(int); }
			set { _option5 = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool option5Specified
		{
			get { return _option5 != null; }
			set { if (value == (_option5 == null)) _option5 = value ? this.option5 : (int?)null; }
		}
		private bool ShouldSerializeoption5() { return option5Specified; }
		private void Resetoption5() { option5Specified = false; }

		/// <summary>
		/// Each instance keeps its own unknown-field holder, separate from the other message
		/// classes.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

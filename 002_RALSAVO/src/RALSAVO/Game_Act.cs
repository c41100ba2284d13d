/*
 * Data-only message classes read and written with protobuf-net: a reward response and an info
 * notification for a recharge turntable, and request, response and update-notification messages
 * for activity frames and activity info. Each optional scalar sits in a nullable backing field, so
 * an unset field can be told apart from one set to zero or to a None enum value. The matching
 * Specified property and ShouldSerialize method let the serializer skip unset fields. Repeated
 * fields are read-only lists created with the instance, and both the serializer and callers fill
 * them in place. No state is shared between instances; each one owns its lists and its own store
 * of unknown wire fields.
 */
namespace RALSAVO
{
	using System.Xml.Serialization;
	using ProtoBuf;
	using System.Collections.Generic;
	using System;

	/// <summary>
	/// The ProtoContract Name is the message name protobuf-net uses for this type, and Serializable
	/// also allows .NET runtime serialization. The class only holds data and runs no logic of its
	/// own.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSReceiveRechargeTurntableRewardResp")]
	public class ACSReceiveRechargeTurntableRewardResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
	{
		/// <summary>
		/// Leaves every scalar unset and both lists empty, so a freshly built instance serializes
		/// to no fields at all.
		/// </summary>
		public ACSReceiveRechargeTurntableRewardResp() {}
		
		/// <summary>
		/// Null means the field was absent on the wire or was never assigned. The public getter
		/// turns null into 0, so reading nErrorCode alone cannot tell a sent 0 from a missing
		/// field.
		/// </summary>
		private int? _nErrorCode;
		/// <summary>
		/// ZigZag keeps small negative numbers short by mapping 0, -1, 1, -2 to 0, 1, 2, 3. An
		/// error code of -1 therefore costs one byte instead of the ten bytes a plain varint needs.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			get { return _nErrorCode ?? default(int); }
			// Any assignment marks the field present and makes it serialize, including an
			// assignment of 0.
			set { _nErrorCode = value; }
		}
		/// <summary>
		/// XmlIgnore stops XmlSerializer from writing the flag as data, and Browsable(false) hides
		/// it from property grids. The flag only mirrors whether the backing field is null.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get { return _nErrorCode != null; }
			// Acts only when the requested state differs from the current one. Setting true on an
			// unset field stores the getter's fallback, 0. Setting false on a set field clears it
			// to null. Setting true on a field that holds 5 leaves the 5 untouched.
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
		}
		/// <summary>
		/// protobuf-net finds ShouldSerializeX and ResetX by name. Returning the Specified flag
		/// keeps unset fields off the wire, and Reset returns the field to unset.
		/// </summary>
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
		private int? _nDrowLotteryTimes;
		/// <summary>
		/// TwosComplement writes a plain varint: non-negative counts stay compact, but any negative
		/// value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nDrowLotteryTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nDrowLotteryTimes
		{
			get { return _nDrowLotteryTimes ?? default(int); }
			set { _nDrowLotteryTimes = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nDrowLotteryTimesSpecified
		{
			get { return _nDrowLotteryTimes != null; }
			set { if (value == (_nDrowLotteryTimes == null)) _nDrowLotteryTimes = value ? nDrowLotteryTimes : (int?)null; }
		}
		private bool ShouldSerializenDrowLotteryTimes() { return nDrowLotteryTimesSpecified; }
		private void ResetnDrowLotteryTimes() { nDrowLotteryTimesSpecified = false; }
		
		/// <summary>
		/// Readonly and never null. The property has no setter, so deserialization and callers add
		/// entries to this same list rather than replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::RALSAVO.RechargeTurntableRecord> _stPrizeRecord = new global::System.Collections.Generic.List<global::RALSAVO.RechargeTurntableRecord>();
		/// <summary>
		/// Repeated field on tag 3. An empty list writes nothing and reads back as empty, so an
		/// empty list and an absent one cannot be told apart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"stPrizeRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::RALSAVO.RechargeTurntableRecord> stPrizeRecord
		{
			get { return _stPrizeRecord; }
		}
	
		/// <summary>
		/// A separate list on tag 4 with the same element type. This class does not copy entries
		/// between the two lists.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::RALSAVO.RechargeTurntableRecord> _stShouldShowPrizeRecord = new global::System.Collections.Generic.List<global::RALSAVO.RechargeTurntableRecord>();
		[global::ProtoBuf.ProtoMember(4, Name=@"stShouldShowPrizeRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::RALSAVO.RechargeTurntableRecord> stShouldShowPrizeRecord
		{
			get { return _stShouldShowPrizeRecord; }
		}
		#region IExtensible
		/// <summary>
		/// Holds fields read from the wire whose tags this class does not declare, so they can be
		/// written back out instead of being dropped.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation that the serializer reaches through IExtensible. With
		/// createIfMissing false it can return null while nothing has been stored. With
		/// createIfMissing true it allocates the store in the field passed by ref.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
	/// <summary>
	/// Carries only the draw count, on tag 1, with the same name and encoding as tag 2 of the
	/// reward response.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSRechargeTurntableInfoNoti")]
	public class ACSRechargeTurntableInfoNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		public ACSRechargeTurntableInfoNoti() {}
		
		private int? _nDrowLotteryTimes;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nDrowLotteryTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nDrowLotteryTimes
		{
			get { return _nDrowLotteryTimes ?? default(int); }
			set { _nDrowLotteryTimes = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nDrowLotteryTimesSpecified
		{
			get { return _nDrowLotteryTimes != null; }
			// Same toggle rule as in the response: only a change of state has any effect.
			set { if (value == (_nDrowLotteryTimes == null)) _nDrowLotteryTimes = value ? nDrowLotteryTimes : (int?)null; }
		}
		private bool ShouldSerializenDrowLotteryTimes() { return nDrowLotteryTimesSpecified; }
		private void ResetnDrowLotteryTimes() { nDrowLotteryTimesSpecified = false; }
		
		#region IExtensible
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
	/// <summary>
	/// Request carrying only roleID on tag 1. With roleID unset it serializes to an empty message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ACTGetActFrameReq")]
    public class ACTGetActFrameReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
	{
		public ACTGetActFrameReq() {}
		
        /// <summary>
        /// An unset roleID reads as 0; roleIDSpecified tells that apart from an ID that was
        /// actually set to 0.
        /// </summary>
        private long? _roleID;
        /// <summary>
        /// 64-bit TwosComplement varint. Positive IDs up to 2^63-1 fit in at most nine bytes, while
        /// any negative ID takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleID
		{
			get { return _roleID ?? default(long); }
			set { _roleID = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
		{
            get { return _roleID != null; } 
			// Setting true on an unset roleID stores 0L and marks it present. Setting false drops
			// a stored ID so it is no longer written.
			set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
		}
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }
		
		#region IExtensible
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
	/// <summary>
	/// Frame response with the error code on tag 1, the role ID on tag 2 and the frames on tag 3.
	/// Tag numbers belong to each message, so roleID is tag 1 in the request but tag 2 here.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ACTGetActFrameResp")]
    public class ACTGetActFrameResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
	{
		public ACTGetActFrameResp() {}
		
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
		{
            get { return _nErrorCode != null; } 
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
		}
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleID
		{
			get { return _roleID ?? default(long); }
			set { _roleID = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
		{
            get { return _roleID != null; } 
			set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
		}
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }
		
        /// <summary>
        /// Entries keep their wire order after reading. The list is never null, so callers can
        /// iterate it without a check even when no frames were sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::RALSAVO.NewActFrame> _arrFrameList = new global::System.Collections.Generic.List<global::RALSAVO.NewActFrame>();
		[global::ProtoBuf.ProtoMember(3, Name = "arrFrameList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::RALSAVO.NewActFrame> arrFrameList
		{
			get { return _arrFrameList; }
		}
		#region IExtensible
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
	/// <summary>
	/// Request selecting by role, type, subtype and start time on tags 1 to 4. Any of these can be
	/// left unset and is then omitted.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ACTGetActInfoReq")]
    public class ACTGetActInfoReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
	{
		public ACTGetActInfoReq() {}
		
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleID
		{
			get { return _roleID ?? default(long); }
			set { _roleID = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
		{
            get { return _roleID != null; } 
			set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
		}
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }
		
        /// <summary>
        /// Nullable enum, so an unset type is not confused with one explicitly set to
        /// enmNewActType_None, although the getter reports None in both cases.
        /// </summary>
        private global::RALSAVO.NewActType? _actType;
        /// <summary>
        /// The enum goes on the wire as its integer value in TwosComplement varint form.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::RALSAVO.NewActType actType
		{
			get { return _actType ?? global::RALSAVO.NewActType.enmNewActType_None; }
			set { _actType = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool actTypeSpecified
		{
            get { return _actType != null; } 
			// Setting actTypeSpecified to true on an unset field stores enmNewActType_None,
			// because the ternary reads the getter's fallback.
			set { if (value == (_actType == null)) _actType = value ? actType : (global::RALSAVO.NewActType?)null; }
		}
        private bool ShouldSerializeactType() { return actTypeSpecified; }
        private void ResetactType() { actTypeSpecified = false; }
		
        private global::RALSAVO.ActSubType? _actSubType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::RALSAVO.ActSubType actSubType
		{
			// Falls back to enmActSubType_None when the field is unset.
			get { return _actSubType ?? global::RALSAVO.ActSubType.enmActSubType_None; }
			set { _actSubType = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool actSubTypeSpecified
		{
            get { return _actSubType != null; } 
			set { if (value == (_actSubType == null)) _actSubType = value ? actSubType : (global::RALSAVO.ActSubType?)null; }
		}
        private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
        private void ResetactSubType() { actSubTypeSpecified = false; }
		
        /// <summary>
        /// Tag 4 here; in the info response and the update notification the same field uses tag 5.
        /// </summary>
        private int? _nStartTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nStartTime
		{
			get { return _nStartTime ?? default(int); }
			set { _nStartTime = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStartTimeSpecified
		{
            get { return _nStartTime != null; } 
			set { if (value == (_nStartTime == null)) _nStartTime = value ? nStartTime : (int?)null; }
		}
        private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
        private void ResetnStartTime() { nStartTimeSpecified = false; }
		#region IExtensible
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
	/// <summary>
	/// Info response that carries the request's fields one tag higher, because nErrorCode occupies
	/// tag 1, plus the condition list on tag 6.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ACTGetActInfoResp")]
    public class ACTGetActInfoResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
	{
		public ACTGetActInfoResp() {}
		
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag, as in the other error-code fields, so negative codes stay short on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
		{
            get { return _nErrorCode != null; } 
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
		}
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleID
		{
			get { return _roleID ?? default(long); }
			set { _roleID = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
		{
            get { return _roleID != null; } 
			set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
		}
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }
		
        private global::RALSAVO.NewActType? _actType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::RALSAVO.NewActType actType
		{
			// An absent actType reads as enmNewActType_None; check actTypeSpecified to learn
			// whether the sender included it.
			get { return _actType ?? global::RALSAVO.NewActType.enmNewActType_None; }
			set { _actType = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool actTypeSpecified
		{
            get { return _actType != null; } 
			set { if (value == (_actType == null)) _actType = value ? actType : (global::RALSAVO.NewActType?)null; }
		}
        private bool ShouldSerializeactType() { return actTypeSpecified; }
        private void ResetactType() { actTypeSpecified = false; }
		
        private global::RALSAVO.ActSubType? _actSubType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::RALSAVO.ActSubType actSubType
		{
			get { return _actSubType ?? global::RALSAVO.ActSubType.enmActSubType_None; }
			set { _actSubType = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool actSubTypeSpecified
		{
            get { return _actSubType != null; } 
			set { if (value == (_actSubType == null)) _actSubType = value ? actSubType : (global::RALSAVO.ActSubType?)null; }
		}
        private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
        private void ResetactSubType() { actSubTypeSpecified = false; }
		
        private int? _nStartTime;
        /// <summary>
        /// Tag 5 because tags 1 to 4 hold the error code, role, type and subtype.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nStartTime
		{
			get { return _nStartTime ?? default(int); }
			set { _nStartTime = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStartTimeSpecified
		{
            get { return _nStartTime != null; } 
			set { if (value == (_nStartTime == null)) _nStartTime = value ? nStartTime : (int?)null; }
		}
        private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
        private void ResetnStartTime() { nStartTimeSpecified = false; }
		
        /// <summary>
        /// A response with no conditions sends no tag 6, and the list reads back empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::RALSAVO.NewActCond> _arrActCond = new global::System.Collections.Generic.List<global::RALSAVO.NewActCond>();
		[global::ProtoBuf.ProtoMember(6, Name = "arrActCond", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::RALSAVO.NewActCond> arrActCond
		{
			get { return _arrActCond; }
		}
		#region IExtensible
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
	/// <summary>
	/// Update notification with the same fields as ACTGetActInfoResp minus nErrorCode. Tag 2 is not
	/// used: roleID is on tag 1, and tags 3 to 6 match the response's numbering.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ACTActInfoUpdateNoti")]
    public class ACTActInfoUpdateNoti : global::ProtoBuf.IExtensible, ProtoBuf.INoti
	{
		public ACTActInfoUpdateNoti() {}
		
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleID
		{
			get { return _roleID ?? default(long); }
			set { _roleID = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
		{
            get { return _roleID != null; } 
			set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
		}
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }
		
        private global::RALSAVO.NewActType? _actType;
        /// <summary>
        /// Tag 3, not 2, so actType has the same tag and encoding here as in ACTGetActInfoResp.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::RALSAVO.NewActType actType
		{
			get { return _actType ?? global::RALSAVO.NewActType.enmNewActType_None; }
			set { _actType = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool actTypeSpecified
		{
            get { return _actType != null; } 
			set { if (value == (_actType == null)) _actType = value ? actType : (global::RALSAVO.NewActType?)null; }
		}
        private bool ShouldSerializeactType() { return actTypeSpecified; }
        private void ResetactType() { actTypeSpecified = false; }
		
        private global::RALSAVO.ActSubType? _actSubType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::RALSAVO.ActSubType actSubType
		{
			get { return _actSubType ?? global::RALSAVO.ActSubType.enmActSubType_None; }
			set { _actSubType = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool actSubTypeSpecified
		{
            get { return _actSubType != null; } 
			set { if (value == (_actSubType == null)) _actSubType = value ? actSubType : (global::RALSAVO.ActSubType?)null; }
		}
        private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
        private void ResetactSubType() { actSubTypeSpecified = false; }
		
        private int? _nStartTime;
        /// <summary>
        /// Same tag 5 and encoding as nStartTime in the info response.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nStartTime
		{
			get { return _nStartTime ?? default(int); }
			set { _nStartTime = value; }
		}
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStartTimeSpecified
		{
            get { return _nStartTime != null; } 
			set { if (value == (_nStartTime == null)) _nStartTime = value ? nStartTime : (int?)null; }
		}
        private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
        private void ResetnStartTime() { nStartTimeSpecified = false; }
		
        /// <summary>
        /// Per-instance list. Reading a notification into an instance that already holds entries
        /// appends to them, because protobuf-net merges repeated fields.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::RALSAVO.NewActCond> _arrActCond = new global::System.Collections.Generic.List<global::RALSAVO.NewActCond>();
		[global::ProtoBuf.ProtoMember(6, Name = "arrActCond", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::RALSAVO.NewActCond> arrActCond
		{
			get { return _arrActCond; }
		}
		#region IExtensible
		/// <summary>
		/// Tags this class does not declare, such as a tag 2 sent by a peer, are kept here.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
    
}

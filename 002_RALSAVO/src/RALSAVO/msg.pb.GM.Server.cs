/*
 * Defines a protobuf-net request/response pair. Both messages carry nSignal, entityType, destID,
 * nSN and account. The request also carries two string lists, dbConfig and fileConfig. The
 * response adds nErrorCode and nTime. Shared fields sit under different field numbers in the two
 * messages; for example, nSignal is 1 in the request and 2 in the response. Copying between the
 * messages must therefore go through the properties, never by tag. Scalars use nullable backing
 * fields for presence, the lists are created with the object and never replaced, and unknown
 * fields go to extensionObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[Serializable, ProtoContract(Name = @"GMSServerControlReq")]
	public class GMSServerControlReq : IExtensible, IReq
	{
		public GMSServerControlReq() {}
		private int? _nSignal;
		/// <summary>
		/// Sent as a two's complement varint, so a negative nSignal costs ten bytes while small
		/// positive values take one.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"nSignal", DataFormat = DataFormat.TwosComplement)]
		public int nSignal
		{
			get { return _nSignal ?? default(int); }
			set { _nSignal = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nSignalSpecified 
		{
			get { return _nSignal != null; }
			set { if (value == (_nSignal == null)) _nSignal = value ? nSignal : (int?)null; }
		}
		private bool ShouldSerializenSignal() { return nSignalSpecified; }
		private void ResetnSignal() { nSignalSpecified = false; }
		
		private RALSAVO.EntityType? _entityType;
		[ProtoMember(2, IsRequired = false, Name = @"entityType", DataFormat = DataFormat.TwosComplement)]
		public RALSAVO.EntityType entityType
		{
			// An absent entityType reads as enmEntityType_None. Only entityTypeSpecified tells an
			// explicit enmEntityType_None apart from a missing field.
			get { return _entityType ?? RALSAVO.EntityType.enmEntityType_None; }
			set { _entityType = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool entityTypeSpecified 
		{
			get { return _entityType != null; }
			// The cast gives the conditional one type. A true value stores the getter's fallback,
			// enmEntityType_None.
			set { if (value == (_entityType == null)) _entityType = value ? entityType : (RALSAVO.EntityType?)null; }
		}
		private bool ShouldSerializeentityType() { return entityTypeSpecified; }
		private void ResetentityType() { entityTypeSpecified = false; }
		
		private int? _destID;
		[ProtoMember(3, IsRequired = false, Name = @"destID", DataFormat = DataFormat.TwosComplement)]
		public int destID
		{
			get { return _destID ?? default(int); }
			set { _destID = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool destIDSpecified 
		{
			get { return _destID != null; }
			set { if (value == (_destID == null)) _destID = value ? destID : (int?)null; }
		}
		private bool ShouldSerializedestID() { return destIDSpecified; }
		private void ResetdestID() { destIDSpecified = false; }
		/// <summary>
		/// The list is readonly with a getter only. It exists from construction, callers fill it
		/// with Add, and the deserializer appends each received string. An empty list writes
		/// nothing and decodes back as empty, never null.
		/// </summary>
		private readonly List<string> _dbConfig = new List<string>();
		/// <summary>
		/// Each string is written as its own field-4 entry in list order. For example, two entries
		/// produce two tagged fields, read back in the same order.
		/// </summary>
		[ProtoMember(4, Name = @"dbConfig", DataFormat = DataFormat.Default)]
		public List<string> dbConfig
		{
			get { return _dbConfig; }
		}
		private readonly List<string> _fileConfig = new List<string>();
		/// <summary>
		/// Handled like dbConfig under field 5. Merging a message into an instance that already has
		/// entries appends to them rather than replacing them.
		/// </summary>
		[ProtoMember(5, Name = @"fileConfig", DataFormat = DataFormat.Default)]
		public List<string> fileConfig
		{
			get { return _fileConfig; }
		}
		private int? _nSN;
		[ProtoMember(6, IsRequired = false, Name = @"nSN", DataFormat = DataFormat.TwosComplement)]
		public int nSN
		{
			get { return _nSN ?? default(int); }
			set { _nSN = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nSNSpecified 
		{
			get { return _nSN != null; }
			set { if (value == (_nSN == null)) _nSN = value ? nSN : (int?)null; }
		}
		private bool ShouldSerializenSN() { return nSNSpecified; }
		private void ResetnSN() { nSNSpecified = false; }
		
		private string _account;
		[ProtoMember(7, IsRequired = false, Name = @"account", DataFormat = DataFormat.Default)]
		public string account
		{
			// An absent account reads as "" so callers need not check for null. An explicitly set
			// "" is still sent, and accountSpecified tells the two cases apart.
			get { return _account ?? string.Empty; }
			set { _account = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool accountSpecified 
		{
			get { return _account != null; }
			// Setting accountSpecified = true on an absent account stores "", so an empty string
			// is then written as field 7.
			set { if (value == (_account == null)) _account = value ? account : (string)null; }
		}
		private bool ShouldSerializeaccount() { return accountSpecified; }
		private void Resetaccount() { accountSpecified = false; }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name = @"GMSServerControlResp")]
	public class GMSServerControlResp : IExtensible, IResp
	{
		public GMSServerControlResp() {}
		
		private int? _nErrorCode;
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
			get { return _nErrorCode != null; }
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
		private int? _nSignal;
		/// <summary>
		/// Every field shared with the request sits one number higher here, behind nErrorCode. New
		/// fields need unused numbers, because renumbering or reusing a tag breaks peers that
		/// decode older messages.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"nSignal", DataFormat = DataFormat.TwosComplement)]
		public int nSignal
		{
			get { return _nSignal ?? default(int); }
			set { _nSignal = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nSignalSpecified 
		{
			get { return _nSignal != null; }
			set { if (value == (_nSignal == null)) _nSignal = value ? nSignal : (int?)null; }
		}
		private bool ShouldSerializenSignal() { return nSignalSpecified; }
		private void ResetnSignal() { nSignalSpecified = false; }
		
		private RALSAVO.EntityType? _entityType;
		[ProtoMember(3, IsRequired = false, Name = @"entityType", DataFormat = DataFormat.TwosComplement)]
		public RALSAVO.EntityType entityType
		{
			get { return _entityType ?? RALSAVO.EntityType.enmEntityType_None; }
			set { _entityType = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool entityTypeSpecified 
		{
			get { return _entityType != null; }
			set { if (value == (_entityType == null)) _entityType = value ? entityType : (RALSAVO.EntityType?)null; }
		}
		private bool ShouldSerializeentityType() { return entityTypeSpecified; }
		private void ResetentityType() { entityTypeSpecified = false; }
		
		private int? _destID;
		[ProtoMember(4, IsRequired = false, Name = @"destID", DataFormat = DataFormat.TwosComplement)]
		public int destID
		{
			get { return _destID ?? default(int); }
			set { _destID = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool destIDSpecified 
		{
			get { return _destID != null; }
			set { if (value == (_destID == null)) _destID = value ? destID : (int?)null; }
		}
		private bool ShouldSerializedestID() { return destIDSpecified; }
		private void ResetdestID() { destIDSpecified = false; }
		
		private int? _nSN;
		[ProtoMember(5, IsRequired = false, Name = @"nSN", DataFormat = DataFormat.TwosComplement)]
		public int nSN
		{
			get { return _nSN ?? default(int); }
			set { _nSN = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nSNSpecified 
		{
			get { return _nSN != null; }
			set { if (value == (_nSN == null)) _nSN = value ? nSN : (int?)null; }
		}
		private bool ShouldSerializenSN() { return nSNSpecified; }
		private void ResetnSN() { nSNSpecified = false; }
		
		private string _account;
		[ProtoMember(6, IsRequired = false, Name = @"account", DataFormat = DataFormat.Default)]
		public string account
		{
			get { return _account ?? string.Empty; }
			set { _account = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool accountSpecified 
		{
			get { return _account != null; }
			set { if (value == (_account == null)) _account = value ? account : (string)null; }
		}
		private bool ShouldSerializeaccount() { return accountSpecified; }
		private void Resetaccount() { accountSpecified = false; }
		
		private int? _nTime;
		/// <summary>
		/// nTime is a 32-bit value written as a two's complement varint. When the sender omits it,
		/// nTime reads 0 and nTimeSpecified stays false.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name = @"nTime", DataFormat = DataFormat.TwosComplement)]
		public int nTime
		{
			get { return _nTime ?? default(int); }
			set { _nTime = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nTimeSpecified 
		{
			get { return _nTime != null; }
			set { if (value == (_nTime == null)) _nTime = value ? nTime : (int?)null; }
		}
		private bool ShouldSerializenTime() { return nTimeSpecified; }
		private void ResetnTime() { nTimeSpecified = false; }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

/*
 * Defines three protobuf-net messages: a notification carrying nRoomIndex, a request carrying
 * nRoleID, and a response carrying nErrorCode and nRoleID. Each field uses the same pattern. A
 * nullable backing field records whether the value was set or decoded. The public property reads
 * as 0 when the field is absent. The Specified property and the ShouldSerialize/Reset helpers let
 * the serializer leave absent fields off the wire. Fields the schema does not know are held in
 * extensionObject.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
	[Serializable, ProtoContract(Name = @"GASStartAnalyticNoti")]
	public class GASStartAnalyticNoti : IExtensible, INoti
	{
		public GASStartAnalyticNoti() {}
		
		private int? _nRoomIndex;
		[ProtoMember(1, IsRequired = false, Name = @"nRoomIndex", DataFormat = DataFormat.TwosComplement)]
		public int nRoomIndex
		{
			get { return _nRoomIndex ?? default(int); }
			set { _nRoomIndex = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nRoomIndexSpecified 
		{
			get { return _nRoomIndex != null; }
			// The setter acts only when it changes presence: true on an absent field stores the
			// getter's 0, and false on a present field clears it. For example, after nRoomIndex =
			// 5, setting Specified = true keeps 5.
			set { if (value == (_nRoomIndex == null)) _nRoomIndex = value ? nRoomIndex : (int?)null; }
		}
		/// <summary>
		/// The serializer finds these helpers by the ShouldSerialize/Reset naming pattern, so they
		/// must be renamed together with nRoomIndex.
		/// </summary>
		private bool ShouldSerializenRoomIndex() { return nRoomIndexSpecified; }
		private void ResetnRoomIndex() { nRoomIndexSpecified = false; }
		private IExtension extensionObject;
		/// <summary>
		/// Creates the extension store only when createIfMissing is true, so unrecognized fields
		/// survive a decode then encode round trip.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name = @"GASAnalyticCompleteReq")]
	public class GASAnalyticCompleteReq : IExtensible, IReq
	{
		public GASAnalyticCompleteReq() {}
		
		private long? _nRoleID;
		[ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
		public long nRoleID
		{
			get { return _nRoleID ?? default(long); }
			set { _nRoleID = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nRoleIDSpecified 
		{
			get { return _nRoleID != null; }
			set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
		}
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		private void ResetnRoleID() { nRoleIDSpecified = false; }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, ProtoContract(Name = @"GASAnalyticCompleteResp")]
	public class GASAnalyticCompleteResp : IExtensible, IResp
	{
		public GASAnalyticCompleteResp() {}
		
		private int? _nErrorCode;
		/// <summary>
		/// ZigZag keeps negative codes short: -1 encodes as 1, a single byte, where two's
		/// complement would take ten. Both sides must use the same format.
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
			get { return _nErrorCode != null; }
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
		private long? _nRoleID;
		/// <summary>
		/// Field numbers belong to each message, so nRoleID is tag 1 in the request and tag 2 here.
		/// Changing either number breaks peers built from the same schema.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
		public long nRoleID
		{
			get { return _nRoleID ?? default(long); }
			set { _nRoleID = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nRoleIDSpecified 
		{
			get { return _nRoleID != null; }
			set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
		}
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		private void ResetnRoleID() { nRoleIDSpecified = false; }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

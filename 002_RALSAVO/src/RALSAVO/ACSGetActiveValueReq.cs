/*
 * Sends a single optional long nRoleID under tag 1 as a protobuf-net request, written as a plain
 * varint. The nullable backing field records whether the ID was given, so an unset request
 * serializes to no fields while nRoleID still reads as 0.
 */
using ProtoBuf;
using System;
using System.Xml;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using ComponentModel = System.ComponentModel;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetActiveValueReq")]
	public class ACSGetActiveValueReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public ACSGetActiveValueReq() {}
		
		private long? _nRoleID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long nRoleID
		{
			get { return _nRoleID ?? default(long); }
			set { _nRoleID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.ComponentModel.Browsable(false)]
		public bool nRoleIDSpecified
		{
			get { return _nRoleID != null; }
			// true on an absent ID stores 0 as present; false returns it to null.
			set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
		}
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		private void ResetnRoleID() { nRoleIDSpecified = false; }
		
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		private global::ProtoBuf.IExtension extensionObject;
	}
	
}

/*
 * Carries only an optional long roleID under tag 1 as a protobuf-net request. Presence is the null
 * state of _roleID: until roleID is assigned or roleIDSpecified is set to true,
 * ShouldSerializeroleID returns false and the field is not written.
 */
using ProtoBuf;
using System;
using System.Xml;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using ComponentModel = System.ComponentModel;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetSignInfoReq")]
	public class ACSGetSignInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public ACSGetSignInfoReq() {}
		
		private long? _roleID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleID
		{
			get { return _roleID ?? default(long); }
			set { _roleID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.ComponentModel.Browsable(false)]
		public bool roleIDSpecified
		{
			get { return _roleID != null; }
			// true stores the current value 0 when the ID is absent; false drops the ID.
			set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
		}
		private bool ShouldSerializeroleID() { return roleIDSpecified; }
		private void ResetroleID() { roleIDSpecified = false; }
		
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		private global::ProtoBuf.IExtension extensionObject;
	}
	
}

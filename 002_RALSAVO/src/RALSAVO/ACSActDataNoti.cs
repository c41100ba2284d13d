/*
 * Pairs a long roleID (tag 1) with an ActValueInfo payload (tag 2) as a protobuf-net message.
 * roleID keeps its presence in a nullable backing field, so an ID that was never set reads as 0
 * but is left off the wire, while actValueInfo is written only when it is not null. Fields read
 * from the wire that this class does not declare are held in extensionObject.
 */
using ProtoBuf;
using System;
using System.Xml;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using ComponentModel = System.ComponentModel;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSActDataNoti")]
	public class ACSActDataNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		public ACSActDataNoti() {}
		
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
			// Acts only when the requested state differs from the current one: true on an absent
			// ID stores the getter's value 0 and makes it present; false clears it.
			set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
		}
		private bool ShouldSerializeroleID() { return roleIDSpecified; }
		private void ResetroleID() { roleIDSpecified = false; }
		
		private RALSAVO.ActValueInfo _actValueInfo = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actValueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ActValueInfo actValueInfo
		{
			get { return _actValueInfo; }
			set { _actValueInfo = value; }
		}
		
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		private global::ProtoBuf.IExtension extensionObject;
	}
}

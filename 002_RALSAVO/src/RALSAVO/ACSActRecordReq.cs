/*
 * Sends only a repeated ActivityType list under tag 1 as a protobuf-net request, kept in a
 * readonly list that is never null.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Xml;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using ComponentModel = System.ComponentModel;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSActRecordReq")]
	public class ACSActRecordReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public ACSActRecordReq() {}
		
		private readonly global::System.Collections.Generic.List<RALSAVO.ActivityType> _actType = new global::System.Collections.Generic.List<RALSAVO.ActivityType>();
		/// <summary>
		/// Without IsPacked each enum value is written as its own tagged varint, so three types
		/// yield three tag-value pairs and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<ActivityType> actType
		{
			get { return _actType; }
		}
		
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		private global::ProtoBuf.IExtension extensionObject;
	}
	
}

/*
 * Carries a single optional ActivityType, actType, as a protobuf-net request, written as a plain
 * varint under tag 1. Presence lives in the nullable _actType, so the field is serialized only
 * after actType is assigned or actTypeSpecified is set to true.
 */
using ProtoBuf;
using System;
using System.Xml;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using ComponentModel = System.ComponentModel;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSActDataReq")]
	public class ACSActDataReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public ACSActDataReq() {}
		
		private RALSAVO.ActivityType? _actType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ActivityType actType
		{
			// An absent field reads as enmActivityType_None, the same as an explicit None; only
			// actTypeSpecified tells them apart.
			get { return _actType ?? ActivityType.enmActivityType_None; }
			set { _actType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.ComponentModel.Browsable(false)]
		public bool actTypeSpecified
		{
			get { return _actType != null; }
			set { if (value == (_actType == null)) _actType = value ? actType : (ActivityType?)null; }
		}
		private bool ShouldSerializeactType() { return actTypeSpecified; }
		private void ResetactType() { actTypeSpecified = false; }
		
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		private global::ProtoBuf.IExtension extensionObject;
	}
	
}

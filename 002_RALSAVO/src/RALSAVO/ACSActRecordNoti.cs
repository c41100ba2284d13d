/*
 * Carries a role ID (tag 1), an ActivityType (tag 2) and a repeated list of ActRecordInfo entries
 * (tag 3) as a protobuf-net notification. The two scalars keep presence in nullable fields and are
 * written only when set. The list is allocated with the object and written one element per entry,
 * so an empty list puts nothing on the wire.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Xml;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using ComponentModel = System.ComponentModel;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSActRecordNoti")]
	public class ACSActRecordNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		public ACSActRecordNoti() {}
		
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
			// true on an absent ID stores 0 and makes it present; false clears it; asking for the
			// state it already has changes nothing.
			set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
		}
		private bool ShouldSerializeroleID() { return roleIDSpecified; }
		private void ResetroleID() { roleIDSpecified = false; }
		
		private RALSAVO.ActivityType? _actType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ActivityType actType
		{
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
		
		/// <summary>
		/// Readonly and created with the object, so the getter never returns null and callers fill
		/// it with Add; while reading, protobuf-net appends each incoming entry to this same list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RALSAVO.ActRecordInfo> _actRecordInfoList = new global::System.Collections.Generic.List<RALSAVO.ActRecordInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"actRecordInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ActRecordInfo> actRecordInfoList
		{
			get { return _actRecordInfoList; }
		}
		
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		private global::ProtoBuf.IExtension extensionObject;
	}
}

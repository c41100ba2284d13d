/*
 * Carries an optional long roleID under tag 1 and a repeated ActivityType list under tag 2 as a
 * protobuf-net notification. The ID is written only when its nullable backing field holds a value.
 * The list always exists, is filled in place, and writes one tagged varint per entry.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Xml;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using ComponentModel = System.ComponentModel;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSReGetActNoti")]
	public class ACSReGetActNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		public ACSReGetActNoti() {}
		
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
			// true on an absent ID stores 0 as present; false clears it; asking for the current
			// state does nothing.
			set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
		}
		private bool ShouldSerializeroleID() { return roleIDSpecified; }
		private void ResetroleID() { roleIDSpecified = false; }
		
		/// <summary>
		/// No setter: change the contents with Clear and Add rather than assigning a new list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RALSAVO.ActivityType> _actType = new global::System.Collections.Generic.List<RALSAVO.ActivityType>();
		[global::ProtoBuf.ProtoMember(2, Name=@"actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<ActivityType> actType
		{
			get { return _actType; }
		}
		
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		private global::ProtoBuf.IExtension extensionObject;
	}
	
}

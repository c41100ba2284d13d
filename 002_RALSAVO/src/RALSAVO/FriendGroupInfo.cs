/*
 * Holds a friend group as a protobuf-net message with an optional integer ID and an optional name.
 * Each value sits in a nullable field, so a value that was never set stays distinct from a default
 * value. Each public property returns a fallback when its field is unset, and its Specified flag
 * reports or toggles whether a value is present. protobuf-net finds the private ShouldSerialize
 * and Reset pairs by name, which lets it write only the fields that are set.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendGroupInfo")]
	public class FriendGroupInfo : global::ProtoBuf.IExtensible
	{
		public FriendGroupInfo() {}
		private int? _groupID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"groupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int groupID
		{
			get { return _groupID ?? default(int); }
			set { _groupID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool groupIDSpecified
		{
			get { return _groupID != null; }
			// State changes only when the flag flips. Turning it on for an unset ID stores 0, and
			// turning it off clears the field to null.
			set { if (value == (_groupID == null)) _groupID = value ? groupID : (int?)null; }
		}
		private bool ShouldSerializegroupID() { return groupIDSpecified; }
		private void ResetgroupID() { groupIDSpecified = false; }
		private string _groupName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"groupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string groupName
		{
			get { return _groupName ?? ""; }
			set { _groupName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool groupNameSpecified
		{
			get { return _groupName != null; }
			// Turning this on while the name is null stores an empty string, and that empty name
			// is then written.
			set { if (value == (_groupName == null)) _groupName = value ? groupName : (string)null; }
		}
		private bool ShouldSerializegroupName() { return groupNameSpecified; }
		private void ResetgroupName() { groupNameSpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

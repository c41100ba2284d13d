/*
 * Describes one friend entry as a protobuf-net message with four optional fields: a 64-bit ID, an
 * integer type, an unsigned time and an integer intimacy. Each value sits in a nullable backing
 * field, and its public getter falls back to zero when the field is unset. The matching Specified
 * property exposes whether a value is present. protobuf-net uses the ShouldSerialize and Reset
 * methods by name to skip unset fields on write and to clear them. Unrecognised tags read from
 * input are kept in the extension object, so they survive when the message is serialised again.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendSimpleInfo")]
	public class FriendSimpleInfo : global::ProtoBuf.IExtensible
	{
		public FriendSimpleInfo() {}
		private long? _friendID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long friendID
		{
			// An unset ID reads as 0, which looks the same as a stored 0 unless friendIDSpecified
			// is checked.
			get { return _friendID ?? default(long); }
			set { _friendID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool friendIDSpecified
		{
			get { return _friendID != null; }
			// Setting true on an unset value stores 0, so friendID then reads 0 and is written.
			// Setting false discards any stored value. Setting the flag to match the current
			// presence does nothing.
			set { if (value == (_friendID == null)) _friendID = value ? friendID : (long?)null; }
		}
		private bool ShouldSerializefriendID() { return friendIDSpecified; }
		private void ResetfriendID() { friendIDSpecified = false; }
		private int? _friendType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int friendType
		{
			get { return _friendType ?? default(int); }
			set { _friendType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool friendTypeSpecified
		{
			get { return _friendType != null; }
			set { if (value == (_friendType == null)) _friendType = value ? friendType : (int?)null; }
		}
		private bool ShouldSerializefriendType() { return friendTypeSpecified; }
		private void ResetfriendType() { friendTypeSpecified = false; }
		private uint? _time;
		/// <summary>
		/// Under TwosComplement a uint is written as a plain varint, so small times take few bytes.
		/// A time of 0 is still written when it is set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint time
		{
			get { return _time ?? default(uint); }
			set { _time = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeSpecified
		{
			get { return _time != null; }
			set { if (value == (_time == null)) _time = value ? time : (uint?)null; }
		}
		private bool ShouldSerializetime() { return timeSpecified; }
		private void Resettime() { timeSpecified = false; }
		private int? _intimacy;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"intimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int intimacy
		{
			get { return _intimacy ?? default(int); }
			set { _intimacy = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool intimacySpecified
		{
			get { return _intimacy != null; }
			set { if (value == (_intimacy == null)) _intimacy = value ? intimacy : (int?)null; }
		}
		private bool ShouldSerializeintimacy() { return intimacySpecified; }
		private void Resetintimacy() { intimacySpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

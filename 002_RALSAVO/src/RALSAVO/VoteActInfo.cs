/*
 * Carries the schedule and state of one vote activity as a protobuf-net message of eight optional
 * fields. Each field is a nullable backing value behind a plain getter, which returns 0, or the
 * enum's zero value, when the field was not sent. An xxxSpecified flag tells that case apart, and
 * protobuf-net finds the ShouldSerialize and Reset methods by name. Nothing in the class relates
 * the fields to each other: the five phase times are stored as given, with no check that they rise
 * in order.
 */
namespace RALSAVO
{
	/// <summary>
	/// One vote activity: its index and type, how many players signed in, and the times (server seconds) of its phases.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VoteActInfo")]
	public class VoteActInfo : global::ProtoBuf.IExtensible
	{
		public VoteActInfo() {}

		/// <summary>
		/// index is an int written as a varint, so a negative index costs ten bytes on the wire; an
		/// unsent index reads 0, the same as a sent 0.
		/// </summary>
		private int? _index;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int index
		{
			get { return _index ?? default(int); }
			set { _index = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool indexSpecified
		{
			get { return _index != null; }
			set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
		}
		private bool ShouldSerializeindex() { return indexSpecified; }
		private void Resetindex() { indexSpecified = false; }

		/// <summary>
		/// VoteActType goes on the wire as its integer value. When tag 2 is missing the getter
		/// returns default(VoteActType), the value 0, whether or not the enum names a member 0.
		/// </summary>
		private VoteActType? _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public VoteActType type
		{
			get { return _type ?? default(VoteActType); }
			set { _type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified
		{
			get { return _type != null; }
			// Setting typeSpecified to true on an unsent field stores that zero value so it will
			// be written; setting it to false drops the field.
			set { if (value == (_type == null)) _type = value ? this.type : (VoteActType?)null; }
		}
		private bool ShouldSerializetype() { return typeSpecified; }
		private void Resettype() { typeSpecified = false; }

		/// <summary>
		/// A count that reads 0 may simply be unsent, and nothing here keeps it from being
		/// negative.
		/// </summary>
		private int? _signedInPlayersCount;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"signedInPlayersCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int signedInPlayersCount
		{
			get { return _signedInPlayersCount ?? default(int); }
			set { _signedInPlayersCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool signedInPlayersCountSpecified
		{
			get { return _signedInPlayersCount != null; }
			set { if (value == (_signedInPlayersCount == null)) _signedInPlayersCount = value ? this.signedInPlayersCount : (int?)null; }
		}
		private bool ShouldSerializesignedInPlayersCount() { return signedInPlayersCountSpecified; }
		private void ResetsignedInPlayersCount() { signedInPlayersCountSpecified = false; }

		/// <summary>
		/// Each phase time reads 0 when unsent, which compares earlier than any real server time. A
		/// check such as now &gt;= preStartTime therefore passes for a missing preStartTime unless
		/// preStartTimeSpecified is tested too.
		/// </summary>
		private int? _preStartTime;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"preStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int preStartTime
		{
			get { return _preStartTime ?? default(int); }
			set { _preStartTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool preStartTimeSpecified
		{
			get { return _preStartTime != null; }
			set { if (value == (_preStartTime == null)) _preStartTime = value ? this.preStartTime : (int?)null; }
		}
		private bool ShouldSerializepreStartTime() { return preStartTimeSpecified; }
		private void ResetpreStartTime() { preStartTimeSpecified = false; }

		private int? _signStartTime;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"signStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int signStartTime
		{
			get { return _signStartTime ?? default(int); }
			set { _signStartTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool signStartTimeSpecified
		{
			get { return _signStartTime != null; }
			set { if (value == (_signStartTime == null)) _signStartTime = value ? this.signStartTime : (int?)null; }
		}
		private bool ShouldSerializesignStartTime() { return signStartTimeSpecified; }
		private void ResetsignStartTime() { signStartTimeSpecified = false; }

		private int? _voteStartTime;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"voteStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int voteStartTime
		{
			get { return _voteStartTime ?? default(int); }
			set { _voteStartTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool voteStartTimeSpecified
		{
			get { return _voteStartTime != null; }
			set { if (value == (_voteStartTime == null)) _voteStartTime = value ? this.voteStartTime : (int?)null; }
		}
		private bool ShouldSerializevoteStartTime() { return voteStartTimeSpecified; }
		private void ResetvoteStartTime() { voteStartTimeSpecified = false; }

		private int? _voteEndTime;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"voteEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int voteEndTime
		{
			get { return _voteEndTime ?? default(int); }
			set { _voteEndTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool voteEndTimeSpecified
		{
			get { return _voteEndTime != null; }
			// With voteEndTime set to 100, voteEndTimeSpecified = false nulls it, so voteEndTime
			// then reads 0 and the field is not written.
			set { if (value == (_voteEndTime == null)) _voteEndTime = value ? this.voteEndTime : (int?)null; }
		}
		private bool ShouldSerializevoteEndTime() { return voteEndTimeSpecified; }
		private void ResetvoteEndTime() { voteEndTimeSpecified = false; }

		/// <summary>
		/// Like the other times, this is an int, so it holds seconds only up to 2147483647.
		/// </summary>
		private int? _disappearTime;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"disappearTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int disappearTime
		{
			get { return _disappearTime ?? default(int); }
			set { _disappearTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool disappearTimeSpecified
		{
			get { return _disappearTime != null; }
			set { if (value == (_disappearTime == null)) _disappearTime = value ? this.disappearTime : (int?)null; }
		}
		private bool ShouldSerializedisappearTime() { return disappearTimeSpecified; }
		private void ResetdisappearTime() { disappearTimeSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Unknown tags read into a VoteActInfo are kept here and written again if it is
		/// serialized.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

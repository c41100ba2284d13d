/*
 * Carries one fate lot as a protobuf-net message. Each scalar sits in a nullable backing field, so
 * a value never sent differs from one sent as zero, false or an empty string. The xxxSpecified
 * property exposes that difference, and protobuf-net calls the ShouldSerialize and Reset pair by
 * name so that it writes only the fields that are set. The writer comes as a nested TLPlayerInfo
 * and the labels as a repeated field, and tags this class lacks are kept in the extension object.
 */
namespace RALSAVO
{
	/// <summary>
	/// One fate lot: id, type (1 friend, 2 lover, 3 wish, 4 blessing), level, text, target role, the writer and its labels, its similarity to the reader, and whether it glows.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TLInfo")]
	public class TLInfo : global::ProtoBuf.IExtensible
	{
		public TLInfo() {}

		/// <summary>
		/// Null means the id was absent on the wire; the getter then returns 0, so a caller that
		/// must tell a real id 0 from a missing one checks idSpecified.
		/// </summary>
		private long? _id;
		/// <summary>
		/// The number 1 is the wire tag, and changing it or any other ProtoMember number here
		/// breaks the reading of messages from the other side. TwosComplement writes the value as a
		/// plain varint, so a negative id takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long id
		{
			get { return _id ?? default(long); }
			set { _id = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool idSpecified
		{
			get { return _id != null; }
			// Acts only when the requested state differs from the current one. On a fresh object,
			// idSpecified = true stores this.id, which is 0, so 0 will be written. idSpecified =
			// false with id 5 sets the field back to null. Setting true when the field is already
			// set changes nothing.
			set { if (value == (_id == null)) _id = value ? this.id : (long?)null; }
		}
		private bool ShouldSerializeid() { return idSpecified; }
		private void Resetid() { idSpecified = false; }

		private uint? _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type ?? default(uint); }
			set { _type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified
		{
			get { return _type != null; }
			set { if (value == (_type == null)) _type = value ? this.type : (uint?)null; }
		}
		private bool ShouldSerializetype() { return typeSpecified; }
		private void Resettype() { typeSpecified = false; }

		private uint? _level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level ?? default(uint); }
			set { _level = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool levelSpecified
		{
			get { return _level != null; }
			set { if (value == (_level == null)) _level = value ? this.level : (uint?)null; }
		}
		private bool ShouldSerializelevel() { return levelSpecified; }
		private void Resetlevel() { levelSpecified = false; }

		private string _content;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			// Unlike the value-type fields, assigning null here clears the field, while assigning
			// "" counts as set and writes an empty string; both read back as "".
			get { return _content ?? ""; }
			set { _content = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool contentSpecified
		{
			get { return _content != null; }
			set { if (value == (_content == null)) _content = value ? this.content : null; }
		}
		private bool ShouldSerializecontent() { return contentSpecified; }
		private void Resetcontent() { contentSpecified = false; }

		private long? _targetRID;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"targetRID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long targetRID
		{
			get { return _targetRID ?? default(long); }
			set { _targetRID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool targetRIDSpecified
		{
			get { return _targetRID != null; }
			set { if (value == (_targetRID == null)) _targetRID = value ? this.targetRID : (long?)null; }
		}
		private bool ShouldSerializetargetRID() { return targetRIDSpecified; }
		private void ResettargetRID() { targetRIDSpecified = false; }

		/// <summary>
		/// There is no Specified flag: a null writer is simply not written, and a lot read from a
		/// message without tag 6 keeps sourcePlayer null, so callers check for null first.
		/// </summary>
		private TLPlayerInfo _sourcePlayer = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sourcePlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TLPlayerInfo sourcePlayer
		{
			get { return _sourcePlayer; }
			set { _sourcePlayer = value; }
		}

		/// <summary>
		/// Read-only and created with the object, so labels is never null; deserializing appends to
		/// this list, and an empty list writes nothing for tag 7.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _labels = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(7, Name=@"labels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> labels
		{
			get { return _labels; }
		}

		private uint? _similarity;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"similarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint similarity
		{
			get { return _similarity ?? default(uint); }
			set { _similarity = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool similaritySpecified
		{
			get { return _similarity != null; }
			set { if (value == (_similarity == null)) _similarity = value ? this.similarity : (uint?)null; }
		}
		private bool ShouldSerializesimilarity() { return similaritySpecified; }
		private void Resetsimilarity() { similaritySpecified = false; }

		/// <summary>
		/// A missing glow and a sent false both read as false; glowSpecified tells them apart.
		/// </summary>
		private bool? _glow;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"glow", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool glow
		{
			get { return _glow ?? default(bool); }
			set { _glow = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool glowSpecified
		{
			get { return _glow != null; }
			set { if (value == (_glow == null)) _glow = value ? this.glow : (bool?)null; }
		}
		private bool ShouldSerializeglow() { return glowSpecified; }
		private void Resetglow() { glowSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

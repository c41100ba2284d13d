/*
 * Defines a request with three optional fields. Each is kept in a nullable backing field and
 * written only when set, so the server sees which of opt, type and id were given.
 */
namespace RALSAVO
{
	/// <summary>
	/// Queries, gets or receives the reward of a usual (daily) activity: opt says which, type and id say of what.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSUsualActReq")]
	public class ACSUsualActReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public ACSUsualActReq() {}

		private UsualActOpt? _opt;
		/// <summary>
		/// An unset opt reads as default(UsualActOpt), the enum's zero value; check optSpecified to
		/// know whether it was set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public UsualActOpt opt
		{
			get { return _opt ?? default(UsualActOpt); }
			set { _opt = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool optSpecified
		{
			get { return _opt != null; }
			// Only a change of state takes effect: true on an unset opt stores that zero value,
			// and false on a set opt clears it so ShouldSerializeopt skips it.
			set { if (value == (_opt == null)) _opt = value ? this.opt : (UsualActOpt?)null; }
		}
		private bool ShouldSerializeopt() { return optSpecified; }
		private void Resetopt() { optSpecified = false; }

		private UsualActType? _type;
		/// <summary>
		/// type is encoded like opt, as a twos-complement varint of the enum's underlying value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public UsualActType type
		{
			get { return _type ?? default(UsualActType); }
			set { _type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified
		{
			get { return _type != null; }
			set { if (value == (_type == null)) _type = value ? this.type : (UsualActType?)null; }
		}
		private bool ShouldSerializetype() { return typeSpecified; }
		private void Resettype() { typeSpecified = false; }

		private int? _id;
		/// <summary>
		/// id defaults to 0 when unset; a negative id would cost ten bytes as a twos-complement
		/// varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id ?? default(int); }
			set { _id = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool idSpecified
		{
			get { return _id != null; }
			set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
		}
		private bool ShouldSerializeid() { return idSpecified; }
		private void Resetid() { idSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

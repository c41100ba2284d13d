/*
 * Asks to rewrite a lot's text: field 1 names the lot by id and field 2 holds the new content.
 * Both are optional on the wire, and each has a Specified flag that tells an unset value apart
 * from 0 or an empty string.
 */
namespace RALSAVO
{
	/// <summary>
	/// Rewrites the text of the role's lot id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSTLModifyLotReq")]
	public class RLSTLModifyLotReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSTLModifyLotReq() {}

		private long? _id;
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
			set { if (value == (_id == null)) _id = value ? this.id : (long?)null; }
		}
		private bool ShouldSerializeid() { return idSpecified; }
		private void Resetid() { idSpecified = false; }

		private string _content;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			// An unset content reads as an empty string, never null, so callers must check
			// contentSpecified to learn whether any text was sent.
			get { return _content ?? ""; }
			set { _content = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool contentSpecified
		{
			get { return _content != null; }
			// Setting true on an unset field stores the empty string so it will be written, and
			// setting false drops it. Repeating the current state does nothing.
			set { if (value == (_content == null)) _content = value ? this.content : null; }
		}
		private bool ShouldSerializecontent() { return contentSpecified; }
		private void Resetcontent() { contentSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

/*
 * Asks to change a pet's host title, sending a role id at tag 1, a pet uuid at tag 2 and the new
 * title text at tag 3, each optional. The numbers sit in nullable longs and the text in a nullable
 * string, so the sender controls exactly which tags go out. An unset field reads back as zero or
 * empty but is not written.
 */
namespace RALSAVO
{
	/// <summary>
	/// Gives a pet a new title for its host.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PESChangeHostTitleReq")]
	public class PESChangeHostTitleReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public PESChangeHostTitleReq() {}

		private long? _roleid;
		/// <summary>
		/// Both ids use TwosComplement, so a negative id costs ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleid
		{
			get { return _roleid ?? default(long); }
			set { _roleid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool roleidSpecified
		{
			get { return _roleid != null; }
			set { if (value == (_roleid == null)) _roleid = value ? this.roleid : (long?)null; }
		}
		private bool ShouldSerializeroleid() { return roleidSpecified; }
		private void Resetroleid() { roleidSpecified = false; }

		private long? _uuid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long uuid
		{
			get { return _uuid ?? default(long); }
			set { _uuid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool uuidSpecified
		{
			get { return _uuid != null; }
			set { if (value == (_uuid == null)) _uuid = value ? this.uuid : (long?)null; }
		}
		private bool ShouldSerializeuuid() { return uuidSpecified; }
		private void Resetuuid() { uuidSpecified = false; }

		private string _name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			// Returns an empty text when the title is absent, so a missing title and an empty one
			// look alike unless nameSpecified is checked.
			get { return _name ?? ""; }
			set { _name = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nameSpecified
		{
			get { return _name != null; }
			// Setting true while unset stores that fallback text so that tag 3 is written. Setting
			// false drops the stored title.
			set { if (value == (_name == null)) _name = value ? this.name : null; }
		}
		private bool ShouldSerializename() { return nameSpecified; }
		private void Resetname() { nameSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

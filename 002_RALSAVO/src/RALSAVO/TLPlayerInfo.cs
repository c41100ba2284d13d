/*
 * Carries the writer of a fate lot, nested as tag 6 of TLInfo, as a protobuf-net message of a role
 * id and a name, each with a Specified flag that shows whether it was sent.
 */
namespace RALSAVO
{
	/// <summary>
	/// The role that wrote a fate lot.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TLPlayerInfo")]
	public class TLPlayerInfo : global::ProtoBuf.IExtensible
	{
		public TLPlayerInfo() {}

		private long? _roleid;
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

		private string _name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			// An unsent name reads as an empty string, never null, so it can be shown directly;
			// nameSpecified is false in that case, and assigning null clears the field again.
			get { return _name ?? ""; }
			set { _name = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nameSpecified
		{
			get { return _name != null; }
			set { if (value == (_name == null)) _name = value ? this.name : null; }
		}
		private bool ShouldSerializename() { return nameSpecified; }
		private void Resetname() { nameSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

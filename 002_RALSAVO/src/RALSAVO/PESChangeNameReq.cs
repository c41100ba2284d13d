/*
 * Asks to rename a pet, identified by the uuid at tag 1, with the new name at tag 2. Both fields
 * are optional on the wire. Each has a nullable store, a flag that reports and toggles presence,
 * and a ShouldSerialize hook that writes the tag only when the store holds a value.
 */
namespace RALSAVO
{
	/// <summary>
	/// Renames a pet.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PESChangeNameReq")]
	public class PESChangeNameReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public PESChangeNameReq() {}

		private long? _uuid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name ?? ""; }
			set { _name = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nameSpecified
		{
			get { return _name != null; }
			// Toggling acts only on a change of state: true on an unset name stores the fallback
			// text, false on a set name nulls it, and any other call leaves the store as it is.
			set { if (value == (_name == null)) _name = value ? this.name : null; }
		}
		private bool ShouldSerializename() { return nameSpecified; }
		private void Resetname() { nameSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

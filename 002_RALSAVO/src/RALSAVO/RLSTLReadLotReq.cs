/*
 * Reads one lot, named by the 64-bit id in field 1.
 */
namespace RALSAVO
{
	/// <summary>
	/// Reads lot id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSTLReadLotReq")]
	public class RLSTLReadLotReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSTLReadLotReq() {}

		private long? _id;
		/// <summary>
		/// The id goes out as a plain varint, so a negative id costs ten bytes. If id was never
		/// set, ShouldSerializeid returns false and the request carries no id at all.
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
			set { if (value == (_id == null)) _id = value ? this.id : (long?)null; }
		}
		private bool ShouldSerializeid() { return idSpecified; }
		private void Resetid() { idSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

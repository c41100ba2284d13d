/*
 * Defines the request that names a special activity type and a prize id, each optional and written
 * only when set.
 */
namespace RALSAVO
{
	/// <summary>
	/// Exchanges lucky score of a special activity for the prize with this id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSRaffleLuckyScoreReq")]
	public class ACSRaffleLuckyScoreReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public ACSRaffleLuckyScoreReq() {}

		private SpecialActType? _actType;
		/// <summary>
		/// TwosComplement writes the enum's underlying int as a plain varint. An unset actType
		/// reads as default(SpecialActType), the enum's zero value, while actTypeSpecified stays
		/// false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SpecialActType actType
		{
			get { return _actType ?? default(SpecialActType); }
			set { _actType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool actTypeSpecified
		{
			get { return _actType != null; }
			// Switches only between set and unset. true on an unset field stores the current
			// getter value, which is the default enum value; false on a set field drops it.
			set { if (value == (_actType == null)) _actType = value ? this.actType : (SpecialActType?)null; }
		}
		private bool ShouldSerializeactType() { return actTypeSpecified; }
		private void ResetactType() { actTypeSpecified = false; }

		private int? _id;
		/// <summary>
		/// Under TwosComplement a negative id would be written as a ten-byte varint; positive ids
		/// below 128 take one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

/*
 * Carries one bought lot type and its remaining time as a protobuf-net message with tags 1 and 2.
 * Both fields follow the nullable pattern of TLInfo, so an unsent field reads 0 and only its
 * Specified flag shows that it was missing.
 */
namespace RALSAVO
{
	/// <summary>
	/// The time left on the lots of one type that the role bought.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TLLotTime")]
	public class TLLotTime : global::ProtoBuf.IExtensible
	{
		public TLLotTime() {}

		private uint? _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

		private uint? _time;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint time
		{
			// A time of 0 reads the same whether the server sent 0 or left the field out; check
			// timeSpecified when that matters.
			get { return _time ?? default(uint); }
			set { _time = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool timeSpecified
		{
			get { return _time != null; }
			set { if (value == (_time == null)) _time = value ? this.time : (uint?)null; }
		}
		private bool ShouldSerializetime() { return timeSpecified; }
		private void Resettime() { timeSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

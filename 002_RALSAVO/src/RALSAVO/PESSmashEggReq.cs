/*
 * Asks to hatch one egg, naming it by the integer at tag 1; nothing else is sent.
 */
namespace RALSAVO
{
	/// <summary>
	/// Hatches the egg item eggid.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PESSmashEggReq")]
	public class PESSmashEggReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public PESSmashEggReq() {}

		private int? _eggid;
		/// <summary>
		/// TwosComplement writes non-negative ids as short varints, while a negative id would take
		/// ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"eggid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int eggid
		{
			get { return _eggid ?? default(int); }
			set { _eggid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool eggidSpecified
		{
			get { return _eggid != null; }
			// If eggid was never set, the message omits tag 1 and a receiver reading it gets 0.
			// Setting eggidSpecified true forces an explicit 0 to be written.
			set { if (value == (_eggid == null)) _eggid = value ? this.eggid : (int?)null; }
		}
		private bool ShouldSerializeeggid() { return eggidSpecified; }
		private void Reseteggid() { eggidSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

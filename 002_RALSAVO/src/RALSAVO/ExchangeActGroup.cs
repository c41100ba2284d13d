/*
 * Carries one exchange group on the wire: an optional index at tag 1 and a repeated list of
 * ExchangeActInfo at tag 2. The list is created with the object and cannot be replaced, so it is
 * never null and decoded entries are added into it.
 */
namespace RALSAVO
{
	/// <summary>
	/// One group of the exchange activity: its index and its exchange entries.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeActGroup")]
	public class ExchangeActGroup : global::ProtoBuf.IExtensible
	{
		public ExchangeActGroup() {}

		private int? _index;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int index
		{
			get { return _index ?? default(int); }
			set { _index = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool indexSpecified
		{
			get { return _index != null; }
			set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
		}
		private bool ShouldSerializeindex() { return indexSpecified; }
		private void Resetindex() { indexSpecified = false; }

		/// <summary>
		/// Readonly and getter-only, so the serializer appends decoded entries to this same
		/// instance. An empty list writes no tag 2 at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ExchangeActInfo> _exchangeInfos = new global::System.Collections.Generic.List<ExchangeActInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"exchangeInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ExchangeActInfo> exchangeInfos
		{
			get { return _exchangeInfos; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

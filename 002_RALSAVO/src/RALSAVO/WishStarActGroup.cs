/*
 * Carries one wish-star group as a protobuf-net message whose only field is the group index under
 * tag 1; tags it does not declare are kept in the extension object.
 */
namespace RALSAVO
{
	/// <summary>
	/// One group of the wish-star activity, by its index.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WishStarActGroup")]
	public class WishStarActGroup : global::ProtoBuf.IExtensible
	{
		public WishStarActGroup() {}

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
			// Setting indexSpecified to true on a group whose index was never sent stores 0, so
			// index 0 is then written.
			set { if (value == (_index == null)) _index = value ? this.index : (int?)null; }
		}
		private bool ShouldSerializeindex() { return indexSpecified; }
		private void Resetindex() { indexSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

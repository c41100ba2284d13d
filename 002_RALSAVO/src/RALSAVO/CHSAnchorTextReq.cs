/*
 * Defines a request with no fields; protobuf-net writes it as an empty message, plus any unknown
 * fields its extension object holds.
 */
namespace RALSAVO
{
	/// <summary>
	/// Sends a text to the anchor.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CHSAnchorTextReq")]
	public class CHSAnchorTextReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public CHSAnchorTextReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

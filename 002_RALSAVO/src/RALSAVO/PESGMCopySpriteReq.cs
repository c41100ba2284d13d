/*
 * Sends the GM pet-copy command with no fields of its own; an instance serializes to nothing
 * beyond any stored extension data.
 */
namespace RALSAVO
{
	/// <summary>
	/// GM: copies a pet.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PESGMCopySpriteReq")]
	public class PESGMCopySpriteReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public PESGMCopySpriteReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

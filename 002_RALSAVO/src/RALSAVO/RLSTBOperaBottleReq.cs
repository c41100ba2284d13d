/*
 * Sends a request with no fields of its own. It encodes to an empty body unless fields are stored
 * in its extension object, which is created on demand.
 */
namespace RALSAVO
{
	/// <summary>
	/// Acts on a bottle.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSTBOperaBottleReq")]
	public class RLSTBOperaBottleReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSTBOperaBottleReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

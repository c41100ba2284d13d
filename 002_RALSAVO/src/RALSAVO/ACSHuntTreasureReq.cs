/*
 * Defines a request message with no fields of its own, so protobuf-net writes it as an empty
 * payload plus whatever unknown fields the extension object has kept.
 */
namespace RALSAVO
{
	/// <summary>
	/// Asks to hunt treasure in the current activity.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSHuntTreasureReq")]
	public class ACSHuntTreasureReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public ACSHuntTreasureReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}

/*
 * Throws a bottle with an empty message body. The request declares no fields, so only unknown
 * fields held in extensionObject round-trip.
 */
namespace RALSAVO
{
	/// <summary>
	/// Throws a bottle.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSTBThrowBottleReq")]
	public class RLSTBThrowBottleReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSTBThrowBottleReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
